/*
 * Part of the FrFactor form: it deletes the current document shown in the grid, writes cheque
 * changes for a single line, and totals grid columns. _f_DEL_FACTOR runs guard checks and then
 * walks the grid's DataKey rows in two passes. The first pass tests whether any item is already
 * sold on a receipt or purchase document, and whether each cheque row holds its cheque's last
 * status. The second pass undoes those cheque entries. Only after both passes does it delete each
 * item and, when _isTrans is set, the document, its partner document and its detail rows.
 * _f_ChequeInsert applies one INS, EDIT or DEL cheque action from the form's properties,
 * _f_sumForoshArzesh derives one row's amount from its goods type, and the two
 * _f_getSumDaryaftPardakht overloads read the same grid rows into six totals or a per-row string
 * table.
 */
using WelriBex;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Menu.Utils;
using System;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : System.Windows.Forms.Form
    {
        #region Private Methods

        /// <summary>
        /// Each guard below returns early, in this order: access, document number, currency, then
        /// _Y_N. Nothing is written to the database before the grid loops start.
        /// </summary>
        private void _f_DEL_FACTOR()
        {
            // Without delete rights the form also clears _isConfirmTransaction and calls
            // _f_initCtrls before returning. The other guards leave form state as it is.
            if (!_isAccessDeleteFactor)
            {
                new WelriBex.MsgBox().ShowMessage(
                    this.Handle.ToInt32(),
                    "کاربر جاری مجاز به حذف سند نمی باشد",
                    "! عدم دسترسی ",
                    "تایید",
                    string.Empty,
                    string.Empty,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign
                );

                _isConfirmTransaction = false;
                _f_initCtrls();
                return;
            }

            // A zero or negative document number stops the delete, since most of the cheque, goods
            // and document calls below are keyed on _a_P_CurrentSanad.
            if (_a_P_CurrentSanad < 1)
            {
                new WelriBex.MsgBox().ShowMessage(
                    this.Handle.ToInt32(),
                    "شماره سند جهت ثبت اشکال دارد لطفا دوباره تلاش کنید",
                    "! خطای ثبت ",
                    "تایید",
                    string.Empty,
                    string.Empty,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign
                );
                return;
            }

            // An empty currency is filled only when the user answers Yes. The value set here is
            // later passed as both currency arguments of each _a_G_DeleteFactor call.
            if (_a_P_TypeArzSanad == string.Empty)
            {
                if (new WelriBex.MsgBox().ShowMessage(
                    this.Handle.ToInt32(),
                    "نوع ارز سند انتخاب نشده است آیا (ریال) انتخاب شود درصورت عدم انتخاب نوع ارز سند ثبت نمی شود",
                    "! خطای ثبت ",
                    "بلی",
                    "خیر",
                    string.Empty,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    _a_P_TypeArzSanad = "ريال";
                }
                else
                    return;
            }

            // اگر آمد و رفت داشتم 
            if (_Y_N) return;

            // A new DataSet is made here and again after each pass of the loop below, so each pass
            // hands _a_G_ListChek the _a_C_Cheks table of a fresh DataSet.
            _o_ds = new Classes.Public.Db.DataSet();
            string currentJewCode = string.Empty;
            double currentSerialCode = -1;
            // isForosh starts true so the outer loop's first pass always runs. Once it turns
            // false, the next pass does not start.
            bool isForosh = true;

            // These row values live outside both loops and are only read inside the 101/102
            // branch. A row with another code leaves them as the last cheque row set them.
            double RowId = -1;
            string SerialCode = string.Empty;
            string Variz = "---";
            string SRC = "-1";
            string ShoChek = string.Empty;
            string Sharh = string.Empty;

            #region isForosh & Cheque

            // First pass over the grid. It checks whether any goods are already sold and undoes
            // cheque entries, and it can return before the second pass deletes anything.
            // Its first round only checks; cheques are undone in its second round.
            for (int pass = 0; pass < 2 && isForosh; pass++, _o_ds = new Classes.Public.Db.DataSet())
            for (int i = 0; i < _o_grid._a_P_DataKey.Rows.Count; i++)
            {
                // Column 0 of each DataKey row is the row key. It is parsed to double and used
                // twice to fetch the stored goods code and serial, which together identify the
                // item for the sold test here and for the deletes after the loop.
                currentJewCode = new _a_C_Factor_db()._a_G_GetJewCode(System.Convert.ToDouble(_o_grid._a_P_DataKey.Rows[i][0].ToString().Trim()));
                currentSerialCode = new _a_C_Factor_db()._a_G_GetSerialCode(System.Convert.ToDouble(_o_grid._a_P_DataKey.Rows[i][0].ToString().Trim()));

                // A sold item blocks the delete only on receipt or purchase documents, each word
                // tested in two spellings that differ in the ye letter. The flag does not break
                // the inner loop. When it is set in the first pass, the second pass never runs, so
                // no cheque is undone and the sold message is shown.
                if (new _a_C_JFactor_db()._a_G_isJewForosh(currentJewCode, currentSerialCode) &&
                    (_a_P_CurrentNoeFactor == "دریافت" ||
                    _a_P_CurrentNoeFactor == "دريافت" ||
                    _a_P_CurrentNoeFactor == "خريد" ||
                    _a_P_CurrentNoeFactor == "خرید"))
                {
                    isForosh = false;
                }

                // If reading cell 0 throws, the exception is swallowed and SerialCode keeps the
                // value from the previous row.
                try
                {
                    SerialCode = _o_grid[0, i].Value.ToString().Trim();
                }
                catch { }

                // Codes 101 and 102 mark cheque rows. SRC is what _a_G_getChekFactor returns for
                // the row key, and ShoChek is column 8 of the first row _a_G_ListChek returns for
                // SRC. Variz is the direction text in grid column 3, and Sharh is the text in
                // column 1.
                if (SerialCode == "101" || SerialCode == "102")
                {
                    RowId = System.Convert.ToDouble(_o_grid._a_P_DataKey.Rows[i][0].ToString().Trim());
                    Variz = _o_grid[3, i].Value.ToString().Trim();
                    SRC = new _a_C_Cheques_db()._a_G_getChekFactor(RowId);
                    ShoChek = new _a_C_Cheques_db()._a_G_ListChek(SRC, _o_ds._a_C_Cheks).Rows[0][8].ToString().Trim();
                    Sharh = _o_grid[1, i].Value.ToString().Trim();
                }

                if (SerialCode == "101" || SerialCode == "102")
                {
                    // A cheque row may be undone only when it holds the cheque's last status;
                    // otherwise the whole delete stops with a message. The test runs in both
                    // passes, so in the first pass it acts as a read-only check over every cheque
                    // row.
                    if (new _a_C_Cheques_db()._a_G_isChekStatusLastStatus(new _a_C_Cheques_db()._a_G_getChekFactor(RowId), RowId))
                    {
                        if (pass == 0) continue;
                        int ZeroOne = -1;
                        // The flag comes from the grid row's code. Code 101 gives 0 and any
                        // other code gives 1.
                        if (SerialCode == "101") ZeroOne = 0;
                        else ZeroOne = 1;

                        // d_r is true only when the row's direction text is receipt, in either
                        // spelling. It is passed to _a_G_DeleteGardesh but not to _a_G_DeleteChek.
                        bool d_r = false;
                        if (Variz == "دریافت" || Variz == "دريافت")
                        {
                            d_r = true;
                        }
                        else
                        {
                            d_r = false;
                        }

                        // This repeats the last-status test using SRC, which holds the same
                        // _a_G_getChekFactor(RowId) value as the outer test.
                        if (new _a_C_Cheques_db()._a_G_isChekStatusLastStatus(SRC, RowId))
                        {
                            // A cheque whose trimmed status is "صدور" is removed with
                            // _a_G_DeleteChek. Any other status goes through _a_G_DeleteGardesh
                            // first and then _a_G_UpdateStatusAfterDelete, so the status update
                            // runs after the movement row is gone.
                            if (new _a_C_Cheques_db()._a_G_getStatusChek(SRC).Trim() == "صدور")
                            {

                                // ShoChek and Sharh fill the seventh and eighth arguments here. In
                                // _f_ChequeInsert's DEL case, those positions take
                                // _a_P_CurrentStatusChek and _a_P_CurrentSharhKala.
                                new _a_C_Cheques_db()._a_G_DeleteChek(
                                  RowId,
                                  SRC,
                                  _a_P_CurrentSanad,
                                  _a_P_Date,
                                  _a_P_KolNo,
                                  _a_P_OnvanHesab,
                                  ShoChek,
                                  Sharh,
                                  ZeroOne,_a_P_id);
                            }
                            else
                            {
                                new _a_C_Cheques_db()._a_G_DeleteGardesh(
                                    RowId,
                                    SRC,
                                    _a_P_CurrentSanad,
                                    _a_P_Date,
                                    _a_P_KolNo,
                                    _a_P_OnvanHesab,
                                    ShoChek,
                                    Sharh,
                                    ZeroOne,
                                    d_r,_a_P_id);

                                new _a_C_Cheques_db()._a_G_UpdateStatusAfterDelete(SRC,_a_P_id);
                            }
                        }
                    }
                    else
                    {
                        // No cheque row has been undone yet when this message stops the
                        // delete.
                        new WelriBex.MsgBox().ShowMessage(
                            this.Handle.ToInt32(),
                            "شماره چک جاری گردش دارد و جذف نمی شود ابتدا گردشهای آن را حذف سپس در سند جاری حذف نمایید",
                            "! چک گردش دارد ",
                            "تایید",
                            string.Empty,
                            string.Empty,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                        return;
                    }
                }
            }

            #endregion isForosh & Cheque

            // Reached with isForosh true only after both passes ran. No cheque row stopped the
            // delete, and every cheque row that passed the test was undone.
            if (isForosh)
            {
                #region Foroosh

                // The goods code and serial are fetched again for each row rather than kept from
                // the first loop.
                for (int i = 0; i < _o_grid._a_P_DataKey.Rows.Count; i++)
                {
                    currentJewCode = new _a_C_Factor_db()._a_G_GetJewCode(System.Convert.ToDouble(_o_grid._a_P_DataKey.Rows[i][0].ToString().Trim()));
                    currentSerialCode = new _a_C_Factor_db()._a_G_GetSerialCode(System.Convert.ToDouble(_o_grid._a_P_DataKey.Rows[i][0].ToString().Trim()));

                    // This is set on the shared _o_FactorDb, which the _a_G_DeleteFactor calls
                    // below use. Because it is set inside the loop, it is only set when the grid
                    // has at least one row.
                    _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;

                    // Payment and sale documents, each compared in one spelling only, return each
                    // item through _a_G_DeleteForosh with the status text "موجود", zeroed amounts,
                    // the serial and _a_P_CurrentFeeArzFr. Other types call _a_G_Delete with the
                    // form's current goods fields, which are the same for every row; only the
                    // goods code and serial change per row.
                    if (_a_P_CurrentNoeFactor == "پرداخت" || _a_P_CurrentNoeFactor == "فروش")
                        new _a_C_JFactor_db()._a_G_DeleteForosh(
                                currentJewCode,
                                "موجود",
                                0,
                                string.Empty,
                                string.Empty,
                                string.Empty,
                                string.Empty,
                                0,
                                0,
                                0,
                                0,
                                0,
                                0,
                                0,
                                0,
                                currentSerialCode,
                                _a_P_CurrentFeeArzFr,
                                0, 0, 0, _a_P_id
                                );
                    else

                        new _a_C_JFactor_db()._a_G_Delete(
                               currentJewCode,
                               _a_P_CurrentCodeKala,
                               _a_P_CurrentVazn,
                               _a_P_CurrentAyar,
                               _a_P_CurrentSanad,
                               _a_P_KolNo,
                               _a_P_OnvanHesab,
                               _a_P_CurrentKarmozd,
                               _a_P_CurrentDarsad,
                               0,
                               _a_P_CurrentFee,
                               _a_P_CurrentJam,
                               0,
                               string.Empty,
                               string.Empty,
                               0,
                               0,
                               0,
                               currentSerialCode,_a_P_id
                               );
                }
                // Without _isTrans the items are handled above, but the detail rows, both
                // documents and the refresh below are skipped.
                if (_isTrans)
                {

                    int PartnerFactorIDDaryaftPardakht = -1;
                    // The partner document number is read first, while the current document still
                    // exists, because the lookup is keyed on _a_P_CurrentSanad.
                    PartnerFactorIDDaryaftPardakht = new _a_C_Factor_db()._a_G_GetShoSanadPartnerFactor(_a_P_CurrentSanad);
                    // The detail rows are deleted before the document rows, passing
                    // _a_P_CurrentVazn750 and a literal 0.
                    new _a_C_FactorRiz_db()._a_G_DeleteRizFactor(_a_P_CurrentSanad, _a_P_Date, _a_P_CurrentVazn750, 0,_a_P_id);
                    // Both documents are deleted with the same account, dates, type, currency and
                    // user values; only the document number differs.
                    _o_FactorDb._a_G_DeleteFactor(_a_P_CurrentSanad, _a_P_KolNo, _a_P_Date, _a_P_CurrentNoeFactor, _a_P_Date2, _a_P_TypeArzSanad, _a_P_TypeArzSanad, _us_id);
                    _o_FactorDb._a_G_DeleteFactor(PartnerFactorIDDaryaftPardakht, _a_P_KolNo, _a_P_Date, _a_P_CurrentNoeFactor, _a_P_Date2, _a_P_TypeArzSanad, _a_P_TypeArzSanad, _us_id);
                    // Both fields are set before _isNetwork chooses the refresh call: _f_sendMsg
                    // on a network setup, _f_setData otherwise.
                    _LastColumn = -1;
                    _lastTrans = "DEL";
                    if (_isNetwork)
                        _f_sendMsg();
                    else
                        _f_setData();
                }

                #endregion Foroosh
            }
            else
            {
                // Shown when an item was found sold on a receipt or purchase document. If this
                // happened in the first pass, no item, cheque or document has been deleted.
                new WelriBex.MsgBox().ShowMessage(
                    this.Handle.ToInt32(),
                    " فروش رفته است و حذف نمی شود",
                    "! جنس فروش رفته ",
                    "تایید",
                    string.Empty,
                    string.Empty,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Applies one cheque action, INS, EDIT or DEL, using form properties rather than grid
        /// cells. Any other TypeTransaction passes the guards and then does nothing. Unlike
        /// _f_DEL_FACTOR, this method has no access check.
        /// </summary>
        private void _f_ChequeInsert(string TypeTransaction)
        {
            if (_a_P_CurrentSanad < 1)
            {
                new WelriBex.MsgBox().ShowMessage(
                    this.Handle.ToInt32(),
                    "شماره سند جهت ثبت اشکال دارد لطفا دوباره تلاش کنید",
                    "! خطای ثبت ",
                    "تایید",
                    string.Empty,
                    string.Empty,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign
                );
                return;
            }

            if (_a_P_TypeArzSanad == string.Empty)
            {
                if (new WelriBex.MsgBox().ShowMessage(
                    this.Handle.ToInt32(),
                    "نوع ارز سند انتخاب نشده است آیا (ریال) انتخاب شود درصورت عدم انتخاب نوع ارز سند ثبت نمی شود",
                    "! خطای ثبت ",
                    "بلی",
                    "خیر",
                    string.Empty,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    _a_P_TypeArzSanad = "ريال";
                }
                else
                    return;
            }

            // اگر آمد و رفت داشتم 
            if (_Y_N) return;

            // Here the flag comes from _a_P_CodeKala rather than a grid cell, so an empty code
            // also gives 1.
            int ZeroOne = -1;
            if (_a_P_CodeKala == "101") ZeroOne = 0;
            else ZeroOne = 1;

            // d_r here comes from _a_P_NoeFactor, not from _a_P_CurrentNoeFactor. It reaches
            // _a_G_InsertGardesh, _a_G_EditChekINS and _a_G_DeleteGardesh, but not _a_G_Insert,
            // _a_G_InsertGardeshIS or _a_G_DeleteChek.
            bool d_r = false;
            if (_a_P_NoeFactor == "دریافت" || _a_P_NoeFactor == "دريافت")
            {
                d_r = true;
            }
            else
            {
                d_r = false;
            }

            switch (TypeTransaction)
            {
                #region INS

                case "INS":

                    // The serial is whatever _a_G_getLastIDENTFactNo returns for the current
                    // document at call time. It is also stored on the form in _a_P_SerialFactor.
                    _a_P_SerialFactor = new _a_C_Factor_db()._a_G_getLastIDENTFactNo(_a_P_CurrentSanad);

                    // A cheque number not yet known gets a new record with the full set of cheque
                    // fields. A known number gets only a movement row carrying status,
                    // description, the 0/1 flag and d_r.
                    if (!new _a_C_Cheques_db()._a_G_isChek(_a_P_ShoChek))
                    {
                        new _a_C_Cheques_db()._a_G_Insert(
                        _a_P_ShoChek,
                        _a_P_CurrentSanad,
                        _a_P_SerialFactor,
                        _a_P_Date,
                        _a_P_KolNo,
                        _a_P_OnvanHesab,
                        _a_P_BankTitle,
                        _a_P_Shobe,
                        _a_P_Jari,
                        _a_P_Sarresid,
                        _a_P_Jam,
                        _a_P_BankCode,
                        _a_P_StatusChek,
                        _a_P_SharhKala,
                        ZeroOne,_a_P_id);
                    }
                    else
                    {
                        new _a_C_Cheques_db()._a_G_InsertGardesh(
                            _a_P_SerialFactor,
                            _a_P_ShoChek,
                            _a_P_CurrentSanad,
                            _a_P_Date,
                            _a_P_KolNo,
                            _a_P_OnvanHesab,
                            _a_P_StatusChek,
                            _a_P_SharhKala,
                            ZeroOne,
                            d_r
                            ,_a_P_id);
                    }

                    break;

                #endregion INS

                #region EDIT

                case "EDIT":

                    // EDIT acts only when _a_G_isChekSerial is true for _a_P_CurrentID; otherwise
                    // no cheque call is made. With status "صدور", the record is edited in place
                    // with all fields. With any other status, a movement row is added through
                    // _a_G_InsertGardeshIS instead.
                    if (new _a_C_Cheques_db()._a_G_isChekSerial(_a_P_CurrentID))
                    {
                        if (new _a_C_Cheques_db()._a_G_getStatusChek(_a_P_CurrentShoChek) == "صدور")
                        {
                            new _a_C_Cheques_db()._a_G_EditChekINS(
                                _a_P_CurrentID,
                                _a_P_CurrentShoChek,
                                _a_P_CurrentSanad,
                                _a_P_Date,
                                _a_P_KolNo,
                                _a_P_OnvanHesab,
                                _a_P_BankTitle,
                                _a_P_Shobe,
                                _a_P_Jari,
                                _a_P_Sarresid,
                                _a_P_Jam,
                                _a_P_BankCode,
                                _a_P_StatusChek,
                                _a_P_SharhKala,
                                ZeroOne,
                                d_r,_a_P_id);
                        }
                        else
                        {
                            new _a_C_Cheques_db()._a_G_InsertGardeshIS(
                                _a_P_CurrentID,
                                _a_P_CurrentShoChek,
                                _a_P_CurrentSanad,
                                _a_P_Date,
                                _a_P_KolNo,
                                _a_P_OnvanHesab,
                                _a_P_StatusChek,
                                _a_P_SharhKala,
                                ZeroOne,_a_P_id);
                        }
                    }

                    break;

                #endregion EDIT

                #region DEL

                case "DEL":

                    // DEL keeps the rule used in _f_DEL_FACTOR: only a row holding the cheque's
                    // last status is undone. Here a failed test ends without any message.
                    if (new _a_C_Cheques_db()._a_G_isChekStatusLastStatus(_a_P_CurrentShoChek, _a_P_CurrentID))
                    {
                        if (new _a_C_Cheques_db()._a_G_getStatusChek(_a_P_CurrentShoChek).Trim() == "صدور")
                        {
                            new _a_C_Cheques_db()._a_G_DeleteChek(
                                _a_P_CurrentID,
                                _a_P_CurrentShoChek,
                                _a_P_CurrentSanad,
                                _a_P_Date,
                                _a_P_KolNo,
                                _a_P_OnvanHesab,
                                _a_P_CurrentStatusChek,
                                _a_P_CurrentSharhKala,
                                ZeroOne,_a_P_id);
                        }
                        else
                        {
                            new _a_C_Cheques_db()._a_G_DeleteGardesh(
                                _a_P_CurrentID,
                                _a_P_CurrentShoChek,
                                _a_P_CurrentSanad,
                                _a_P_Date,
                                _a_P_KolNo,
                                _a_P_OnvanHesab,
                                _a_P_CurrentStatusChek,
                                _a_P_CurrentSharhKala,
                                ZeroOne,
                                d_r,_a_P_id);

                            new _a_C_Cheques_db()._a_G_UpdateStatusAfterDelete(_a_P_CurrentShoChek,_a_P_id);
                        }
                    }
                    break;

                    #endregion DEL
            }
        }

        /// <summary>
        /// Returns one row's amount. It returns 0 when Jam is 0, when stones are excluded and the
        /// type is "سنگ", or when a lookup throws, since Jam1 is assigned only after the lookup.
        /// With _isSumArzeshAfzode off and type "کار وزنی", Vazn 12.5 and Karmozd 40000 give
        /// 500000, whatever the nonzero Jam is.
        /// </summary>
        private double _f_sumForoshArzesh(string CodeKala, double Tedad, double Vazn, double Karmozd, double Jam)
        {
            double Jam1 = 0;
            string TypeKala = string.Empty;
            try
            {
                if (Jam != 0)
                {
                    // With _isSumArzeshAfzode on, the goods type is looked up only when
                    // _isNotArzeshSang needs it, and the row's own Jam is returned unchanged.
                    if (FrParameters._isSumArzeshAfzode)
                    {
                        if (FrParameters._isNotArzeshSang)
                            TypeKala = new _a_C_Tala_db()._a_G_GetTypeKala(CodeKala);
                        if (FrParameters._isNotArzeshSang && TypeKala == "سنگ")
                            return 0;
                        Jam1 = Jam;
                    }
                    else
                    {
                        // With it off, the type picks the formula: "کار وزنی" uses Vazn times
                        // Karmozd; "کار تعدادی" or "سنگ" uses Tedad times Karmozd; any other type
                        // keeps Jam. Each text is tested in two spellings. A "سنگ" row reaches the
                        // Tedad formula only when _isNotArzeshSang is off.
                        TypeKala = new _a_C_Tala_db()._a_G_GetTypeKala(CodeKala);
                        if (FrParameters._isNotArzeshSang && TypeKala == "سنگ")
                            return 0;
                        if (TypeKala == "کار وزنی" || TypeKala == "کار وزني")
                        {
                            Jam1 = Vazn * Karmozd;
                        }
                        else if (TypeKala == "کار تعدادی" || TypeKala == "کار تعدادي" || TypeKala == "سنگ")
                        {
                            Jam1 = Tedad * Karmozd;
                        }
                        else
                        {
                            Jam1 = Jam;
                        }
                    }
                }
            }
            catch { }
            return Jam1;
        }

        /// <summary>
        /// Totals the grid into six slots. All slots stay 0 unless TypeSanad is a receipt spelling
        /// or the payment text. Slots 0 and 4 take columns 7 and 22 from payment and "پولی خرید"
        /// rows. Slots 2 and 5 take the same columns from receipt and "پولی فروش" rows. Slots 1 and
        /// 3 split column 10 and are filled only when isRial is true.
        /// </summary>
        private double[] _f_getSumDaryaftPardakht(string TypeSanad, bool isRial)
        {
            double[] _sum = new double[6];
            _sum[0] = 0;
            _sum[1] = 0;
            _sum[2] = 0;
            _sum[3] = 0;
            _sum[4] = 0;
            _sum[5] = 0;

            if (TypeSanad == "دریافت" || TypeSanad == "دريافت" || TypeSanad == "پرداخت")
            {
                for (int i = 0; i < _o_grid._a_p_RowCount; i++)
                {
                    if (_o_grid[0, i].Value.ToString().Trim() == "105")
                    {
                        // نقد و بانک کار ندارندو محاسبه آن بدون نیاز به هزینه وجه نقد است
                        continue;
                    }

                    else if (_o_grid[0, i].Value.ToString().Trim() == "141" ||
                        _o_grid[0, i].Value.ToString().Trim() == "146"
                        )
                    {
                        // Rows coded 141 and 146 are left to the string-table overload below,
                        // which reads only those rows.
                        continue;
                    }
                    else
                    {
                        // Rows whose column 14 converts to true are left out of every total.
                        if (!System.Convert.ToBoolean(_o_grid[14, i].Value))
                        {
                            if (_o_grid[3, i].Value.ToString().Trim() == "دریافت" || _o_grid[3, i].Value.ToString().Trim() == "دريافت")
                            {
                                _sum[0] += 0;
                                _sum[4] += 0;

                                // On receipt rows, codes 119 and 115 send column 10 to slot 1 and
                                // all other codes send it to slot 3; payment rows reverse this.
                                // For example, a receipt row coded 119 with 500000 in column 10
                                // adds 500000 to slot 1 when isRial is true. The same row with any
                                // other code adds it to slot 3.
                                if (isRial)
                                    if (_o_grid[0, i].Value.ToString().Trim() == "119" ||
                                        _o_grid[0, i].Value.ToString().Trim() == "115")
                                    {
                                        _sum[1] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString()));

                                    }

                                _sum[2] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                                _sum[5] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[22, i].Value.ToString()));

                                if (isRial)
                                    if (_o_grid[0, i].Value.ToString().Trim() != "119" &&
                                         _o_grid[0, i].Value.ToString().Trim() != "115")
                                        _sum[3] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString()));
                            }

                            else if (_o_grid[3, i].Value.ToString().Trim() == "پرداخت")
                            {
                                _sum[0] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                                _sum[4] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[22, i].Value.ToString()));

                                if (isRial)
                                    if (_o_grid[0, i].Value.ToString().Trim() != "119" &&
                                         _o_grid[0, i].Value.ToString().Trim() != "115")
                                        _sum[1] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString()));

                                _sum[2] += 0;
                                _sum[5] += 0;

                                if (isRial)
                                    if (_o_grid[0, i].Value.ToString().Trim() == "119" ||
                                        _o_grid[0, i].Value.ToString().Trim() == "115")
                                        _sum[3] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString()));
                            }

                            else if (_o_grid[3, i].Value.ToString().Trim() == "پولی خرید" || _o_grid[3, i].Value.ToString().Trim() == "پولي خريد")
                            {
                                // Whatever its code, a "پولی خرید" row adds column 10 to slot 3
                                // when isRial is true.
                                _sum[0] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                                _sum[4] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[22, i].Value.ToString()));
                                _sum[1] += 0;
                                _sum[2] += 0;
                                _sum[5] += 0;

                                if (isRial)
                                    _sum[3] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString()));
                            }

                            else if (_o_grid[3, i].Value.ToString().Trim() == "پولی فروش" || _o_grid[3, i].Value.ToString().Trim() == "پولي فروش")
                            {
                                _sum[0] += 0;
                                _sum[4] += 0;

                                // A "پولی فروش" row mirrors the purchase case: column 10 goes to
                                // slot 1, whatever its code.
                                if (isRial)
                                {
                                    _sum[1] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString()));
                                }

                                _sum[2] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                                _sum[5] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[22, i].Value.ToString()));

                                if (isRial)
                                    _sum[3] += 0;
                            }
                        }
                    }
                }
            }

            // Rows whose column 3 matches none of the direction texts add nothing to any slot.
            return _sum;
        }

        /// <summary>
        /// Builds a Row-by-7 string table from the rows coded 141 or 146, in grid order, one table
        /// row per grid row. Row must be at least the number of such grid rows, or a write throws
        /// IndexOutOfRangeException. Unlike the double overload, this one checks neither column 14
        /// nor currency.
        /// </summary>
        private string[,] _f_getSumDaryaftPardakht(string TypeSanad, int Row)
        {
            string[,] _sum = new string[Row, 7];
            int GardCount = -1;
            for (int i = 0; i < Row; i++)
            {
                // Column 4 of every table row starts as "-". Unused table rows keep "-" there, and
                // their other columns stay null.
                _sum[i, 4] = "-";
            }

            if (TypeSanad == "دریافت" || TypeSanad == "دريافت" || TypeSanad == "پرداخت")
            {
                for (int i = 0; i < _o_grid._a_p_RowCount; i++)
                {
                    if (_o_grid[0, i].Value.ToString().Trim() == "105")
                    {
                        // نقد و بانک کار ندارندو محاسبه آن بدون نیاز به هزینه وجه نقد است
                        continue;
                    }
                    else if (_o_grid[0, i].Value.ToString().Trim() == "141" ||
                        _o_grid[0, i].Value.ToString().Trim() == "146")
                    {
                        // پولی و چک چه دریافتی و چه پرداختی باید محاسبه گردد
                        GardCount++;

                        #region poli & cheqe

                        // GardCount starts at -1 and is raised before use, so the first matching
                        // grid row fills table row 0. It is raised even when column 3 matches
                        // neither text, and that table row is then left with only the "-" in
                        // column 4.
                        if (_o_grid[3, i].Value.ToString().Trim() == "پولی خرید" ||
                            _o_grid[3, i].Value.ToString().Trim() == "پولي خريد")
                        {
                            // A "پولی خرید" row fills table columns 0, 3 and 5 from grid columns
                            // 7, 10 and 22. Column 4 takes grid column 20 as given, and columns 1,
                            // 2 and 6 get "0".
                            _sum[GardCount, 0] = new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString());
                            _sum[GardCount, 1] = "0";
                            _sum[GardCount, 2] = "0";
                            _sum[GardCount, 3] = new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString());
                            _sum[GardCount, 4] = _o_grid[20, i].Value.ToString();
                            _sum[GardCount, 5] = new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[22, i].Value.ToString());
                            _sum[GardCount, 6] = "0";
                        }
                        else if (_o_grid[3, i].Value.ToString().Trim() == "پولی فروش" ||
                            _o_grid[3, i].Value.ToString().Trim() == "پولي فروش")
                        {
                            // A "پولی فروش" row mirrors this: grid columns 10, 7 and 22 fill table
                            // columns 1, 2 and 6, column 4 takes grid column 20, and columns 0, 3
                            // and 5 get "0".
                            _sum[GardCount, 0] = "0";
                            _sum[GardCount, 1] = new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString());
                            _sum[GardCount, 2] = new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString());
                            _sum[GardCount, 3] = "0";
                            _sum[GardCount, 4] = _o_grid[20, i].Value.ToString();
                            _sum[GardCount, 5] = "0";
                            _sum[GardCount, 6] = new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[22, i].Value.ToString());
                        }

                        #endregion poli & cheqe
                    }
                }
            }

            // The table is returned even when TypeSanad is neither a receipt nor the payment text.
            // In that case only column 4 of each row is filled, with "-".
            return _sum;
        }

        #endregion Private Methods
    }
}
