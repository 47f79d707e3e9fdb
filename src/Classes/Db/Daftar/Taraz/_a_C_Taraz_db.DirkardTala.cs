/*
 * Splits each qualifying account's balance from _a_C_Taraz2 into its latest nonzero ledger amounts
 * that add up to that balance, pairs each amount with the value minusDateNew gives for its entry
 * date against myDate, and keeps the pairs from the first one whose value reaches myRooz. Two
 * methods read balance column 2 and ledger column 4; the other two read column 3 and ledger column
 * 5, and swap columns 4 and 5 for marjoei and _a_G_SetMarjoeiMinusFactor. Each method works on a
 * fresh DataSet: _a_C_Taraz2 is filled once, _a_C_Daftar is cleared and reloaded per account, and
 * results go into _a_C_Dirkard, six pairs per row, with dirkardCountAll tracking the last row
 * written. _a_G_SetDirkardTalaBedSTR then flattens those rows into one string, while the other
 * three return the table itself.
 */
using System;
using System.Data;
using WelriBex;
using Telbelio.Classes.Public.Db;


namespace Telbelio.Classes.Db.Daftar.Taraz
{
    public partial class _a_C_Taraz_db
    {



        /// <summary>
        /// Computes the column-2 breakdown for the accounts _a_G_Taraz2 returns with "moein",
        /// narrowed to myKolNo unless it is "-1", and returns it as a string rather than as the
        /// _a_C_Dirkard table.
        /// </summary>
        public string _a_G_SetDirkardTalaBedSTR(string myDate, string myKolNo, int myRooz,bool isTajmiei)
        {
            Classes.Public.Db.DataSet a_tmpDS = new Classes.Public.Db.DataSet();
            // The first element of _a_G_MIN_MAX() and myDate bound the range, and
            // a_tmpDS._a_C_Taraz2 is passed in as the table the account loop below reads.
            _a_G_Taraz2(new _a_C_Daftar_db()._a_G_MIN_MAX()[0], myDate, "moein", a_tmpDS._a_C_Taraz2, "118");
            string ghoiu = "";
            double[] BesArray;
            string kolNo = "";
            string kol_name = "";
            double bes = 0;
            double total_talaBes = 0;
            double tala = 0;
            double marjoei = 0;
            // dirkardCountAll holds the index of the last _a_C_Dirkard row for an account. It
            // starts at -1 so that the first qualifying account's increment lands on row 0, and
            // after each account it must again equal Rows.Count - 1, because the pair writes below
            // address rows by this index.
            int dirkardCountAll = -1;
            string tarikh = "";
            // dirkardMoein_count is the index of the last filled BesArray slot, with -1 meaning no
            // slot yet; it is reset for every account.
            int dirkardMoein_count = -1;
            int minusDay = 0;
            int MinRow = 0;

            int kol_cnt1;
            int b, c, d, nextRow_max, final_cnt;
            for (int i_cnt = 0; i_cnt < a_tmpDS._a_C_Taraz2.Rows.Count; i_cnt++)
            {
                // An account qualifies only when its column-2 text is not empty, "0.000" or "0"
                // (other zero texts such as "0.00" still pass), its code's first two characters
                // parse to a number above 20, and myKolNo is "-1" or equals the trimmed code. The
                // code must start with two digits, or Substring or ToInt32 throws; because of &&,
                // that test runs only after the balance text passes.
                if (a_tmpDS._a_C_Taraz2[i_cnt][2].ToString() != "" &&
               a_tmpDS._a_C_Taraz2[i_cnt][2].ToString() != "0.000" &&
               a_tmpDS._a_C_Taraz2[i_cnt][2].ToString() != "0" && Convert.ToInt32(a_tmpDS._a_C_Taraz2[i_cnt][0].ToString().Trim().Substring(0, 2)) > 20 &&
               (myKolNo == "-1" || a_tmpDS._a_C_Taraz2[i_cnt][0].ToString().Trim() == myKolNo))
                {
                    dirkardCountAll++;
                    dirkardMoein_count = -1;
                    kolNo = a_tmpDS._a_C_Taraz2[i_cnt][0].ToString().Trim();
                    kol_name = a_tmpDS._a_C_Taraz2[i_cnt][1].ToString().Trim();
                    // bes is the part of the balance not yet covered by ledger entries.
                    // total_talaBes starts at the same full balance and later loses only the
                    // amounts of pairs dropped for being under myRooz.
                    bes = Convert.ToDouble(a_tmpDS._a_C_Taraz2[i_cnt][2].ToString().Trim());
                    total_talaBes = Convert.ToDouble(a_tmpDS._a_C_Taraz2[i_cnt][2].ToString().Trim());
                    // marjoei is column 4 with separators removed. When that is zero and column 5
                    // is not, column 5 is used negated instead, so column 4 "0" with column 5
                    // "1,250" gives -1250.
                    marjoei = Convert.ToDouble
                    (
                        new WelriBex.AriaFormat()._a_g_DeleteKama(a_tmpDS._a_C_Taraz2[i_cnt][4].ToString().Trim())
                    );
                    if (marjoei == 0 && Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(a_tmpDS._a_C_Taraz2[i_cnt][5].ToString().Trim())) != 0)
                        marjoei = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(a_tmpDS._a_C_Taraz2[i_cnt][5].ToString().Trim())) * -1;


                    try
                    {
                        // The ledger table is emptied before each account so that entries of the
                        // previous account are not read again; the catch repeats the same call.
                        a_tmpDS._a_C_Daftar.Rows.Clear();
                    }
                    catch
                    {
                        a_tmpDS._a_C_Daftar.Rows.Clear();
                    }


                    // Loads the "TALA" ledger rows of this account over the same range as the
                    // account table, with isTajmiei passed through.
                    new WelriBex.BelvaTro()._a_G_setTables(a_tmpDS._a_C_Daftar, new _a_C_Daftar_db()._a_G_DaftarKolMoein(kolNo, new _a_C_Daftar_db()._a_G_MIN_MAX()[0], myDate, true, "TALA", isTajmiei));

                    // Both calls run before any amount is read. The column-3 methods make the same
                    // two calls in the reverse order.
                    _a_G_SetMarjoeiMinusFactor(a_tmpDS._a_C_Daftar, 4, 5);
                    _a_G_SetMarjoeiMinusFactor(a_tmpDS._a_C_Daftar, 5, 4);
                    // Each ledger row adds at most one pair (amount, age value), so twice the row
                    // count is the most slots the walk can fill.
                    BesArray = new double[a_tmpDS._a_C_Daftar.Rows.Count * 2];
                    // Walks the ledger from its last row backward, collecting entries until their
                    // amounts cover bes, so the pairs are stored in reverse ledger order.
                    for (int i2 = (a_tmpDS._a_C_Daftar.Rows.Count - 1); i2 >= 0; i2--)
                    {
                        try
                        {
                            // A value that cannot be converted is taken as 0, and the row then
                            // adds no pair.
                            tala = Convert.ToDouble(a_tmpDS._a_C_Daftar[i2][4].ToString());
                        }
                        catch
                        {
                            tala = 0;
                        }
                        if (tala != 0)
                        {
                            dirkardMoein_count++;
                            bes = bes - tala;
                            // While bes stays at or above zero the whole amount is stored; the
                            // entry that crosses zero stores only bes + tala, the part that was
                            // still uncovered. Example: bes 10 and amounts 4, 3, 5 from the end
                            // give bes 6, 3, -2 and stored amounts 4, 3, 3, which sum to 10.
                            if (bes >= 0)
                                BesArray[dirkardMoein_count] = new WelriBex.AriaFormat()._a_G_Rounding(tala, Menu.Utils.FrParameters._isNotRounding);
                            else
                                BesArray[dirkardMoein_count] = new WelriBex.AriaFormat()._a_G_Rounding((bes + tala), Menu.Utils.FrParameters._isNotRounding);
                            tarikh = a_tmpDS._a_C_Daftar[i2][0].ToString();
                            // The second slot of a pair holds minusDateNew of the entry date in
                            // column 0 and myDate; this is the value compared to myRooz below.
                            minusDay = new WelriBex.AriaDate().minusDateNew(tarikh, myDate);
                            dirkardMoein_count++;
                            BesArray[dirkardMoein_count] = minusDay;
                        }
                        // The walk stops as soon as the balance is covered. The test also runs
                        // after rows that added nothing, so a balance already at or below zero
                        // ends the walk after the last ledger row.
                        if (bes <= 0)
                        {
                            MinRow = i2;
                            break;
                        }
                    }

                    // kol_cnt1 is the index of the last stored amount and is always even. With no
                    // pairs it is -2, and every loop below then does nothing.
                    kol_cnt1 = dirkardMoein_count - 1;
                    // Removes pairs whose stored amount is zero by shifting all later slots two
                    // places left. Walking from the end means the shifted slots have already been
                    // checked.
                    for (int z = kol_cnt1; z >= 0; z -= 2)
                    {
                        if (BesArray[z] == 0)
                        {
                            for (int i1 = z; i1 < kol_cnt1; i1++)
                            {
                                BesArray[i1] = BesArray[i1 + 2];
                            }
                            kol_cnt1 -= 2;
                        }
                    }

                    // Drops pairs from the front of BesArray, which are the entries met first in
                    // the backward walk, while their age value is below myRooz, and subtracts each
                    // dropped amount from total_talaBes. The first pair reaching myRooz and all
                    // pairs after it are kept.
                    for (b = 0; b <= kol_cnt1; b += 2)
                    {
                        if (BesArray[b + 1] >= myRooz)
                        {

                            // Moves the kept pairs to the front. Example: pairs (4,5), (3,20),
                            // (3,40) with myRooz 10: pair 0 is dropped and the total goes from 10
                            // to 6; at b = 2 the last two pairs move to slots 0 to 3, slots 4 and
                            // 5 are zeroed, and kol_cnt1 goes from 4 to 2.
                            for (c = 0; c <= (kol_cnt1 - b); c += 2)
                            {
                                BesArray[c] = BesArray[c + b];
                                BesArray[c + 1] = BesArray[c + b + 1];
                            }

                            // Zeroes the slots left behind by the shift so that no stale pair
                            // stays beyond kol_cnt1.
                            for (d = kol_cnt1 - b + 2; d <= kol_cnt1; d += 2)
                            {
                                BesArray[d] = 0;
                                BesArray[d + 1] = 0;
                            }

                            kol_cnt1 -= b;
                            break;
                        }
                        else
                        {
                            total_talaBes = new WelriBex.AriaFormat()._a_G_Rounding(total_talaBes - BesArray[b], Menu.Utils.FrParameters._isNotRounding);
                            // When the dropped amounts use up the balance exactly, the account
                            // gets no row. kol_cnt1 = -1 ends this loop and triggers the continue
                            // below, and dirkardCountAll steps back so that the next account
                            // reuses the index.
                            if (total_talaBes == 0)
                            {
                                BesArray[b] = 0;
                                BesArray[b + 1] = 0;
                                kol_cnt1 = -1;
                                try
                                {
                                    dirkardCountAll--;
                                }
                                catch
                                {
                                    dirkardCountAll = 0;
                                }

                            }

                        }
                    }

                    if (kol_cnt1 == -1) continue;
                    // A row holds six pairs in columns 4 to 15, and kol_cnt1 / 12 + 1 is the
                    // number of rows needed: 6 pairs give kol_cnt1 10 and 1 row, while 7 pairs
                    // give 12 and 2 rows. With no pairs, kol_cnt1 is -2, integer division gives 0,
                    // and one row holding only the account columns is still added.
                    nextRow_max = kol_cnt1 / 12;
                    nextRow_max++;
                    for (int nextRow_cnt = 0; nextRow_cnt < nextRow_max; nextRow_cnt++)
                    {
                        // Every row of the account repeats the code, the name, the reduced total
                        // and marjoei formatted with separators in columns 0 to 3.
                        DataRow r_dirkard = a_tmpDS._a_C_Dirkard.New_a_C_DirkardRow();
                        r_dirkard[0] = kolNo;
                        r_dirkard[1] = kol_name;
                        r_dirkard[2] = total_talaBes;
                        r_dirkard[3] = new WelriBex.AriaFormat()._a_g_SetSeprator(marjoei.ToString());
                        a_tmpDS._a_C_Dirkard.Rows.Add(r_dirkard);

                    }

                    // Writes the kept pairs from the last one back to the first into row
                    // dirkardCountAll, starting at columns 4 and 5; final_cnt is the column that
                    // gets the amount.
                    final_cnt = 2;
                    for (int k = kol_cnt1; k >= 0; k -= 2)
                    {
                        final_cnt += 2;
                        // When final_cnt reaches 16 the row is full, so dirkardCountAll moves to
                        // the next row added above and writing restarts at columns 4 and 5.
                        // Afterwards dirkardCountAll points at this account's last row, which the
                        // next account's increment relies on.
                        if (final_cnt < 16)
                        {
                            a_tmpDS._a_C_Dirkard[dirkardCountAll][final_cnt] = BesArray[k];
                            a_tmpDS._a_C_Dirkard[dirkardCountAll][final_cnt + 1] = BesArray[k + 1];
                        }
                        else
                        {
                            final_cnt = 2;
                            dirkardCountAll++;
                            a_tmpDS._a_C_Dirkard[dirkardCountAll][final_cnt + 2] = BesArray[k];
                            a_tmpDS._a_C_Dirkard[dirkardCountAll][final_cnt + 2 + 1] = BesArray[k + 1];
                            final_cnt += 2;
                        }
                    }

                    continue;
                }
            }

