/*
 * Builds aging rows in a Dirkard table from account balances and their ledger entries up to
 * myDate. Each method reads the Taraz2 rows, keeps accounts whose code prefix is above 20 and
 * whose chosen balance column is nonzero, loads that account's Daftar entries, and walks them from
 * the last row backward until the balance is used up, storing each amount taken with a day count
 * from AriaDate.minusDateNew. Pairs below a day threshold are then dropped and their amounts taken
 * off the reported balance. The rest are written six pairs per row into columns 4-15. The Rial
 * methods use the caller's myRooz and a balance range; the Tala methods get a threshold per
 * account from _a_G_GetRoozJoz. Every call builds its own DataSet, and inside a call
 * _bestankaar_cnt has to stay equal to the Dirkard row count before each account's rows are added.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Utils;
using Telbelio.Forms;
using DataSet = Telbelio.Classes.Public.Db.DataSet;

namespace Telbelio.Classes.Db.Daftar.Taraz
{
    public partial class _a_C_Taraz_db
    {
        /// <summary>
        /// Rial aging over the rows returned by _a_G_TarazFilter. myRooz is the day threshold, and
        /// FilterValue1 and FilterValue2 are inclusive bounds on the column-5 balance. It returns
        /// ds._a_C_Dirkard, which holds one or more rows for each kept account.
        /// </summary>
        public DataSet._a_C_DirkardDataTable _a_G_SetDirkardRialBesFilter(string myDate, string KolNo1, string KolNo2, string myKolNo, int myRooz, bool isTajmiei, double FilterValue1, double FilterValue2)
        {
            DataSet ds = new DataSet();
            // The start string "0000/00/00", myDate, both KolNo values and "118" go to
            // _a_G_TarazFilter, and the same start string is passed again for each account's
            // ledger below.
            new WelriBex.BelvaTro()._a_G_setTables(ds._a_C_Taraz2, _a_G_TarazFilter("0000/00/00", myDate, KolNo1, KolNo2, "118"));

            // arr holds flat pairs: an amount at an even index and its day count at the next odd
            // index.
            double[] arr;

            string kolNo = "";
            string kolName = "";
            double myRemain = 0;
            double bes = 0;
            double bed = 0;
            double marjoei;
            double roozMandeh = 0;

            // Index in ds._a_C_Dirkard of the row now being filled. It starts at -1 so the first
            // kept account's increment gives 0. It is stepped back for every skipped account and
            // advanced for each continuation row.
            int _bestankaar_cnt = -1;
            string _Tarikh = "";
            // Last slot written in arr; it is reset to -1 for each account.
            int _darsad_cnt = -1;
            int arrLen = 0;
            int roozDiff = 0;
            int i2 = 0;
            int i = 0;
            for (int tz = 0; tz < ds._a_C_Taraz2.Rows.Count; tz++)
            {
                // A row is kept when column 5 is neither empty nor "0", the first two characters
                // of the trimmed column-0 code read as an integer above 20 ("2105" gives 21 and
                // passes, "1801" gives 18 and fails), and myKolNo is "-1" or equals the trimmed
                // code. Substring and Convert.ToInt32 throw out of the method for a code shorter
                // than two characters or one that does not start with two digits.
                if (ds._a_C_Taraz2[tz][5].ToString() != "" && ds._a_C_Taraz2[tz][5].ToString() != "0" && Convert.ToInt32(ds._a_C_Taraz2[tz][0].ToString().Trim().Substring(0, 2)) > 20 && (myKolNo == "-1" || ds._a_C_Taraz2[tz][0].ToString().Trim() == myKolNo))
                {
                    // The counter moves before the range check, so each skip path below has to
                    // undo it.
                    _bestankaar_cnt++;
                    arrLen = 0;
                    _darsad_cnt = -1;
                    kolNo = ds._a_C_Taraz2[tz][0].ToString().Trim();
                    kolName = ds._a_C_Taraz2[tz][1].ToString().Trim();
                    // myRemain and bed both start from column 5. myRemain is used up by the ledger
                    // walk. bed goes through _a_g_DeleteKama, is reduced by the threshold loop,
                    // and is written to output column 3.
                    myRemain = Convert.ToDouble(ds._a_C_Taraz2[tz][5].ToString().Trim());
                    bes = Convert.ToDouble(ds._a_C_Taraz2[tz][3].ToString().Trim());
                    bed = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[tz][5].ToString().Trim()));
                    // The account is kept only when FilterValue1 <= bed <= FilterValue2. With
                    // bounds 500 and 2000, a value of 1000 is kept and 2500 is skipped.
                    if (bed < FilterValue1 || bed > FilterValue2)
                    {
                        // Undoes the increment so the next kept account reuses this row index.
                        _bestankaar_cnt--;
                    }
                    else
                    {
                        // When column 3 is 0 but column 2 is not, bes takes column 2 negated:
                        // column 2 = 400 gives bes = -400.
                        if (bes == 0 && Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[tz][2].ToString().Trim())) != 0)
                            bes = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[tz][2].ToString().Trim())) * -1;
                        try
                        {
                            // One Daftar table is reused for every account, so it is emptied
                            // before the next account's entries are loaded.
                            ds._a_C_Daftar.Rows.Clear();
                        }
                        catch { ds._a_C_Daftar.Rows.Clear(); }

                        // Loads kolNo's entries from "0000/00/00" to myDate with "RIAL" and
                        // isTajmiei. Column 0 of these rows is read as the date and column 5 as
                        // the amount.
                        new BelvaTro()._a_G_setTables(ds._a_C_Daftar, new _a_C_Daftar_db()._a_G_DaftarKolMoein(kolNo, "0000/00/00", myDate, true, "RIAL", isTajmiei));
                        // The two calls run with their columns swapped and column 5 first. Column
                        // 5 is also the column the walk reads, so keep that pairing if the column
                        // read ever changes.
                        _a_G_SetMarjoeiMinusFactor(ds._a_C_Daftar, 5, 4);
                        _a_G_SetMarjoeiMinusFactor(ds._a_C_Daftar, 4, 5);

                        // Two slots per ledger row is enough, because each row adds at most one
                        // pair.
                        arr = new double[ds._a_C_Daftar.Rows.Count * 2];

                        int _Count1 = 0;
                        // Example of the backward walk: myRemain 1000 and amounts 300, 500, 400
                        // from the end give pairs 300, 500 and then 200. The last is myRemain +
                        // marjoei = -200 + 400, the part of 400 that still fit. The walk then
                        // stops, and the stored amounts add up to the starting 1000.
                        for (int index1 = ds._a_C_Daftar.Rows.Count - 1; index1 >= 0; index1--)
                        {
                            try
                            {
                                // A value that fails to convert counts as 0 and adds no pair.
                                marjoei = Convert.ToDouble(ds._a_C_Daftar[index1][5].ToString());
                            }
                            catch { marjoei = 0; }

                            if (marjoei != 0)
                            {
                                _darsad_cnt++;
                                myRemain = myRemain - marjoei;
                                // Here only the partial amount on the final step goes through
                                // _a_G_Rounding; full amounts are stored as read.
                                if (myRemain >= 0)
                                    arr[_darsad_cnt] = marjoei;
                                else
                                    arr[_darsad_cnt] = new AriaFormat()._a_G_Rounding(myRemain + marjoei, FrParameters._isNotRounding);
                                _Tarikh = ds._a_C_Daftar[index1][0].ToString();
                                // This value is compared against myRooz below.
                                roozDiff = new AriaDate().minusDateNew(_Tarikh, myDate);
                                _darsad_cnt++;
                                arr[_darsad_cnt] = roozDiff;
                            }
                            // The check runs after every row, zero-amount rows included, so a
                            // starting myRemain of 0 or less ends the walk after the first row
                            // visited.
                            if (myRemain <= 0)
                            {
                                i = index1;
                                break;
                            }
                        }
                        // arrLen is the index of the last stored amount: three pairs give
                        // _darsad_cnt 5 and arrLen 4. With no nonzero amount it is -2. The loops
                        // below then do nothing, the -1 check does not match, and one row with
                        // only columns 0-3 is added.
                        arrLen = _darsad_cnt - 1;

                        // Drops pairs whose amount is 0 by shifting later elements two places left
                        // and shrinking arrLen. Scanning from the end means a shift only moves
                        // pairs that have already been checked. The shift reads no further than
                        // arr[arrLen + 1], which is still inside the filled part.
                        for (int i1 = arrLen; i1 >= 0; i1 -= 2)
                        {
                            if (arr[i1] == 0)
                            {
                                for (i2 = i1; i2 < arrLen; i2++)
                                {
                                    arr[i2] = arr[i2 + 2];
                                }
                                arrLen -= 2;
                            }
                        }

                        // Pairs are checked from the first stored one. A pair whose day count is
                        // below myRooz is dropped and its amount taken off bed. At the first pair
                        // that reaches myRooz, that pair and all after it move to the front and
                        // the loop ends. Example: myRooz 30, pairs (300,10),(500,40),(200,90) and
                        // bed 1000. The first pair lowers bed to 700; the second meets 30, giving
                        // (500,40),(200,90),(0,0) with arrLen 2.
                        for (int i1 = 0; i1 <= arrLen; i1 += 2)
                        {
                            if (arr[i1 + 1] >= myRooz)
                            {
                                for (i2 = 0; i2 <= arrLen - i1; i2 += 2)
                                {
                                    arr[i2] = arr[i2 + i1];
                                    arr[i2 + 1] = arr[i2 + i1 + 1];
                                }
                                // Clears the i1/2 pairs left behind at the tail by the move.
                                for (i2 = arrLen - i1 + 2; i2 <= arrLen; i2 += 2)
                                {
                                    arr[i2] = 0;
                                    arr[i2 + 1] = 0;
                                }
                                // When i1 is 0 the first pair already meets the threshold and arr
                                // is left as it was.
                                arrLen -= i1;
                                break;
                            }
                            else
                            {
                                bed = new AriaFormat()._a_G_RoundMablagh(bed - arr[i1], FrParameters._isNotRounding, false);
                                // If the dropped amounts bring bed to exactly 0, arrLen = -1 ends
                                // this loop, and together with the counter undo the account
                                // produces no row.
                                if (bed == 0)
                                {
                                    arr[i1] = 0;
                                    arr[i1 + 1] = 0;
                                    arrLen = -1;
                                    try { _bestankaar_cnt--; }
                                    catch { _bestankaar_cnt = 0; }
                                }
                            }
                        }
                        // arrLen is -1 only through the bed == 0 path. If no pair reached myRooz
                        // and bed stayed nonzero, the loop ends without break and every pair is
                        // still written.
                        if (arrLen == -1)
                            continue;
                        
                        // One row holds six pairs (12 slots). arrLen 10 is six pairs and one row;
                        // arrLen 12 is seven pairs and two rows.
                        int row_count = arrLen / 12;
                        row_count++;
                        for (int jj = 0; jj < row_count; jj++)
                        {
                            // Every row for the account repeats kolNo, kolName, bes and the
                            // reduced bed (through _a_g_SetSeprator) in columns 0-3.
                            DataRow dr = ds._a_C_Dirkard.New_a_C_DirkardRow();
                            dr[0] = kolNo;
                            dr[1] = kolName;
                            dr[2] = bes;
                            dr[3] = new AriaFormat()._a_g_SetSeprator(bed.ToString());
                            ds._a_C_Dirkard.Rows.Add(dr);
                        }

                        // i2 is the column just before the next amount column, so starting at 2
                        // puts the first pair in columns 4 and 5.
                        i2 = 2;
                        // Pairs are written from the last kept one back to the first, so the
                        // output order is arr reversed. arr (500,40),(200,90) puts 200/90 in
                        // columns 4-5 and 500/40 in 6-7.
                        for (int i1 = arrLen; i1 >= 0; i1 -= 2)
                        {
                            i2 += 2;
                            // Pairs sit at columns 4, 6, 8, 10, 12 and 14; i2 reaching 16 means
                            // the row is full.
                            if (i2 < 16)
                            {
                                ds._a_C_Dirkard[_bestankaar_cnt][i2] = arr[i1];
                                ds._a_C_Dirkard[_bestankaar_cnt][i2 + 1] = arr[i1 + 1];
                            }
                            else
                            {
                                // Moves to the next row added above, writes into columns 4 and 5,
                                // and leaves i2 at 4. _bestankaar_cnt ends on the account's last
                                // row, so the next account's increment points past it.
                                i2 = 2;
                                _bestankaar_cnt++;
                                ds._a_C_Dirkard[_bestankaar_cnt][i2 + 2] = arr[i1];
                                ds._a_C_Dirkard[_bestankaar_cnt][i2 + 2 + 1] = arr[i1 + 1];
                                i2 += 2;
                            }
                        }
                    }
                }
            }
            // The table belongs to this call's own DataSet, so nothing carries over between calls.
            return ds._a_C_Dirkard;
        }

        /// <summary>
        /// Same steps and output as _a_G_SetDirkardRialBesFilter, but the source rows come from
        /// _a_G_Taraz2 with "moein" and there are no KolNo bounds.
        /// </summary>
        public DataSet._a_C_DirkardDataTable _a_G_SetDirkardRialBes(string myDate, string myKolNo, int myRooz, bool isTajmiei, double FilterValue1, double FilterValue2)
        {
            DataSet ds = new DataSet();
            // _a_G_Taraz2 is handed ds._a_C_Taraz2 itself, the table the loop below reads.
            _a_G_Taraz2("0000/00/00", myDate, "moein", ds._a_C_Taraz2, "118");

            double[] arr;

            string kolNo = "";
            string kolName = "";
            double myRemain = 0;
            double bes = 0;
            double bed = 0;
            double marjoei;
            double roozMandeh = 0;

            // Row index into ds._a_C_Dirkard. It starts at -1, is undone for each skipped account
            // and advanced for each continuation row.
            int _bestankaar_cnt = -1;
            string _Tarikh = "";
            int _darsad_cnt = -1;
            int arrLen = 0;
            int roozDiff = 0;
            int i2 = 0;
            int i = 0;
            for (int tz = 0; tz < ds._a_C_Taraz2.Rows.Count; tz++)
            {
                // Requires column 5 nonempty and not "0", a two-digit code prefix above 20, and
                // myKolNo of "-1" or equal to the code.
                if (ds._a_C_Taraz2[tz][5].ToString() != "" && ds._a_C_Taraz2[tz][5].ToString() != "0" && Convert.ToInt32(ds._a_C_Taraz2[tz][0].ToString().Trim().Substring(0, 2)) > 20 && (myKolNo == "-1" || ds._a_C_Taraz2[tz][0].ToString().Trim() == myKolNo))
                {
                    _bestankaar_cnt++;
                    arrLen = 0;
                    _darsad_cnt = -1;
                    kolNo = ds._a_C_Taraz2[tz][0].ToString().Trim();
                    kolName = ds._a_C_Taraz2[tz][1].ToString().Trim();
                    // Column 5 seeds both myRemain, which the walk uses up, and bed, which the
                    // threshold loop reduces.
                    myRemain = Convert.ToDouble(ds._a_C_Taraz2[tz][5].ToString().Trim());
                    bes = Convert.ToDouble(ds._a_C_Taraz2[tz][3].ToString().Trim());
                    bed = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[tz][5].ToString().Trim()));
                    // Inclusive range on bed; a value outside it undoes the counter increment and
                    // adds no row.
                    if (bed < FilterValue1 || bed > FilterValue2)
                    {
                        _bestankaar_cnt--;
                    }
                    else
                    {
                        // A zero column 3 falls back to column 2 negated.
                        if (bes == 0 && Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[tz][2].ToString().Trim())) != 0)
                            bes = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[tz][2].ToString().Trim())) * -1;
                        try
                        {
                            // Empties the shared Daftar table so only this account's entries are
                            // walked.
                            ds._a_C_Daftar.Rows.Clear();
                        }
                        catch { ds._a_C_Daftar.Rows.Clear(); }

                        // The ledger is loaded with "RIAL"; column 5 is the amount and column 0
                        // the date.
                        new BelvaTro()._a_G_setTables(ds._a_C_Daftar, new _a_C_Daftar_db()._a_G_DaftarKolMoein(kolNo, "0000/00/00", myDate, true, "RIAL", isTajmiei));
                        // Column 5 goes first, matching the column the walk reads.
                        _a_G_SetMarjoeiMinusFactor(ds._a_C_Daftar, 5, 4);
                        _a_G_SetMarjoeiMinusFactor(ds._a_C_Daftar, 4, 5);

                        arr = new double[ds._a_C_Daftar.Rows.Count * 2];

                        int _Count1 = 0;
                        // Takes amounts from the last row back until myRemain reaches 0 or below,
                        // storing the part that fit for the final entry.
                        for (int index1 = ds._a_C_Daftar.Rows.Count - 1; index1 >= 0; index1--)
                        {
                            try
                            {
                                marjoei = Convert.ToDouble(ds._a_C_Daftar[index1][5].ToString());
                            }
                            catch { marjoei = 0; }

                            if (marjoei != 0)
                            {
                                _darsad_cnt++;
                                myRemain = myRemain - marjoei;
                                // A full amount is stored as read; only the overshooting step goes
                                // through _a_G_Rounding.
                                if (myRemain >= 0)
                                    arr[_darsad_cnt] = marjoei;
                                else
                                    arr[_darsad_cnt] = new AriaFormat()._a_G_Rounding(myRemain + marjoei, FrParameters._isNotRounding);
                                _Tarikh = ds._a_C_Daftar[index1][0].ToString();
                                roozDiff = new AriaDate().minusDateNew(_Tarikh, myDate);
                                _darsad_cnt++;
                                arr[_darsad_cnt] = roozDiff;
                            }
                            // Stops as soon as the balance is covered, so earlier rows are never
                            // visited.
                            if (myRemain <= 0)
                            {
                                i = index1;
                                break;
                            }
                        }
                        // Index of the last amount, or -2 when nothing was stored.
                        arrLen = _darsad_cnt - 1;

                        // Removes zero-amount pairs by shifting left two places, scanning from the
                        // end.
                        for (int i1 = arrLen; i1 >= 0; i1 -= 2)
                        {
                            if (arr[i1] == 0)
                            {
                                for (i2 = i1; i2 < arrLen; i2++)
                                {
                                    arr[i2] = arr[i2 + 2];
                                }
                                arrLen -= 2;
                            }
                        }

                        // Drops leading pairs below myRooz and takes them off bed, then moves the
                        // first qualifying pair and those after it to the front.
                        for (int i1 = 0; i1 <= arrLen; i1 += 2)
                        {
                            if (arr[i1 + 1] >= myRooz)
                            {
                                for (i2 = 0; i2 <= arrLen - i1; i2 += 2)
                                {
                                    arr[i2] = arr[i2 + i1];
                                    arr[i2 + 1] = arr[i2 + i1 + 1];
                                }
                                for (i2 = arrLen - i1 + 2; i2 <= arrLen; i2 += 2)
                                {
                                    arr[i2] = 0;
                                    arr[i2 + 1] = 0;
                                }
                                arrLen -= i1;
                                break;
                            }
                            else
                            {
                                // bed goes down by each dropped amount through _a_G_RoundMablagh.
                                bed = new AriaFormat()._a_G_RoundMablagh(bed - arr[i1], FrParameters._isNotRounding, false);
                                // When bed reaches exactly 0, arrLen = -1 and the counter undo
                                // remove the account from the output.
                                if (bed == 0)
                                {
                                    arr[i1] = 0;
                                    arr[i1 + 1] = 0;
                                    arrLen = -1;
                                    try { _bestankaar_cnt--; }
                                    catch { _bestankaar_cnt = 0; }
                                }
                            }
                        }
                        if (arrLen == -1)
                            continue;

                        // One output row per six pairs.
                        int row_count = arrLen / 12;
                        row_count++;
                        for (int jj = 0; jj < row_count; jj++)
                        {
                            DataRow dr = ds._a_C_Dirkard.New_a_C_DirkardRow();
                            dr[0] = kolNo;
                            dr[1] = kolName;
                            // Column 2 holds bes and column 3 the reduced bed through
                            // _a_g_SetSeprator.
                            dr[2] = bes;
                            dr[3] = new AriaFormat()._a_g_SetSeprator(bed.ToString());
                            ds._a_C_Dirkard.Rows.Add(dr);
                        }

                        i2 = 2;
                        // Writes pairs last-first into columns 4-15 and advances the counter into
                        // each continuation row.
                        for (int i1 = arrLen; i1 >= 0; i1 -= 2)
                        {
                            i2 += 2;
                            if (i2 < 16)
                            {
                                ds._a_C_Dirkard[_bestankaar_cnt][i2] = arr[i1];
                                ds._a_C_Dirkard[_bestankaar_cnt][i2 + 1] = arr[i1 + 1];
                            }
                            else
                            {
                                i2 = 2;
                                _bestankaar_cnt++;
                                ds._a_C_Dirkard[_bestankaar_cnt][i2 + 2] = arr[i1];
                                ds._a_C_Dirkard[_bestankaar_cnt][i2 + 2 + 1] = arr[i1 + 1];
                                i2 += 2;
                            }
                        }
                    }
                }
            }
            // Holds every kept account's rows in the order the Taraz2 rows were read.
            return ds._a_C_Dirkard;
        }

        /// <summary>
        /// Tala aging over the rows from _a_G_Taraz2, based on column 2. There is no caller
        /// threshold: each account's threshold is read with _a_G_GetRoozJoz, and accounts without
        /// one are skipped.
        /// </summary>
        public DataTable _a_G_SetDirkardTalaBedRooz(string myDate, string myKolNo, bool isTajmiei)
        {
            DataSet ds = new DataSet();
            // Uses the same _a_G_Taraz2 source as _a_G_SetDirkardRialBes.
            _a_G_Taraz2("0000/00/00", myDate, "moein", ds._a_C_Taraz2, "118");

            double[] arr;

            string kolNo = "";
            string kolName = "";
            double myRemain = 0;
            double bedDirkard = 0;
            double bes = 0;
            double marjoee;
            double roozMandeh = 0;

            // Index of the Dirkard row being filled, kept equal to the row count before each
            // account.
            int _bestankaar_cnt = -1;
            int joz_naqdi = 0;
            string _Tarikh = "";
            int _darsad_cnt = -1;
            int arrLen = 0;
            int roozDiff = 0;
            int i2 = 0;
            int i = 0;
            for (int tz = 0; tz < ds._a_C_Taraz2.Rows.Count; tz++)
            {
                // Requires column 2 to be nonempty and not "0" or "0.000", plus the same
                // code-prefix and myKolNo tests as the Rial methods.
                if (ds._a_C_Taraz2[tz][2].ToString() != "" && ds._a_C_Taraz2[tz][2].ToString() != "0.000" && ds._a_C_Taraz2[tz][2].ToString() != "0" && Convert.ToInt32(ds._a_C_Taraz2[tz][0].ToString().Trim().Substring(0, 2)) > 20 && (myKolNo == "-1" || ds._a_C_Taraz2[tz][0].ToString().Trim() == myKolNo))
                {
                    _bestankaar_cnt++;
                    arrLen = 0;
                    _darsad_cnt = -1;
                    joz_naqdi = 0;
                    kolNo = ds._a_C_Taraz2[tz][0].ToString().Trim();
                    kolName = ds._a_C_Taraz2[tz][1].ToString().Trim();
                    // myRemain and bedDirkard both come from column 2 converted directly, without
                    // _a_g_DeleteKama; bes comes from column 4.
                    myRemain = Convert.ToDouble(ds._a_C_Taraz2[tz][2].ToString().Trim());
                    bedDirkard = Convert.ToDouble(ds._a_C_Taraz2[tz][2].ToString().Trim());
                    bes = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[tz][4].ToString().Trim()));

                    try
                    {
                        // The account's day threshold, used below in place of myRooz.
                        joz_naqdi = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetRoozJoz(kolNo);
                    }
                    catch { joz_naqdi = 0; }
                    // A threshold of 0, or a failed lookup, skips the account. Both branches of
                    // the if leave the counter one lower, at -1 when it was 0.
                    if (joz_naqdi == 0)
                    {
                        if (_bestankaar_cnt == 0) _bestankaar_cnt = -1; else _bestankaar_cnt--;
                        continue;
                    }
                    // A zero column 4 falls back to column 5 negated.
                    if (bes == 0 && Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[tz][5].ToString().Trim())) != 0)
                        bes = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[tz][5].ToString().Trim())) * -1;
                    try
                    {
                        // Empties the reused Daftar table before this account's entries are
                        // loaded.
                        ds._a_C_Daftar.Rows.Clear();
                    }
                    catch { ds._a_C_Daftar.Rows.Clear(); }

                    // The ledger is loaded with "TALA"; column 4 is the amount read below.
                    new BelvaTro()._a_G_setTables(ds._a_C_Daftar, new _a_C_Daftar_db()._a_G_DaftarKolMoein(kolNo, "0000/00/00", myDate, true, "TALA", isTajmiei));
                    // Column 4 goes first here, matching the column the walk reads; this is the
                    // reverse of the Rial methods.
                    _a_G_SetMarjoeiMinusFactor(ds._a_C_Daftar, 4, 5);
                    _a_G_SetMarjoeiMinusFactor(ds._a_C_Daftar, 5, 4);

                    arr = new double[ds._a_C_Daftar.Rows.Count * 2];

                    int _Count1 = 0;
                    // Walks backward taking column-4 amounts until myRemain, the column-2 value,
                    // is used up.
                    for (int index1 = ds._a_C_Daftar.Rows.Count - 1; index1 >= 0; index1--)
                    {
                        try
                        {
                            marjoee = Convert.ToDouble(ds._a_C_Daftar[index1][4].ToString());
                        }
                        catch { marjoee = 0; }

                        if (marjoee != 0)
                        {
                            _darsad_cnt++;
                            myRemain = myRemain - marjoee;
                            // Unlike the Rial methods, full amounts also go through _a_G_Rounding.
                            if (myRemain >= 0)
                                arr[_darsad_cnt] = new AriaFormat()._a_G_Rounding(marjoee, FrParameters._isNotRounding);
                            else
                                arr[_darsad_cnt] = new AriaFormat()._a_G_Rounding(myRemain + marjoee, FrParameters._isNotRounding);
                            _Tarikh = ds._a_C_Daftar[index1][0].ToString();
                            roozDiff = new AriaDate().minusDateNew(_Tarikh, myDate);
                            _darsad_cnt++;
                            arr[_darsad_cnt] = roozDiff;
                        }
                        // The walk ends once the column-2 balance is covered.
                        if (myRemain <= 0)
                        {
                            i = index1;
                            break;
                        }
                    }
                    // Index of the last stored amount; -2 when no entry had a nonzero amount.
                    arrLen = _darsad_cnt - 1;

                    // Removes zero-amount pairs from the end backward so a shift never skips a
                    // pair.
                    for (int i1 = arrLen; i1 >= 0; i1 -= 2)
                    {
                        if (arr[i1] == 0)
                        {
                            for (i2 = i1; i2 < arrLen; i2++)
                            {
                                arr[i2] = arr[i2 + 2];
                            }
                            arrLen -= 2;
                        }
                    }

                    for (int i1 = 0; i1 <= arrLen; i1 += 2)
                    {
                        // The threshold is joz_naqdi, so each account can age against a different
                        // day count.
                        if (arr[i1 + 1] >= joz_naqdi)
                        {
                            for (i2 = 0; i2 <= arrLen - i1; i2 += 2)
                            {
                                arr[i2] = arr[i2 + i1];
                                arr[i2 + 1] = arr[i2 + i1 + 1];
                            }
                            for (i2 = arrLen - i1 + 2; i2 <= arrLen; i2 += 2)
                            {
                                arr[i2] = 0;
                                arr[i2 + 1] = 0;
                            }
                            arrLen -= i1;
                            break;
                        }
                        else
                        {
                            // bedDirkard, not bes, is reduced by the dropped amounts, using
                            // _a_G_Rounding.
                            bedDirkard = new AriaFormat()._a_G_Rounding((bedDirkard - arr[i1]), FrParameters._isNotRounding);
                            // A balance brought to exactly 0 drops the account through arrLen = -1
                            // and the counter undo.
                            if (bedDirkard == 0)
                            {
                                arr[i1] = 0;
                                arr[i1 + 1] = 0;
                                arrLen = -1;
                                try { _bestankaar_cnt--; }
                                catch { _bestankaar_cnt = 0; }
                            }
                        }
                    }
                    if (arrLen == -1)
                        continue;

                    // One output row per six pairs.
                    int row_count = arrLen / 12;
                    row_count++;
                    for (int jj = 0; jj < row_count; jj++)
                    {
                        DataRow dr = ds._a_C_Dirkard.New_a_C_DirkardRow();
                        dr[0] = kolNo;
                        dr[1] = kolName;
                        // Columns 2 and 3 swap roles compared with the Rial methods: column 2 is
                        // the reduced bedDirkard, column 3 is bes through _a_g_SetSeprator.
                        dr[2] = bedDirkard;
                        dr[3] = new AriaFormat()._a_g_SetSeprator(bes.ToString());
                        ds._a_C_Dirkard.Rows.Add(dr);
                    }

                    i2 = 2;
                    // Pairs are written last-first; a seventh pair starts the next row added above
                    // at columns 4 and 5.
                    for (int i1 = arrLen; i1 >= 0; i1 -= 2)
                    {
                        i2 += 2;
                        if (i2 < 16)
                        {
                            ds._a_C_Dirkard[_bestankaar_cnt][i2] = arr[i1];
                            ds._a_C_Dirkard[_bestankaar_cnt][i2 + 1] = arr[i1 + 1];
                        }
                        else
                        {
                            i2 = 2;
                            _bestankaar_cnt++;
                            ds._a_C_Dirkard[_bestankaar_cnt][i2 + 2] = arr[i1];
                            ds._a_C_Dirkard[_bestankaar_cnt][i2 + 2 + 1] = arr[i1 + 1];
                            i2 += 2;
                        }
                    }
                }
            }
            // The returned table comes from this call's own DataSet.
            return ds._a_C_Dirkard;
        }

        /// <summary>
        /// Same as _a_G_SetDirkardTalaBedRooz, but the source rows come from _a_G_TarazFilter with
        /// the two KolNo values.
        /// </summary>
        public DataTable _a_G_SetDirkardTalaBedRoozFilter(string myDate, string KolNo1, string KolNo2, string myKolNo, bool isTajmiei)
        {
            DataSet ds = new DataSet();
            // The source rows come from _a_G_TarazFilter with the start string, myDate, KolNo1,
            // KolNo2 and "118".
            new WelriBex.BelvaTro()._a_G_setTables(ds._a_C_Taraz2, _a_G_TarazFilter("0000/00/00", myDate, KolNo1, KolNo2, "118"));

            double[] arr;

            string kolNo = "";
            string kolName = "";
            double myRemain = 0;
            double bedDirkard = 0;
            double bes = 0;
            double marjoee;
            double roozMandeh = 0;

            // Row index into ds._a_C_Dirkard, equal to its row count before each account's rows
            // are added.
            int _bestankaar_cnt = -1;
            int joz_naqdi = 0;
            string _Tarikh = "";
            int _darsad_cnt = -1;
            int arrLen = 0;
            int roozDiff = 0;
            int i2 = 0;
            int i = 0;
            for (int tz = 0; tz < ds._a_C_Taraz2.Rows.Count; tz++)
            {
                // Requires column 2 nonempty and not "0" or "0.000", a code prefix above 20, and
                // myKolNo of "-1" or the exact code.
                if (ds._a_C_Taraz2[tz][2].ToString() != "" && ds._a_C_Taraz2[tz][2].ToString() != "0.000" && ds._a_C_Taraz2[tz][2].ToString() != "0" && Convert.ToInt32(ds._a_C_Taraz2[tz][0].ToString().Trim().Substring(0, 2)) > 20 && (myKolNo == "-1" || ds._a_C_Taraz2[tz][0].ToString().Trim() == myKolNo))
                {
                    _bestankaar_cnt++;
                    arrLen = 0;
                    _darsad_cnt = -1;
                    joz_naqdi = 0;
                    kolNo = ds._a_C_Taraz2[tz][0].ToString().Trim();
                    kolName = ds._a_C_Taraz2[tz][1].ToString().Trim();
                    // Column 2 seeds both the walk balance and the reported bedDirkard; bes is
                    // column 4.
                    myRemain = Convert.ToDouble(ds._a_C_Taraz2[tz][2].ToString().Trim());
                    bedDirkard = Convert.ToDouble(ds._a_C_Taraz2[tz][2].ToString().Trim());
                    bes = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[tz][4].ToString().Trim()));

                    try
                    {
                        // The per-account threshold; the account is skipped when it is 0 or the
                        // lookup throws.
                        joz_naqdi = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetRoozJoz(kolNo);
                    }
                    catch { joz_naqdi = 0; }
                    // Undoes the counter increment so the skipped account takes no row index.
                    if (joz_naqdi == 0)
                    {
                        if (_bestankaar_cnt == 0) _bestankaar_cnt = -1; else _bestankaar_cnt--;
                        continue;
                    }
                    // A zero column 4 falls back to column 5 negated.
                    if (bes == 0 && Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[tz][5].ToString().Trim())) != 0)
                        bes = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[tz][5].ToString().Trim())) * -1;
                    try
                    {
                        // Empties the reused Daftar table so only this account's entries are
                        // walked.
                        ds._a_C_Daftar.Rows.Clear();
                    }
                    catch { ds._a_C_Daftar.Rows.Clear(); }

                    // Loaded with "TALA" and isTajmiei; column 4 is the amount walked below.
                    new BelvaTro()._a_G_setTables(ds._a_C_Daftar, new _a_C_Daftar_db()._a_G_DaftarKolMoein(kolNo, "0000/00/00", myDate, true, "TALA", isTajmiei));
                    // Column 4 goes first, matching the column read.
                    _a_G_SetMarjoeiMinusFactor(ds._a_C_Daftar, 4, 5);
                    _a_G_SetMarjoeiMinusFactor(ds._a_C_Daftar, 5, 4);

                    arr = new double[ds._a_C_Daftar.Rows.Count * 2];

                    int _Count1 = 0;
                    // Takes amounts from the last row back until the column-2 balance is covered;
                    // for the final entry only the part that fit is stored.
                    for (int index1 = ds._a_C_Daftar.Rows.Count - 1; index1 >= 0; index1--)
                    {
                        try
                        {
                            marjoee = Convert.ToDouble(ds._a_C_Daftar[index1][4].ToString());
                        }
                        catch { marjoee = 0; }

                        if (marjoee != 0)
                        {
                            _darsad_cnt++;
                            myRemain = myRemain - marjoee;
                            if (myRemain >= 0)
                                arr[_darsad_cnt] = new AriaFormat()._a_G_Rounding(marjoee, FrParameters._isNotRounding);
                            else
                                arr[_darsad_cnt] = new AriaFormat()._a_G_Rounding(myRemain + marjoee, FrParameters._isNotRounding);
                            _Tarikh = ds._a_C_Daftar[index1][0].ToString();
                            roozDiff = new AriaDate().minusDateNew(_Tarikh, myDate);
                            _darsad_cnt++;
                            arr[_darsad_cnt] = roozDiff;
                        }
                        if (myRemain <= 0)
                        {
                            i = index1;
                            break;
                        }
                    }
                    // Index of the last amount, or -2 when nothing was stored.
                    arrLen = _darsad_cnt - 1;

                    // Removes zero-amount pairs by a left shift of two, scanning from the end.
                    for (int i1 = arrLen; i1 >= 0; i1 -= 2)
                    {
                        if (arr[i1] == 0)
                        {
                            for (i2 = i1; i2 < arrLen; i2++)
                            {
                                arr[i2] = arr[i2 + 2];
                            }
                            arrLen -= 2;
                        }
                    }

                    // Pairs below joz_naqdi come off bedDirkard; the first pair at or above it and
                    // all later pairs are moved to the front.
                    for (int i1 = 0; i1 <= arrLen; i1 += 2)
                    {
                        if (arr[i1 + 1] >= joz_naqdi)
                        {
                            for (i2 = 0; i2 <= arrLen - i1; i2 += 2)
                            {
                                arr[i2] = arr[i2 + i1];
                                arr[i2 + 1] = arr[i2 + i1 + 1];
                            }
                            for (i2 = arrLen - i1 + 2; i2 <= arrLen; i2 += 2)
                            {
                                arr[i2] = 0;
                                arr[i2 + 1] = 0;
                            }
                            arrLen -= i1;
                            break;
                        }
                        else
                        {
                            // Reduces bedDirkard by each dropped amount through _a_G_Rounding.
                            bedDirkard = new AriaFormat()._a_G_Rounding((bedDirkard - arr[i1]), FrParameters._isNotRounding);
                            // A zero result leaves the account out of the output.
                            if (bedDirkard == 0)
                            {
                                arr[i1] = 0;
                                arr[i1 + 1] = 0;
                                arrLen = -1;
                                try { _bestankaar_cnt--; }
                                catch { _bestankaar_cnt = 0; }
                            }
                        }
                    }
                    if (arrLen == -1)
                        continue;

                    // One row per six pairs, each repeating kolNo, kolName, the reduced bedDirkard
                    // and formatted bes.
                    int row_count = arrLen / 12;
                    row_count++;
                    for (int jj = 0; jj < row_count; jj++)
                    {
                        DataRow dr = ds._a_C_Dirkard.New_a_C_DirkardRow();
                        dr[0] = kolNo;
                        dr[1] = kolName;
                        dr[2] = bedDirkard;
                        dr[3] = new AriaFormat()._a_g_SetSeprator(bes.ToString());
                        ds._a_C_Dirkard.Rows.Add(dr);
                    }

                    i2 = 2;
                    // Fills columns 4-15 last pair first, moving the counter into each extra row.
                    for (int i1 = arrLen; i1 >= 0; i1 -= 2)
                    {
                        i2 += 2;
                        if (i2 < 16)
                        {
                            ds._a_C_Dirkard[_bestankaar_cnt][i2] = arr[i1];
                            ds._a_C_Dirkard[_bestankaar_cnt][i2 + 1] = arr[i1 + 1];
                        }
                        else
                        {
                            i2 = 2;
                            _bestankaar_cnt++;
                            ds._a_C_Dirkard[_bestankaar_cnt][i2 + 2] = arr[i1];
                            ds._a_C_Dirkard[_bestankaar_cnt][i2 + 2 + 1] = arr[i1 + 1];
                            i2 += 2;
                        }
                    }
                }
            }
            // Contains only the accounts that survived the threshold and balance checks.
            return ds._a_C_Dirkard;
        }

        /// <summary>
        /// Tala aging over the rows from _a_G_TarazFilter, based on column 3 and the ledger's
        /// column 5. The threshold for each account comes from _a_G_GetRoozJoz, and the output
        /// layout matches the other Tala methods.
        /// </summary>
        public DataTable _a_G_SetDirkardTalaBesRoozFilter(string myDate, string KolNo1, string KolNo2, string myKolNo, bool isTajmiei)
        {
            DataSet ds = new DataSet();
            // The source rows come from _a_G_TarazFilter with KolNo1, KolNo2 and "118".
            new WelriBex.BelvaTro()._a_G_setTables(ds._a_C_Taraz2, _a_G_TarazFilter("0000/00/00", myDate, KolNo1, KolNo2, "118"));

            double[] arr;

            string kolNo = "";
            string kolName = "";
            double myRemain = 0;
            double bedDirkard = 0;
            double bes = 0;
            double marjoee;
            double roozMandeh = 0;

            // Index of the Dirkard row being filled, kept in step with the table's row count.
            int _bestankaar_cnt = -1;
            int joz_naqdi = 0;
            string _Tarikh = "";
            int _darsad_cnt = -1;
            int arrLen = 0;
            int roozDiff = 0;
            int i2 = 0;
            int i = 0;
            for (int tz = 0; tz < ds._a_C_Taraz2.Rows.Count; tz++)
            {
                // Requires column 3 nonempty and not "0" or "0.000", a code prefix above 20, and
                // myKolNo of "-1" or the exact code.
                if (ds._a_C_Taraz2[tz][3].ToString() != "" && ds._a_C_Taraz2[tz][3].ToString() != "0.000" && ds._a_C_Taraz2[tz][3].ToString() != "0" && Convert.ToInt32(ds._a_C_Taraz2[tz][0].ToString().Trim().Substring(0, 2)) > 20 && (myKolNo == "-1" || ds._a_C_Taraz2[tz][0].ToString().Trim() == myKolNo))
                {
                    _bestankaar_cnt++;
                    arrLen = 0;
                    _darsad_cnt = -1;
                    joz_naqdi = 0;
                    kolNo = ds._a_C_Taraz2[tz][0].ToString().Trim();
                    kolName = ds._a_C_Taraz2[tz][1].ToString().Trim();
                    // Column 3 seeds myRemain and bedDirkard; bes comes from column 5 through
                    // _a_g_DeleteKama.
                    myRemain = Convert.ToDouble(ds._a_C_Taraz2[tz][3].ToString().Trim());
                    bedDirkard = Convert.ToDouble(ds._a_C_Taraz2[tz][3].ToString().Trim());
                    bes = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[tz][5].ToString().Trim()));

                    try
                    {
                        // The per-account day threshold; 0 or a failed lookup skips the account.
                        joz_naqdi = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetRoozJoz(kolNo);
                    }
                    catch { joz_naqdi = 0; }
                    if (joz_naqdi == 0)
                    {
                        // Undoes the increment, leaving -1 when it was 0.
                        if (_bestankaar_cnt == 0) _bestankaar_cnt = -1; else _bestankaar_cnt--;
                        continue;
                    }
                    // A zero column 5 falls back to column 4 negated.
                    if (bes == 0 && Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[tz][4].ToString().Trim())) != 0)
                        bes = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[tz][4].ToString().Trim())) * -1;
                    try
                    {
                        // Empties the reused Daftar table before loading this account.
                        ds._a_C_Daftar.Rows.Clear();
                    }
                    catch { ds._a_C_Daftar.Rows.Clear(); }

                    // Loaded with "TALA"; column 5 is the amount walked below.
                    new BelvaTro()._a_G_setTables(ds._a_C_Daftar, new _a_C_Daftar_db()._a_G_DaftarKolMoein(kolNo, "0000/00/00", myDate, true, "TALA", isTajmiei));
                    // Column 5 goes first here, unlike _a_G_SetDirkardTalaBedRooz, matching the
                    // column read.
                    _a_G_SetMarjoeiMinusFactor(ds._a_C_Daftar, 5, 4);
                    _a_G_SetMarjoeiMinusFactor(ds._a_C_Daftar, 4, 5);

                    arr = new double[ds._a_C_Daftar.Rows.Count * 2];

                    int _Count1 = 0;
                    // Takes column-5 amounts from the last row back until the column-3 balance is
                    // used up.
                    for (int index1 = ds._a_C_Daftar.Rows.Count - 1; index1 >= 0; index1--)
                    {
                        try
                        {
                            marjoee = Convert.ToDouble(ds._a_C_Daftar[index1][5].ToString());
                        }
                        catch { marjoee = 0; }

                        if (marjoee != 0)
                        {
                            _darsad_cnt++;
                            myRemain = myRemain - marjoee;
                            // Both full and partial amounts go through _a_G_Rounding.
                            if (myRemain >= 0)
                                arr[_darsad_cnt] = new AriaFormat()._a_G_Rounding(marjoee, FrParameters._isNotRounding);
                            else
                                arr[_darsad_cnt] = new AriaFormat()._a_G_Rounding(myRemain + marjoee, FrParameters._isNotRounding);
                            _Tarikh = ds._a_C_Daftar[index1][0].ToString();
                            roozDiff = new AriaDate().minusDateNew(_Tarikh, myDate);
                            _darsad_cnt++;
                            arr[_darsad_cnt] = roozDiff;
                        }
                        if (myRemain <= 0)
                        {
                            i = index1;
                            break;
                        }
                    }
                    // Index of the last stored amount, or -2 when no entry had a nonzero amount.
                    arrLen = _darsad_cnt - 1;

                    // Removes zero-amount pairs from the end backward.
                    for (int i1 = arrLen; i1 >= 0; i1 -= 2)
                    {
                        if (arr[i1] == 0)
                        {
                            for (i2 = i1; i2 < arrLen; i2++)
                            {
                                arr[i2] = arr[i2 + 2];
                            }
                            arrLen -= 2;
                        }
                    }

                    for (int i1 = 0; i1 <= arrLen; i1 += 2)
                    {
                        // Drops leading pairs below joz_naqdi and keeps the first qualifying pair
                        // and those after it.
                        if (arr[i1 + 1] >= joz_naqdi)
                        {
                            for (i2 = 0; i2 <= arrLen - i1; i2 += 2)
                            {
                                arr[i2] = arr[i2 + i1];
                                arr[i2 + 1] = arr[i2 + i1 + 1];
                            }
                            for (i2 = arrLen - i1 + 2; i2 <= arrLen; i2 += 2)
                            {
                                arr[i2] = 0;
                                arr[i2 + 1] = 0;
                            }
                            arrLen -= i1;
                            break;
                        }
                        else
                        {
                            // Each dropped amount is taken off bedDirkard through _a_G_Rounding.
                            bedDirkard = new AriaFormat()._a_G_Rounding((bedDirkard - arr[i1]), FrParameters._isNotRounding);
                            // Reaching exactly 0 removes the account through arrLen = -1 and the
                            // counter undo.
                            if (bedDirkard == 0)
                            {
                                arr[i1] = 0;
                                arr[i1 + 1] = 0;
                                arrLen = -1;
                                try { _bestankaar_cnt--; }
                                catch { _bestankaar_cnt = 0; }
                            }
                        }
                    }
                    if (arrLen == -1)
                        continue;

                    // One output row per six pairs.
                    int row_count = arrLen / 12;
                    row_count++;
                    for (int jj = 0; jj < row_count; jj++)
                    {
                        DataRow dr = ds._a_C_Dirkard.New_a_C_DirkardRow();
                        dr[0] = kolNo;
                        dr[1] = kolName;
                        // Column 2 is the reduced bedDirkard and column 3 is bes through
                        // _a_g_SetSeprator.
                        dr[2] = bedDirkard;
                        dr[3] = new AriaFormat()._a_g_SetSeprator(bes.ToString());
                        ds._a_C_Dirkard.Rows.Add(dr);
                    }

                    i2 = 2;
                    // Writes pairs last-first; a full row moves the counter to the next row added
                    // above.
                    for (int i1 = arrLen; i1 >= 0; i1 -= 2)
                    {
                        i2 += 2;
                        if (i2 < 16)
                        {
                            ds._a_C_Dirkard[_bestankaar_cnt][i2] = arr[i1];
                            ds._a_C_Dirkard[_bestankaar_cnt][i2 + 1] = arr[i1 + 1];
                        }
                        else
                        {
                            i2 = 2;
                            _bestankaar_cnt++;
                            ds._a_C_Dirkard[_bestankaar_cnt][i2 + 2] = arr[i1];
                            ds._a_C_Dirkard[_bestankaar_cnt][i2 + 2 + 1] = arr[i1 + 1];
                            i2 += 2;
                        }
                    }
                }
            }
            // Returns the Dirkard table built during this call.
            return ds._a_C_Dirkard;
        }
    }
}
