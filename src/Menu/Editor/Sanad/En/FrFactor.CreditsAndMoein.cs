/*
 * Part of a voucher form that moves to an earlier voucher, loads the balance before the current
 * voucher, reads cheque details, enforces credit limits and checks grid rows, then posts ledger
 * rows through `_a_C_Moein_db._a_G_Insert`. These methods share the form's `_a_P_` properties, the
 * credit limit fields and the `_o_grid` rows. `_f_SetMoein` reads `_a_P_SumJam`, `_a_P_SumVazn750`
 * and the other header values without computing them. Those values must therefore be set before it
 * runs. The credit checks read the totals and the balance label texts in the same way.
 */
using System;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrFactor : Form
    {
        /// <summary>
        /// Steps back one voucher. There are two paths. When either the
        /// `FrParameters._isNotSepEnterExit` flag or `isNotCtrl` is true, and the form was not
        /// opened from the report form, it just decrements `_a_P_CurrentSanad`. Otherwise it
        /// searches `_o_dsSho_sanad` for the nearest lower voucher number that exists. Both paths
        /// refresh with `_f_setTopSnd` and then `_f_setData`, or show a warning when nothing
        /// earlier is available.
        /// </summary>
        private void _f_SanadViewUp(bool isNotCtrl)
        {
            if ((FrParameters._isNotSepEnterExit | isNotCtrl) && !_a_P_isFormCallOnReportForm)
            {
                // Voucher 1 is the lowest number this path accepts, so at 1 the user gets the
                // start-of-list warning and nothing changes.
                if (_a_P_CurrentSanad > 1)
                {
                    _a_P_CurrentSanad--;
                    _f_setTopSnd();
                    _f_setData();
                }
                else
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "Start List", "Warning ", "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                }
            }
            else
            {
                var sanadNo = -1;
                sanadNo = _a_P_CurrentSanad - 1;
                // Tries each candidate number from current-1 down to 1, scanning the table's rows
                // from last to first and parsing column 0 as an int. For example, with rows 3, 5
                // and 12 and current voucher 10, candidates 9 to 6 each hit row 5 and break.
                // Candidate 5 then matches row 5 and is selected.
                for (var index = _a_P_CurrentSanad - 1; index > 0; index--)
                {
                    for (var i = _o_dsSho_sanad._a_C_ShoSanad.Rows.Count - 1; i >= 0; i--)
                    {
                        if (sanadNo == int.Parse(_o_dsSho_sanad._a_C_ShoSanad[i][0].ToString().Trim()))
                        {
                            _a_P_CurrentSanad = sanadNo;
                            _f_setTopSnd();
                            _f_setData();
                            return;
                        }

                        // Ends the scan for this candidate once a smaller number is met. This
                        // relies on the rows being in ascending order by column 0, so that no
                        // earlier row can match.
                        if (sanadNo > int.Parse(_o_dsSho_sanad._a_C_ShoSanad[i][0].ToString().Trim()))
                            break;
                    }

                    sanadNo--;
                }

                // Reached when no lower number exists in the table, which includes the case where
                // the current voucher is already 1.
                new MsgBox().ShowMessage(Handle.ToInt32(), "Start List", "Warning", "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Computes the totals and account balances that stood before this voucher. It sums grid
        /// columns 10 and 7, the same indexes `_f_SetMoein` reads as row total and weight. If
        /// either sum throws, that total falls back to 0.
        /// </summary>
        private void _f_setMandeGhablFactor()
        {
            try
            {
                _SumJamGhable = _o_grid._a_g_SumGridTala(10, 3, 0, _a_P_NoeSanadTitle, false, false, _a_P_isKore, false);
            }
            catch
            {
                _SumJamGhable = 0.0;
            }

            try
            {
                _SumVaznGhabl = _o_grid._a_g_SumGridTala(7, 3, 0, _a_P_NoeSanadTitle, true, false, _a_P_isKore, false);
            }
            catch
            {
                _SumVaznGhabl = 0.0;
            }

            // Each balance is split into a positive magnitude plus a side label. A positive value
            // keeps its sign and gets the converted "بد" label. A negative value is negated and
            // gets "بس", so -250 becomes 250 labelled "بس". Zero gets the label "-".
            _MandeTalaGhablFact = new _a_C_Daftar_db()._a_G_GetMandeTala(_a_P_KolNo);
            if (_MandeTalaGhablFact > 0.0)
            {
                _a_P_MandeTalaGhabl = _MandeTalaGhablFact;
                _a_P_MandeTalaGhablTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
            }
            else if (_MandeTalaGhablFact < 0.0)
            {
                _a_P_MandeTalaGhabl = _MandeTalaGhablFact * -1.0;
                _a_P_MandeTalaGhablTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
            }
            else
            {
                _a_P_MandeTalaGhabl = 0.0;
                _a_P_MandeTalaGhablTashkhis = "-";
            }

            _MandeRialGhablFact = new _a_C_Daftar_db()._a_G_GetMandeRial(_a_P_KolNo);
            if (_MandeRialGhablFact > 0.0)
            {
                _a_P_MandeRialGhabl = _MandeRialGhablFact;
                _a_P_MandeRialGhablTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
            }
            else if (_MandeRialGhablFact < 0.0)
            {
                _a_P_MandeRialGhabl = _MandeRialGhablFact * -1.0;
                _a_P_MandeRialGhablTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
            }
            else
            {
                _a_P_MandeRialGhabl = 0.0;
                _a_P_MandeRialGhablTashkhis = "-";
            }
        }

        /// <summary>
        /// Reads only the first row returned for the cheque. If no row comes back or a value will
        /// not convert, the error is swallowed and all the cheque fields are cleared.
        /// </summary>
        private void _f_setChekList(string ShoChek)
        {
            try
            {
                // A new `DataSet` is created on every call, so values from a previous cheque never
                // carry over into this lookup.
                _o_ds = new DataSet();
                new _a_C_Cheques_db()._a_G_ListChek(ShoChek, _o_ds._a_C_Cheks);
                _a_P_BankCode = _o_ds._a_C_Cheks.Rows[0][7].ToString().Trim();
                _a_P_Shobe = _o_ds._a_C_Cheks.Rows[0][2].ToString().Trim();
                _a_P_Jari = _o_ds._a_C_Cheks.Rows[0][3].ToString().Trim();
                // Unlike the other text fields, this value is not trimmed.
                _a_P_Sarresid = _o_ds._a_C_Cheks.Rows[0][4].ToString();
                _a_P_Jam = Convert.ToDouble(_o_ds._a_C_Cheks.Rows[0][5].ToString().Trim());
                _a_P_StatusChek = _o_ds._a_C_Cheks.Rows[0][8].ToString().Trim();
            }
            catch
            {
                _a_P_BankCode = "";
                _a_P_Shobe = "";
                _a_P_Jari = "";
                _a_P_Sarresid = "";
                _a_P_Jam = 0.0;
                _a_P_StatusChek = "";
            }
        }

        /// <summary>
        /// Returns false only when three things hold: the current rial balance label is on the
        /// converted "بد" side, the `_CRialKol` limit is nonzero, and the displayed balance exceeds
        /// that limit. A zero limit disables the check. For example, with a limit of 1000000 and a
        /// label showing "1,200,000", the commas are removed, 1200000 exceeds the limit, and the
        /// result is false.
        /// </summary>
        private bool _f_CtrlCreditsRialKol()
        {
            double mande = 0;
            if (_o_lblTashkhisAlanRial.Text.Trim() == new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد") && _CRialKol != 0.0)
            {
                try
                {
                    // An unreadable label text becomes 0, which never fails the limit test.
                    mande = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblAlanRial.Text.Trim()));
                }
                catch
                {
                    mande = 0.0;
                }

                if (mande != 0.0 && mande > _CRialKol)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Works like `_f_CtrlCreditsRialKol` but reads the weight balance labels and checks them
        /// against `_CVaznKol`. An unreadable label, or any other side label, passes.
        /// </summary>
        private bool _f_CtrlCreditsVaznKol()
        {
            double mande = 0;
            if (_o_lblTashkhisAlanTala.Text.Trim() == new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد") && _CVaznKol != 0.0)
            {
                try
                {
                    mande = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblAlanTala.Text.Trim()));
                }
                catch
                {
                    mande = 0.0;
                }

                if (mande != 0.0 && mande > _CVaznKol)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the voucher amount total against `_CRialFactor`. For odd type indexes the total
        /// must not exceed the limit. For even indexes, only a negative total is checked, by its
        /// magnitude. With an even index and a limit of 400, a total of -500 fails (500 &gt; 400),
        /// while +500 passes.
        /// </summary>
        private bool _f_CtrlCreditsRialFactor()
        {
            if (_a_P_CurrentTypeFactorIndex % 2 == 1)
            {
                if (_CRialFactor != 0.0 && _a_P_SumJam > _CRialFactor)
                    return false;
            }
            else if (_CRialFactor != 0.0 && _a_P_SumJam < 0.0 && _a_P_SumJam * -1.0 > _CRialFactor)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// True when `Code` parses as an integer from 150 to 170 inclusive. For example, "160"
        /// gives true and "171" gives false. Null or non-numeric text makes `int.Parse` throw, and
        /// the catch returns false.
        /// </summary>
        private bool _f_IsSekeNot115(string Code)
        {
            try
            {
                if (int.Parse(Code) >= 150 && int.Parse(Code) <= 170)
                    return true;
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The weight counterpart of `_f_CtrlCreditsRialFactor`, applying the same odd/even rule to
        /// `_a_P_SumVazn750` against `_CVaznFactor`.
        /// </summary>
        private bool _f_CtrlCreditsGrmFactor()
        {
            if (_a_P_CurrentTypeFactorIndex % 2 == 1)
            {
                if (_CVaznFactor != 0.0 && _a_P_SumVazn750 > _CVaznFactor)
                    return false;
            }
            else if (_CVaznFactor != 0.0 && _a_P_SumVazn750 < 0.0 && _a_P_SumVazn750 * -1.0 > _CVaznFactor)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fails on the first grid row that meets all four conditions. Its column 0 code is above
        /// 1299, and its column 3 type converts to one of the three listed values. Its column 8
        /// value is zero once commas are removed, and `_a_G_GetTypeKala` does not return "کارگاه"
        /// for the code. Returns true if no row matches.
        /// </summary>
        private bool _f_CtrlKarmozd()
        {
            var i = 0;
            while (i < _o_grid._a_p_RowCount)
            {
                try
                {
                    // The two "دريافت" comparisons use different Unicode yeh letters, so both
                    // spellings match. Because `&&` short-circuits, the database lookup runs only
                    // when every earlier condition already holds.
                    if (int.Parse(_o_grid[0, i].Value.ToString().Trim()) > 1299 && (new BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, i].Value.ToString().Trim()) == "دريافت" || new BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, i].Value.ToString().Trim()) == "دریافت" || new BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, i].Value.ToString().Trim()) == "پرداخت") && Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[8, i].Value.ToString().Trim())) == 0.0 && new _a_C_Tala_db()._a_G_GetTypeKala(_o_grid[0, i].Value.ToString().Trim()) != "کارگاه")
                        return false;
                }
                catch
                {
                    // An unreadable cell or lookup error skips that row, and the remaining rows
                    // are still examined.
                    i++;
                    continue;
                }

                i++;
            }

            return true;
        }

        /// <summary>
        /// Posts ledger rows for the voucher in two stages. First come header inserts chosen by
        /// `_a_P_NoeSanadTitle`, carrying the voucher totals. Then each grid row gets inserts
        /// chosen by its own type. The fifth argument to `_a_G_Insert` is 0 or 1. The sixth carries
        /// an amount and the seventh a weight.
        /// </summary>
        private void _f_SetMoein()
        {
            var kalaCode = 0;
            var moinNo = "";
            double amount9 = 0;
            double amount8 = 0;
            double weight = 0;
            double rowTotal = 0;
            double weight2 = 0;
            // For "دريافت" and "پرداخت" the header posts a weight insert and an amount insert to
            // `_a_P_KolNo`. "خريد" and "فروش" instead move the weight between the accounts looked
            // up for codes "113", "145" and "140", and then post the amount to `_a_P_KolNo`. A
            // title matching no case posts no header rows.
            switch (_a_P_NoeSanadTitle)
            {
                case "دريافت":
                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 1, 0.0, _a_P_SumVazn750, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);
                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 1, _a_P_SumJam, 0.0, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0.0, _a_P_id);
                    break;
                case "پرداخت":
                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, 0.0, _a_P_SumVazn750, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);
                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, 0.0, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0.0, _a_P_id);
                    break;
                case "خريد":
                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("113"), _a_P_Sharh, 0, 0.0, _a_P_SumVazn750, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);
                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("145"), _a_P_Sharh, 1, 0.0, _a_P_SumVazn750, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);
                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 1, _a_P_SumJam, 0.0, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0.0, _a_P_id);
                    break;
                case "فروش":
                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("140"), _a_P_Sharh, 0, 0.0, _a_P_SumVazn750, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);
                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("113"), _a_P_Sharh, 1, 0.0, _a_P_SumVazn750, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);
                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, 0.0, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0.0, _a_P_id);
                    break;
                case "پولي خريد":
                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("145"), _a_P_Sharh, 1, 0.0, _a_P_SumVazn750, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);
                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 1, _a_P_SumJam, 0.0, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0.0, _a_P_id);
                    break;
                case "پولي فروش":
                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("140"), _a_P_Sharh, 0, 0.0, _a_P_SumVazn750, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);
                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, 0.0, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0.0, _a_P_id);
                    break;
            }

            // The row count comes from `_a_P_DataKey` while the cells are read from `_o_grid`, so
            // the two must hold the same rows in the same order.
            for (var index = 0; index < _o_grid._a_P_DataKey.Rows.Count; index++)
            {
                // Each row has its own try. A failure shows the message and moves on to the next
                // row, and inserts already made for the failed row are not undone here.
                try
                {
                    moinNo = _o_grid[2, index].Value.ToString().Trim();

                    // A non-numeric code throws here and goes to the outer catch, which skips the
                    // whole row.
                    kalaCode = Convert.ToInt32(_o_grid[0, index].Value.ToString().Trim());
                    try
                    {
                        weight = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[7, index].Value.ToString().Trim()));
                    }
                    catch
                    {
                        weight = 0.0;
                    }

                    try
                    {
                        weight2 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[22, index].Value.ToString().Trim()));
                    }
                    catch
                    {
                        weight2 = 0.0;
                    }

                    try
                    {
                        // The amount is the weight times the column 8 rate, rounded by
                        // `_a_G_RoundMablagh` with the negation of `_a_P_isRial`. For example,
                        // weight 2.5 and rate 1000 give 2500 before rounding. Any conversion
                        // failure yields 0.
                        amount8 = new AriaFormat()._a_G_RoundMablagh(weight * Convert.ToDouble(_o_grid[8, index].Value.ToString().Trim()), true, !_a_P_isRial);
                    }
                    catch
                    {
                        amount8 = 0.0;
                    }

                    try
                    {
                        amount9 = new AriaFormat()._a_G_RoundMablagh(weight * Convert.ToDouble(_o_grid[9, index].Value.ToString().Trim()), true, !_a_P_isRial);
                    }
                    catch
                    {
                        amount9 = 0.0;
                    }

                    try
                    {
                        // The row total is taken as stored, with no rounding, and is used both as
                        // an amount and as a nonzero gate below.
                        rowTotal = Convert.ToDouble(_o_grid[10, index].Value.ToString().Trim());
                    }
                    catch
                    {
                        rowTotal = 0.0;
                    }

                    var string1 = new BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, index].Value.ToString().Trim());
                    
                    // Row types that match no case post nothing for that row.
                    switch (string1)
                    {
                        case "دريافت":
                            // Posts the row's weight to its own account `moinNo`. A nonzero row
                            // total follows: to the account for code "108" when the item code is
                            // above 109, otherwise to `moinNo`. For example, code 120 with total
                            // 5000 posts 5000 to the "108" account.
                            new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, moinNo, "Doc No" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab, 0, 0.0, weight, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, weight2, _a_P_id);
                            if (rowTotal != 0.0)
                            {
                                if (kalaCode > 109)
                                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("108"), "Doc No" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab, 0, rowTotal, 0.0, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0.0, _a_P_id);
                                else
                                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, moinNo, "Doc No" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab, 0, rowTotal, 0.0, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0.0, _a_P_id);
                            }

                            break;
                        case "پرداخت":
                            // Same as the "دريافت" row case, but with the fifth argument set to 1.
                            new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, moinNo, "Doc No" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab, 1, 0.0, weight, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, weight2, _a_P_id);
                            if (rowTotal != 0.0)
                            {
                                if (kalaCode > 109)
                                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("108"), "Doc No" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab, 1, rowTotal, 0.0, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0.0, _a_P_id);
                                else
                                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, moinNo, "Doc No" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab, 1, rowTotal, 0.0, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0.0, _a_P_id);
                            }

                            break;
                        case "خريد":
                            // Here the row total only gates the inserts; the amounts posted are
                            // the computed amounts. For codes above 109, a nonzero `amount8` goes
                            // to the "108" account and a nonzero `amount9` to the "145" account.
                            // For lower codes, `amount9` goes to `moinNo` even when it is zero.
                            new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, moinNo, "Doc No" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab, 0, 0.0, weight, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, weight2, _a_P_id);
                            if (rowTotal != 0.0)
                            {
                                if (kalaCode > 109)
                                {
                                    if (amount8 != 0.0)
                                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("108"), "Doc No" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab, 0, amount8, 0.0, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0.0, _a_P_id);
                                    if (amount9 != 0.0)
                                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("145"), "Doc No" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab, 0, amount9, 0.0, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0.0, _a_P_id);
                                }
                                else
                                {
                                    new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, moinNo, "Doc No" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab, 0, amount9, 0.0, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0.0, _a_P_id);
                                }
                            }

                            break;
                        // These lines use the voucher totals, not row values, so they are skipped
                        // when the header above has already posted them for the same type.
                        case "فروش":
                            // If several rows have this type, each one repeats these total
                            // inserts.
                            if (_a_P_NoeSanadTitle == string1) break;
                            new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("140"), _a_P_Sharh, 0, 0.0, _a_P_SumVazn750, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);
                            new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("113"), _a_P_Sharh, 1, 0.0, _a_P_SumVazn750, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);
                            new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, 0.0, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0.0, _a_P_id);
                            break;
                        case "پولي خريد":
                            if (_a_P_NoeSanadTitle == string1) break;
                            new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("145"), _a_P_Sharh, 1, 0.0, _a_P_SumVazn750, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);
                            new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 1, _a_P_SumJam, 0.0, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0.0, _a_P_id);
                            break;
                        case "پولي فروش":
                            if (_a_P_NoeSanadTitle == string1) break;
                            new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("140"), _a_P_Sharh, 0, 0.0, _a_P_SumVazn750, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);
                            new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, 0.0, 0, 0.0, 0.0, 0.0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0.0, _a_P_id);
                            break;
                    }
                }
                catch (Exception _f_Exception)
                {
                    // Shows the error for this row only. The loop then carries on with the
                    // remaining rows.
                    MessageBox.Show(_f_Exception.Message);
                }
            }
        }

        /// <summary>
        /// These handlers have empty bodies, so the events they receive cause no action.
        /// </summary>
        private void _o_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void _o_TxTDate_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }

        private void FrFactor_Load(object sender, EventArgs e)
        {
        }

        private void _o_lblSumJam_Click(object sender, EventArgs e)
        {
        }

        private void _o_lblGhablRial_Click(object sender, EventArgs e)
        {
        }

        private void _o_lblAlanRial_Click(object sender, EventArgs e)
        {
        }

        private void _o_lblTashkhisAlanRial_Click(object sender, EventArgs e)
        {
        }

        private void _o_lblTashkhisGhablRial_Click(object sender, EventArgs e)
        {
        }

        private void _o_lblAlanTala_Click(object sender, EventArgs e)
        {
        }

        private void _o_lblGhablTala_Click(object sender, EventArgs e)
        {
        }

        private void _o_lblSumVazn750_Click(object sender, EventArgs e)
        {
        }

        private void _o_lblTashkhisGhablTala_Click(object sender, EventArgs e)
        {
        }

        private void _o_lblTashkhisAlanTala_Click(object sender, EventArgs e)
        {
        }

        private void _o_lblMandeAlan_Click(object sender, EventArgs e)
        {
        }

        private void _o_lblMandeGhabl_Click(object sender, EventArgs e)
        {
        }

        private void _o_lblSumVazn_Click(object sender, EventArgs e)
        {
        }

        private void _o_lblSumTedad_Click(object sender, EventArgs e)
        {
        }

        private void _o_lblGhablSeke_Click(object sender, EventArgs e)
        {
        }

        private void _o_lblTashkhisGhablSeke_Click(object sender, EventArgs e)
        {
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases `components` only on an explicit dispose, not from the finalizer path. The base
        /// `Dispose` runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