            // Reads every _a_C_Dirkard row, adds one segment ending in "//" for each pair, and
            // leaves out the account columns 0 to 3.
            for (int mnb = 0; mnb < a_tmpDS._a_C_Dirkard.Rows.Count; mnb++)
            {
                for (int mnb2 = 4; mnb2 < 16; mnb2 += 2)
                {
                    // The first zero weight ends this row's part of the text; later rows are still
                    // read. Rows are filled from column 4 without gaps, so a zero there marks the
                    // end of the row's data.
                    if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(a_tmpDS._a_C_Dirkard.Rows[mnb][mnb2].ToString()) == 0)
                        break;
                    else
                        ghoiu = ghoiu + " وزن " + a_tmpDS._a_C_Dirkard.Rows[mnb][mnb2].ToString() + " روز " + a_tmpDS._a_C_Dirkard.Rows[mnb][mnb2 + 1].ToString() + "//";
                }
            }

            // The result is an empty string when no account qualifies or no pair is kept.
            return ghoiu;
        }

        /// <summary>
        /// Runs the same column-2 computation as _a_G_SetDirkardTalaBedSTR, but takes its accounts
        /// from _a_G_TarazFilter with KolNo1 and KolNo2 and returns the filled _a_C_Dirkard table
        /// of a new DataSet instead of a string.
        /// </summary>
        public Classes.Public.Db.DataSet._a_C_DirkardDataTable _a_G_SetDirkardTalaBedFilter(string myDate, string KolNo1, string KolNo2, string myKolNo,int myRooz ,bool isTajmiei)
        {
            Classes.Public.Db.DataSet dc = new Classes.Public.Db.DataSet();
            // The result of _a_G_TarazFilter is loaded into dc._a_C_Taraz2 through _a_G_setTables,
            // and every later read uses this table.
            new WelriBex.BelvaTro()._a_G_setTables(dc._a_C_Taraz2, _a_G_TarazFilter(new _a_C_Daftar_db()._a_G_MIN_MAX()[0], myDate, KolNo1, KolNo2, "118"));
            double[] BesArray;
            string kolNo = "";
            string kol_name = "";
            double bes = 0;
            double total_talaBes = 0;
            double tala = 0;
            double marjoei = 0;
            // Starting at -1 makes the first qualifying account write to row 0 of dc._a_C_Dirkard.
            int dirkardCountAll = -1;
            string tarikh = "";
            int dirkardMoein_count = -1;
            int minusDay = 0;
            int MinRow = 0;
            int kol_cnt1;
            int b, c, d, nextRow_max, final_cnt;
            for (int i_cnt = 0; i_cnt < dc._a_C_Taraz2.Rows.Count; i_cnt++)
            {
                // The same test on column 2 and the two-digit code prefix as in the string method;
                // myKolNo can narrow the filtered accounts further to one code.
                if (dc._a_C_Taraz2[i_cnt][2].ToString() != "" &&
               dc._a_C_Taraz2[i_cnt][2].ToString() != "0.000" &&
               dc._a_C_Taraz2[i_cnt][2].ToString() != "0" && Convert.ToInt32(dc._a_C_Taraz2[i_cnt][0].ToString().Trim().Substring(0, 2)) > 20 &&
               (myKolNo == "-1" || dc._a_C_Taraz2[i_cnt][0].ToString().Trim() == myKolNo))
                {
                    dirkardCountAll++;
                    dirkardMoein_count = -1;
                    kolNo = dc._a_C_Taraz2[i_cnt][0].ToString().Trim();
                    kol_name = dc._a_C_Taraz2[i_cnt][1].ToString().Trim();
                    // bes and total_talaBes both begin at the column-2 balance; only bes is used
                    // up by the backward walk.
                    bes = Convert.ToDouble(dc._a_C_Taraz2[i_cnt][2].ToString().Trim());
                    total_talaBes = Convert.ToDouble(dc._a_C_Taraz2[i_cnt][2].ToString().Trim());
                    // marjoei falls back to the negated column 5 only when column 4 is zero.
                    marjoei = Convert.ToDouble
                    (
                        new WelriBex.AriaFormat()._a_g_DeleteKama(dc._a_C_Taraz2[i_cnt][4].ToString().Trim())
                    );
                    if (marjoei == 0 && Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(dc._a_C_Taraz2[i_cnt][5].ToString().Trim())) != 0)
                        marjoei = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(dc._a_C_Taraz2[i_cnt][5].ToString().Trim())) * -1;


                    try
                    {
                        // The ledger of the previous account is cleared before this account's rows
                        // are loaded.
                        dc._a_C_Daftar.Rows.Clear();
                    }
                    catch
                    {
                        dc._a_C_Daftar.Rows.Clear();
                    }


                    new WelriBex.BelvaTro()._a_G_setTables(dc._a_C_Daftar, new _a_C_Daftar_db()._a_G_DaftarKolMoein(kolNo, new _a_C_Daftar_db()._a_G_MIN_MAX()[0], myDate, true, "TALA", isTajmiei));

                    _a_G_SetMarjoeiMinusFactor(dc._a_C_Daftar, 4, 5);
                    _a_G_SetMarjoeiMinusFactor(dc._a_C_Daftar, 5, 4);
                    // Sized for at most one pair per ledger row.
                    BesArray = new double[dc._a_C_Daftar.Rows.Count * 2];
                    // Takes entries from the last ledger row backward until bes is covered; the
                    // entry that crosses zero contributes only the part that was still uncovered.
                    for (int i2 = (dc._a_C_Daftar.Rows.Count - 1); i2 >= 0; i2--)
                    {
                        try
                        {
                            tala = Convert.ToDouble(dc._a_C_Daftar[i2][4].ToString());
                        }
                        catch
                        {
                            tala = 0;
                        }
                        if (tala != 0)
                        {
                            dirkardMoein_count++;
                            bes = bes - tala;
                            if (bes >= 0)
                                BesArray[dirkardMoein_count] = new WelriBex.AriaFormat()._a_G_Rounding(tala, Menu.Utils.FrParameters._isNotRounding);
                            else
                                BesArray[dirkardMoein_count] = new WelriBex.AriaFormat()._a_G_Rounding((bes + tala), Menu.Utils.FrParameters._isNotRounding);
                            tarikh = dc._a_C_Daftar[i2][0].ToString();
                            minusDay = new WelriBex.AriaDate().minusDateNew(tarikh, myDate);
                            dirkardMoein_count++;
                            BesArray[dirkardMoein_count] = minusDay;
                        }
                        if (bes <= 0)
                        {
                            MinRow = i2;
                            break;
                        }
                    }

                    // kol_cnt1 points at the last stored amount; pairs with a zero amount are then
                    // removed by shifting the later slots left.
                    kol_cnt1 = dirkardMoein_count - 1;
                    for (int z = kol_cnt1; z >= 0; z -= 2)
                    {
                        if (BesArray[z] == 0)
                        {
                            for (int i1 = z; i1 < kol_cnt1; i1++)
                            {
                                BesArray[i1] = BesArray[i1 + 2];
                            }
                            kol_cnt1 -= 2;
                        }
                    }

                    // Pairs under myRooz at the front are dropped and subtracted from
                    // total_talaBes, and from the first pair reaching myRooz onward all pairs are
                    // kept and moved to the front.
                    for (b = 0; b <= kol_cnt1; b += 2)
                    {
                        if (BesArray[b + 1] >= myRooz)
                        {

                            for (c = 0; c <= (kol_cnt1 - b); c += 2)
                            {
                                BesArray[c] = BesArray[c + b];
                                BesArray[c + 1] = BesArray[c + b + 1];
                            }

                            for (d = kol_cnt1 - b + 2; d <= kol_cnt1; d += 2)
                            {
                                BesArray[d] = 0;
                                BesArray[d + 1] = 0;
                            }

                            kol_cnt1 -= b;
                            break;
                        }
                        else
                        {
                            total_talaBes = new WelriBex.AriaFormat()._a_G_Rounding(total_talaBes - BesArray[b], Menu.Utils.FrParameters._isNotRounding);
                            // An exact zero total means the whole balance came from pairs under
                            // myRooz, so the account is skipped and its row index is given back.
                            if (total_talaBes == 0)
                            {
                                BesArray[b] = 0;
                                BesArray[b + 1] = 0;
                                kol_cnt1 = -1;
                                try
                                {
                                    dirkardCountAll--;
                                }
                                catch
                                {
                                    dirkardCountAll = 0;
                                }

                            }

                        }
                    }

                    if (kol_cnt1 == -1) continue;
                    // One row is added per six pairs, and one header-only row is added when no
                    // pair is left.
                    nextRow_max = kol_cnt1 / 12;
                    nextRow_max++;
                    for (int nextRow_cnt = 0; nextRow_cnt < nextRow_max; nextRow_cnt++)
                    {
                        DataRow r_dirkard = dc._a_C_Dirkard.New_a_C_DirkardRow();
                        r_dirkard[0] = kolNo;
                        r_dirkard[1] = kol_name;
                        r_dirkard[2] = total_talaBes;
                        r_dirkard[3] = new WelriBex.AriaFormat()._a_g_SetSeprator(marjoei.ToString());
                        dc._a_C_Dirkard.Rows.Add(r_dirkard);

                    }

                    final_cnt = 2;
                    for (int k = kol_cnt1; k >= 0; k -= 2)
                    {
                        final_cnt += 2;
                        // Fills columns 4 to 15 and then continues on the next row of the same
                        // account, keeping dirkardCountAll on the last row used.
                        if (final_cnt < 16)
                        {
                            dc._a_C_Dirkard[dirkardCountAll][final_cnt] = BesArray[k];
                            dc._a_C_Dirkard[dirkardCountAll][final_cnt + 1] = BesArray[k + 1];
                        }
                        else
                        {
                            final_cnt = 2;
                            dirkardCountAll++;
                            dc._a_C_Dirkard[dirkardCountAll][final_cnt + 2] = BesArray[k];
                            dc._a_C_Dirkard[dirkardCountAll][final_cnt + 2 + 1] = BesArray[k + 1];
                            final_cnt += 2;
                        }
                    }

                    continue;
                }

            }

            // The table is empty when no account qualifies.
            return dc._a_C_Dirkard;


        }

        /// <summary>
        /// Mirror of _a_G_SetDirkardTalaBedFilter for the column-3 balance: ledger amounts come
        /// from column 5, marjoei takes column 5 or else the negated column 4, and the two
        /// _a_G_SetMarjoeiMinusFactor calls run in the opposite order.
        /// </summary>
        public Classes.Public.Db.DataSet._a_C_DirkardDataTable _a_G_SetDirkardTalaBesFilter(string myDate, string KolNo1, string KolNo2, string myKolNo, int myRooz ,bool isTajmiei)
        {
            Classes.Public.Db.DataSet dc = new Classes.Public.Db.DataSet();
            new WelriBex.BelvaTro()._a_G_setTables(dc._a_C_Taraz2, _a_G_TarazFilter(new _a_C_Daftar_db()._a_G_MIN_MAX()[0], myDate, KolNo1, KolNo2, "118"));
            double[] BesArray;
            string kolNo = "";
            string kol_name = "";
            double bes = 0;
            double total_talaBes = 0;
            double tala = 0;
            double marjoei = 0;
            int dirkardCountAll = -1;
            string tarikh = "";
            int dirkardMoein_count = -1;
            int minusDay = 0;
            int MinRow = 0;
            int kol_cnt1;
            int b, c, d, nextRow_max, final_cnt;
            for (int i_cnt = 0; i_cnt < dc._a_C_Taraz2.Rows.Count; i_cnt++)
            {
                // An account qualifies on its column-3 text, with the same exact zero texts, the
                // same code prefix above 20 and the same myKolNo rule.
                if (dc._a_C_Taraz2[i_cnt][3].ToString() != "" &&
               dc._a_C_Taraz2[i_cnt][3].ToString() != "0.000" &&
               dc._a_C_Taraz2[i_cnt][3].ToString() != "0" && Convert.ToInt32(dc._a_C_Taraz2[i_cnt][0].ToString().Trim().Substring(0, 2)) > 20 &&
               (myKolNo == "-1" || dc._a_C_Taraz2[i_cnt][0].ToString().Trim() == myKolNo))
                {
                    dirkardCountAll++;
                    dirkardMoein_count = -1;
                    kolNo = dc._a_C_Taraz2[i_cnt][0].ToString().Trim();
                    kol_name = dc._a_C_Taraz2[i_cnt][1].ToString().Trim();
                    // The column-3 balance seeds both bes and total_talaBes.
                    bes = Convert.ToDouble(dc._a_C_Taraz2[i_cnt][3].ToString().Trim());
                    total_talaBes = Convert.ToDouble(dc._a_C_Taraz2[i_cnt][3].ToString().Trim());
                    // Example: column 5 "0" and column 4 "2,000" give marjoei -2000.
                    marjoei = Convert.ToDouble
                    (
                        new WelriBex.AriaFormat()._a_g_DeleteKama(dc._a_C_Taraz2[i_cnt][5].ToString().Trim())
                    );
                    if (marjoei == 0 && Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(dc._a_C_Taraz2[i_cnt][4].ToString().Trim())) != 0)
                        marjoei = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(dc._a_C_Taraz2[i_cnt][4].ToString().Trim())) * -1;


                    try
                    {
                        dc._a_C_Daftar.Rows.Clear();
                    }
                    catch
                    {
                        dc._a_C_Daftar.Rows.Clear();
                    }


                    new WelriBex.BelvaTro()._a_G_setTables(dc._a_C_Daftar, new _a_C_Daftar_db()._a_G_DaftarKolMoein(kolNo, new _a_C_Daftar_db()._a_G_MIN_MAX()[0], myDate, true, "TALA", isTajmiei));

                    // These calls run in the reverse order of the column-2 methods and must still
                    // come before column 5 is read.
                    _a_G_SetMarjoeiMinusFactor(dc._a_C_Daftar, 5, 4);
                    _a_G_SetMarjoeiMinusFactor(dc._a_C_Daftar, 4, 5);
                    BesArray = new double[dc._a_C_Daftar.Rows.Count * 2];
                    for (int i2 = (dc._a_C_Daftar.Rows.Count - 1); i2 >= 0; i2--)
                    {
                        try
                        {
                            // Amounts now come from ledger column 5; text that cannot be converted
                            // counts as 0.
                            tala = Convert.ToDouble(dc._a_C_Daftar[i2][5].ToString());
                        }
                        catch
                        {
                            tala = 0;
                        }
                        if (tala != 0)
                        {
                            dirkardMoein_count++;
                            bes = bes - tala;
                            // Example: bes 7 and amounts 5, 4 from the end store 5 and then 2,
                            // after which bes is -2 and the walk stops.
                            if (bes >= 0)
                                BesArray[dirkardMoein_count] = new WelriBex.AriaFormat()._a_G_Rounding(tala, Menu.Utils.FrParameters._isNotRounding);
                            else
                                BesArray[dirkardMoein_count] = new WelriBex.AriaFormat()._a_G_Rounding((bes + tala), Menu.Utils.FrParameters._isNotRounding);
                            tarikh = dc._a_C_Daftar[i2][0].ToString();
                            minusDay = new WelriBex.AriaDate().minusDateNew(tarikh, myDate);
                            dirkardMoein_count++;
                            BesArray[dirkardMoein_count] = minusDay;
                        }
                        if (bes <= 0)
                        {
                            MinRow = i2;
                            break;
                        }
                    }

                    // Zero-amount pairs are removed, starting from the end so that pairs already
                    // checked are the ones shifted.
                    kol_cnt1 = dirkardMoein_count - 1;
                    for (int z = kol_cnt1; z >= 0; z -= 2)
                    {
                        if (BesArray[z] == 0)
                        {
                            for (int i1 = z; i1 < kol_cnt1; i1++)
                            {
                                BesArray[i1] = BesArray[i1 + 2];
                            }
                            kol_cnt1 -= 2;
                        }
                    }

                    // Pairs under myRooz at the front are dropped and subtracted from the total,
                    // and the kept pairs are moved to slot 0.
                    for (b = 0; b <= kol_cnt1; b += 2)
                    {
                        if (BesArray[b + 1] >= myRooz)
                        {

                            for (c = 0; c <= (kol_cnt1 - b); c += 2)
                            {
                                BesArray[c] = BesArray[c + b];
                                BesArray[c + 1] = BesArray[c + b + 1];
                            }

                            for (d = kol_cnt1 - b + 2; d <= kol_cnt1; d += 2)
                            {
                                BesArray[d] = 0;
                                BesArray[d + 1] = 0;
                            }

                            kol_cnt1 -= b;
                            break;
                        }
                        else
                        {
                            total_talaBes = new WelriBex.AriaFormat()._a_G_Rounding(total_talaBes - BesArray[b], Menu.Utils.FrParameters._isNotRounding);
                            // Reaching exactly zero removes the account and gives its row index
                            // back to the next account.
                            if (total_talaBes == 0)
                            {
                                BesArray[b] = 0;
                                BesArray[b + 1] = 0;
                                kol_cnt1 = -1;
                                try
                                {
                                    dirkardCountAll--;
                                }
                                catch
                                {
                                    dirkardCountAll = 0;
                                }

                            }

                        }
                    }

                    if (kol_cnt1 == -1) continue;
                    // With 13 pairs kol_cnt1 is 24, so 24 / 12 + 1 gives 3 rows.
                    nextRow_max = kol_cnt1 / 12;
                    nextRow_max++;
                    for (int nextRow_cnt = 0; nextRow_cnt < nextRow_max; nextRow_cnt++)
                    {
                        DataRow r_dirkard = dc._a_C_Dirkard.New_a_C_DirkardRow();
                        r_dirkard[0] = kolNo;
                        r_dirkard[1] = kol_name;
                        r_dirkard[2] = total_talaBes;
                        r_dirkard[3] = new WelriBex.AriaFormat()._a_g_SetSeprator(marjoei.ToString());
                        dc._a_C_Dirkard.Rows.Add(r_dirkard);

                    }

                    final_cnt = 2;
                    for (int k = kol_cnt1; k >= 0; k -= 2)
                    {
                        final_cnt += 2;
                        // Once columns 4 to 15 are full, the next pair starts the account's next
                        // row at columns 4 and 5.
                        if (final_cnt < 16)
                        {
                            dc._a_C_Dirkard[dirkardCountAll][final_cnt] = BesArray[k];
                            dc._a_C_Dirkard[dirkardCountAll][final_cnt + 1] = BesArray[k + 1];
                        }
                        else
                        {
                            final_cnt = 2;
                            dirkardCountAll++;
                            dc._a_C_Dirkard[dirkardCountAll][final_cnt + 2] = BesArray[k];
                            dc._a_C_Dirkard[dirkardCountAll][final_cnt + 2 + 1] = BesArray[k + 1];
                            final_cnt += 2;
                        }
                    }

                    continue;
                }

            }

            // Returns the table of the new DataSet, which is empty when no account qualifies.
            return dc._a_C_Dirkard;


        }


        /// <summary>
        /// Column-3 counterpart of _a_G_SetDirkardTalaBedSTR, using the same _a_G_Taraz2 call with
        /// "moein", but it returns the _a_C_Dirkard table rather than text.
        /// </summary>
        public Classes.Public.Db.DataSet._a_C_DirkardDataTable _a_G_SetDirkardTalaBes(string myDate, string myKolNo, int myRooz, bool isTajmiei)
        {
            Classes.Public.Db.DataSet a_tmpDS = new Classes.Public.Db.DataSet();
            // Fills a_tmpDS._a_C_Taraz2 for the range from the first element of _a_G_MIN_MAX() to
            // myDate.
            _a_G_Taraz2(new _a_C_Daftar_db()._a_G_MIN_MAX()[0], myDate, "moein", a_tmpDS._a_C_Taraz2, "118");
            double[] BesArray;
            string kolNo = "";
            string kol_name = "";
            double bes = 0;
            double total_talaBes = 0;
            double tala = 0;
            double marjoei = 0;
            int dirkardCountAll = -1;
            string tarikh = "";
            int dirkardMoein_count = -1;
            int minusDay = 0;
            int MinRow = 0;

            int kol_cnt1;
            int b, c, d, nextRow_max, final_cnt;
            for (int i_cnt = 0; i_cnt < a_tmpDS._a_C_Taraz2.Rows.Count; i_cnt++)
            {
                // Column 3 must not be empty, "0.000" or "0", and the code's first two characters
                // must be digits that parse to a number above 20.
                if (a_tmpDS._a_C_Taraz2[i_cnt][3].ToString() != "" &&
               a_tmpDS._a_C_Taraz2[i_cnt][3].ToString() != "0.000" &&
               a_tmpDS._a_C_Taraz2[i_cnt][3].ToString() != "0" && Convert.ToInt32(a_tmpDS._a_C_Taraz2[i_cnt][0].ToString().Trim().Substring(0, 2)) > 20 &&
               (myKolNo == "-1" || a_tmpDS._a_C_Taraz2[i_cnt][0].ToString().Trim() == myKolNo))
                {
                    dirkardCountAll++;
                    dirkardMoein_count = -1;
                    kolNo = a_tmpDS._a_C_Taraz2[i_cnt][0].ToString().Trim();
                    kol_name = a_tmpDS._a_C_Taraz2[i_cnt][1].ToString().Trim();
                    // bes is used up by the walk below, while total_talaBes keeps the balance
                    // until young pairs are subtracted from it.
                    bes = Convert.ToDouble(a_tmpDS._a_C_Taraz2[i_cnt][3].ToString().Trim());
                    total_talaBes = Convert.ToDouble(a_tmpDS._a_C_Taraz2[i_cnt][3].ToString().Trim());
                    // The column-5 value is taken, or the negated column-4 value when column 5 is
                    // zero.
                    marjoei = Convert.ToDouble
                    (
                        new WelriBex.AriaFormat()._a_g_DeleteKama(a_tmpDS._a_C_Taraz2[i_cnt][5].ToString().Trim())
                    );
                    if (marjoei == 0 && Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(a_tmpDS._a_C_Taraz2[i_cnt][4].ToString().Trim())) != 0)
                        marjoei = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(a_tmpDS._a_C_Taraz2[i_cnt][4].ToString().Trim())) * -1;


                    try
                    {
                        a_tmpDS._a_C_Daftar.Rows.Clear();
                    }
                    catch
                    {
                        a_tmpDS._a_C_Daftar.Rows.Clear();
                    }


                    new WelriBex.BelvaTro()._a_G_setTables(a_tmpDS._a_C_Daftar, new _a_C_Daftar_db()._a_G_DaftarKolMoein(kolNo, new _a_C_Daftar_db()._a_G_MIN_MAX()[0], myDate, true, "TALA", isTajmiei));

                    // Called in the column-3 order, 5 then 4 followed by 4 then 5, before the
                    // amounts are read.
                    _a_G_SetMarjoeiMinusFactor(a_tmpDS._a_C_Daftar, 5, 4);
                    _a_G_SetMarjoeiMinusFactor(a_tmpDS._a_C_Daftar, 4, 5);
                    BesArray = new double[a_tmpDS._a_C_Daftar.Rows.Count * 2];
                    for (int i2 = (a_tmpDS._a_C_Daftar.Rows.Count - 1); i2 >= 0; i2--)
                    {
                        try
                        {
                            // Column 5 supplies the amount of each ledger entry.
                            tala = Convert.ToDouble(a_tmpDS._a_C_Daftar[i2][5].ToString());
                        }
                        catch
                        {
                            tala = 0;
                        }
                        if (tala != 0)
                        {
                            dirkardMoein_count++;
                            bes = bes - tala;
                            // An entry that crosses zero stores only what was still uncovered, so
                            // the stored amounts sum to the balance whenever the walk stops on a
                            // crossing.
                            if (bes >= 0)
                                BesArray[dirkardMoein_count] = new WelriBex.AriaFormat()._a_G_Rounding(tala, Menu.Utils.FrParameters._isNotRounding);
                            else
                                BesArray[dirkardMoein_count] = new WelriBex.AriaFormat()._a_G_Rounding((bes + tala), Menu.Utils.FrParameters._isNotRounding);
                            tarikh = a_tmpDS._a_C_Daftar[i2][0].ToString();
                            // The second slot of the pair is the minusDateNew value for the entry
                            // date and myDate.
                            minusDay = new WelriBex.AriaDate().minusDateNew(tarikh, myDate);
                            dirkardMoein_count++;
                            BesArray[dirkardMoein_count] = minusDay;
                        }
                        // The walk ends once the balance is covered, even if earlier ledger rows
                        // remain.
                        if (bes <= 0)
                        {
                            MinRow = i2;
                            break;
                        }
                    }

                    // kol_cnt1 is -2 when nothing was stored, in which case the removal loop and
                    // the age loop below do not run.
                    kol_cnt1 = dirkardMoein_count - 1;
                    for (int z = kol_cnt1; z >= 0; z -= 2)
                    {
                        if (BesArray[z] == 0)
                        {
                            for (int i1 = z; i1 < kol_cnt1; i1++)
                            {
                                BesArray[i1] = BesArray[i1 + 2];
                            }
                            kol_cnt1 -= 2;
                        }
                    }

                    // Example: myRooz 30 with age values 10 and 45 drops the first pair, subtracts
                    // its amount, and keeps the second pair at slot 0.
                    for (b = 0; b <= kol_cnt1; b += 2)
                    {
                        if (BesArray[b + 1] >= myRooz)
                        {

                            for (c = 0; c <= (kol_cnt1 - b); c += 2)
                            {
                                BesArray[c] = BesArray[c + b];
                                BesArray[c + 1] = BesArray[c + b + 1];
                            }

                            for (d = kol_cnt1 - b + 2; d <= kol_cnt1; d += 2)
                            {
                                BesArray[d] = 0;
                                BesArray[d + 1] = 0;
                            }

                            kol_cnt1 -= b;
                            break;
                        }
                        else
                        {
                            total_talaBes = new WelriBex.AriaFormat()._a_G_Rounding(total_talaBes - BesArray[b], Menu.Utils.FrParameters._isNotRounding);
                            // The account is skipped when its young pairs alone make up the whole
                            // balance exactly.
                            if (total_talaBes == 0)
                            {
                                BesArray[b] = 0;
                                BesArray[b + 1] = 0;
                                kol_cnt1 = -1;
                                try
                                {
                                    dirkardCountAll--;
                                }
                                catch
                                {
                                    dirkardCountAll = 0;
                                }

                            }

                        }
                    }

                    if (kol_cnt1 == -1) continue;
                    // Rows are added before any pairs are written, so the indexed writes below
                    // always find their row.
                    nextRow_max = kol_cnt1 / 12;
                    nextRow_max++;
                    for (int nextRow_cnt = 0; nextRow_cnt < nextRow_max; nextRow_cnt++)
                    {
                        DataRow r_dirkard = a_tmpDS._a_C_Dirkard.New_a_C_DirkardRow();
                        r_dirkard[0] = kolNo;
                        r_dirkard[1] = kol_name;
                        r_dirkard[2] = total_talaBes;
                        r_dirkard[3] = new WelriBex.AriaFormat()._a_g_SetSeprator(marjoei.ToString());
                        a_tmpDS._a_C_Dirkard.Rows.Add(r_dirkard);

                    }

                    final_cnt = 2;
                    for (int k = kol_cnt1; k >= 0; k -= 2)
                    {
                        final_cnt += 2;
                        // final_cnt moves through the amount columns 4, 6 and so on up to 14, and
                        // 16 triggers the move to the account's next row.
                        if (final_cnt < 16)
                        {
                            a_tmpDS._a_C_Dirkard[dirkardCountAll][final_cnt] = BesArray[k];
                            a_tmpDS._a_C_Dirkard[dirkardCountAll][final_cnt + 1] = BesArray[k + 1];
                        }
                        else
                        {
                            final_cnt = 2;
                            dirkardCountAll++;
                            a_tmpDS._a_C_Dirkard[dirkardCountAll][final_cnt + 2] = BesArray[k];
                            a_tmpDS._a_C_Dirkard[dirkardCountAll][final_cnt + 2 + 1] = BesArray[k + 1];
                            final_cnt += 2;
                        }
                    }

                    continue;
                }
            }

            // Returns the rows built for all qualifying accounts in the order of
            // a_tmpDS._a_C_Taraz2.
            return a_tmpDS._a_C_Dirkard;
        }


    }
}
