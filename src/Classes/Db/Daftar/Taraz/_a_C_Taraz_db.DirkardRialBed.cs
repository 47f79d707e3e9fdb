/*
 * Ages account balances and lays the results out in report tables. Each call works from a trial
 * balance at the "moein" level, which _a_G_Taraz2 or _a_G_TarazFilter fills into a fresh local
 * DataSet. The three aging methods walk one account's ledger rows from the last row backwards,
 * taking pieces until they add up to the closing balance. Each piece gets its age in days up to
 * myDate, pieces younger than myRooz are dropped, and the rest are written six weight/day pairs
 * per row into the Dirkard table. The two listing methods instead pack qualifying accounts three
 * to a row of the BedBes table without aging, and every method considers only accounts whose code
 * starts with a two-digit number above 20.
 */
using Telbelio.Classes.Public.Db;
using System;
using System.Data;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Daftar.Taraz
{
    public partial class _a_C_Taraz_db
    {
        #region TALA best
        /// <summary>
        /// Returns gold-balance aging as one string. Trial balance column 3 is the balance being
        /// aged, column 5 (or column 4 negated) is the money amount, and ledger column 5 holds the
        /// movements. myKolNo "-1" takes every account; any other value takes only the account
        /// whose trimmed code equals it. myRooz is the minimum age in days a piece needs to be
        /// kept, and isTajmiei is passed unchanged to the ledger query.
        /// </summary>
        public string _a_G_SetDirkardTalaBesSTR(string myDate, string myKolNo, int myRooz, bool isTajmiei)
        {
            // A fresh typed DataSet per call, so the Dirkard rows read at the end come only from
            // this call.
            Public.Db.DataSet ds = new Public.Db.DataSet();
            // The period starts at the first entry _a_G_MIN_MAX returns, while the Rial methods
            // start at "0000/00/00"; this fills ds._a_C_Taraz2, which every later step reads.
            _a_G_Taraz2(new _a_C_Daftar_db()._a_G_MIN_MAX()[0], myDate, "moein", ds._a_C_Taraz2, "118");
            // tmp dirkard,weight1,date1,weight2,date2,...data12
            string DirkardSTR = ""; double[] NewArr; string kolNo = ""; string kolShsh = ""; double newWeght = 0; double newWeght2 = 0; double ArzSum = 0; double ArzSum2 = 0; double MowjoodyKolAval = 0; int dirkardAmel = -1; string CDShsh = ""; int DirkardInCurKol = -1; int i2 = 0; int i26; int i27; int i28;
            for (int i = 0; i < ds._a_C_Taraz2.Rows.Count; i++)
            {
                // A row qualifies only when its balance text is not blank, "0" or "0.000" and its
                // code's first two characters parse above 20. A code shorter than two characters
                // makes Substring throw, and a non-digit prefix makes Convert.ToInt32 throw, which
                // ends the whole call.
                if (ds._a_C_Taraz2[i][3].ToString() != "" && ds._a_C_Taraz2[i][3].ToString() != "0.000" && ds._a_C_Taraz2[i][3].ToString() != "0" && Convert.ToInt32(ds._a_C_Taraz2[i][0].ToString().Trim().Substring(0, 2)) > 20 && (myKolNo == "-1" || ds._a_C_Taraz2[i][0].ToString().Trim() == myKolNo))
                {
                    // dirkardAmel is the index of this account's current row in ds._a_C_Dirkard.
                    // It is raised here before any row exists and lowered again if the account
                    // ends up with nothing to report, so it keeps pointing at the last row added.
                    dirkardAmel++; i2 = 0; DirkardInCurKol = -1;
                    // newWeght is the running remainder for the ledger walk; newWeght2 starts as
                    // the same balance and later becomes the part old enough to report.
                    kolNo = ds._a_C_Taraz2[i][0].ToString().Trim(); kolShsh = ds._a_C_Taraz2[i][1].ToString().Trim(); newWeght = Convert.ToDouble(ds._a_C_Taraz2[i][3].ToString().Trim()); newWeght2 = Convert.ToDouble(ds._a_C_Taraz2[i][3].ToString().Trim());
                    //----------------- asle ebtedaee tala ---------------------------------
                    ArzSum = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][5].ToString().Trim()));// gozash
                    // The amount is column 5 with separators stripped; when that is zero and
                    // column 4 is not, column 4 negated is used instead, e.g. column 5 "0" and
                    // column 4 "1,500" give -1500.
                    if (ArzSum == 0 && Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][4].ToString().Trim())) != 0) ArzSum = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][4].ToString().Trim())) * (-1);
                    //----------------------------------------------------------------------


                    //--------------------- create from mohasebat dt -----------------------------------
                    try { ds._a_C_Daftar.Rows.Clear(); } catch { ds._a_C_Daftar.Rows.Clear(); }
                    // The ledger table is emptied and refilled for each account, so the walk below
                    // sees only this account's movements up to myDate, fetched with the "TALA"
                    // selector.
                    new WelriBex.BelvaTro()._a_G_setTables(ds._a_C_Daftar, new _a_C_Daftar_db()._a_G_DaftarKolMoein(kolNo, new _a_C_Daftar_db()._a_G_MIN_MAX()[0], myDate, true, "TALA", isTajmiei));
                    // _a_G_SetMarjoeiMinusFactor is applied to columns 5 and 4 in both argument
                    // orders, 5,4 first here; the Rial aging methods use 4,5 first.
                    _a_G_SetMarjoeiMinusFactor(ds._a_C_Daftar, 5, 4);
                    _a_G_SetMarjoeiMinusFactor(ds._a_C_Daftar, 4, 5);
                    // Two slots per ledger row is the most the walk can fill, since each nonzero
                    // row adds exactly one amount and one day count.
                    NewArr = new double[ds._a_C_Daftar.Rows.Count * 2];// 0=> zahire 1=> rooz,2=>zahire,3=>rooz,4=>zahire,5=>rooz,...
                    int i3 = 0;
                    // Walks from the last ledger row toward the first, so slots 0 and 1 hold the
                    // piece from the last row that moved.
                    for (int i4 = ds._a_C_Daftar.Rows.Count - 1; i4 >= 0; i4--)
                    {
                        // A cell that does not convert to a number counts as zero, and the row
                        // then adds no pair.
                        try { MowjoodyKolAval = Convert.ToDouble(ds._a_C_Daftar[i4][5].ToString()); } catch { MowjoodyKolAval = 0; }//az bela taraz	
                        if (MowjoodyKolAval != 0)
                        {
                            // DirkardInCurKol is the last filled slot; it rises twice per nonzero
                            // row, once for the amount and once for the day count.
                            DirkardInCurKol++;
                            newWeght -= MowjoodyKolAval;
                            // A piece is the whole movement while the remainder stays at or above
                            // zero. The movement that pushes it below zero adds only what was
                            // left, so the pieces sum to the balance: balance 10 with movements 4,
                            // 3, 5 from the end gives remainders 6, 3, -2 and pieces 4, 3, 3.
                            if (newWeght >= 0) NewArr[DirkardInCurKol] = new WelriBex.AriaFormat()._a_G_Rounding(MowjoodyKolAval, Telbelio.Menu.Utils.FrParameters._isNotRounding);
                            else NewArr[DirkardInCurKol] = new WelriBex.AriaFormat()._a_G_Rounding((newWeght + MowjoodyKolAval), Telbelio.Menu.Utils.FrParameters._isNotRounding);
                            CDShsh = ds._a_C_Daftar[i4][0].ToString();
                            // The age is what AriaDate.minusDateNew returns for the row's date in
                            // column 0 and myDate; it goes into the odd slot after its amount.
                            i2 = new WelriBex.AriaDate().minusDateNew(CDShsh, myDate);
                            DirkardInCurKol++;
                            NewArr[DirkardInCurKol] = i2;// rooz
                        }
                        // This check runs after every row, zero rows included, so the walk stops
                        // as soon as the balance is covered; a negative balance ends it after the
                        // first row examined.
                        if (newWeght <= 0)
                        {
                            i3 = i4; break;
                        }
                    }
                    // i26 is the index of the last amount slot, so the pairs fill slots 0 through
                    // i26 + 1; with no nonzero ledger rows i26 is -2.
                    i26 = DirkardInCurKol - 1;
                    // Removes pairs whose amount is zero, scanning from the end so each shift left
                    // by two moves only pairs already checked. For example, amounts 4, 0, 3 in
                    // slots 0, 2, 4 become 4, 3, with i26 going from 4 to 2.
                    for (int i16 = i26; i16 >= 0; i16 -= 2)
                    {
                        if (NewArr[i16] == 0) { for (int i17 = i16; i17 < i26; i17++) { NewArr[i17] = NewArr[i17 + 2]; } i26 -= 2; }
                    }
                    // Pieces younger than myRooz days are dropped in walk order. At the first
                    // piece at least myRooz days old, it and the pairs after it move to the front,
                    // the freed tail is zeroed and i26 shrinks by the slots dropped.
                    for (int i5 = 0; i5 <= i26; i5 += 2)
                    {
                        // Example: pairs (4, 5 days), (3, 20), (3, 40) with myRooz 10 and balance
                        // 10. The first pair is dropped, leaving newWeght2 at 6. Then (3, 20) and
                        // (3, 40) move to slots 0 through 3, slots 4 and 5 are zeroed, and i26
                        // goes from 4 to 2.
                        if (NewArr[i5 + 1] >= myRooz) { for (int i6 = 0; i6 <= i26 - i5; i6 += 2) { NewArr[i6] = NewArr[i6 + i5]; NewArr[i6 + 1] = NewArr[i6 + i5 + 1]; } for (int i7 = i26 - i5 + 2; i7 <= i26; i7 += 2) { NewArr[i7] = 0; NewArr[i7 + 1] = 0; } i26 -= i5; break; }
                        // Each dropped piece is taken off newWeght2, rounded through
                        // _a_G_Rounding, so newWeght2 ends as the weight at least myRooz days old.
                        newWeght2 = new WelriBex.AriaFormat()._a_G_Rounding(newWeght2 - NewArr[i5], Telbelio.Menu.Utils.FrParameters._isNotRounding);
                        // When dropped pieces use up the whole balance, nothing is old enough: i26
                        // becomes -1, which also ends this loop, and the row index taken for the
                        // account is handed back.
                        if (newWeght2 == 0) { NewArr[i5] = 0; NewArr[i5 + 1] = 0; i26 = -1; try { dirkardAmel--; } catch { dirkardAmel = 0; } }
                    }
                    // Only that -1 skips the account; with no pairs at all, i26 is -2 and the
                    // account still gets one row holding just its first four columns.
                    if (i26 == -1) goto EndIF;
                    // Six pairs fit in a row, and i26/12 + 1 rows is that ceiling: 6 pairs give
                    // i26 10 and one row, 7 pairs give i26 12 and two rows, and i26 -2 gives one
                    // row.
                    i27 = i26 / 12; i27++;
                    for (int i8 = 0; i8 < i27; i8++)//morede niaz baraye chanbar andakhtan be sotoone dirkard
                    {
                        DataRow dr = ds._a_C_Dirkard.New_a_C_DirkardRow();
                        // Every row of the account repeats its code, name, the kept weight
                        // newWeght2 and the amount formatted with separators.
                        dr[0] = kolNo; dr[1] = kolShsh; dr[2] = newWeght2; dr[3] = new WelriBex.AriaFormat()._a_g_SetSeprator(ArzSum.ToString());
                        ds._a_C_Dirkard.Rows.Add(dr);
                    }
                    // i28 is the column just before the next weight column; starting at 2 puts the
                    // first pair in columns 4 and 5.
                    i28 = 2;
                    // Pairs are written from the highest slot down, so the piece found last in the
                    // ledger walk comes first in the row.
                    for (int i9 = i26; i9 >= 0; i9 -= 2)
                    {
                        i28 += 2;
                        if (i28 < 16)
                        {
                            // Columns 4 through 15 hold six weight/day pairs; when i28 reaches 16
                            // the else branch moves on to the account's next row.
                            ds._a_C_Dirkard[dirkardAmel][i28] = NewArr[i9]; ds._a_C_Dirkard[dirkardAmel][i28 + 1] = NewArr[i9 + 1];
                        }
                        else
                        {
                            // Moves to the next row added for this account, writes into its
                            // columns 4 and 5, and leaves i28 at 4 so the following pair lands in
                            // 6 and 7.
                            i28 = 2; dirkardAmel++;
                            ds._a_C_Dirkard[dirkardAmel][i28 + 2] = NewArr[i9]; ds._a_C_Dirkard[dirkardAmel][i28 + 2 + 1] = NewArr[i9 + 1]; i28 += 2;
                        }
                    }

                }
                // Target of the goto jumps that skip an account; the empty statement lets the
                // label close the loop body.
                EndIF:;
            }
            // Builds the result from every Dirkard row in table order, so pairs from all accounts
            // run together in one string.
            for (int i23 = 0; i23 < ds._a_C_Dirkard.Rows.Count; i23++)//Zaribe Vazn
            {
                // Weight columns are 4, 6 and so on up to 14, each with its day count in the next
                // column.
                for (int i24 = 4; i24 < 16; i24 += 2)
                {
                    // The first empty weight column ends that row's pairs; the following rows are
                    // still read.
                    if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(ds._a_C_Dirkard.Rows[i23][i24].ToString()) == 0) break;
                    // Each pair is appended as a fixed label, the weight, a second label, the day
                    // count and "//".
                    DirkardSTR = DirkardSTR + " وزن " + ds._a_C_Dirkard.Rows[i23][i24].ToString() + " روز " + ds._a_C_Dirkard.Rows[i23][i24 + 1].ToString() + "//";
                }
            }

            // Empty when no Dirkard row has a nonzero weight in column 4.
            return DirkardSTR;
        }
        #endregion
        #region RIAL bed
        /// <summary>
        /// Lists the accounts whose column 4 is nonzero in the trial balance from "0000/00/00" to
        /// myDate, three accounts per row of the returned BedBes table. No ledger rows are read and
        /// no aging is done.
        /// </summary>
        public DataTable _a_G_SetRialBed(string myDate)
        {
            Public.Db.DataSet ds = new Public.Db.DataSet();
            //------------- start sakhtane taraz ----------------------------------
            _a_G_Taraz2("0000/00/00", myDate, "moein", ds._a_C_Taraz2, "118");
            //---------------end sakhtane taraz ---------------------
            string kolNo1 = ""; string kolShsh1 = ""; double newWeght1 = 0; double newWeght2 = 0; double arzSum1 = 0; string kolNo2 = ""; string kolShsh2 = ""; double newWeght3 = 0; double newWeght4 = 0; double arzSum3 = 0; string kolNo3 = ""; string kolShsh3 = ""; double newWeght5 = 0; double newWeght6 = 0; double arzSum5 = 0; int dirkardAmel = 0;
            for (int i = 0; i < ds._a_C_Taraz2.Rows.Count; i++)
            {
                // Same code-prefix test as the aging methods, with column 4 as the amount that
                // must be present.
                if (ds._a_C_Taraz2[i][4].ToString() != "" && ds._a_C_Taraz2[i][4].ToString() != "0" && Convert.ToInt32(ds._a_C_Taraz2[i][0].ToString().Trim().Substring(0, 2)) > 20)//khat daraye mizan
                {
                    // dirkardAmel counts the accounts gathered for the pending row, from 0 to 2,
                    // and picks which of the three sets of variables the current account fills.
                    if (dirkardAmel == 0)
                    {
                        kolNo1 = ds._a_C_Taraz2[i][0].ToString().Trim(); kolShsh1 = ds._a_C_Taraz2[i][1].ToString().Trim(); newWeght1 = Convert.ToDouble(ds._a_C_Taraz2[i][4].ToString().Trim());
                        // Column 2 becomes the weight shown; when it is zero and column 3 is not,
                        // column 3 negated is used, e.g. column 2 "0" and column 3 "2.5" give
                        // -2.5.
                        newWeght2 = Convert.ToDouble(ds._a_C_Taraz2[i][2].ToString().Trim());
                        // The amount written out is column 4 with separators stripped.
                        arzSum1 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][4].ToString().Trim()));// gozash
                        if (newWeght2 == 0 && Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][3].ToString().Trim())) != 0) newWeght2 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][3].ToString().Trim())) * (-1);
                        dirkardAmel++;
                    }
                    else if (dirkardAmel == 1)
                    {
                        kolNo2 = ds._a_C_Taraz2[i][0].ToString().Trim(); kolShsh2 = ds._a_C_Taraz2[i][1].ToString().Trim(); newWeght3 = Convert.ToDouble(ds._a_C_Taraz2[i][4].ToString().Trim());
                        newWeght4 = Convert.ToDouble(ds._a_C_Taraz2[i][2].ToString().Trim());
                        arzSum3 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][4].ToString().Trim()));// gozash
                        if (newWeght4 == 0 && Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][3].ToString().Trim())) != 0) newWeght4 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][3].ToString().Trim())) * (-1);
                        dirkardAmel++;
                    }
                    else
                    {
                        kolNo3 = ds._a_C_Taraz2[i][0].ToString().Trim(); kolShsh3 = ds._a_C_Taraz2[i][1].ToString().Trim(); newWeght5 = Convert.ToDouble(ds._a_C_Taraz2[i][4].ToString().Trim());
                        newWeght6 = Convert.ToDouble(ds._a_C_Taraz2[i][2].ToString().Trim());
                        arzSum5 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][4].ToString().Trim()));// gozash
                        if (newWeght6 == 0 && Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][3].ToString().Trim())) != 0) newWeght6 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][3].ToString().Trim())) * (-1);
                        dirkardAmel++;
                    }

                }
                //------------ral bed pas az seh bar---------------
                if (dirkardAmel == 3)
                {
                    // Once a third account is gathered, one row is added with code, name, weight
                    // and separated amount for the three accounts in columns 0 to 3, 4 to 7 and 8
                    // to 11. A row is only ever added after three accounts.
                    DataRow dr = ds._a_C_BedBes.New_a_C_BedBesRow();
                    dr[0] = kolNo1; dr[1] = kolShsh1; dr[2] = newWeght2; dr[3] = new WelriBex.AriaFormat()._a_g_SetSeprator(arzSum1.ToString());
                    dr[4] = kolNo2; dr[5] = kolShsh2; dr[6] = newWeght4; dr[7] = new WelriBex.AriaFormat()._a_g_SetSeprator(arzSum3.ToString());
                    dr[8] = kolNo3; dr[9] = kolShsh3; dr[10] = newWeght6; dr[11] = new WelriBex.AriaFormat()._a_g_SetSeprator(arzSum5.ToString());
                    ds._a_C_BedBes.Rows.Add(dr);
                    // Resetting to 0 makes the next qualifying account start a new set in the
                    // first slot.
                    dirkardAmel = 0;
                }
            }
            // The table belongs to the DataSet created for this call, so it holds only this call's
            // rows.
            return ds._a_C_BedBes;
        }
        #endregion
        #region RIAL bes
        /// <summary>
        /// Mirror of _a_G_SetRialBed for the other side: accounts qualify on column 5, which also
        /// gives the amount, and the weight comes from column 3, with column 2 negated as the
        /// fallback.
        /// </summary>
        public DataTable _a_G_SetRialBes(string myDate)
        {
            Public.Db.DataSet ds = new Public.Db.DataSet();
            //------------- start sakhtane taraz ----------------------------------
            _a_G_Taraz2("0000/00/00", myDate, "moein", ds._a_C_Taraz2, "118");
            //---------------end sakhtane taraz ---------------------
            string kolNo1 = ""; string kolShsh1 = ""; double newWeght1 = 0; double newWeght2 = 0; double arzSum1 = 0; string kolNo2 = ""; string kolShsh2 = ""; double newWeght3 = 0; double newWeght4 = 0; double arzSum3 = 0; string kolNo3 = ""; string kolShsh3 = ""; double newWeght5 = 0; double newWeght6 = 0; double arzSum5 = 0; int dirkardAmel = 0;
            for (int i = 0; i < ds._a_C_Taraz2.Rows.Count; i++)
            {
                // Same tests as the bed listing, applied to column 5.
                if (ds._a_C_Taraz2[i][5].ToString() != "" && ds._a_C_Taraz2[i][5].ToString() != "0" && Convert.ToInt32(ds._a_C_Taraz2[i][0].ToString().Trim().Substring(0, 2)) > 20)//khat daraye mizan
                {
                    if (dirkardAmel == 0)
                    {
                        kolNo1 = ds._a_C_Taraz2[i][0].ToString().Trim(); kolShsh1 = ds._a_C_Taraz2[i][1].ToString().Trim(); newWeght1 = Convert.ToDouble(ds._a_C_Taraz2[i][5].ToString().Trim());
                        newWeght2 = Convert.ToDouble(ds._a_C_Taraz2[i][3].ToString().Trim());
                        arzSum1 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][5].ToString().Trim()));// gozash
                        // For example, column 3 "0" and column 2 "1.2" give a weight of -1.2.
                        if (newWeght2 == 0 && Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][2].ToString().Trim())) != 0) newWeght2 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][2].ToString().Trim())) * (-1);
                        dirkardAmel++;
                    }
                    else if (dirkardAmel == 1)
                    {
                        kolNo2 = ds._a_C_Taraz2[i][0].ToString().Trim(); kolShsh2 = ds._a_C_Taraz2[i][1].ToString().Trim(); newWeght3 = Convert.ToDouble(ds._a_C_Taraz2[i][5].ToString().Trim());
                        newWeght4 = Convert.ToDouble(ds._a_C_Taraz2[i][3].ToString().Trim());
                        arzSum3 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][5].ToString().Trim()));// gozash
                        if (newWeght4 == 0 && Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][2].ToString().Trim())) != 0) newWeght4 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][2].ToString().Trim())) * (-1);
                        dirkardAmel++;
                    }
                    else
                    {
                        kolNo3 = ds._a_C_Taraz2[i][0].ToString().Trim(); kolShsh3 = ds._a_C_Taraz2[i][1].ToString().Trim(); newWeght5 = Convert.ToDouble(ds._a_C_Taraz2[i][5].ToString().Trim());
                        newWeght6 = Convert.ToDouble(ds._a_C_Taraz2[i][3].ToString().Trim());
                        arzSum5 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][5].ToString().Trim()));// gozash
                        if (newWeght6 == 0 && Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][2].ToString().Trim())) != 0) newWeght6 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][2].ToString().Trim())) * (-1);
                        dirkardAmel++;
                    }
                }
                //------------rial bes pas az seh bar---------------
                if (dirkardAmel == 3)
                {
                    // Same three-per-row layout as the bed listing, with the same reset once the
                    // row is added.
                    DataRow dr = ds._a_C_BedBes.New_a_C_BedBesRow();
                    dr[0] = kolNo1; dr[1] = kolShsh1; dr[2] = newWeght2; dr[3] = new WelriBex.AriaFormat()._a_g_SetSeprator(arzSum1.ToString());
                    dr[4] = kolNo2; dr[5] = kolShsh2; dr[6] = newWeght4; dr[7] = new WelriBex.AriaFormat()._a_g_SetSeprator(arzSum3.ToString());
                    dr[8] = kolNo3; dr[9] = kolShsh3; dr[10] = newWeght6; dr[11] = new WelriBex.AriaFormat()._a_g_SetSeprator(arzSum5.ToString());
                    ds._a_C_BedBes.Rows.Add(dr);
                    dirkardAmel = 0;
                }
            }
            return ds._a_C_BedBes;
        }
        #endregion
        #region Dirkard RIAL bed
        /// <summary>
        /// Ages Rial balances like the gold method but returns the Dirkard table. Trial balance
        /// column 4 is both the balance walked and the amount, column 2 (or column 3 negated) is
        /// the weight shown, and ledger column 4 holds the movements. Accounts whose amount lies
        /// outside FilterValue1 to FilterValue2 are left out.
        /// </summary>
        public Public.Db.DataSet._a_C_DirkardDataTable _a_G_SetDirkardRialBed(string myDate, string myKolNo, int myRooz, bool isTajmiei, double FilterValue1, double FilterValue2)
        {
            Public.Db.DataSet ds = new Public.Db.DataSet();
            //------------- start sakhtane taraz ----------------------------------
            _a_G_Taraz2("0000/00/00", myDate, "moein", ds._a_C_Taraz2, "118");
            //---------------end sakhtane taraz ---------------------
            // tmp dirkard,weight1,date1,weight2,date2,...data12
            double[] NewArr; string kolNo = ""; string kolShsh = ""; double newWeght = 0; double newWeght2 = 0; double ArzSum = 0; double ArzSum2 = 0; int dirkardAmel = -1; string CDShsh = ""; int i1; int i2 = 0; int i26; int i27; int i28;
            for (int i = 0; i < ds._a_C_Taraz2.Rows.Count; i++)
            {
                if (ds._a_C_Taraz2[i][4].ToString() != "" && ds._a_C_Taraz2[i][4].ToString() != "0" && Convert.ToInt32(ds._a_C_Taraz2[i][0].ToString().Trim().Substring(0, 2)) > 20 && (myKolNo == "-1" || ds._a_C_Taraz2[i][0].ToString().Trim() == myKolNo))
                {
                    // i1 is the last filled slot of NewArr and starts at -1; i28 is reset here for
                    // each account.
                    dirkardAmel++; i1 = -1; i2 = 0; i28 = 2;
                    kolNo = ds._a_C_Taraz2[i][0].ToString().Trim(); kolShsh = ds._a_C_Taraz2[i][1].ToString().Trim(); newWeght = Convert.ToDouble(ds._a_C_Taraz2[i][4].ToString().Trim());
                    newWeght2 = Convert.ToDouble(ds._a_C_Taraz2[i][2].ToString().Trim());
                    ArzSum = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][4].ToString().Trim()));// gozash
                    #region ds FilterByValue
                    // The range test uses the amount before aging; a skipped account hands back
                    // the row index it took and jumps past the loop body.
                    if (ArzSum < FilterValue1 || ArzSum > FilterValue2)
                    {
                        dirkardAmel--;
                        goto EndIF;
                    }
                    #endregion
                    // This fallback runs only after the range test, so it never changes which
                    // accounts are kept.
                    if (newWeght2 == 0 && Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][3].ToString().Trim())) != 0) newWeght2 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][3].ToString().Trim())) * (-1);
                    //--------------------- create from mohasebat dt -----------------------------------
                    try { ds._a_C_Daftar.Rows.Clear(); } catch { ds._a_C_Daftar.Rows.Clear(); }
                    // Ledger rows run from "0000/00/00" to myDate and use the "RIAL" selector.
                    new WelriBex.BelvaTro()._a_G_setTables(ds._a_C_Daftar, new _a_C_Daftar_db()._a_G_DaftarKolMoein(kolNo, "0000/00/00", myDate, true, "RIAL", isTajmiei));
                    // Columns are passed as 4,5 before 5,4 here.
                    _a_G_SetMarjoeiMinusFactor(ds._a_C_Daftar, 4, 5);
                    _a_G_SetMarjoeiMinusFactor(ds._a_C_Daftar, 5, 4);
                    NewArr = new double[ds._a_C_Daftar.Rows.Count * 2];// 0=> zahire 1=> rooz,2=>zahire,3=>rooz,4=>zahire,5=>rooz,...
                    int i3 = 0;
                    for (int i4 = ds._a_C_Daftar.Rows.Count - 1; i4 >= 0; i4--)
                    {
                        try { ArzSum2 = Convert.ToDouble(ds._a_C_Daftar[i4][4].ToString()); } catch { ArzSum2 = 0; }
                        if (ArzSum2 != 0)
                        {
                            i1++;
                            newWeght -= ArzSum2;
                            // A whole movement is stored unrounded; only the final partial piece
                            // goes through _a_G_Rounding.
                            if (newWeght >= 0) NewArr[i1] = ArzSum2;
                            else NewArr[i1] = new WelriBex.AriaFormat()._a_G_Rounding((newWeght + ArzSum2), Telbelio.Menu.Utils.FrParameters._isNotRounding);
                            CDShsh = ds._a_C_Daftar[i4][0].ToString();
                            i2 = new WelriBex.AriaDate().minusDateNew(CDShsh, myDate);
                            i1++;
                            NewArr[i1] = i2;// rooz
                        }
                        if (newWeght <= 0)
                        {
                            i3 = i4; break;
                        }
                    }
                    i26 = i1 - 1;
                    for (int i16 = i26; i16 >= 0; i16 -= 2)
                    {
                        if (NewArr[i16] == 0) { for (int i17 = i16; i17 < i26; i17++) { NewArr[i17] = NewArr[i17 + 2]; } i26 -= 2; }
                    }
                    for (int i5 = 0; i5 <= i26; i5 += 2)
                    {
                        if (NewArr[i5 + 1] >= myRooz) { for (int i6 = 0; i6 <= i26 - i5; i6 += 2) { NewArr[i6] = NewArr[i6 + i5]; NewArr[i6 + 1] = NewArr[i6 + i5 + 1]; } for (int i7 = i26 - i5 + 2; i7 <= i26; i7 += 2) { NewArr[i7] = 0; NewArr[i7 + 1] = 0; } i26 -= i5; break; }
                        // Dropped pieces are taken off ArzSum, rounded by _a_G_RoundMablagh. The
                        // amount written to each row is then the part at least myRooz days old,
                        // while newWeght2 keeps the trial balance weight.
                        ArzSum = new WelriBex.AriaFormat()._a_G_RoundMablagh(ArzSum - NewArr[i5], Telbelio.Menu.Utils.FrParameters._isNotRounding, false);
                        // ArzSum reaching zero means no piece is old enough, and the account is
                        // dropped as in the gold method.
                        if (ArzSum == 0) { NewArr[i5] = 0; NewArr[i5 + 1] = 0; i26 = -1; try { dirkardAmel--; } catch { dirkardAmel = 0; } }
                    }
                    if (i26 == -1) goto EndIF;
                    // Same six-pairs-per-row count as the gold method, e.g. 13 pairs give i26 24
                    // and three rows.
                    i27 = i26 / 12; i27++;
                    for (int i8 = 0; i8 < i27; i8++)//morede niaz baraye chanbar andakhtan be sotoone dirkard
                    {
                        DataRow dr = ds._a_C_Dirkard.New_a_C_DirkardRow();
                        dr[0] = kolNo; dr[1] = kolShsh; dr[2] = newWeght2; dr[3] = new WelriBex.AriaFormat()._a_g_SetSeprator(ArzSum.ToString());
                        ds._a_C_Dirkard.Rows.Add(dr);
                    }
                    // i28 was reset at the start of the account, so the first pair again lands in
                    // columns 4 and 5.
                    for (int i9 = i26; i9 >= 0; i9 -= 2)
                    {
                        i28 += 2;
                        if (i28 < 16)
                        {
                            ds._a_C_Dirkard[dirkardAmel][i28] = NewArr[i9]; ds._a_C_Dirkard[dirkardAmel][i28 + 1] = NewArr[i9 + 1];
                        }
                        else
                        {
                            i28 = 2; dirkardAmel++;
                            ds._a_C_Dirkard[dirkardAmel][i28 + 2] = NewArr[i9]; ds._a_C_Dirkard[dirkardAmel][i28 + 2 + 1] = NewArr[i9 + 1]; i28 += 2;
                        }
                    }
                }
                EndIF:;
            }

            // The table is returned as built, with at most six pairs per row and unused pair
            // columns left unwritten.
            return ds._a_C_Dirkard;
        }
        #endregion
        #region Dirkard RIAL bed
        /// <summary>
        /// Same as _a_G_SetDirkardRialBed except that _a_G_TarazFilter builds the trial balance
        /// with KolNo1 and KolNo2, and it is copied into ds._a_C_Taraz2 before the walk. myKolNo,
        /// myRooz and the amount range act as there.
        /// </summary>
        public Public.Db.DataSet._a_C_DirkardDataTable _a_G_SetDirkardRialBedFilter(string myDate, string KolNo1, string KolNo2, string myKolNo, int myRooz, bool isTajmiei, double FilterValue1, double FilterValue2)
        {
            // ds is local, so the Dirkard table returned starts empty on every call.
            Public.Db.DataSet ds = new Public.Db.DataSet();
            //------------- start sakhtane taraz ----------------------------------
            new WelriBex.BelvaTro()._a_G_setTables(ds._a_C_Taraz2, _a_G_TarazFilter("0000/00/00", myDate, KolNo1, KolNo2, "118"));
            //---------------end sakhtane taraz ---------------------
            // tmp dirkard,weight1,date1,weight2,date2,...data12
            double[] NewArr; string kolNo = ""; string kolShsh = ""; double newWeght = 0; double newWeght2 = 0; double ArzSum = 0; double ArzSum2 = 0; int dirkardAmel = -1; string CDShsh = ""; int i1; int i2 = 0; int i26; int i27; int i28;
            for (int i = 0; i < ds._a_C_Taraz2.Rows.Count; i++)
            {
                // Even with KolNo1 and KolNo2 given, a row must still pass the column 4,
                // code-prefix and myKolNo tests.
                if (ds._a_C_Taraz2[i][4].ToString() != "" && ds._a_C_Taraz2[i][4].ToString() != "0" && Convert.ToInt32(ds._a_C_Taraz2[i][0].ToString().Trim().Substring(0, 2)) > 20 && (myKolNo == "-1" || ds._a_C_Taraz2[i][0].ToString().Trim() == myKolNo))
                {
                    // Same per-account reset as the unfiltered version.
                    dirkardAmel++; i1 = -1; i2 = 0; i28 = 2;
                    kolNo = ds._a_C_Taraz2[i][0].ToString().Trim(); kolShsh = ds._a_C_Taraz2[i][1].ToString().Trim(); newWeght = Convert.ToDouble(ds._a_C_Taraz2[i][4].ToString().Trim());
                    newWeght2 = Convert.ToDouble(ds._a_C_Taraz2[i][2].ToString().Trim());
                    ArzSum = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][4].ToString().Trim()));// gozash
                    #region ds FilterByValue
                    // The range is inclusive at both ends: with 1000 to 5000, an amount of 5000
                    // stays and 5001 is skipped.
                    if (ArzSum < FilterValue1 || ArzSum > FilterValue2)
                    {
                        dirkardAmel--;
                        goto EndIF;
                    }
                    #endregion
                    if (newWeght2 == 0 && Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][3].ToString().Trim())) != 0) newWeght2 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(ds._a_C_Taraz2[i][3].ToString().Trim())) * (-1);
                    //--------------------- create from mohasebat dt -----------------------------------
                    try { ds._a_C_Daftar.Rows.Clear(); } catch { ds._a_C_Daftar.Rows.Clear(); }
                    // Ledger rows for the account come from "0000/00/00" to myDate with the "RIAL"
                    // selector, whatever KolNo1 and KolNo2 were.
                    new WelriBex.BelvaTro()._a_G_setTables(ds._a_C_Daftar, new _a_C_Daftar_db()._a_G_DaftarKolMoein(kolNo, "0000/00/00", myDate, true, "RIAL", isTajmiei));
                    _a_G_SetMarjoeiMinusFactor(ds._a_C_Daftar, 4, 5);
                    _a_G_SetMarjoeiMinusFactor(ds._a_C_Daftar, 5, 4);
                    NewArr = new double[ds._a_C_Daftar.Rows.Count * 2];// 0=> zahire 1=> rooz,2=>zahire,3=>rooz,4=>zahire,5=>rooz,...
                    int i3 = 0;
                    for (int i4 = ds._a_C_Daftar.Rows.Count - 1; i4 >= 0; i4--)
                    {
                        try { ArzSum2 = Convert.ToDouble(ds._a_C_Daftar[i4][4].ToString()); } catch { ArzSum2 = 0; }
                        if (ArzSum2 != 0)
                        {
                            i1++;
                            newWeght -= ArzSum2;
                            // Whole movements stay unrounded, as in the unfiltered version.
                            if (newWeght >= 0) NewArr[i1] = ArzSum2;
                            else NewArr[i1] = new WelriBex.AriaFormat()._a_G_Rounding((newWeght + ArzSum2), Telbelio.Menu.Utils.FrParameters._isNotRounding);
                            CDShsh = ds._a_C_Daftar[i4][0].ToString();
                            i2 = new WelriBex.AriaDate().minusDateNew(CDShsh, myDate);
                            i1++;
                            NewArr[i1] = i2;// rooz
                        }
                        if (newWeght <= 0)
                        {
                            i3 = i4; break;
                        }
                    }
                    i26 = i1 - 1;
                    for (int i16 = i26; i16 >= 0; i16 -= 2)
                    {
                        if (NewArr[i16] == 0) { for (int i17 = i16; i17 < i26; i17++) { NewArr[i17] = NewArr[i17 + 2]; } i26 -= 2; }
                    }
                    for (int i5 = 0; i5 <= i26; i5 += 2)
                    {
                        // Same myRooz trimming as the other aging methods, acting on ArzSum.
                        if (NewArr[i5 + 1] >= myRooz) { for (int i6 = 0; i6 <= i26 - i5; i6 += 2) { NewArr[i6] = NewArr[i6 + i5]; NewArr[i6 + 1] = NewArr[i6 + i5 + 1]; } for (int i7 = i26 - i5 + 2; i7 <= i26; i7 += 2) { NewArr[i7] = 0; NewArr[i7 + 1] = 0; } i26 -= i5; break; }
                        ArzSum = new WelriBex.AriaFormat()._a_G_RoundMablagh(ArzSum - NewArr[i5], Telbelio.Menu.Utils.FrParameters._isNotRounding, false);
                        if (ArzSum == 0) { NewArr[i5] = 0; NewArr[i5 + 1] = 0; i26 = -1; try { dirkardAmel--; } catch { dirkardAmel = 0; } }
                    }
                    // Skips an account whose amount is used up by pieces younger than myRooz.
                    if (i26 == -1) goto EndIF;
                    i27 = i26 / 12; i27++;
                    for (int i8 = 0; i8 < i27; i8++)//morede niaz baraye chanbar andakhtan be sotoone dirkard
                    {
                        DataRow dr = ds._a_C_Dirkard.New_a_C_DirkardRow();
                        dr[0] = kolNo; dr[1] = kolShsh; dr[2] = newWeght2; dr[3] = new WelriBex.AriaFormat()._a_g_SetSeprator(ArzSum.ToString());
                        ds._a_C_Dirkard.Rows.Add(dr);
                    }
                    // Pairs go from the highest slot down into columns 4 through 15, moving to the
                    // account's next row after six.
                    for (int i9 = i26; i9 >= 0; i9 -= 2)
                    {
                        i28 += 2;
                        if (i28 < 16)
                        {
                            ds._a_C_Dirkard[dirkardAmel][i28] = NewArr[i9]; ds._a_C_Dirkard[dirkardAmel][i28 + 1] = NewArr[i9 + 1];
                        }
                        else
                        {
                            i28 = 2; dirkardAmel++;
                            ds._a_C_Dirkard[dirkardAmel][i28 + 2] = NewArr[i9]; ds._a_C_Dirkard[dirkardAmel][i28 + 2 + 1] = NewArr[i9 + 1]; i28 += 2;
                        }
                    }
                }
                EndIF:;
            }

            // Holds the rows of every kept account in trial balance order, each account's rows
            // next to one another.
            return ds._a_C_Dirkard;
        }
        #endregion

    }
}
