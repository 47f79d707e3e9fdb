/*
 * Implements the invoice form's update and delete actions, driven by the grid rows in _o_grid and
 * their ids in _a_P_DataKey and passed on to the database helper classes: re-saving chosen rows
 * through _a_G_EditMarjoei, saving header edits, rewriting descriptions after an account change,
 * deleting one row or the whole invoice, and writing cheque records. Every method except the
 * summing helper first asks for a currency when _a_P_TypeArzSanad is empty, stores "ريال" on Yes
 * and quits on No, then quits if _Y_N is set. The update and single-row delete paths then delete
 * the document's Moein entries and call _f_MoeinInsert. They end with _f_sendMsg when _isNetwork
 * is set, or with a local refresh. _f_DEL hands cheque rows to _f_ChequeInsert("DEL"), and all
 * methods share the form's _a_P_* properties and _o_FactorDb.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelio.Classes.Public;
using System.Data;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrFactor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Re-saves every qualifying grid row through _a_G_EditMarjoei and updates its jewel
        /// record, then writes the ledger again. It does nothing past the checks unless _isTrans is
        /// set.
        /// </summary>
        private void _f_UP_MarjoeiAll()
        {

            // An empty currency stops the save unless the user accepts the default. Yes stores
            // "ريال" in _a_P_TypeArzSanad and carries on. No returns before anything is written.
            // The same prompt opens each action method below.
            if (_a_P_TypeArzSanad == "")
            {

                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "Type Currency Invoice No Is Not Selected Are You Sure To Select IR-Rial Currency ,IF Not Selecting Currency Not Save Data Invoice Now?", "Error Save Invoice",
                  "Yes", "No", "",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArzSanad = "ريال";
                else
                {
                    return;
                }
            }


            // This check comes after the prompt, so a Yes answer has already stored the currency
            // even when _Y_N then stops the save.
            if (_Y_N) return;

            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;

            // A blank serial is filled from _a_G_getIDENTFact before any row is written, so every
            // row in this call gets the same value.
            if (_a_P_SerialTala.Trim() == "") _a_P_SerialTala = new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim();

            // These act as fallbacks when a lookup or a parse fails. A code of -1 and a serial of
            // -1 are still passed on to the later calls, and vaznStr is sent as an empty string
            // for every row.
            Double codeJew = -1;
            String radif = "";
            String vaznStr = "";
            Double vazn = 0;
            Boolean isPul = false;
            String jew_code = "";
            double serial_code = -1;
            if (_isTrans)
            {
                for (int i = 0; i < _o_grid._a_p_RowCount; i++)
                {
                    // A row id that does not parse becomes -1. The jewel code and serial lookups
                    // below still run with it, and each of them falls back to "" or -1 if it
                    // throws.
                    try { codeJew = Convert.ToDouble(_o_grid._a_P_DataKey.Rows[i][0].ToString().Trim()); }
                    catch { codeJew = -1; }
                    // Column 14 and column 5 are read from row i, so every pass of the loop uses
                    // that row's own flag and weight.
                    try { isPul =  Convert.ToBoolean(_o_grid[14, i].Value); }
                    catch { isPul = false; }
                    try { jew_code = new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetJewCode(codeJew); }
                    catch { jew_code = ""; }
                    try { serial_code = new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetSerialCode(codeJew); }
                    catch { serial_code = -1; }

                    // A row whose column 0 cannot be read is skipped with continue, which also
                    // skips the two refresh calls at the end of the loop body.
                    try { radif = _o_grid[0, i].Value.ToString().Trim(); }
                    catch { continue; }

                    try { vazn = Convert.ToDouble(_o_grid[5, i].Value.ToString().Trim()); }
                    catch { vazn = 0; }

                    // Only rows whose code is 113, 114, 116, 121 or 130, or is above 200, are
                    // updated here. If radif is still empty or not numeric,
                    // Convert.ToInt32 throws and the loop stops at that row.
                    if (!(Convert.ToInt32(radif) != 113 && Convert.ToInt32(radif) != 114 && Convert.ToInt32(radif) != 116
                             && Convert.ToInt32(radif) != 121 && Convert.ToInt32(radif) != 130) || Convert.ToInt32(radif) > 200)
                    {

                        // Both branches write the same jewel record. They differ in the sixth
                        // argument passed to _a_G_EditMarjoei, which is 0 when the row's column 14
                        // is set and 1 when it is not, and in the flag written to the jewel record.
                        if (isPul)
                        {
                            _o_FactorDb._a_G_EditMarjoei(codeJew, _a_P_CurrentSanad, radif, vaznStr, vazn, 0,_a_P_CurrentTypeArz,_a_P_TypeArzSanad,_a_P_id);
                            new Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_EditJewMarjoei(jew_code, false, serial_code,_a_P_id);
                        }
                        else
                        {
                            _o_FactorDb._a_G_EditMarjoei(codeJew, _a_P_CurrentSanad, radif, vaznStr, vazn, 1, _a_P_CurrentTypeArz, _a_P_TypeArzSanad, _a_P_id);
                            new Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_EditJewMarjoei(jew_code, true, serial_code, _a_P_id);                         
                        }
                    }
                    // Both calls sit inside the loop, so they run once for each row that reaches
                    // this point, whether or not that row was written.
                    _f_setSumBedBes();
                    _f_setDataTrans();
                }
                // Runs once after all rows. The document's Moein entries are deleted first, and
                // _f_MoeinInsert is called only after that.
                new Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0, _a_P_NoeSanadTitle,_a_P_id);
                _f_MoeinInsert();
                // _f_setData runs whether or not the network message was sent, unlike _f_UP_ENTER,
                // which picks one or the other.
                if (_isNetwork) _f_sendMsg();
                _f_setData();
            }
        }
        /// <summary>
        /// Saves header fields (document number, Madrak, KolNo, dates, description, currency,
        /// account title) for the whole invoice, writes the ledger again and updates the cheque
        /// header data. It then either sends the network message or refreshes locally.
        /// </summary>
        private void _f_UP_ENTER()
        {
            if (_a_P_TypeArzSanad == "")
            {

                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "Type Currency Invoice No Is Not Selected Are You Sure To Select IR-Rial Currency ,IF Not Selecting Currency Not Save Data Invoice Now?", "Error Save Invoice",
                  "Yes", "No", "",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArzSanad = "ريال";
                else
                {
                    return;
                }
            }


            if (_Y_N) return;
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            // Nothing is saved when _isTrans is off or _EscPress is set, and in that case the
            // method returns silently.
            if (_isTrans&&!_EscPress)
            {
                _o_FactorDb._a_G_EditALL(_a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, _a_P_Date, _a_P_Sharh, _a_P_Date2, _a_P_TypeArzSanad, _a_P_OnvanHesab,_a_P_id);


                _f_setSumBedBes();
                _f_setDataTrans();
                // The sums and transaction data are refreshed before the Moein entries are deleted
                // and written again, so _f_MoeinInsert runs on the refreshed totals.
                new Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0, _a_P_NoeSanadTitle,_a_P_id);
                _f_MoeinInsert();
                // Copies the current document number, date, KolNo and account title onto the
                // cheque records linked to this document.
                new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_EditChekTopSanad(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_OnvanHesab,_a_P_id);
                if (_isNetwork) _f_sendMsg();
                else _f_setData();
            }
        }
        /// <summary>
        /// Rewrites the description of transfer-type rows when the invoice's account number has
        /// changed, using the row's column 2 lookup and the current account title.
        /// </summary>
        private void _f_UP_SHARH_HAVALE()
        {
            if (_a_P_TypeArzSanad == "")
            {

                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "Type Currency Invoice No Is Not Selected Are You Sure To Select IR-Rial Currency ,IF Not Selecting Currency Not Save Data Invoice Now?", "Error Save Invoice",
                  "Yes", "No", "",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArzSanad = "ريال";
                else
                {
                    return;
                }
            }

            if (_Y_N) return;
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            // Runs only when _isTrans is set, _EscPress is not set, and KolNo differs from
            // _oldKolNo. Saving with an unchanged account leaves every description as it was.
            if ((_isTrans && !_EscPress) && _oldKolNo != _a_P_KolNo)
            {
                for (int i = 0; i < _o_grid._a_p_RowCount; i++)
                {

                    
                    // Rows with code 10, 117 or 119 get "ح " followed by the _a_G_GetOnvJoz result
                    // for column 2, a slash and _a_P_OnvanHesab. For example, a lookup result of A
                    // and a title of B give "ح A/B".
                    if ((_o_grid[0, i].Value.ToString().Trim() == "10" || _o_grid[0, i].Value.ToString().Trim() == "117") || 
                        _o_grid[0, i].Value.ToString().Trim() == "119")
                    {
                        try
                        {
                            _o_FactorDb._a_G_EditSharh(Convert.ToDouble(_o_grid._a_P_DataKey.Rows[i][0].ToString().Trim()),
                                "ح " + new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetOnvJoz(_o_grid[2, i].Value.ToString().Trim()) + "/" + _a_P_OnvanHesab, _a_P_id);
                        }
                        catch (Exception _f_Exception)
                        {
                            // A failure on one row is shown to the user and the loop moves on to
                            // the next row, so the other rows are still rewritten.
                            MessageBox.Show(_f_Exception.Message);
                        }
                    }
                    else if (_o_grid[0, i].Value.ToString().Trim() == "115")
                    {
                        try
                        {
                            _o_FactorDb._a_G_EditSharh(Convert.ToDouble(_o_grid._a_P_DataKey.Rows[i][0].ToString().Trim()),
                                " ح سکه  " + new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetOnvJoz(_o_grid[2, i].Value.ToString().Trim()) + "/" + _a_P_OnvanHesab, _a_P_id);
                        }
                        catch (Exception _f_Exception)
                        {
                            MessageBox.Show(_f_Exception.Message);
                        }
                    }
                }
                // Refreshes once after all rows instead of once per row.
                _f_setDataTrans();
            }
        }
        /// <summary>
        /// Deletes the currently selected invoice row together with its cheque, stock and detail
        /// records, then writes the ledger again.
        /// </summary>
        private void _f_DEL()
        {
            if (_a_P_TypeArzSanad == "")
            {


                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "Type Currency Invoice No Is Not Selected Are You Sure To Select IR-Rial Currency ,IF Not Selecting Currency Not Save Data Invoice Now?", "Error Save Invoice",
                  "Yes", "No", "",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArzSanad = "ريال";
                else
                {
                    return;
                }
            }
            if (_Y_N) return;
            // The jewel code is read by the current row id before any delete, because the stock
            // calls further down need it after the row itself is gone.
            String codeJew = new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetJewCode(_a_P_CurrentID);

            // Cheque rows (101, 102) are handled first. When the last-status check passes, the
            // cheque record is removed through _f_ChequeInsert("DEL") here, before the
            // sold-barcode check below.
            if (_a_P_CurrentCodeKala == "101" || _a_P_CurrentCodeKala == "102")
            {
                if (new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChekStatusLastStatus(new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_getChekFactor(_a_P_CurrentID), _a_P_CurrentID))
                {
                    _f_ChequeInsert("DEL");
                }
                else
                {
                    // A cheque with later movements stops the delete here, before _lastTrans is
                    // set.
                    new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "Error Deleting,Your Cheque No Have Some Turnover In Software And Not Deleting!!! ", "Error Cheque", "Ok", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }

            // The delete is blocked only when the barcode is already sold and the invoice type is
            // receive or purchase. Each label is compared in two spellings that differ only in the
            // Persian or Arabic form of its letters.
            if (!new Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_isJewForosh(codeJew, _a_P_CurrentSerialCode)
                || !(_a_P_CurrentNoeFactor == "دریافت" || _a_P_CurrentNoeFactor == "دريافت"
                || _a_P_CurrentNoeFactor == "خريد" || _a_P_CurrentNoeFactor == "خرید"))
            {
                _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
                // The header values are copied so they can be put back after the refresh step, and
                // _f_MoeinInsert then uses the values from before the delete, whatever that step
                // leaves in the properties.
                String _mMadrak = _a_P_Madrak;
                String _mDate = _a_P_Date;
                String _mSharh = _a_P_Sharh;
                String _mKolno = _a_P_KolNo;
                String _mOnvanHesab = _a_P_OnvanHesab;

                // With _isTrans off nothing is deleted, yet _lastTrans is still set to "DEL" at
                // the end of the method.
                if (_isTrans)
                {
                    // Order of removal: the detail (Riz) row, then the invoice row, then the loan
                    // record for code 105, then the stock record.
                    new Classes.Db.Sanad.Factor._a_C_FactorRiz_db()._a_G_DeleteRizRow(_a_P_CurrentRadif, _a_P_CurrentSanad, _a_P_Date, _a_P_CurrentVazn750, 0,_a_P_id);
                    _o_FactorDb._a_G_Delete(_a_P_CurrentID, _a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_CurrentCodeKala,
                        _a_P_CurrentVazn, _a_P_CurrentAyar, _a_P_CurrentJam, _a_P_CurrentNoeFactor,_a_P_Date2, _a_P_CurrentTypeArz,_a_P_TypeArzSanad,_us_id);
                    if (_a_P_CurrentCodeKala == "105") new Classes.Db.Sanad.Vam._a_C_Vam_db()._a_G_DeleteFactor(_a_P_CurrentSanad, _a_P_CurrentJam, _a_P_id);
                    // For pay or sale invoices the stock item is marked "موجود" again through
                    // _a_G_DeleteForosh. Every other invoice type removes the stock record through
                    // _a_G_Delete.
                    if (_a_P_CurrentNoeFactor == "پرداخت" || _a_P_CurrentNoeFactor == "فروش")
                        new Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_DeleteForosh(
                            codeJew, "موجود", 0, "", "", "", "", 0, 0, 0, 0, 0, 0, 0, 0, _a_P_CurrentSerialCode, _a_P_CurrentFeeArzFr, 0, 0, 0, _a_P_id);
                    else
                        new Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_Delete(codeJew, _a_P_CurrentCodeKala,
                            _a_P_CurrentVazn, _a_P_CurrentAyar, _a_P_CurrentSanad, _a_P_KolNo,
                            _a_P_OnvanHesab, _a_P_CurrentKarmozd, _a_P_CurrentDarsad, 0, _a_P_CurrentFee,
                            _a_P_CurrentJam, 0, "", "", 0, 0, 0, _a_P_CurrentSerialCode, _a_P_id);

                    // Clears the remembered column and marks the last action as a delete before
                    // the refresh runs.
                    _LastColumn = -1;
                    _lastTrans = "DEL";
                    // The Moein entries are deleted before the refresh, while _f_MoeinInsert is
                    // called only after the header values are restored.
                    new Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0, _a_P_NoeSanadTitle,_a_P_id);
                    if (_isNetwork) _f_sendMsg();
                    else _f_setDataDelete();
                    _a_P_Madrak = _mMadrak;
                    _a_P_Date = _mDate;
                    _a_P_Sharh = _mSharh;
                    _a_P_KolNo = _mKolno;
                    _a_P_OnvanHesab = _mOnvanHesab;

                    _f_MoeinInsert();
                }
            }
            else
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "Error Deleting,Current Barcode Selling In Other Invoice", "Selling Barcode", "Ok", "", "",
                       MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
             // Also reached when the sold-barcode check blocked the delete, so _lastTrans reads
             // "DEL" even though nothing was removed.
             _lastTrans = "DEL";
        }
        /// <summary>
        /// Deletes the whole invoice. It first checks every row, then, only if no sold barcode or
        /// cheque with later movements blocks the delete, deletes each row's cheque record,
        /// releases or removes the stock and deletes the invoice rows.
        /// </summary>
        private void _f_DEL_FACTOR()
        {

            if (_a_P_TypeArzSanad == "")
            {

                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "Type Currency Invoice No Is Not Selected Are You Sure To Select IR-Rial Currency ,IF Not Selecting Currency Not Save Data Invoice Now?", "Error Save Invoice",
                  "Yes", "No", "",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    _a_P_TypeArzSanad = "ريال";
                }
                else
                {
                    return;
                }
            }
            if (_Y_N) return;

            // A fresh dataset is made here, and again after each round by the for-iterator, so
            // each round fills an empty _a_C_Cheks table.
            _o_ds = new Classes.Public.Db.DataSet();
            String codeJew = "";
            double serial_code = -1;
            Boolean forosh = true;
            double id = -1;
            String radif = "";
            // "-1" and "---" stay in place for invoices that have no cheque rows.
            String shoChek = "-1";
            string _a_LastStatus = "---";


            String _bank_title = "";
            String _shobe = "";
            // Its first round only checks; cheques are deleted in its second round.
            for (int pass = 0; pass < 2 && forosh; pass++, _o_ds = new Classes.Public.Db.DataSet())
            for (int i = 0; i < _o_grid._a_P_DataKey.Rows.Count; i++)
            {
                // Each row's barcode and serial come from its own id. When any row is sold on a
                // receive or purchase invoice, forosh turns false, the second round never starts
                // and the final branch shows the error.
                codeJew = new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetJewCode(Convert.ToDouble(_o_grid._a_P_DataKey.Rows[i][0].ToString().Trim()));
                serial_code = new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetSerialCode(Convert.ToDouble(_o_grid._a_P_DataKey.Rows[i][0].ToString().Trim()));
                if (new Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_isJewForosh(codeJew,serial_code) &&
                    (_a_P_CurrentNoeFactor == "دریافت" || _a_P_CurrentNoeFactor == "دريافت"
                    || _a_P_CurrentNoeFactor == "خريد" || _a_P_CurrentNoeFactor == "خرید"))
                {

                    forosh = false;
                }
                radif = _o_grid[0, i].Value.ToString().Trim();
                // For cheque rows this collects the row id, the last status from column 3, the
                // cheque number, the bank title from column 8 of the first _a_G_ListChek row, and
                // the branch from grid column 1.
                if (radif == "101" || radif == "102")
                {
                    id = Convert.ToDouble(_o_grid._a_P_DataKey.Rows[i][0].ToString().Trim());
                    _a_LastStatus = _o_grid[3, i].Value.ToString().Trim();
                    shoChek = new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_getChekFactor(id);
                    var detail_cheque = new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_ListChek(shoChek, _o_ds._a_C_Cheks);
                    _bank_title = detail_cheque.Rows[0][8].ToString().Trim();
                    _shobe = _o_grid[1, i].Value.ToString().Trim();
                }


                if (radif == "101" || radif == "102")
                {
                    // Cheque records are deleted only in the second round, once every row has
                    // passed the sold check and no cheque with later movements has stopped the
                    // delete.
                    if (new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChekStatusLastStatus(new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_getChekFactor(id), id))
                    {
                        if (pass == 0) continue;
                        // Code 101 maps to cheque type 0 and code 102 maps to 1.
                        int cheque = -1;
                        if (radif == "101")
                            cheque = 0;
                        else cheque = 1;
                        bool _a_DaryaftPardakht=false;
                        // The direction flag is true only when column 3 holds the receive label,
                        // in either spelling.
                        if (_a_LastStatus == "دریافت" || _a_LastStatus == "دريافت")
                        {
                            _a_DaryaftPardakht=true;
                        }else 
                        {
                            _a_DaryaftPardakht=false;
                        }
                        if (new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChekStatusLastStatus(shoChek, id))
                        {
                            // A cheque whose status is "صدور" is deleted outright. Any other
                            // status deletes only this invoice's movement and then updates the
                            // cheque's status.
                            if (new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_getStatusChek(shoChek).Trim() == "صدور")
                            {
                                new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_DeleteChek(id, shoChek, _a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_OnvanHesab, _bank_title, _shobe,
                            cheque, _a_P_id);
                            }
                            else 
                             {
                                 new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_DeleteGardesh(id, shoChek, _a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_OnvanHesab, _bank_title, _shobe,
                           cheque, _a_DaryaftPardakht, _a_P_id);
                                 new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_UpdateStatusAfterDelete(shoChek,_a_P_id);
                            }
                        }
                    }
                    else
                    {
                        // A failure in the first round returns before any cheque, stock or invoice
                        // record has been changed.
                        new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "Error Deleting,Your Cheque No Have Some Turnover In Software And Not Deleting!!! ", "Error Cheque", "تایید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
            }
            // Stock is changed only when no sold barcode was found during the rounds above.
            if (forosh)
            {

                // Each row passes its own barcode and serial. The remaining arguments come from
                // the form's current-row properties and are the same for every row.
                for (int i = 0; i < _o_grid._a_P_DataKey.Rows.Count; i++)
                {
                    codeJew = new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetJewCode(Convert.ToDouble(_o_grid._a_P_DataKey.Rows[i][0].ToString().Trim()));
                    serial_code = new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetSerialCode(Convert.ToDouble(_o_grid._a_P_DataKey.Rows[i][0].ToString().Trim()));
                    if (_a_P_CurrentNoeFactor == "پرداخت" || _a_P_CurrentNoeFactor == "فروش")
                        new Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_DeleteForosh(codeJew, "موجود", 0, "",
                             "", "", "", 0, 0, 0, 0, 0, 0,
                             0, 0, serial_code, _a_P_CurrentFeeArzFr, 0, 0, 0, _a_P_id);
                    else
                        new Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_Delete(codeJew, _a_P_CurrentCodeKala,
                _a_P_CurrentVazn, _a_P_CurrentAyar, _a_P_CurrentSanad, _a_P_KolNo,
                _a_P_OnvanHesab, _a_P_CurrentKarmozd, _a_P_CurrentDarsad, 0, _a_P_CurrentFee,
                _a_P_CurrentJam, 0, "", "", 0, 0, 0, serial_code, _a_P_id);
                    _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
                }

                // The stock changes above have already run by the time _isTrans is checked, so
                // with _isTrans off only the invoice and detail rows stay in place.
                if (_isTrans)
                {
                    // Detail rows go before the invoice rows. _a_P_TypeArzSanad fills both
                    // currency arguments of _a_G_DeleteFactor.
                    new Classes.Db.Sanad.Factor._a_C_FactorRiz_db()._a_G_DeleteRizFactor(_a_P_CurrentSanad, _a_P_Date, _a_P_CurrentVazn750, 0,_a_P_id);
                    _o_FactorDb._a_G_DeleteFactor(_a_P_CurrentSanad, _a_P_KolNo, _a_P_Date,
                        _a_P_CurrentNoeFactor, _a_P_Date2, _a_P_TypeArzSanad, _a_P_TypeArzSanad,_us_id);
                    _LastColumn = -1;
                    _lastTrans = "DEL";
                    if (_isNetwork) _f_sendMsg();
                    else
                    {
                        _f_setData();
                    }
                }
            }
            else
            {
                // Shown when the sold check failed, and in that case nothing has been deleted.
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "Error Deleting,Current Barcode Selling In Other Invoice", "Selling Barcode", "Ok", "", "",
                         MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
        /// <summary>
        /// Writes, edits or deletes the cheque record for a cheque row according to TypeTransaction
        /// ("INS", "EDIT" or "DEL"). Any other value does nothing after the opening checks.
        /// </summary>
        private void _f_ChequeInsert(String TypeTransaction)
        {
            if (_a_P_TypeArzSanad == "")
            {

                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "Type Currency Invoice No Is Not Selected Are You Sure To Select IR-Rial Currency ,IF Not Selecting Currency Not Save Data Invoice Now?", "Error Save Invoice",
                  "Yes", "No", "",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArzSanad = "ريال";
                else
                {
                    return;
                }
            }
            if (_Y_N) return;
            int cheque = -1;

            // Code 101 gives type 0, and every other code, including 102, gives 1.
            if (_a_P_CodeKala == "101")
                cheque = 0;
            else cheque = 1;

            Boolean isDaryaftPardakht = false;

            // The flag is true for the receive label in either spelling, and it is passed to the
            // movement calls only.
            if (_a_P_NoeFactor == "دریافت" || _a_P_NoeFactor == "دريافت")
            {
                isDaryaftPardakht = true;
            }
            else
            {
                isDaryaftPardakht = false;
            }

            switch (TypeTransaction)
            {
                case "INS":
                    // The serial comes from the last invoice row of the current document, so this
                    // case must run after that row has been saved.
                    this._a_P_SerialFactor = new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getLastIDENTFactNo(_a_P_CurrentSanad);
                    // A cheque number not seen before creates a new cheque record. A known number
                    // only adds a movement (Gardesh) for this invoice.
                    if (!new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChek(_a_P_ShoChek))
                        new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_Insert(_a_P_ShoChek, _a_P_CurrentSanad, _a_P_SerialFactor, _a_P_Date,
                        _a_P_KolNo, _a_P_OnvanHesab, _a_P_BankTitle, _a_P_Shobe, _a_P_Jari, _a_P_Sarresid, _a_P_Jam, _a_P_BankCode,_a_P_StatusChek,_a_P_SharhKala,
                        cheque,_a_P_id);
                    else
                        new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_InsertGardesh(_a_P_SerialFactor, _a_P_ShoChek, _a_P_CurrentSanad, _a_P_Date,
                        _a_P_KolNo, _a_P_OnvanHesab,_a_P_StatusChek,_a_P_SharhKala,
                        cheque, isDaryaftPardakht,_a_P_id);
                    break;
                case "EDIT":
                    // Edits happen only when a cheque is linked to the current row id. An "صدور"
                    // status edits the cheque record itself, and any other status adds a movement
                    // (_a_G_InsertGardeshIS) instead.
                    if (new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChekSerial(_a_P_CurrentID))
                    {
                        if (new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_getStatusChek(_a_P_CurrentShoChek) == "صدور")
                        {
                            new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_EditChekINS(_a_P_CurrentID, _a_P_CurrentShoChek, _a_P_CurrentSanad, _a_P_Date,
                            _a_P_KolNo, _a_P_OnvanHesab, _a_P_BankTitle, _a_P_Shobe, _a_P_Jari, _a_P_Sarresid, _a_P_Jam, _a_P_BankCode, _a_P_StatusChek,_a_P_SharhKala,
                            cheque, isDaryaftPardakht,_a_P_id);
                        }
                        else
                            new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_InsertGardeshIS(_a_P_CurrentID, _a_P_CurrentShoChek, _a_P_CurrentSanad, _a_P_Date,
                            _a_P_KolNo, _a_P_OnvanHesab,_a_P_StatusChek,_a_P_SharhKala,
                            cheque,_a_P_id);
                    }
                    break;
                case "DEL":
                    // Deletes only when this row holds the cheque's last status. Otherwise the
                    // case ends without any change or message.
                    if (new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChekStatusLastStatus(_a_P_CurrentShoChek, _a_P_CurrentID))
                    {

                        if (new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_getStatusChek(_a_P_CurrentShoChek).Trim() == "صدور")
                        {
                            new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_DeleteChek(_a_P_CurrentID, _a_P_CurrentShoChek, _a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_OnvanHesab, 
                                _a_P_CurrentStatusChek, _a_P_CurrentSharhKala, cheque, _a_P_id);
                        }
                        else 
                        {
                            new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_DeleteGardesh(_a_P_CurrentID, _a_P_CurrentShoChek, _a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_OnvanHesab, _a_P_CurrentStatusChek, _a_P_CurrentSharhKala,
                            cheque, isDaryaftPardakht,_a_P_id);
                            new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_UpdateStatusAfterDelete(_a_P_CurrentShoChek, _a_P_id);
 
                        }
                      
                        
                    }
                    break;

            }
        }
        /// <summary>
        /// Returns six totals for receive and pay invoices. Indexes 0 and 2 sum column 7 for
        /// pay-side and receive-side rows, 4 and 5 sum column 22 the same way, and 1 and 3 sum
        /// column 10 only when isRial is true.
        /// </summary>
        private double[] _f_getSumDaryaftPardakht(String TypeSanad, Boolean isRial)
        {
            double[] _res = new double[6] {0,0,0,
                                           0,0,0};
            // For any other TypeSanad, including the pay label's other spelling, all six totals
            // stay 0.
            if (TypeSanad == "دریافت" || TypeSanad == "دريافت" || TypeSanad == "پرداخت")
            {
                for (int i = 0; i < _o_grid._a_p_RowCount; i++)
                {
                    // Rows with code 105, 141 or 146 are left out of every total, as are rows
                    // whose column 14 flag is true.
                    if (_o_grid[0, i].Value.ToString().Trim() == "105")
                        continue;
                    if (_o_grid[0, i].Value.ToString().Trim() == "141" || _o_grid[0, i].Value.ToString().Trim() == "146") continue;
                    if (!Convert.ToBoolean(_o_grid[14, i].Value))
                    {
                        // Receive row: column 7 goes to _res[2] and column 22 to _res[5]. With
                        // isRial, column 10 goes to _res[1] for codes 119 and 115 and to _res[3]
                        // for other codes. For example, code 119 with values 2, 5 and 300 adds 2,
                        // 5 and 300 to indexes 2, 5 and 1.
                        if (_o_grid[3, i].Value.ToString().Trim() == "دریافت" || _o_grid[3, i].Value.ToString().Trim() == "دريافت")
                        {
                            _res[0] += 0;
                            _res[4] += 0;
                            if (isRial) if (_o_grid[0, i].Value.ToString().Trim() == "119" || _o_grid[0, i].Value.ToString().Trim() == "115")
                                {
                                    _res[1] += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString()));
                                }
                            _res[2] += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                            _res[5] += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[22, i].Value.ToString()));
                            if (isRial) if (_o_grid[0, i].Value.ToString().Trim() != "119" && _o_grid[0, i].Value.ToString().Trim() != "115")
                                    _res[3] += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString()));
                        }
                        else if (_o_grid[3, i].Value.ToString().Trim() == "پرداخت")
                        {
                            // Pay row: column 7 goes to _res[0] and column 22 to _res[4]. The
                            // column 10 split is the reverse of the receive case, so codes 119 and
                            // 115 go to _res[3] and all others to _res[1].
                            _res[0] += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                            _res[4] += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[22, i].Value.ToString()));
                            if (isRial) if (_o_grid[0, i].Value.ToString().Trim() != "119" && _o_grid[0, i].Value.ToString().Trim() != "115")
                                {
                                    _res[1] += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString()));
                                }
                            _res[2] += 0;
                            _res[5] += 0;
                            if (isRial) if (_o_grid[0, i].Value.ToString().Trim() == "119" || _o_grid[0, i].Value.ToString().Trim() == "115")
                                    _res[3] += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString()));
                        }
                        else if ((_o_grid[3, i].Value.ToString().Trim() == "پولی خرید") || (_o_grid[3, i].Value.ToString().Trim() == "پولي خريد"))
                        {
                            // This row type is summed like a pay row, except that with isRial its
                            // column 10 always goes to _res[3], whatever its code.
                            _res[0] += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                            _res[4] += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[22, i].Value.ToString()));
                            _res[1] += 0;
                            _res[2] += 0;
                            _res[5] += 0;
                            if (isRial)
                                _res[3] += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString()));
                        }
                        else if ((_o_grid[3, i].Value.ToString().Trim() == "پولی فروش") || (_o_grid[3, i].Value.ToString().Trim() == "پولي فروش"))
                        {
                            // This row type is summed like a receive row, except that with isRial
                            // its column 10 always goes to _res[1], whatever its code.
                            _res[0] += 0;
                            _res[4] += 0;
                            if (isRial)
                            {
                                _res[1] += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString()));
                            }
                            _res[2] += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                            _res[5] += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[22, i].Value.ToString()));
                            if (isRial)
                                _res[3] += 0;
                        }
                    }
                }
            }
            return _res;
        }
    }
}
