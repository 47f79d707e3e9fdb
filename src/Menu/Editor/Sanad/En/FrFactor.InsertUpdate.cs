/*
 * Saves invoice lines from the form into the factor table and then rebuilds the Moein rows of the
 * current document. Each entry method first makes sure a document currency is set: it offers
 * "ريال" and returns on refusal, then returns early when _Y_N is true. The methods read and write
 * many form-level _a_P_ fields, so callers must fill those fields before calling, and some fields
 * are changed afterwards. After the factor write, each path runs _f_setDataTrans and
 * _f_setSumBedBes, deletes the document's Moein rows with the current sums and reinserts them with
 * _f_MoeinInsert. Several paths then use _f_sendMsg on a network setup and refresh with _f_setData
 * otherwise.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrFactor : Form
    {
        /// <summary>
        /// Inserts one factor row for each row of _o_ds._a_C_Factor, reading cells by fixed column
        /// index and pricing each line from its kala type. It then rebuilds the Moein rows once for
        /// the whole document.
        /// </summary>
        private void _f_INSAllFactor()
        {
            // The currency check runs before the _Y_N test, so the prompt can appear and set the
            // currency even when the save then stops. Choosing No returns before any row is
            // written.
            if (_a_P_TypeArzSanad == "")
            {
                if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),
                            "Type Currency Invoice No Is Not Selected Are You Sure To Select IR-Rial Currency ,IF Not Selecting Currency Not Save Data Invoice Now?", "Error Save Invoice", "Yes", "No", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArzSanad = "ريال";
                else
                {
                    return;
                }
            }

            if (_Y_N) return;
            // The type title is stored on the shared insert object, so it is set once before the
            // loop rather than passed per row.
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            for (var i = 0; i < _o_ds._a_C_Factor.Rows.Count; i++)
            {
                // _a_P_NoeFactor is reset on each pass because the branches below compare it
                // against fixed titles.
                _a_P_NoeFactor = _a_P_NoeSanadTitle;
                _a_P_CodeKala = _o_ds._a_C_Factor[i][7].ToString().Trim();
                // Rows with any of these codes are skipped before their other cells are read. The
                // loop index still advances, so later rows keep their table position in
                // _a_P_RecordNo.
                if (_a_P_CodeKala == "101" || _a_P_CodeKala == "102" || _a_P_CodeKala == "121" || _a_P_CodeKala == "122" || _a_P_CodeKala == "140" || _a_P_CodeKala == "145" || _a_P_CodeKala == "141" ||
                    _a_P_CodeKala == "146")
                    continue;
                _a_P_SharhKala = _o_ds._a_C_Factor[i][8].ToString().Trim();
                _a_P_Taraf = _o_ds._a_C_Factor[i][4].ToString().Trim();
                _a_P_TarafOnv = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetOnvJoz(_o_ds._a_C_Factor[i][4].ToString().Trim());

                // RecordNo is the row's position in the table, counting skipped rows, so saved
                // rows can have gaps: for example 0, 2, 3 when row 1 holds code "101".
                _a_P_RecordNo = i;
                _a_P_NoeReadWriteBarcode = 0;

                // The cheque fields are shared form state; clearing them keeps values from an
                // earlier entry out of these inserts.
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
                // Both spellings of each title are compared, one with the Persian and one with the
                // Arabic form of yeh, so either stored form matches. For these titles the account
                // title comes from _a_P_OnvanHesab, and every row gets a fresh serial from
                // _a_G_getIDENTFact, ignoring columns 40 and 41.
                if (_a_P_NoeFactor == "دریافت" || _a_P_NoeFactor == "دريافت" || _a_P_NoeFactor == "خرید" || _a_P_NoeFactor == "خريد")
                {
                    _a_P_OnvTala = _a_P_OnvanHesab;
                    _a_P_SerialTala = new _a_C_Factor_db()._a_G_getIDENTFact().ToString();
                }
                else
                {
                    // Other titles keep the title and serial already stored in the row.
                    _a_P_OnvTala = _o_ds._a_C_Factor[i][41].ToString().Trim();
                    _a_P_SerialTala = _o_ds._a_C_Factor[i][40].ToString().Trim();
                }

                _a_P_Marjoei = 0;
                // Each numeric cell is parsed on its own. A blank or unparsable cell becomes 0
                // instead of stopping the loop, so the line is saved with a zero in that field.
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
                    // Weight and purity cells pass through _a_g_DeleteKama before conversion,
                    // while the count cell in column 9 is converted as it stands.
                    _a_P_Vazn = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Factor[i][10].ToString().Trim()));
                }
                catch
                {
                    _a_P_Vazn = 0;
                }

                try
                {
                    _a_P_Ayar = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Factor[i][11].ToString().Trim()));
                }
                catch
                {
                    _a_P_Ayar = 0;
                }

                try
                {
                    _a_P_Ayar2 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Factor[i][48].ToString().Trim()));
                }
                catch
                {
                    _a_P_Ayar2 = 0;
                }

                try
                {
                    _a_P_Vazn750 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Factor[i][12].ToString().Trim()));
                }
                catch
                {
                    _a_P_Vazn750 = 0;
                }

                try
                {
                    _a_P_Vazn750_2 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Factor[i][49].ToString().Trim()));
                }
                catch
                {
                    _a_P_Vazn750_2 = 0;
                }

                try
                {
                    _a_P_Arz = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Factor[i][27].ToString().Trim()));
                }
                catch
                {
                    _a_P_Arz = 0;
                }

                try
                {
                    _a_P_TypeArz = _o_ds._a_C_Factor[i][43].ToString().Trim();
                }
                catch
                {
                    _a_P_TypeArz = "";
                }

                // Fee is set to 0 here and not changed later in this method, so the fee term of
                // each Jam formula below adds nothing and Jam rests on Karmozd.
                _a_P_Darsad = 0;
                _a_P_Karmozd = 0;
                _a_P_Fee = 0;
                // Karmozd and Darsad are looked up only for these titles and only for the kala
                // types tested next; all other rows keep 0.
                if (_a_P_NoeFactor == "دریافت" || _a_P_NoeFactor == "دريافت" || _a_P_NoeFactor == "پرداخت")
                {
                    // Each comparison calls _a_G_GetTypeKala again, so one row can query the type
                    // up to five times.
                    if (new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) == "سنگ" ||
                        new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) == "کار وزنی" ||
                        new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) == "کار وزني" ||
                        new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) == "کار تعدادی" ||
                        new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) == "کار تعدادي")
                    {
                        // The lookup key includes Ayar and TypeArz, so those cells must already be
                        // parsed at this point. When a customer record exists, Karmozd comes from
                        // it, and Darsad does too when the type combo index is 0 or 1.
                        if (new _a_C_Factor_db()._a_G_isKalaMoshtari(_a_P_KolNo, _a_P_CodeKala, _a_P_Ayar, _a_P_TypeArz))
                        {
                            _a_P_Karmozd = new _a_C_Factor_db()._a_G_GetFeeMoshtari(_a_P_KolNo, _a_P_CodeKala, _a_P_Ayar, _a_P_TypeArz);
                            if (_o_cmbTypeSnd.SelectedIndex < 2) _a_P_Darsad = new _a_C_Factor_db()._a_G_GetDarsadMoshtari(_a_P_KolNo, _a_P_CodeKala, _a_P_Ayar, _a_P_TypeArz);
                        }
                        else
                        {
                            // Without a customer record, both fields stay at 0 for any KolNo and
                            // any combo index.
                            if (_a_P_KolNo != "900000")
                            {
                                if (_o_cmbTypeSnd.SelectedIndex < 2) _a_P_Darsad = 0;
                                if (_o_cmbTypeSnd.SelectedIndex == 0)
                                    _a_P_Karmozd = 0;
                                else if (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3) _a_P_Karmozd = 0;
                            }

                        }
                    }

                }
                else
                {
                    _a_P_Darsad = 0;
                    _a_P_Karmozd = 0;
                    _a_P_Fee = 0;
                }

                // For "کار تعدادي", Jam is Karmozd times count: Karmozd 50000 with Tedad 3 gives
                // 150000 before rounding. Only this spelling is matched here, so a type stored
                // with the other spelling falls through to the weight formula.
                if (new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) == "کار تعدادي")
                {
                    _a_P_Jam = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Karmozd * _a_P_Tedad, FrParameters._isNotRounding,
                        !_a_P_isRial);
                }
                else if (new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) == "سنگ")
                {
                    // For this type Jam is (Fee + Karmozd) × Tedad, rounded with the same flags.
                    _a_P_Jam = new WelriBex.AriaFormat()._a_G_RoundMablagh((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                }
                else
                {
                    // Codes outside this list are priced by weight. With Fee at 0, Jam is Karmozd
                    // × Vazn: Karmozd 2000 with Vazn 12.5 gives 25000 before rounding.
                    if (_a_P_CodeKala != "10" && _a_P_CodeKala != "100" && _a_P_CodeKala != "103" &&
                        _a_P_CodeKala != "104" && _a_P_CodeKala != "106" && _a_P_CodeKala != "107" && _a_P_CodeKala != "108")
                        _a_P_Jam = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Karmozd * _a_P_Vazn, FrParameters._isNotRounding,
                            !_a_P_isRial);
                    else
                    {
                        // Listed codes are not priced; their Jam is the amount in column 14, or 0
                        // when it does not parse.
                        try
                        {
                            _a_P_Jam = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Factor[i][14].ToString().Trim()));
                        }
                        catch
                        {
                            _a_P_Jam = 0;
                        }
                    }
                }

                // The barcode copies are taken after pricing, so the saved row holds the final Fee
                // and Karmozd.
                _a_P_FeeBarcode = _a_P_Fee;
                _a_P_KarmozdBarcode = _a_P_Karmozd;
                // RFID is passed empty for rows saved from the table.
                _o_FactorDb._a_G_Insert(_a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, _a_P_Taraf, _a_P_Date, _a_P_Sharh, _a_P_CodeKala, _a_P_SharhKala, _a_P_Tedad, _a_P_Vazn, _a_P_Ayar, _a_P_Vazn750, _a_P_Fee, _a_P_Jam,
                    _a_P_NoeSanad, _a_P_Marjoei, 0, 0, _a_P_Karmozd, _a_P_Darsad, "0", 0, "", "", new WelriBex.AriaDate()._a_g_GetTimeNow(), _a_P_Arz, 0, _a_P_ShoChek, null,
                    _a_P_KarmozdBarcode, _a_P_FeeBarcode, _a_P_NoeFactor, _a_P_VaznSang, _a_P_VaznKol, _a_P_ReyTala, _a_P_ReygiriTala, _a_P_RecordNo, _a_P_NoeReadWriteBarcode, _a_P_SerialTala,
                    _a_P_OnvTala, _a_P_TypeArz, _a_P_VamNo, _a_P_DateHavale, _a_P_Date2, _a_P_TypeArzSanad, 0, 0, "false", _a_P_Ayar2, _a_P_Vazn750_2, -1, "", _us_id);

            }
            // Totals and Moein rows are rebuilt once after the loop, not per row. A document whose
            // rows were all skipped still runs the delete and _f_MoeinInsert.
            _f_setDataTrans();
            _f_setSumBedBes();
            // The delete receives _a_P_SumJam and _a_P_SumVazn as they stand after _f_setSumBedBes
            // has run.
            new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_id);
            _f_MoeinInsert();
        }
        /// <summary>
        /// Inserts the single line already held in the _a_P_ fields, with _a_P_JewCode2 and
        /// _a_P_RFID, and only when _isTrans is true. The caller must have priced the line
        /// beforehand.
        /// </summary>
        private void _f_INS2()
        {
            if (_a_P_TypeArzSanad == "")
            {
                if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),
                            "Type Currency Invoice No Is Not Selected Are You Sure To Select IR-Rial Currency ,IF Not Selecting Currency Not Save Data Invoice Now?", "Error Save Invoice", "Yes", "No", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArzSanad = "ريال";
                else
                {
                    return;
                }
            }


            if (_Y_N) return;
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            _a_P_NoeFactor = _a_P_NoeSanadTitle;
            // A blank serial is replaced from _a_G_getIDENTFact even when nothing is saved, and
            // the new value stays in _a_P_SerialTala after the call.
            if (_a_P_SerialTala.Trim() == "") _a_P_SerialTala = new _a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim();
            // With _isTrans false the method ends after setting the type title and serial, writing
            // nothing.
            if (_isTrans)
            {
                _o_FactorDb._a_G_Insert(_a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, _a_P_Taraf, _a_P_Date, _a_P_Sharh, _a_P_CodeKala, _a_P_SharhKala, _a_P_Tedad, _a_P_Vazn,
                    _a_P_Ayar, _a_P_Vazn750, _a_P_Fee, _a_P_Jam, _a_P_NoeSanad, _a_P_Marjoei, 0, 0, _a_P_Karmozd, _a_P_Darsad, "0", 0,
                    "", _a_P_JewCode2, new WelriBex.AriaDate()._a_g_GetTimeNow(), _a_P_Arz, 0, _a_P_ShoChek, null, _a_P_KarmozdBarcode, _a_P_FeeBarcode, _a_P_NoeFactor,
                    _a_P_VaznSang, _a_P_VaznKol, _a_P_ReyTala, _a_P_ReygiriTala, _a_P_RecordNo, _a_P_NoeReadWriteBarcode, _a_P_SerialTala, _a_P_OnvTala, _a_P_TypeArz, _a_P_VamNo, _a_P_DateHavale, _a_P_Date2, _a_P_TypeArzSanad, 0, 0,
                    "false", _a_P_Ayar2, _a_P_Vazn750_2, -1, _a_P_RFID, _us_id);
                _f_setDataTrans();
                _f_setSumBedBes();
                new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_id);
                _f_MoeinInsert();
                // On a network setup the change is sent with _f_sendMsg instead of refreshing
                // through _f_setData.
                if (_isNetwork)
                    _f_sendMsg();
                else
                    _f_setData();
            }
        }
        /// <summary>
        /// Inserts one row for code "107" whose amount is Value, passed in the slot where other
        /// inserts pass Jam. The party comes from _a_G_GetKolNoKala("107") and the name from
        /// _a_G_GetNameKala("107"). The type slot is fixed to "پرداخت", and both currency slots get
        /// _a_P_TypeArzSanad, so the form's pricing fields are not used.
        /// </summary>
        private void _f_INS107(double Value)
        {
            if (_a_P_TypeArzSanad == "")
            {
                if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),
                            "Type Currency Invoice No Is Not Selected Are You Sure To Select IR-Rial Currency ,IF Not Selecting Currency Not Save Data Invoice Now?", "Error Save Invoice", "Yes", "No", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArzSanad = "ريال";
                else
                {
                    return;
                }
            }

            if (_Y_N) return;
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            _a_P_NoeFactor = _a_P_NoeSanadTitle;
            if (_a_P_SerialTala.Trim() == "") _a_P_SerialTala = new _a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim();
            if (_isTrans)
            {
                _o_FactorDb._a_G_Insert(_a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("107"), _a_P_Date,
                    _a_P_Sharh, "107", new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala("107"), 9, 0, 0, 0, 0, Value, "1", 0, 0, 0, 0, 0,
                    "0", 0, "", "", new WelriBex.AriaDate()._a_g_GetTimeNow(), 0, 0, "", null, 0, 0, "پرداخت", 0, 0, "",
                    "", 0, 0, "", "", _a_P_TypeArzSanad, 0, _a_P_DateHavale, _a_P_Date2, _a_P_TypeArzSanad, 0, 0, "false", 0, 0, -1, "", _us_id);
                _f_setDataTrans();
                _f_setSumBedBes();
                new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_id);
                _f_MoeinInsert();
                if (_isNetwork)
                    _f_sendMsg();
                else
                    _f_setData();
            }
        }
        /// <summary>
        /// Edits the current row _a_P_CurrentID using one of three argument layouts, then rebuilds
        /// the Moein rows. Unlike the insert paths, it does not call _f_setData when not networked,
        /// and it ends with _f_setColorMarjoei.
        /// </summary>
        private void _f_UP()
        {
            if (_a_P_TypeArzSanad == "")
            {
                if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),
                            "Type Currency Invoice No Is Not Selected Are You Sure To Select IR-Rial Currency ,IF Not Selecting Currency Not Save Data Invoice Now?", "Error Save Invoice", "Yes", "No", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArzSanad = "ريال";
                else
                {
                    return;
                }
            }
            if (_Y_N) return;
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            if (_a_P_SerialTala.Trim() == "") _a_P_SerialTala = new _a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim();
            if (_isTrans)
            {
                // Codes "101" and "102" save Ayar2 and Vazn750_2 as 0 with no RFID, then call
                // _f_ChequeInsert("EDIT").
                if (_a_P_CodeKala == "101" || _a_P_CodeKala == "102")
                {
                    _o_FactorDb._a_G_Edit(_a_P_CurrentID, _a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, _a_P_Taraf, _a_P_Date, _a_P_Sharh, _a_P_CodeKala, _a_P_SharhKala,
                        _a_P_Tedad, _a_P_Vazn, _a_P_Ayar, _a_P_Vazn750, _a_P_Fee, _a_P_Jam, _a_P_NoeSanad, _a_P_Marjoei, 0, 0, _a_P_Karmozd,
                        _a_P_Darsad, "0", 0, "", _a_P_JewCode, new WelriBex.AriaDate()._a_g_GetTimeNow(), _a_P_Arz, 0, _a_P_ShoChek, null, _a_P_KarmozdBarcode,
                        _a_P_FeeBarcode, _a_P_NoeFactor, _a_P_VaznSang, _a_P_VaznKol, _a_P_ReyTala, _a_P_ReygiriTala, _a_P_RecordNo, _a_P_NoeReadWriteBarcode, _a_P_SerialTala,
                        _a_P_OnvTala, _a_P_TypeArz, _a_P_VamNo, _a_P_DateHavale, _a_P_Date2, _a_P_TypeArzSanad, 0, 0, "false", 0, 0, _a_P_SerialCode, "", _us_id);
                    _f_ChequeInsert("EDIT");
                }
                else if (!_a_P_isRial)
                {
                    // For a non-rial line, Jam is passed in the slot where the rial branch passes
                    // Arz. The document currency _a_P_TypeArzSanad replaces the line's own
                    // TypeArz.
                    _o_FactorDb._a_G_Edit(_a_P_CurrentID, _a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, _a_P_Taraf, _a_P_Date, _a_P_Sharh, _a_P_CodeKala, _a_P_SharhKala,
                        _a_P_Tedad, _a_P_Vazn, _a_P_Ayar, _a_P_Vazn750, _a_P_Fee, _a_P_Jam, _a_P_NoeSanad, _a_P_Marjoei, 0, 0, _a_P_Karmozd,
                        _a_P_Darsad, "0", 0, "", _a_P_JewCode, new WelriBex.AriaDate()._a_g_GetTimeNow(), _a_P_Jam, 0, _a_P_ShoChek, null, _a_P_KarmozdBarcode,
                        _a_P_FeeBarcode, _a_P_NoeFactor, _a_P_VaznSang, _a_P_VaznKol, _a_P_ReyTala, _a_P_ReygiriTala, _a_P_RecordNo, _a_P_NoeReadWriteBarcode, _a_P_SerialTala,
                        _a_P_OnvTala, _a_P_TypeArzSanad, _a_P_VamNo, _a_P_DateHavale, _a_P_Date2, _a_P_TypeArzSanad, 0, 0, "false", _a_P_Ayar2, _a_P_Vazn750_2, _a_P_SerialCode, "", _us_id);
                }
                else
                {
                    // Rial lines keep their own Arz and TypeArz and also save _a_P_RFID.
                    _o_FactorDb._a_G_Edit(_a_P_CurrentID, _a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, _a_P_Taraf, _a_P_Date, _a_P_Sharh, _a_P_CodeKala, _a_P_SharhKala,
                        _a_P_Tedad, _a_P_Vazn, _a_P_Ayar, _a_P_Vazn750, _a_P_Fee, _a_P_Jam, _a_P_NoeSanad, _a_P_Marjoei, 0, 0, _a_P_Karmozd,
                        _a_P_Darsad, "0", 0, "", _a_P_JewCode, new WelriBex.AriaDate()._a_g_GetTimeNow(), _a_P_Arz, 0, _a_P_ShoChek, null, _a_P_KarmozdBarcode,
                        _a_P_FeeBarcode, _a_P_NoeFactor, _a_P_VaznSang, _a_P_VaznKol, _a_P_ReyTala, _a_P_ReygiriTala, _a_P_RecordNo, _a_P_NoeReadWriteBarcode, _a_P_SerialTala,
                        _a_P_OnvTala, _a_P_TypeArz, _a_P_VamNo, _a_P_DateHavale, _a_P_Date2, _a_P_TypeArzSanad, 0, 0, "false", _a_P_Ayar2, _a_P_Vazn750_2, _a_P_SerialCode, _a_P_RFID, _us_id);

                }
                // Here the sums are computed before _f_setDataTrans, the reverse of the order in
                // the insert paths.
                _f_setSumBedBes();
                _f_setDataTrans();
                new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_id);
                _f_MoeinInsert();
                if (_isNetwork)
                    _f_sendMsg();
                _f_setColorMarjoei();
            }
        }
        /// <summary>
        /// Edits the current row with _a_P_JewCode2 and an empty cheque number, then rebuilds the
        /// Moein rows.
        /// </summary>
        private void _f_UP2()
        {
            if (_a_P_TypeArzSanad == "")
            {
                if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),
                            "Type Currency Invoice No Is Not Selected Are You Sure To Select IR-Rial Currency ,IF Not Selecting Currency Not Save Data Invoice Now?", "Error Save Invoice", "Yes", "No", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArzSanad = "ريال";
                else
                {
                    return;
                }
            }

            if (_Y_N) return;
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            if (_a_P_SerialTala.Trim() == "") _a_P_SerialTala = new _a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim();
            // The Moein delete below runs before the second _f_setSumBedBes call, so it sees the
            // sum fields as they stand after this first call.
            _f_setSumBedBes();
            if (_isTrans)
            {
                _o_FactorDb._a_G_Edit(_a_P_CurrentID, _a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, _a_P_Taraf, _a_P_Date, _a_P_Sharh, _a_P_CodeKala, _a_P_SharhKala,
                    _a_P_Tedad, _a_P_Vazn, _a_P_Ayar, _a_P_Vazn750, _a_P_Fee, _a_P_Jam, _a_P_NoeSanad, _a_P_Marjoei, 0, 0, _a_P_Karmozd,
                    _a_P_Darsad, "0", 0, "", _a_P_JewCode2, new WelriBex.AriaDate()._a_g_GetTimeNow(), _a_P_Arz, 0, "", null, _a_P_KarmozdBarcode,
                    _a_P_FeeBarcode, _a_P_NoeFactor, _a_P_VaznSang, _a_P_VaznKol, _a_P_ReyTala, _a_P_ReygiriTala, _a_P_RecordNo, _a_P_NoeReadWriteBarcode, _a_P_SerialTala,
                    _a_P_OnvTala, _a_P_TypeArz, _a_P_VamNo, _a_P_DateHavale, _a_P_Date2, _a_P_TypeArzSanad, 0, 0, "false", _a_P_Ayar2, _a_P_Vazn750_2, _a_P_SerialCode, _a_P_RFID, _us_id);
                new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_id);
                _f_setDataTrans();
                _f_setSumBedBes();
                _f_MoeinInsert();
                if (_isNetwork)
                    _f_sendMsg();
                else
                    _f_setData();
            }
        }
        /// <summary>
        /// Flips the Marjoei state of the current row and of its linked record, then rebuilds the
        /// Moein rows. It always refreshes with _f_setData, after also sending when networked.
        /// </summary>
        private void _f_UP_Marjoei()
        {
            if (_a_P_TypeArzSanad == "")
            {
                if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),
                            "Type Currency Invoice No Is Not Selected Are You Sure To Select IR-Rial Currency ,IF Not Selecting Currency Not Save Data Invoice Now?", "Error Save Invoice", "Yes", "No", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArzSanad = "ريال";
                else
                {
                    return;
                }
            }

            if (_Y_N) return;
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            string _Code_Mofid = "";

            // The code is read by _a_P_CurrentID before any edit, so both _a_G_EditJewMarjoei
            // calls below use the value the row held beforehand.
            _Code_Mofid = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetJewCode(_a_P_CurrentID);

            if (_a_P_SerialTala.Trim() == "") _a_P_SerialTala = new _a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim();
            if (_isTrans)
            {
                // The negated test is true only for codes 113, 114, 116, 121, 130 or above 200:
                // "250" is toggled, "125" is left alone. Convert.ToInt32 throws on a blank or
                // non-numeric current code, so that code must be numeric here.
                if (!(Convert.ToInt32(_a_P_CurrentCodeKala) != 113 && Convert.ToInt32(_a_P_CurrentCodeKala) != 114 && Convert.ToInt32(_a_P_CurrentCodeKala) != 116 &&
                    Convert.ToInt32(_a_P_CurrentCodeKala) != 121 && Convert.ToInt32(_a_P_CurrentCodeKala) != 130 && Convert.ToInt32(_a_P_CurrentCodeKala) <= 200))
                {

                    // A row marked Marjoei is written back with 0 and its linked record with
                    // false. An unmarked row gets 1 and true, so each call flips the state.
                    if (_a_P_CurrentMarjoei)
                    {
                        _o_FactorDb._a_G_EditMarjoei(_a_P_CurrentID, _a_P_CurrentSanad, _a_P_CurrentCodeKala, _a_P_CurrentSharhKala,
                            _a_P_CurrentVazn, 0, _a_P_CurrentTypeArz, _a_P_TypeArzSanad, _a_P_id);
                        new _a_C_JFactor_db()._a_G_EditJewMarjoei(_Code_Mofid, false, _a_P_CurrentSerialCode, _a_P_id);
                    }
                    else
                    {
                        _o_FactorDb._a_G_EditMarjoei(_a_P_CurrentID, _a_P_CurrentSanad, _a_P_CurrentCodeKala, _a_P_CurrentSharhKala, _a_P_CurrentVazn, 1,
                            _a_P_CurrentTypeArz, _a_P_TypeArzSanad, _a_P_id);
                        new _a_C_JFactor_db()._a_G_EditJewMarjoei(_Code_Mofid, true, _a_P_CurrentSerialCode, _a_P_id);

                    }
                }
                // Moein rows are rebuilt even when the code test left the row unchanged.
                _f_setSumBedBes();
                _f_setDataTrans();
                new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_id);
                _f_MoeinInsert();
                if (_isNetwork)
                    _f_sendMsg();
                _f_setData();
            }
        }
    }
}
