/*
 * Writes invoice lines to the factor table and then rebuilds the document's Moein entries. All
 * three entry points run the same guards in the same order. The user needs save rights, the
 * current document number must be at least 1, a blank document or item currency becomes Rial only
 * if the user agrees, and _Y_N must be false. _f_INS and _f_INS2 insert the one line held in the
 * form's _a_P_ fields. _f_INSAllFactor reloads those fields from each row of _o_ds._a_C_Factor and
 * inserts one line per row. Each method then calls _f_setDataTrans and _f_setSumBedBes, calls
 * _a_C_Moein_db._a_G_Delete for the document and finishes with _f_MoeinInsert.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using WelriBex;
using Telbelio;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Report;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Utils;

#endregion

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : Form
    {
        #region PROPERTY

        #endregion

        #region INS

        /// <summary>
        /// Inserts the single line held in the form fields. The arguments to _a_G_Insert depend on
        /// the branch. Codes 101 and 102 pass 0 in the _a_P_Ayar2 and _a_P_Vazn750_2 slots and are
        /// followed by a cheque insert. Otherwise, when _a_P_isRial is false, _a_P_Jam goes in the
        /// slot that the other branches fill with _a_P_Arz, and _a_P_TypeArzSanad replaces
        /// _a_P_TypeArz. Only the Rial branch passes _a_P_RFID; the others pass an empty string.
        /// </summary>
        private void _f_INS()
        {
            // Without save rights the user gets a warning, _isConfirmTransaction is cleared and
            // _f_initCtrls resets the controls. The later guards only return and leave the form
            // state unchanged.
            if (!_isAccessSaveFactor)
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "کاربر جاری مجاز به ثبت سند نمی باشد", "! عدم دسترسی ",
                    "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                _isConfirmTransaction = false;
                _f_initCtrls();
                return;
            }
            // A document number below 1 is rejected with an error box, and nothing is written.
            if (_a_P_CurrentSanad < 1)
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "شماره سند جهت ثبت اشکال دارد لطفا دوباره تلاش کنید", "! خطای ثبت ",
                    "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                return;
            }

            // A blank document currency becomes Rial only on a Yes answer; No aborts the whole
            // insert. The same question is asked again for the item currency, so the user can be
            // prompted twice in a row.
            if (_a_P_TypeArzSanad == "")
            {
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "نوع ارز سند انتخاب نشده است آیا (ریال) انتخاب شود درصورت عدم انتخاب نوع ارز سند ثبت نمی شود",
                        "! خطای ثبت ",
                        "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArzSanad = "ريال";
                else return;
            }
            if (_a_P_TypeArz == "")
            {
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "نوع ارز سند انتخاب نشده است آیا (ریال) انتخاب شود درصورت عدم انتخاب نوع ارز سند ثبت نمی شود",
                        "! خطای ثبت ",
                        "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArz = "ريال";
                else return;
            }
            // When _Y_N is set the method exits silently, after any currency defaults have already
            // been stored.
            if (_Y_N)
                return;
            // Sets the type title on the shared _o_FactorDb before any insert, so the insert call
            // sees the current document type.
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;

            // A blank serial gets a new value from _a_G_getIDENTFact. This runs before the
            // _isTrans check, so the field can be filled even when no row is written afterwards.
            if (_a_P_SerialTala.Trim() == "")
                _a_P_SerialTala = new _a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim();

            // With _isTrans false the method stops here. There is no insert, no totals refresh, no
            // Moein rebuild and no message.
            if (!_isTrans) return;
            // Only codes 101 and 102 take this branch. _f_INSAllFactor skips both codes, so lines
            // with these codes are inserted only through here or through _f_INS2.
            if (_a_P_CodeKala == "101" || _a_P_CodeKala == "102")
            {
                _o_FactorDb._a_G_Insert(
                    _a_P_CurrentSanad,
                    _a_P_Madrak,
                    _a_P_KolNo,
                    _a_P_id,
                    _a_P_Taraf,
                    _a_P_Date,
                    _a_P_Sharh,
                    _a_P_CodeKala,
                    _a_P_SharhKala,
                    _a_P_Tedad,
                    _a_P_Vazn,
                    _a_P_Ayar,
                    _a_P_Vazn750,
                    _a_P_Fee,
                    _a_P_Jam,
                    _a_P_NoeSanad,
                    _a_P_Marjoei,
                    0,
                    0,
                    _a_P_Karmozd,
                    _a_P_Darsad,
                    "0",
                    0,
                    "",
                    "",
                    new AriaDate()._a_g_GetTimeNow(),
                    _a_P_Arz,
                    0,
                    _a_P_ShoChek,
                    null,
                    _a_P_KarmozdBarcode,
                    _a_P_FeeBarcode,
                    _a_P_NoeFactor,
                    _a_P_VaznSang,
                    _a_P_VaznKol,
                    _a_P_ReyTala,
                    _a_P_ReygiriTala,
                    _a_P_RecordNo,
                    _a_P_NoeReadWriteBarcode,
                    _a_P_SerialTala,
                    _a_P_OnvTala,
                    _a_P_TypeArz,
                    _a_P_VamNo,
                    _a_P_DateHavale,
                    _a_P_Date2,
                    _a_P_TypeArzSanad,
                    _a_P_KarmozdForosh,
                    _a_P_DarsadForosh,
                    _a_P_TypeFee110.ToString(),
                    0,
                    0,
                    -1,
                    "",
                    _us_id
                );
                // Runs only after the factor line for code 101 or 102 has been inserted, with the
                // same "INS" mode each time.
                _f_ChequeInsert("INS");
            }
            else if (!_a_P_isRial)
                _o_FactorDb._a_G_Insert(
                    _a_P_CurrentSanad,
                    _a_P_Madrak,
                    _a_P_KolNo,
                    _a_P_id,
                    _a_P_Taraf,
                    _a_P_Date,
                    _a_P_Sharh,
                    _a_P_CodeKala,
                    _a_P_SharhKala,
                    _a_P_Tedad,
                    _a_P_Vazn,
                    _a_P_Ayar,
                    _a_P_Vazn750,
                    _a_P_Fee,
                    _a_P_Jam,
                    _a_P_NoeSanad,
                    _a_P_Marjoei,
                    0,
                    0,
                    _a_P_Karmozd,
                    _a_P_Darsad,
                    "0",
                    0,
                    "",
                    "",
                    new AriaDate()._a_g_GetTimeNow(),
                    _a_P_Jam,
                    0,
                    _a_P_ShoChek,
                    null,
                    _a_P_KarmozdBarcode,
                    _a_P_FeeBarcode,
                    _a_P_NoeFactor,
                    _a_P_VaznSang,
                    _a_P_VaznKol,
                    _a_P_ReyTala,
                    _a_P_ReygiriTala,
                    _a_P_RecordNo,
                    _a_P_NoeReadWriteBarcode,
                    _a_P_SerialTala,
                    _a_P_OnvTala,
                    _a_P_TypeArzSanad,
                    _a_P_VamNo,
                    _a_P_DateHavale,
                    _a_P_Date2,
                    _a_P_TypeArzSanad,
                    _a_P_KarmozdForosh,
                    _a_P_DarsadForosh,
                    _a_P_TypeFee110.ToString(),
                    _a_P_Ayar2,
                    _a_P_Vazn750_2,
                    -1,
                    "",
                    _us_id
                );
            else
                _o_FactorDb._a_G_Insert(
                    _a_P_CurrentSanad,
                    _a_P_Madrak,
                    _a_P_KolNo,
                    _a_P_id,
                    _a_P_Taraf,
                    _a_P_Date,
                    _a_P_Sharh,
                    _a_P_CodeKala,
                    _a_P_SharhKala,
                    _a_P_Tedad,
                    _a_P_Vazn,
                    _a_P_Ayar,
                    _a_P_Vazn750,
                    _a_P_Fee,
                    _a_P_Jam,
                    _a_P_NoeSanad,
                    _a_P_Marjoei,
                    0,
                    0,
                    _a_P_Karmozd,
                    _a_P_Darsad,
                    "0",
                    0,
                    "",
                    "",
                    new AriaDate()._a_g_GetTimeNow(),
                    _a_P_Arz,
                    0,
                    _a_P_ShoChek,
                    null,
                    _a_P_KarmozdBarcode,
                    _a_P_FeeBarcode,
                    _a_P_NoeFactor,
                    _a_P_VaznSang,
                    _a_P_VaznKol,
                    _a_P_ReyTala,
                    _a_P_ReygiriTala,
                    _a_P_RecordNo,
                    _a_P_NoeReadWriteBarcode,
                    _a_P_SerialTala,
                    _a_P_OnvTala,
                    _a_P_TypeArz,
                    _a_P_VamNo,
                    _a_P_DateHavale,
                    _a_P_Date2,
                    _a_P_TypeArzSanad,
                    _a_P_KarmozdForosh,
                    _a_P_DarsadForosh,
                    _a_P_TypeFee110.ToString(),
                    _a_P_Ayar2,
                    _a_P_Vazn750_2,
                    -1,
                    _a_P_RFID,
                    _us_id
                );
            // The refresh runs after the insert, so the new line is included. The Moein calls
            // below use whatever values these two calls leave in _a_P_SumJam and _a_P_SumVazn.
            _f_setDataTrans();
            _f_setSumBedBes();

            // _a_G_Delete gets the document number, date, account, description, current sums, type
            // title and id. _f_MoeinInsert runs right after it, so the Moein side is rebuilt from
            // the refreshed sums.
            new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_id);
            _f_MoeinInsert();

            // _f_sendMsg runs only in network mode; _f_setColorMarjoei runs in both modes.
            if (_isNetwork) _f_sendMsg();
            _f_setColorMarjoei();
        }

        /// <summary>
        /// Inserts one factor line per row of _o_ds._a_C_Factor and uses the form's _a_P_ fields as
        /// per-row scratch, so after the loop they hold the last processed row's values. Unlike
        /// _f_INS, it has no _isTrans check, no cheque insert, no network message and no color
        /// refresh. An empty table inserts nothing, but the totals and Moein calls after the loop
        /// still run.
        /// </summary>
        private void _f_INSAllFactor()
        {
            // Same guard sequence as _f_INS: access first, then document number, then the two
            // currency defaults.
            if (!_isAccessSaveFactor)
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "کاربر جاری مجاز به ثبت سند نمی باشد", "! عدم دسترسی ",
                    "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                _isConfirmTransaction = false;
                _f_initCtrls();
                return;
            }
            if (_a_P_CurrentSanad < 1)
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "شماره سند جهت ثبت اشکال دارد لطفا دوباره تلاش کنید", "! خطای ثبت ",
                    "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                return;
            }

            if (_a_P_TypeArzSanad == "")
            {
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "نوع ارز سند انتخاب نشده است آیا (ریال) انتخاب شود درصورت عدم انتخاب نوع ارز سند ثبت نمی شود",
                        "! خطای ثبت ",
                        "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArzSanad = "ريال";
                else return;
            }
            if (_a_P_TypeArz == "")
            {
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "نوع ارز سند انتخاب نشده است آیا (ریال) انتخاب شود درصورت عدم انتخاب نوع ارز سند ثبت نمی شود",
                        "! خطای ثبت ",
                        "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArz = "ريال";
                else return;
            }

            // The _Y_N exit comes after the currency prompts, just as in _f_INS.
            if (_Y_N)
                return;
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            // Cells are read by column index (7, 8, 4, 36, 37, 46, 40, 41, 9 to 12, 48, 49, 27,
            // 43, 14). Reordering the table's columns shifts every value loaded below.
            for (var i = 0; i < _o_ds._a_C_Factor.Rows.Count; i++)
            {
                // Every row gets the document type title, so the receive and purchase tests below
                // give the same answer for all rows.
                _a_P_NoeFactor = _a_P_NoeSanadTitle;
                _a_P_CodeKala = _o_ds._a_C_Factor[i][7].ToString().Trim();
                // Rows with codes 101, 102, 121, 122, 140, 141, 145 or 146 are skipped without
                // inserting anything.
                if (_a_P_CodeKala == "101" || _a_P_CodeKala == "102" || _a_P_CodeKala == "121" || _a_P_CodeKala == "122" || _a_P_CodeKala == "140" || _a_P_CodeKala == "145" || _a_P_CodeKala == "141" || _a_P_CodeKala == "146")
                    continue;

                _a_P_SharhKala = _o_ds._a_C_Factor[i][8].ToString().Trim();
                _a_P_Taraf = _o_ds._a_C_Factor[i][4].ToString().Trim();
                // Column 4 is read twice: once as the counterparty code and once as the key for
                // its title lookup through _a_C_OnvJoz_db.
                _a_P_TarafOnv = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_o_ds._a_C_Factor[i][4].ToString().Trim());
                // _a_P_RecordNo is the zero-based row index and still counts skipped rows. If row
                // 1 is skipped, for example, the inserted lines get 0, 2, 3 and so on.
                _a_P_RecordNo = i;
                // The cheque and bank fields are cleared for every row, so no cheque data left
                // from an earlier single insert is written with batch lines.
                _a_P_NoeReadWriteBarcode = 0;
                _a_P_ShoChek = "";
                _a_P_StatusChek = "";
                _a_P_BankTitle = "";
                _a_P_BankCode = "";
                _a_P_Shobe = "";
                _a_P_Jari = "";
                _a_P_Sarresid = "";
                _a_P_ReyTala = _o_ds._a_C_Factor[i][36].ToString().Trim();
                _a_P_ReygiriTala = _o_ds._a_C_Factor[i][37].ToString().Trim();
                _a_P_DateHavale = _o_ds._a_C_Factor[i][46].ToString().Trim();
                // Each title is compared in two spellings, one with Persian ی and one with Arabic
                // ي. Receive and purchase lines take the document account title and a fresh serial
                // from _a_G_getIDENTFact for every row. Other types keep the title and serial
                // stored in columns 41 and 40.
                if (_a_P_NoeFactor == "دریافت" || _a_P_NoeFactor == "دريافت" || _a_P_NoeFactor == "خرید" ||
                    _a_P_NoeFactor == "خريد")
                {
                    _a_P_OnvTala = _a_P_OnvanHesab;
                    _a_P_SerialTala = new _a_C_Factor_db()._a_G_getIDENTFact().ToString();
                }
                else
                {
                    _a_P_OnvTala = _o_ds._a_C_Factor[i][41].ToString().Trim();
                    _a_P_SerialTala = _o_ds._a_C_Factor[i][40].ToString().Trim();
                }

                _a_P_Marjoei = 0;
                try
                {
                    _a_P_Tedad = Convert.ToDouble(_o_ds._a_C_Factor[i][9].ToString().Trim());
                }
                catch
                {
                    _a_P_Tedad = 0;
                }
                try
                {
                    _a_P_Vazn = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Factor[i][10].ToString().Trim()));
                }
                catch
                {
                    _a_P_Vazn = 0;
                }
                try
                {
                    _a_P_Ayar = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Factor[i][11].ToString().Trim()));
                }
                catch
                {
                    _a_P_Ayar = 0;
                }
                try
                {
                    _a_P_Ayar2 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Factor[i][48].ToString().Trim()));
                }
                catch
                {
                    _a_P_Ayar2 = 0;
                }
                try
                {
                    _a_P_Vazn750 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Factor[i][12].ToString().Trim()));
                }
                catch
                {
                    _a_P_Vazn750 = 0;
                }
                try
                {
                    _a_P_Vazn750_2 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Factor[i][49].ToString().Trim()));
                }
                catch
                {
                    _a_P_Vazn750_2 = 0;
                }
                try
                {
                    _a_P_Arz = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Factor[i][27].ToString().Trim()));
                }
                catch
                {
                    _a_P_Arz = 0;
                }
                // The currency cell is only turned into a string, so a blank cell leaves
                // _a_P_TypeArz empty without the Rial prompt the guards give.
                try
                {
                    _a_P_TypeArz = _o_ds._a_C_Factor[i][43].ToString().Trim();
                }
                catch
                {
                    _a_P_TypeArz = "";
                }
                //بدست آوردن درصد و مزد فروش
                _a_P_Darsad = 0;
                // Darsad, Karmozd and Fee all restart at 0 on every row, so no value carries over
                // from the previous row.
                _a_P_Karmozd = 0;
                _a_P_Fee = 0;
                // Only receive and payment titles can get a nonzero rate. The rate also needs the
                // item type from _a_C_Tala_db to be one of the listed stone or work types, matched
                // in both spellings for the work types.
                if (_a_P_NoeFactor == "دریافت" || _a_P_NoeFactor == "دريافت" || _a_P_NoeFactor == "پرداخت")
                {
                    if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) == "سنگ" ||
                        new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) == "کار وزنی" ||
                        new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) == "کار وزني" ||
                        new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) == "کار تعدادی" ||
                        new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) == "کار تعدادي")
                    {
                        // The customer-rate check uses account number, item code, purity and
                        // currency. The same item at another purity or currency may therefore find
                        // no customer rate. The percentage is taken only when _o_cmbTypeSnd's
                        // index is below 2.
                        if (new _a_C_Factor_db()._a_G_isKalaMoshtari(_a_P_KolNo, _a_P_CodeKala, _a_P_Ayar, _a_P_TypeArz))
                        {
                            _a_P_Karmozd = new _a_C_Factor_db()._a_G_GetFeeMoshtari(_a_P_KolNo, _a_P_CodeKala, _a_P_Ayar, _a_P_TypeArz);
                            if (_o_cmbTypeSnd.SelectedIndex < 2)
                                _a_P_Darsad = new _a_C_Factor_db()._a_G_GetDarsadMoshtari(_a_P_KolNo, _a_P_CodeKala, _a_P_Ayar, _a_P_TypeArz);
                        }
                        else if (_a_P_KolNo != "900000")
                        {
                            // For any account other than 900000 without a customer rate, every
                            // reachable branch here leaves Darsad and Karmozd at 0.
                            if (_o_cmbTypeSnd.SelectedIndex < 2)
                                _a_P_Darsad = 0;
                            if (_o_cmbTypeSnd.SelectedIndex == 0)
                            {
                                _a_P_Karmozd = 0;
                            }
                            else if (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3)
                            {
                                _a_P_Karmozd = 0;
                            }
                        }
                    }
                }
                else
                {
                    // Other factor types write the line with zero percentage, karmozd and fee.
                    _a_P_Darsad = 0;
                    _a_P_Karmozd = 0;
                    _a_P_Fee = 0;
                }

                //بدست آوردن جمع ردیف
                if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) == "کار تعدادي")
                    _a_P_Jam =
                        new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + (_a_P_Karmozd * _a_P_Tedad), FrParameters._isNotRounding, !_a_P_isRial);
                else if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) == "سنگ")
                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                else if (_a_P_CodeKala != "10" && _a_P_CodeKala != "100" && _a_P_CodeKala != "103" && _a_P_CodeKala != "104" &&
                            _a_P_CodeKala != "106" && _a_P_CodeKala != "107" && _a_P_CodeKala != "108")
                    _a_P_Jam =
                        new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + (_a_P_Karmozd * _a_P_Vazn), FrParameters._isNotRounding, !_a_P_isRial);
                else
                {
                    // Codes 10, 100, 103, 104, 106, 107 and 108 keep the stored total from column
                    // 14, or 0 if it does not parse. Other codes compute it and round it with
                    // _a_G_RoundMablagh using the rounding flags and !_a_P_isRial. Count-based
                    // work, matched only in its Arabic ي spelling, uses
                    // Fee*(Vazn*Ayar/_ayarMabna)+Karmozd*Tedad. Stone uses (Fee+Karmozd)*Tedad,
                    // and the rest use Fee*(Vazn*Ayar/_ayarMabna)+Karmozd*Vazn. Because Fee was
                    // zeroed above, Karmozd 50 with Vazn 10 gives 500 before rounding in the last
                    // case.
                    try
                    {
                        _a_P_Jam = Convert.ToDouble(_o_ds._a_C_Factor[i][14].ToString().Trim());
                    }
                    catch
                    { _a_P_Jam = 0; }
                }

                // The barcode fee and karmozd copy the values computed for this row.
                _a_P_FeeBarcode = _a_P_Fee;
                _a_P_KarmozdBarcode = _a_P_Karmozd;

                //ثبت مشخصات فاکتور مورد نظر در جدول فاکتور
                _o_FactorDb._a_G_Insert(
                    _a_P_CurrentSanad,
                    _a_P_Madrak,
                    _a_P_KolNo,
                    _a_P_id,
                    _a_P_Taraf,
                    _a_P_Date,
                    _a_P_Sharh,
                    _a_P_CodeKala,
                    _a_P_SharhKala,
                    _a_P_Tedad,
                    _a_P_Vazn,
                    _a_P_Ayar,
                    _a_P_Vazn750,
                    _a_P_Fee,
                    _a_P_Jam,
                    _a_P_NoeSanad,
                    _a_P_Marjoei,
                    0,
                    0,
                    _a_P_Karmozd,
                    _a_P_Darsad,
                    "0",
                    0,
                    "",
                    "",
                    new AriaDate()._a_g_GetTimeNow(),
                    _a_P_Arz,
                    0,
                    _a_P_ShoChek,
                    null,
                    _a_P_KarmozdBarcode,
                    _a_P_FeeBarcode,
                    _a_P_NoeFactor,
                    _a_P_VaznSang,
                    _a_P_VaznKol,
                    _a_P_ReyTala,
                    _a_P_ReygiriTala,
                    _a_P_RecordNo,
                    _a_P_NoeReadWriteBarcode,
                    _a_P_SerialTala,
                    _a_P_OnvTala,
                    _a_P_TypeArz,
                    _a_P_VamNo,
                    _a_P_DateHavale,
                    _a_P_Date2,
                    _a_P_TypeArzSanad,
                    _a_P_KarmozdForosh,
                    _a_P_DarsadForosh,
                    _a_P_TypeFee110.ToString(),
                    _a_P_Ayar2,
                    _a_P_Vazn750_2,
                    -1,
                    "",
                    _us_id
                );
            }
            // The refresh and Moein rebuild run once, after all rows are inserted, rather than per
            // row.
            _f_setDataTrans();
            _f_setSumBedBes();

            // Uses the sums left by the refresh calls just above, with the same arguments as in
            // _f_INS.
            new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_id);
            _f_MoeinInsert();
        }

        /// <summary>
        /// Inserts the single form line with one _a_G_Insert call and no branching by code or by
        /// _a_P_isRial, and it never inserts a cheque. It passes _a_P_JewCode2, _a_P_SerialCode and
        /// _a_P_RFID, where _f_INS passes an empty string, -1 and, outside the Rial branch, an
        /// empty string.
        /// </summary>
        private void _f_INS2()
        {
            // Same guard sequence and messages as _f_INS.
            if (!_isAccessSaveFactor)
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "کاربر جاری مجاز به ثبت سند نمی باشد", "! عدم دسترسی ",
                    "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                _isConfirmTransaction = false;
                _f_initCtrls();
                return;
            }
            if (_a_P_CurrentSanad < 1)
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "شماره سند جهت ثبت اشکال دارد لطفا دوباره تلاش کنید", "! خطای ثبت ",
                    "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                return;
            }
            if (_a_P_TypeArzSanad == "")
            {
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "نوع ارز سند انتخاب نشده است آیا (ریال) انتخاب شود درصورت عدم انتخاب نوع ارز سند ثبت نمی شود",
                        "! خطای ثبت ",
                        "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArzSanad = "ريال";
                else return;
            }
            if (_a_P_TypeArz == "")
            {
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "نوع ارز سند انتخاب نشده است آیا (ریال) انتخاب شود درصورت عدم انتخاب نوع ارز سند ثبت نمی شود",
                        "! خطای ثبت ",
                        "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArz = "ريال";
                else return;
            }


            if (_Y_N)
                return;



            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            // Overwrites _a_P_NoeFactor with the document type title before the insert; _f_INS
            // writes whatever value the field already held.
            _a_P_NoeFactor = _a_P_NoeSanadTitle;

            // As in _f_INS, the serial is filled before the _isTrans check, so it can change even
            // when nothing is inserted.
            if (_a_P_SerialTala.Trim() == "")
                _a_P_SerialTala = new _a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim();

            // With _isTrans false nothing is inserted, refreshed or sent.
            if (!_isTrans) return;
            _o_FactorDb._a_G_Insert(
                _a_P_CurrentSanad,
                _a_P_Madrak,
                _a_P_KolNo,
                _a_P_id,
                _a_P_Taraf,
                _a_P_Date,
                _a_P_Sharh,
                _a_P_CodeKala,
                _a_P_SharhKala,
                _a_P_Tedad,
                _a_P_Vazn,
                _a_P_Ayar,
                _a_P_Vazn750,
                _a_P_Fee,
                _a_P_Jam,
                _a_P_NoeSanad,
                _a_P_Marjoei,
                0,
                0,
                _a_P_Karmozd,
                _a_P_Darsad,
                "0",
                0,
                "",
                _a_P_JewCode2,
                new AriaDate()._a_g_GetTimeNow(),
                _a_P_Arz,
                0,
                _a_P_ShoChek,
                null,
                _a_P_KarmozdBarcode,
                _a_P_FeeBarcode,
                _a_P_NoeFactor,
                _a_P_VaznSang,
                _a_P_VaznKol,
                _a_P_ReyTala,
                _a_P_ReygiriTala,
                _a_P_RecordNo,
                _a_P_NoeReadWriteBarcode,
                _a_P_SerialTala,
                _a_P_OnvTala,
                _a_P_TypeArz,
                _a_P_VamNo,
                _a_P_DateHavale,
                _a_P_Date2,
                _a_P_TypeArzSanad,
                _a_P_KarmozdForosh,
                _a_P_DarsadForosh,
                _a_P_TypeFee110.ToString(),
                _a_P_Ayar2,
                _a_P_Vazn750_2,
                _a_P_SerialCode,
                _a_P_RFID,
                _us_id
            );
            // The refresh and Moein rebuild follow the insert in the same order as in the other
            // two methods.
            _f_setDataTrans();
            _f_setSumBedBes();

            new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_id);
            _f_MoeinInsert();


            // Network mode calls _f_sendMsg and local mode calls _f_setData instead. Unlike
            // _f_INS, _f_setColorMarjoei is not called here.
            if (_isNetwork)
                _f_sendMsg();
            else
                _f_setData();
        }

        #endregion
    }
}
