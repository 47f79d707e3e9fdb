/*
 * Writes the edits and deletions made in the FrFactor form to the database for the sanad that is
 * currently loaded. Every method first asks for a sanad currency if none is set, and returns when
 * _Y_N is true; most also check an access flag and that the sanad number is positive. When
 * _isTrans is set, the methods write through _o_FactorDb and the _a_C_JFactor_db, _a_C_Cheques_db,
 * _a_C_Vam_db and _a_C_Moein_db helpers. Most then refresh totals and grid with _f_setSumBedBes
 * and _f_setDataTrans, and rebuild the Moein entries by a delete call followed by _f_MoeinInsert.
 * The change is then sent with _f_sendMsg when _isNetwork is set, or reloaded locally.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WelriBex;

using Telbelio.Classes;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.Db.Sanad.Vam;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Classes.Db.Onvan.Hesab;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Saves an edit of the selected factor row. It rewrites the row with the current control
        /// values, then rebuilds the sanad's Moein entries from the new totals.
        /// </summary>
        void _f_UP2()
        {
            // A user without edit rights gets a warning. _isConfirmTransaction is cleared and the
            // controls are reset through _f_initCtrls, so the form does not stay in a pending edit
            // state.
            if (!_isAccessEditFactor)
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز به اصلاح سند نمی باشد", "! عدم دسترسی ",
                         "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _isConfirmTransaction = false;
                _f_initCtrls();
                return;
            }
            // A sanad number below 1 means no valid sanad is loaded. The method stops after an
            // error message and changes nothing.
            if (_a_P_CurrentSanad < 1)
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "شماره سند جهت ثبت اشکال دارد لطفا دوباره تلاش کنید"
                   , "! خطای ثبت ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // An empty sanad currency does not block the save by itself. The user is asked once;
            // Yes stores ريال (spelled with the Arabic ye, unlike the prompt text) and No cancels
            // the whole edit.
            if(_a_P_TypeArzSanad == "")
            {
                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32()
                   , "نوع ارز سند انتخاب نشده است آیا (ریال) انتخاب شود درصورت عدم انتخاب نوع ارز سند ثبت نمی شود"
                   , "! خطای ثبت ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Hand
                   , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes) _a_P_TypeArzSanad = "ريال";
                else return;
            }
            // Of the methods here, only this one also checks the row currency _a_P_TypeArz, using
            // the same Yes/No prompt and default.
            if(_a_P_TypeArz =="")
            {
                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32()
                   , "نوع ارز سند انتخاب نشده است آیا (ریال) انتخاب شود درصورت عدم انتخاب نوع ارز سند ثبت نمی شود"
                   , "! خطای ثبت ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Hand
                   , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes) _a_P_TypeArz = "ريال";
                else return;
            }

            // _Y_N ends the method silently, after any currency defaults above have already been
            // assigned.
            if(_Y_N) return;
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            // A blank serial is filled with the value from _a_G_getIDENTFact before the edit call,
            // so the row is never written with an empty _a_P_SerialTala.
            if (_a_P_SerialTala.Trim() == "") _a_P_SerialTala = new _a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim();

            // Totals are computed here before the edit, so the Moein delete further down receives
            // _a_P_SumJam and _a_P_SumVazn as they stood before this change.
            _f_setSumBedBes();

            if (_isTrans)
            {
                // Passes every editable field of the row in one call, with the current time from
                // AriaDate. Several positions are fixed to 0, "" or null, so this path never sets
                // those fields from the form.
                _o_FactorDb._a_G_Edit(_a_P_CurrentID, _a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, _a_P_Taraf
                , _a_P_Date, _a_P_Sharh, _a_P_CodeKala, _a_P_SharhKala, _a_P_Tedad, _a_P_Vazn, _a_P_Ayar, _a_P_Vazn750
                , _a_P_Fee, _a_P_Jam, _a_P_NoeSanad, _a_P_Marjoei, 0, 0, _a_P_Karmozd, _a_P_Darsad, "0", 0, ""
                , _a_P_JewCode2, new AriaDate()._a_g_GetTimeNow(), _a_P_Arz, 0, "", null, _a_P_KarmozdBarcode, _a_P_FeeBarcode,
                _a_P_NoeFactor, _a_P_VaznSang, _a_P_VaznKol, _a_P_ReyTala, _a_P_ReygiriTala, _a_P_RecordNo, _a_P_NoeReadWriteBarcode
                , _a_P_SerialTala, _a_P_OnvTala, _a_P_TypeArz, _a_P_VamNo, _a_P_DateHavale, _a_P_Date2, _a_P_TypeArzSanad,
                _a_P_KarmozdForosh,_a_P_DarsadForosh, _a_P_TypeFee110.ToString(), _a_P_Ayar2,_a_P_Vazn750_2, _a_P_SerialCode,
                _a_P_RFID,_us_id);
                // The Moein delete runs after the row edit and before the refresh. _f_MoeinInsert
                // is called only after _f_setDataTrans and a second _f_setSumBedBes, so the new
                // entries use the edited totals.
                new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0,
                                                _a_P_NoeSanadTitle, _a_P_id);
                _f_setDataTrans();
                _f_setSumBedBes();
                _f_MoeinInsert();

                // With _isNetwork set, _f_sendMsg replaces the local _f_setData reload.
                if (_isNetwork) _f_sendMsg(); else _f_setData();
            }
        }
        /// <summary>
        /// Toggles the return mark of the selected row, but only when its item code is one of the
        /// listed values. For every code, it then recomputes totals and rebuilds the Moein entries.
        /// </summary>
        void _f_UP_Marjoei()
        {
            if (!_isAccessEditFactor)
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز به اصلاح سند نمی باشد", "! عدم دسترسی ",
                         "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _isConfirmTransaction = false;
                _f_initCtrls();
                return;
            }
            if (_a_P_CurrentSanad < 1)
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "شماره سند جهت ثبت اشکال دارد لطفا دوباره تلاش کنید"
                   , "! خطای ثبت ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (_a_P_TypeArzSanad == "")
            {
                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32()
                   , "نوع ارز سند انتخاب نشده است آیا (ریال) انتخاب شود درصورت عدم انتخاب نوع ارز سند ثبت نمی شود"
                   , "! خطای ثبت ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Hand
                   , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes) _a_P_TypeArzSanad = "ريال";
                else return;
            }
            // From here on no currency check is made for _a_P_TypeArz; only the sanad currency was
            // checked above.
            if(_Y_N) return;
            
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            string _jewCode;
            _jewCode = "";
            // The code is looked up by _a_P_CurrentID before any change, so the _a_C_JFactor_db
            // call below receives the value the row has at the start.
            _jewCode = new _a_C_Factor_db()._a_G_GetJewCode(_a_P_CurrentID);
            if (_a_P_SerialTala.Trim() == "") _a_P_SerialTala = new _a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim();
            if (_isTrans)
            {
                // The condition is true when the code is 113, 114, 116, 121 or 130, or greater
                // than 200. For example, 116 and 250 pass, and 150 skips the toggle but still
                // reaches the total and Moein steps.
                if (!(Convert.ToInt32(_a_P_CurrentCodeKala) != 113 && Convert.ToInt32(_a_P_CurrentCodeKala) != 114 && Convert.ToInt32(_a_P_CurrentCodeKala) != 116 &&
                    Convert.ToInt32(_a_P_CurrentCodeKala) != 121 && Convert.ToInt32(_a_P_CurrentCodeKala) != 130) || Convert.ToInt32(_a_P_CurrentCodeKala) > 200)
                {
                    // The flag is inverted. A row that is currently marked is sent 0 to
                    // _a_G_EditMarjoei and false to _a_G_EditJewMarjoei, and an unmarked row is
                    // sent 1 and true, so the factor row and the _a_C_JFactor_db record receive
                    // matching values.
                    if (_a_P_CurrentMarjoei)
                    {
                        _o_FactorDb._a_G_EditMarjoei(_a_P_CurrentID, _a_P_CurrentSanad, _a_P_CurrentCodeKala, _a_P_CurrentSharhKala, _a_P_CurrentVazn, 0,
                            _a_P_CurrentTypeArz, _a_P_TypeArzSanad, _a_P_id);
                        new _a_C_JFactor_db()._a_G_EditJewMarjoei(_jewCode, false, _a_P_CurrentSerialCode, _a_P_id);
                    }
                    else
                    {
                        _o_FactorDb._a_G_EditMarjoei(_a_P_CurrentID, _a_P_CurrentSanad, _a_P_CurrentCodeKala, _a_P_CurrentSharhKala, _a_P_CurrentVazn, 1,
                            _a_P_CurrentTypeArz, _a_P_TypeArzSanad, _a_P_id);
                        new _a_C_JFactor_db()._a_G_EditJewMarjoei(_jewCode, true, _a_P_CurrentSerialCode, _a_P_id);
                    }
                }
                // Here totals are computed before _f_setDataTrans, and the Moein delete comes
                // after both, which is the opposite order from _f_UP2.
                _f_setSumBedBes();
                _f_setDataTrans();
                new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0,
                                                _a_P_NoeSanadTitle, _a_P_id);
                _f_MoeinInsert();
                // _f_setData runs whether or not _f_sendMsg was called, unlike _f_UP2, where the
                // two are alternatives.
                if (_isNetwork) _f_sendMsg();
                _f_setData();
            }
        }
        /// <summary>
        /// Applies the same return-mark toggle as _f_UP_Marjoei to every row of _o_grid in turn,
        /// reading each row's values from the grid instead of from the current-row properties.
        /// </summary>
        void _f_UP_MarjoeiAll()
        {
            if (!_isAccessEditFactor)
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز به اصلاح سند نمی باشد", "! عدم دسترسی ",
                         "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _isConfirmTransaction = false;
                _f_initCtrls();
                return;
            }
            if (_a_P_CurrentSanad < 1)
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "شماره سند جهت ثبت اشکال دارد لطفا دوباره تلاش کنید"
                   , "! خطای ثبت ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (_a_P_TypeArzSanad == "")
            {
                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32()
                   , "نوع ارز سند انتخاب نشده است آیا (ریال) انتخاب شود درصورت عدم انتخاب نوع ارز سند ثبت نمی شود"
                   , "! خطای ثبت ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Hand
                   , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes) _a_P_TypeArzSanad = "ريال";
                else return;
            }
            if(_Y_N) return;

            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            if (_a_P_SerialTala.Trim() == "") _a_P_SerialTala = new _a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim();
            // The defaults chosen here are the values a row gets when reading a cell fails, for
            // example _id = -1 and _serialCode = -1.
            double _id = -1;
            string _codeKala = "";
            string _sharhKala = "";
            double _vazn = 0;
            bool _marjoei = false;
            string _jewCode = "";
            double _serialCode = -1;

            if (_isTrans)
            {
                // Each row is handled independently. A row whose code does not match the list
                // still triggers _f_setSumBedBes and _f_setDataTrans, because those calls sit
                // outside the if.
                for (int row = 0; row < _o_grid._a_p_RowCount; row++)
                {
                    // The row id comes from column 0 of _a_P_DataKey. The return flag is read from
                    // grid column 14, the item code from column 0 and the weight from column 5.
                    try { _id = Convert.ToDouble(_o_grid._a_P_DataKey.Rows[row][0].ToString().Trim()); }
                    catch { _id = -1; }
                    try { _marjoei = Convert.ToBoolean(_o_grid[14, row].Value); }
                    catch { _marjoei = false; }
                    // The code and serial lookups use _id, so a row whose id failed to parse
                    // queries with -1. A failing lookup falls back to "" and -1 instead of
                    // stopping the loop.
                    try { _jewCode = new _a_C_Factor_db()._a_G_GetJewCode(_id); }
                    catch { _jewCode = ""; }
                    try { _serialCode = new _a_C_Factor_db()._a_G_GetSerialCode(_id); }
                    catch { _serialCode = -1; }
                    try { _codeKala = _o_grid[0, row].Value.ToString().Trim(); }
                    catch { }
                    try { _vazn = Convert.ToDouble(_o_grid[5, row].Value.ToString().Trim()); }
                    catch { _vazn = 0; }
                    // This is the same code test as in _f_UP_Marjoei, applied to this row's column
                    // 0 value.
                    if (!(Convert.ToInt32(_codeKala) != 113 && Convert.ToInt32(_codeKala) != 114 && Convert.ToInt32(_codeKala) != 116 &&
                    Convert.ToInt32(_codeKala) != 121 && Convert.ToInt32(_codeKala) != 130) || Convert.ToInt32(_codeKala) > 200)
                    {
                        if (_marjoei)
                        {
                            // _sharhKala is never read from the grid, so every call in this loop
                            // passes it as an empty string.
                            _o_FactorDb._a_G_EditMarjoei(_id, _a_P_CurrentSanad, _codeKala, _sharhKala, _vazn, 0, _a_P_CurrentTypeArz, _a_P_TypeArzSanad, _a_P_id);
                            new _a_C_JFactor_db()._a_G_EditJewMarjoei(_jewCode, false, _serialCode, _a_P_id);
                        }
                        else
                        {
                            _o_FactorDb._a_G_EditMarjoei(_id, _a_P_CurrentSanad, _codeKala, _sharhKala, _vazn, 1, _a_P_CurrentTypeArz, _a_P_TypeArzSanad, _a_P_id);
                            new _a_C_JFactor_db()._a_G_EditJewMarjoei(_jewCode, true, _serialCode, _a_P_id);
                        }
                    }
                    _f_setSumBedBes();
                    _f_setDataTrans();
                }
                // The Moein delete and _f_MoeinInsert run once after the loop, not once per row,
                // using the totals left by the last _f_setSumBedBes call.
                new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0,
                                                _a_P_NoeSanadTitle, _a_P_id);
                _f_MoeinInsert();
                if (_isNetwork) _f_sendMsg();
                _f_setData();
            }
        }
        /// <summary>
        /// Saves header-level changes (madrak, kol number, dates, currency, account title) to every
        /// row of the sanad. It runs only when _isTrans is set and _EscPress is clear.
        /// </summary>
        void _f_UP_ENTER()
        {
            if (_a_P_CurrentSanad < 1)
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "شماره سند جهت ثبت اشکال دارد لطفا دوباره تلاش کنید"
                   , "! خطای ثبت ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (_a_P_TypeArzSanad == "")
            {
                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32()
                   , "نوع ارز سند انتخاب نشده است آیا (ریال) انتخاب شود درصورت عدم انتخاب نوع ارز سند ثبت نمی شود"
                   , "! خطای ثبت ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Hand
                   , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes) _a_P_TypeArzSanad = "ريال";
                else return;
            }
            if (_Y_N) return;
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;

            if (_isTrans && !_EscPress)
            {
                // The header edit runs on the factor table first and then through
                // _a_G_EditAllKharidForosh on the _a_C_JFactor_db side. The Moein rebuild follows,
                // and the cheque header update comes last.
                _o_FactorDb._a_G_EditALL(_a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, _a_P_Date, _a_P_Sharh,
                                            _a_P_Date2, _a_P_TypeArzSanad, _a_P_OnvanHesab, _a_P_id);
                new _a_C_JFactor_db()._a_G_EditAllKharidForosh(_a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_OnvanHesab,
                                                                _a_P_Date, _a_P_NoeSanadIndex, _a_P_id);
                _f_setSumBedBes();
                _f_setDataTrans();
                new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0,
                                                _a_P_NoeSanadTitle, _a_P_id);
                _f_MoeinInsert();
                // _a_G_EditChekTopSanad receives the same sanad number, date, kol number and
                // account title as the edits above, so the cheque side gets the same new header.
                new _a_C_Cheques_db()._a_G_EditChekTopSanad(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_OnvanHesab, _a_P_id);
                
                if (_isNetwork) _f_sendMsg(); else _f_setData();
            }
        }
        /// <summary>
        /// Rewrites the sharh of certain grid rows from each row's column 2 value and the account
        /// title. It runs only when the kol number differs from _oldKolNo.
        /// </summary>
        void _f_UP_SHARH_HAVALE()
        {
            if (_a_P_TypeArzSanad == "")
            {
                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32()
                   , "نوع ارز سند انتخاب نشده است آیا (ریال) انتخاب شود درصورت عدم انتخاب نوع ارز سند ثبت نمی شود"
                   , "! خطای ثبت ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Hand
                   , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes) _a_P_TypeArzSanad = "ريال";
                else return;
            }
            if (_Y_N) return;
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            if (_isTrans && !_EscPress && _oldKolNo != _a_P_KolNo)
            {
                // Only rows whose column 0 is "10", "117" or "119" get the first prefix, and rows
                // with "115" get the second. Any other code is left untouched.
                for (int x = 0; x < _o_grid._a_p_RowCount; x++)
                {
                    if (_o_grid[0, x].Value.ToString().Trim() == "10" || _o_grid[0, x].Value.ToString().Trim() == "117" || _o_grid[0, x].Value.ToString().Trim() == "119")
                    {
                        try
                        {
                            // The new sharh is built as prefix + _a_G_GetOnvJoz(column 2) + "/" +
                            // _a_P_OnvanHesab. For example, if the lookup returns "A" and the
                            // title is "B", the text is "ح A/B".
                            _o_FactorDb._a_G_EditSharh(Convert.ToDouble(_o_grid._a_P_DataKey.Rows[x][0].ToString().Trim()),
                                                       "ح " + new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_o_grid[2, x].Value.ToString().Trim()) + "/" + _a_P_OnvanHesab, _a_P_id);
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); }
                    }
                    else if (_o_grid[0, x].Value.ToString().Trim() == "115")
                    {
                        try
                        {
                            _o_FactorDb._a_G_EditSharh(Convert.ToDouble(_o_grid._a_P_DataKey.Rows[x][0].ToString().Trim()),
                                                       " ح سکه  " + new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_o_grid[2, x].Value.ToString().Trim()) + "/" + _a_P_OnvanHesab, _a_P_id);
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); }
                    }
                }
                // Only the grid is refreshed here. No totals or Moein entries are recomputed,
                // since only text fields changed.
                _f_setDataTrans();
            }
        }
        /// <summary>
        /// Deletes the selected factor row and its linked cheque, loan and _a_C_JFactor_db records,
        /// then rebuilds the Moein entries for the sanad.
        /// </summary>
        void _f_DEL()
        {
            if (!_isAccessDeleteFactor)
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز به حذف سند نمی باشد", "! عدم دسترسی ",
                         "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _isConfirmTransaction = false;
                _f_initCtrls();
                return;
            }
            if (_a_P_CurrentSanad < 1)
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "شماره سند جهت ثبت اشکال دارد لطفا دوباره تلاش کنید"
                   , "! خطای ثبت ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (_a_P_TypeArzSanad == "")
            {
                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32()
                   , "نوع ارز سند انتخاب نشده است آیا (ریال) انتخاب شود درصورت عدم انتخاب نوع ارز سند ثبت نمی شود"
                   , "! خطای ثبت ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Hand
                   , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes) _a_P_TypeArzSanad = "ريال";
                else return;
            }

            if (_Y_N) return;
            string _jewCode = _a_P_CurrentJewCode;
            // Codes "101" and "102" go through the cheque check. Deletion continues, through
            // _f_ChequeInsert("DEL"), only when _a_G_isChekStatusLastStatus returns true for the
            // cheque tied to this row; otherwise a warning is shown and nothing is deleted.
            if (_a_P_CurrentCodeKala == "101" || _a_P_CurrentCodeKala == "102")
            {
                if (new Telbelio.Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChekStatusLastStatus(new Telbelio.Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_getChekFactor(_a_P_CurrentID), _a_P_CurrentID))
                {
                    _f_ChequeInsert("DEL");
                }
                else
                {
                    new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "شماره چک جاری گردش دارد و جذف نمی شود ابتدا گردشهای آن را حذف سپس در سند جاری حذف نمایید"
                        , "! چک گردش دارد ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                     MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            // Deletion goes ahead if _a_G_isJewForosh returns false for the code and serial, or if
            // the factor kind is none of the four listed strings (two words, each in two spellings
            // that differ in the ye letter). Otherwise the message in the else branch is shown.
            if (!new _a_C_JFactor_db()._a_G_isJewForosh(_jewCode, _a_P_CurrentSerialCode) ||
                    (_a_P_CurrentNoeFactor != "دریافت" && _a_P_CurrentNoeFactor != "دريافت" && _a_P_CurrentNoeFactor != "خريد" && _a_P_CurrentNoeFactor != "خرید"))
            {
                _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;

                // These header values are copied before the delete and refresh calls, and written
                // back just before _f_MoeinInsert, so the Moein rebuild uses the header as it was
                // before the row was removed.
                string _madrak = _a_P_Madrak;
                string _date = _a_P_Date;
                string _sharh = _a_P_Sharh;
                string _kolNo = _a_P_KolNo;
                string _onvHesab = _a_P_OnvanHesab;

                if (_isTrans)
                {
                    int _shoSanadPartnerFactor = -1;
                    // The partner sanad number is read before any delete, so it reflects the sanad
                    // as it was before the row was removed.
                    _shoSanadPartnerFactor = new _a_C_Factor_db()._a_G_GetShoSanadPartnerFactor(_a_P_CurrentSanad);

                    // The Riz delete runs first, then the factor row delete. Only code "105" also
                    // calls the _a_C_Vam_db delete for the row amount.
                    new _a_C_FactorRiz_db()._a_G_DeleteRizRow(_a_P_CurrentRadif, _a_P_CurrentSanad, _a_P_Date,_a_P_CurrentVazn750  , 0, _a_P_id);

                    _o_FactorDb._a_G_Delete(_a_P_CurrentID, _a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_CurrentCodeKala, _a_P_CurrentVazn, _a_P_CurrentAyar,
                                            _a_P_CurrentJam, _a_P_CurrentNoeFactor, _a_P_Date2, _a_P_CurrentTypeArz, _a_P_TypeArzSanad, _us_id);
                    
                    if (_a_P_CurrentCodeKala == "105") new _a_C_Vam_db()._a_G_DeleteFactor(_a_P_CurrentSanad, _a_P_CurrentJam, _a_P_id);

                    // Rows with a non-blank code also update _a_C_JFactor_db. The kinds "پرداخت"
                    // and "فروش" go through _a_G_DeleteForosh with the status "موجود" and zeros;
                    // every other kind goes through _a_G_Delete with the row's own values.
                    if (_a_P_CurrentJewCode.Trim() != "")
                    {
                        if (_a_P_CurrentNoeFactor == "پرداخت" || _a_P_CurrentNoeFactor == "فروش")
                            new _a_C_JFactor_db()._a_G_DeleteForosh(_jewCode, "موجود", 0, "", "", "", "", 0, 0, 0, 0, 0, 0, 0, 0, _a_P_CurrentSerialCode, 0, 0, 0, 0, _a_P_id);
                        else
                            new _a_C_JFactor_db()._a_G_Delete(_jewCode, _a_P_CurrentCodeKala, _a_P_CurrentVazn, _a_P_CurrentAyar, _a_P_CurrentSanad, _a_P_KolNo, _a_P_OnvanHesab, _a_P_CurrentKarmozd, _a_P_CurrentDarsad, 0, _a_P_CurrentFee, _a_P_CurrentJam, 0, "", "", 0, 0, 0, _a_P_CurrentSerialCode, _a_P_id);
                    }

                    // Resets the column tracker and records "DEL" as the last transaction before
                    // the refresh calls below run.
                    _LastColumn = -1;
                    _lastTrans = "DEL";

                    // The Moein delete is called with the totals still held in _a_P_SumJam and
                    // _a_P_SumVazn. _f_setSumBedBes is not called anywhere in this method.
                    new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_id);

                    if (_isNetwork) _f_sendMsg(); else _f_setDataDelete();
                    _a_P_Madrak = _madrak;
                    _a_P_Date = _date;
                    _a_P_Sharh = _sharh;
                    _a_P_KolNo = _kolNo;
                    _a_P_OnvanHesab = _onvHesab;
                    _f_MoeinInsert();

                    // _a_P_CurrentID is checked after the refresh calls. At -1, _a_G_DeleteFactor
                    // is called for the partner sanad read before the deletes, passing
                    // _a_P_TypeArzSanad in two argument positions.
                    if (_a_P_CurrentID == -1) _o_FactorDb._a_G_DeleteFactor(_shoSanadPartnerFactor, _a_P_KolNo, _a_P_Date, _a_P_CurrentNoeFactor,
                                                                            _a_P_Date2, _a_P_TypeArzSanad, _a_P_TypeArzSanad, _us_id);
                }
            }
            else
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "کد جاری فروش رفته است و حذف نمی شود"
                    , "! جنس فروش رفته ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            // _lastTrans is set to "DEL" on this path too, including when the delete was refused
            // because the item was sold.
            _lastTrans = "DEL";
        }
    }
}
