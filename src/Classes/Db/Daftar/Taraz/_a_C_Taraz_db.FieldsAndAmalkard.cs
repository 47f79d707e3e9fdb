/*
 * Builds account reports for this partial class. Some methods reduce per-account ledger rows to
 * aged amounts, net totals or averages. Others run aggregate SQL through the shared _o_cmd field.
 * The aging and averaging methods load a balance listing into a new typed DataSet and skip
 * accounts by the first two digits of the account number. For each account that remains, they
 * clear and refill _a_C_Daftar with that account's ledger before computing output rows.
 * _a_G_SetMarjoeiMinusFactor nets rows flagged "1" in column 8 against the other rows, and the
 * aging and averaging methods call it before reading amounts.
 */
using WelriBex;
using System;
using System.Data;
using System.Data.SqlClient;
using Telbelio.Classes.Public;
using Telbelio.Classes.PUB.DB;
using Telbelio.Menu.Utils;

namespace Telbelio.Classes.Db.Daftar.Taraz
{
    public partial class _a_C_Taraz_db
    {
        public enum _OrderBy
        {
            نام,
            کد,
        }

        public enum _OrderBy2
        {
            moein,
            kol,
        }

        string _us_id = "";

        bool _lk = false;

        double _Mande150 = 0, _Mande151 = 0, _Mande152 = 0, _Mande153 = 0, _Mande154 = 0, _Mande155 = 0, _Mande156 = 0, _Mande157 = 0, _Mande158 = 0, _Mande159 = 0, _Mande160 = 0;

        #region Dated
        /// <summary>
        /// For each account with a nonzero balance up to myDate, walks its ledger backwards and
        /// takes column 5 amounts until they cover the balance. Each amount is paired with its day
        /// difference to myDate, and only pairs at or beyond the account's day limit are kept. A
        /// myKolNo of "-1" takes every account; any other value takes only that account. Each
        /// _a_C_Dirkard row holds kol, moein, the remaining amount and the max value, then up to
        /// six amount/day pairs in columns 4 to 15. Further pairs spill into more rows for the same
        /// account.
        /// </summary>
        public DataTable _a_G_SetDirkardTalaBesRooz(string myDate, string myKolNo, bool isTajmiei)
        {
            Classes.Public.Db.DataSet _o_ds = new Classes.Public.Db.DataSet();
            // Fills _a_C_Taraz2 from the earliest date to myDate. Below, column 0 is read as kol,
            // 1 as moein, 3 as the balance, and 5 and 4 as the max value and its fallback.
            _a_G_Taraz2("0000/00/00", myDate, "moein", _o_ds._a_C_Taraz2, "118");
            double[] myarr;
            string myKol = "";
            string myMoein = "";
            double myEjare = 0;
            double myMablagh = 0;
            double engMandeRial = 0;
            double myMablaghGold = 0;
            double myMaxAyar = 0;
            // count is the index of the _a_C_Dirkard row being filled. It starts at -1 so the
            // first accepted account raises it to 0, and it is lowered again whenever an account
            // ends up adding no row.
            int count = -1;
            int mymoeinDay = 0;
            string myDate2 = "";
            int bidar = -1;
            int day = 0;
            int i_s = 0;
            int jam = 0;
            int j = 0;
            int x = 0;
            for (int i = 0; i < _o_ds._a_C_Taraz2.Rows.Count; i++)
            {
                // Skips empty or zero balances and accounts whose first two digits are 20 or less.
                // Unless myKolNo is "-1", it also skips every account other than myKolNo.
                if (_o_ds._a_C_Taraz2[i][3].ToString() != "" && _o_ds._a_C_Taraz2[i][3].ToString() != "0.000" && _o_ds._a_C_Taraz2[i][3].ToString() != "0" && Convert.ToInt32(_o_ds._a_C_Taraz2[i][0].ToString().Trim().Substring(0, 2)) > 20 && (myKolNo == "-1" || _o_ds._a_C_Taraz2[i][0].ToString().Trim() == myKolNo))
                {
                    count++;
                    day = 0;
                    bidar = -1;
                    mymoeinDay = 0;
                    myKol = _o_ds._a_C_Taraz2[i][0].ToString().Trim();
                    myMoein = _o_ds._a_C_Taraz2[i][1].ToString().Trim();
                    // myMablaghGold is used up while walking the ledger. myEjare starts at the
                    // same balance and is later reduced by the pairs that fall under the day
                    // limit.
                    myMablaghGold = Convert.ToDouble(_o_ds._a_C_Taraz2[i][3].ToString().Trim());
                    myEjare = Convert.ToDouble(_o_ds._a_C_Taraz2[i][3].ToString().Trim());
                    myMaxAyar = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Taraz2[i][5].ToString().Trim()));

                    try
                    {
                        // A failed lookup is treated like a zero day limit, which drops the
                        // account and undoes the count increment.
                        mymoeinDay = new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetRoozJoz(myKol);
                    }
                    catch
                    {
                        mymoeinDay = 0;
                    }
                    if(mymoeinDay == 0)
                        count--;
                    else
                    {
                        // When column 5 is zero, the max value falls back to column 4 with its
                        // sign flipped, so 2,500 in column 4 gives -2500.
                        if (myMaxAyar == 0 && Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Taraz2[i][4].ToString().Trim())) != 0)
                            myMaxAyar = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Taraz2[i][4].ToString().Trim())) * -1;
                        try
                        {
                            _o_ds._a_C_Daftar.Rows.Clear();
                        }
                        catch
                        {
                            _o_ds._a_C_Daftar.Rows.Clear();
                        }
                        // Loads this account's ledger from the earliest date to myDate in "TALA"
                        // mode, replacing the previous account's rows cleared just above.
                        new BelvaTro()._a_G_setTables(_o_ds._a_C_Daftar, new _a_C_Daftar_db()._a_G_DaftarKolMoein(myKol, "0000/00/00", myDate, true, "TALA", isTajmiei));
                        // Nets flagged rows first: column 5 against the flagged amounts in column
                        // 4, then column 4 against those in column 5. Column 5, read below, is
                        // therefore already reduced.
                        _a_G_SetMarjoeiMinusFactor(_o_ds._a_C_Daftar, 5, 4);
                        _a_G_SetMarjoeiMinusFactor(_o_ds._a_C_Daftar, 4, 5);

                        // Holds alternating amount and day values, two slots per ledger row, so it
                        // has room even when every row has a nonzero amount.
                        myarr = new double[ _o_ds._a_C_Daftar.Rows.Count * 2];
                        double ayar = 0;
                        // Walks from the last ledger row to the first and stops as soon as the
                        // running balance reaches zero or below. For example, a balance of 10 with
                        // amounts 4, 3 and 5 from the end stores 4, then 3, then 3 (the −2 + 5
                        // still needed), so the stored amounts sum to the balance.
                        for (int j2 = _o_ds._a_C_Daftar.Rows.Count - 1; j2 >= 0; j2--)
                        {
                            try
                            {
                                ayar=Convert.ToDouble(_o_ds._a_C_Daftar[j2][5].ToString());
                            }
                            catch
                            {
                                ayar = 0;
                            }
                            if (ayar != 0)
                            {
                                bidar++;
                                myMablaghGold -= ayar;
                                if (myMablaghGold >= 0)
                                    myarr[bidar] = new AriaFormat()._a_G_Rounding(ayar, FrParameters._isNotRounding);
                                else
                                    myarr[bidar] = new AriaFormat()._a_G_Rounding(myMablaghGold + ayar, FrParameters._isNotRounding);
                                myDate2 = _o_ds._a_C_Daftar[j2][0].ToString();
                                // The day value of the pair is the difference minusDateNew returns
                                // between this row's date and myDate.
                                j = new AriaDate().minusDateNew(myDate2, myDate);
                                bidar++;
                                myarr[bidar] = j;
                            }
                            if (myMablaghGold <= 0)
                            {
                                jam = j2;
                                break;
                            }
                        }
                        // bidar ends on the last stored day slot, so i_s points at the amount slot
                        // of the last pair.
                        i_s = bidar - 1;
                        // Removes pairs whose rounded amount is zero by shifting every later pair
                        // two slots left and shrinking i_s. Walking from the end keeps the indexes
                        // not yet visited valid during the shifts.
                        for (int j2 = i_s; j2 >= 0; j2 -= 2)
                        {
                            if (myarr[j2] == 0)
                            {
                                for (int i2 = j2; i2 < i_s; i2++)
                                {
                                    myarr[i2] = myarr[i2 + 2];
                                }
                                i_s -= 2;
                            }
                        }

                        // Drops leading pairs whose day value is below the account's limit and
                        // subtracts their amounts from myEjare. At the first pair at or above the
                        // limit, it moves that pair and the rest to the front and zeros the
                        // vacated tail. For example, pairs (4,10), (3,40), (3,70) with limit 30
                        // leave (3,40), (3,70), with i_s at 2 and myEjare 10 − 4 = 6.
                        for (int j2 = 0; j2 <= i_s; j2 += 2)
                        {
                            if (myarr[j2 + 1] >= mymoeinDay)
                            {
                                for (int i2 = 0; i2 <= i_s - j2; i2 += 2)
                                {
                                    myarr[i2] = myarr[i2 + j2];
                                    myarr[i2 + 1] = myarr[i2 + j2 + 1];
                                }

                                for (int i2 = i_s - j2 + 2; i2 <= i_s; i2 += 2)
                                {
                                    myarr[i2] = 0;
                                    myarr[i2 + 1] = 0;
                                }
                                i_s -= j2;
                                break;
                            }
                            else
                            {
                                myEjare = new AriaFormat()._a_G_Rounding(myEjare - myarr[j2], FrParameters._isNotRounding);
                                // If the dropped amounts use up the whole remaining balance,
                                // nothing is left to report. The account is marked empty with i_s
                                // -1 and its row index is given back.
                                if (myEjare == 0)
                                {
                                    myarr[j2] = 0;
                                    myarr[j2 + 1] = 0;
                                    i_s = -1;
                                    try
                                    {
                                        count--;
                                    }
                                    catch
                                    {
                                        count = 0;
                                    }
                                }
                            }
                        }
                        // Accounts emptied above add no row.
                        if (i_s == -1)
                            continue;
                        // Makes one output row per six pairs. There are i_s / 2 + 1 pairs, so an
                        // i_s of 10 (six pairs) gives one row and an i_s of 12 (seven pairs) gives
                        // two.
                        x = i_s / 12;
                        x++;
                        for (int j2 = 0; j2 < x; j2++)
                        {
                            // Every row for this account repeats the same kol, moein, remaining
                            // amount and max value with separators. The pair columns are filled
                            // below.
                            DataRow _o_dr_a_C_DirkardRow = _o_ds._a_C_Dirkard.New_a_C_DirkardRow();
                            _o_dr_a_C_DirkardRow[0] = myKol;
                            _o_dr_a_C_DirkardRow[1] = myMoein;
                            _o_dr_a_C_DirkardRow[2] = myEjare;
                            _o_dr_a_C_DirkardRow[3] = new AriaFormat()._a_g_SetSeprator(myMaxAyar.ToString());
                            _o_ds._a_C_Dirkard.Rows.Add(_o_dr_a_C_DirkardRow);
                        }
                        // jam advances by two per pair, so pairs land in columns 4–5 through
                        // 14–15. On reaching 16, the next pair goes to columns 4–5 of the
                        // following row and count advances, so the next account starts after it.
                        // Pairs are written from the last array pair back to the first.
                        jam = 2;
                        for (int j2 = i_s; j2 >= 0; j2 -= 2)
                        {
                            jam += 2;
                            if (jam < 16)
                            {
                                _o_ds._a_C_Dirkard[count][jam] = myarr[j2];
                                _o_ds._a_C_Dirkard[count][jam + 1] = myarr[j2 + 1];
                            }
                            else
                            {
                                jam = 2;
                                count++;
                                _o_ds._a_C_Dirkard[count][jam + 2] = myarr[j2];
                                _o_ds._a_C_Dirkard[count][jam + 2 + 1] = myarr[j2 + 1];
                                jam += 2;
                            }
                        }
                    }
                }
            }
            return _o_ds._a_C_Dirkard;
        }
        /// <summary>
        /// Returns one row per account joined to ONVJOZ with the net outgoing-minus-incoming
        /// weight, total and percentage between Date1 and Date2. Only items whose TALA group has
        /// one of the three listed GTALA types are counted. Net values go in the mbed columns and
        /// the mbes columns are zero. After _a_g_SetTarazMande6ColumnGoldRialDarsad, columns 4 and
        /// 5 are rounded as amounts with Arz, columns 6 and 7 get plain rounding, and columns 4 and
        /// 5 get separators.
        /// </summary>
        public DataTable _a_G_SetAmalkard(string Date1, string Date2, bool Arz)
        {
            _o_cmd = new _a_C_mydb();
            Classes.Public.Db.DataSet _o_ds = new Classes.Public.Db.DataSet();
            // Dates are embedded with single quotes doubled so they stay inside the SQL literals.
            // BETWEEN includes both end dates.
            string _s_SQL = "SELECT vRiz_FACTOR4.kol_no 'kol_no',onvan_hes 'onvan',SUM(vazn_khroj-vazn_vorod) 'mbed_gns',0 'mbes_gns',SUM(jam_khroj-jam_vorod) 'mbed_nag',0 'mbes_nag',ROUND(SUM(darsad_khroj-darsad_vorod),3) 'mbed_darsad',0 'mbes_darsad' FROM vRiz_FACTOR4,ONVJOZ WHERE ONVJOZ.kol_no=vRiz_FACTOR4.kol_no AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN (SELECT grp FROM GTALA WHERE  grp_type='کار وزني' OR grp_type='سنگ' OR grp_type='کار تعدادي')) AND date_sanad BETWEEN '" + Date1?.Replace("'", "''") + "' AND '" + Date2?.Replace("'", "''") + "' GROUP BY vRIZ_FACTOR4.kol_no,onvan_hes";
            _o_cmd._a_G_selectReader(_s_SQL, _o_ds._a_C_Taraz6);
            new AriaControls()._a_g_SetTarazMande6ColumnGoldRialDarsad(_o_ds._a_C_Taraz6);
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_Taraz6, 4, FrParameters._isNotRounding, Arz);
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_Taraz6, 5, FrParameters._isNotRounding, Arz);
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_Taraz6, 6, FrParameters._isNotRounding);
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_Taraz6, 7, FrParameters._isNotRounding);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_Taraz6, new int[] { 4, 5 });
            return _o_ds._a_C_Taraz6;
        }
        /// <summary>
        /// Same report as the overload above, further limited to accounts whose first two
        /// characters fall between KolNo1 and KolNo2. The comparison is on text, so bounds of '22'
        /// and '29' take every account starting 22 through 29.
        /// </summary>
        public DataTable _a_G_SetAmalkard(string Date1, string Date2,string KolNo1,string KolNo2, bool Arz)
        {
            _o_cmd = new _a_C_mydb();
            Classes.Public.Db.DataSet _o_ds = new Classes.Public.Db.DataSet();
            string _s_SQL = "SELECT vRiz_FACTOR4.kol_no 'kol_no',onvan_hes 'onvan',SUM(vazn_khroj-vazn_vorod) 'mbed_gns',0 'mbes_gns',SUM(jam_khroj-jam_vorod) 'mbed_nag',0 'mbes_nag',ROUND(SUM(darsad_khroj-darsad_vorod),3) 'mbed_darsad',0 'mbes_darsad' FROM vRiz_FACTOR4,ONVJOZ WHERE ONVJOZ.kol_no=vRiz_FACTOR4.kol_no AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN (SELECT grp FROM GTALA WHERE  grp_type='کار وزني' OR grp_type='سنگ' OR grp_type='کار تعدادي')) AND date_sanad BETWEEN '" + Date1?.Replace("'", "''") + "' AND '" + Date2?.Replace("'", "''") + "' AND SUBSTRING(vRiz_FACTOR4.kol_no,1,2) BETWEEN '"+KolNo1?.Replace("'", "''")+"' AND '"+KolNo2?.Replace("'", "''")+"' GROUP BY vRIZ_FACTOR4.kol_no,onvan_hes";
            _o_cmd._a_G_selectReader(_s_SQL, _o_ds._a_C_Taraz6);
            new AriaControls()._a_g_SetTarazMande6ColumnGoldRialDarsad(_o_ds._a_C_Taraz6);
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_Taraz6, 4, FrParameters._isNotRounding, Arz);
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_Taraz6, 5, FrParameters._isNotRounding, Arz);
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_Taraz6, 6, FrParameters._isNotRounding);
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_Taraz6, 7, FrParameters._isNotRounding);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_Taraz6, new int[] { 4, 5 });
            return _o_ds._a_C_Taraz6;
        }
        /// <summary>
        /// For each account whose first two digits exceed 21, sums column 7 of its rial ledger,
        /// adding rows marked "بد" in column 6 and subtracting rows marked "بس", then divides by
        /// the number of rows counted. BedOrBes true keeps positive averages; false keeps negative
        /// ones with signs flipped. Each kept row holds kol, moein, the account's rial balance at
        /// Date2, the average and a total from the factor data.
        /// </summary>
        public DataTable _a_G_SetDirkardRaAsRial(string Date1,string Date2,string KolNo1,string KolNo2,bool BedOrBes,bool _isMande, bool Arz,bool isTajmiei)
        {
            Classes.Public.Db.DataSet _o_ds = new Classes.Public.Db.DataSet();
            // Fills _a_C_Taraz2 with the listing for the date and account-prefix range. Only its
            // kol and moein columns are used.
            new BelvaTro()._a_G_setTables(_o_ds._a_C_Taraz2, _a_G_TarazFilter(Date1, Date2,KolNo1,KolNo2, "118"));
            double engMande = 0,myMandeJoz=0;
            double bedehkar = 0;
            string myKol = "";
            string myMoein = "";

            int count = 0;
            for (int i = 0; i < _o_ds._a_C_Taraz2.Rows.Count; i++)
            {
                myKol = _o_ds._a_C_Taraz2[i][0].ToString().Trim();
                if (Convert.ToInt32(myKol.Substring(0, 2)) <= 21)
                    continue;

                myMoein = _o_ds._a_C_Taraz2[i][1].ToString().Trim();

                myMandeJoz = new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetMandeJozRial(myKol, Date2);
                engMande = 0;

                try
                {
                    _o_ds._a_C_Daftar.Rows.Clear();
                }
                catch
                {
                    _o_ds._a_C_Daftar.Rows.Clear();
                }
                // Passes _isMande, the "RIAL" kind and isTajmiei through to the ledger query.
                new BelvaTro()._a_G_setTables(_o_ds._a_C_Daftar, new _a_C_Daftar_db()._a_G_DaftarKolMoein(myKol, Date1, Date2, _isMande, "RIAL", isTajmiei));

                double myEjareB = 0;
                int myMandeRooz = 0;
                string myDateB = "";
                count = 0;
                for (int j = 0; j < _o_ds._a_C_Daftar.Rows.Count; j++)
                {
                    myEjareB = 0;
                    // Rows with any other column 6 value, or with a column 7 value that doesn't
                    // parse, add 0.
                    if (_o_ds._a_C_Daftar[j][6].ToString() == "بد")
                    {
                        try
                        {
                            myEjareB = Convert.ToDouble(_o_ds._a_C_Daftar[j][7].ToString());
                            myDateB = _o_ds._a_C_Daftar[j][0].ToString().Trim();
                        }
                        catch
                        {
                            myEjareB = 0;
                            myDateB = "";
                        }
                    }
                    else if (_o_ds._a_C_Daftar[j][6].ToString() == "بس")
                    {
                        try
                        {
                            myEjareB = Convert.ToDouble(_o_ds._a_C_Daftar[j][7].ToString())*-1;
                            myDateB = _o_ds._a_C_Daftar[j][0].ToString().Trim();
                        }
                        catch
                        {
                            myEjareB = 0;
                            myDateB = "";
                        }
                    }
                    // The first row is counted only if its amount is nonzero, but every later row
                    // is counted even at zero. For example, amounts 0, 100, 0 and −40 give 60 over
                    // 3 rows, an average of 20.
                    if (j != 0 ||myEjareB!=0)
                    {
                        engMande += myEjareB;
                        count++;
                    }
                }        
              
                DataRow _o_dr_a_C_DirkardRaAsRialBedRow = _o_ds._a_C_DirkardRaAsRialBed.New_a_C_DirkardRaAsRialBedRow();
                _o_dr_a_C_DirkardRaAsRialBedRow[0] = myKol;
                _o_dr_a_C_DirkardRaAsRialBedRow[1] = myMoein;

                double a;
                // Double division, so when count is 0 this line yields NaN instead of throwing.
                a= new  AriaFormat()._a_G_RoundMablagh(engMande / count, FrParameters._isNotRounding, Arz);
                // & on two bools evaluates both sides and gives the same result as &&. An average
                // of exactly 0 matches neither branch, so the account adds no row.
                if (a > 0 & BedOrBes==true)
                {
                    _o_dr_a_C_DirkardRaAsRialBedRow[2] =new  AriaFormat()._a_g_SetSeprator(myMandeJoz.ToString());
                    _o_dr_a_C_DirkardRaAsRialBedRow[3] =new  AriaFormat()._a_g_SetSeprator(a.ToString());
                    // Sum from _a_G_getSumDaryaftiHesab over the same dates. The negative branch
                    // uses _a_G_getSumPardakhtiHesab instead.
                    string mydbbed =new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getSumDaryaftiHesab(myKol, Date1, Date2).ToString();
                    _o_dr_a_C_DirkardRaAsRialBedRow[4] =new  AriaFormat()._a_g_SetSeprator(mydbbed);
                    _o_ds._a_C_DirkardRaAsRialBed.Rows.Add(_o_dr_a_C_DirkardRaAsRialBedRow);
                }
                else if (a < 0 & BedOrBes == false)
                {
                    // Flips signs so the kept negative balance and average show as positive
                    // amounts.
                    _o_dr_a_C_DirkardRaAsRialBedRow[2] = new AriaFormat()._a_g_SetSeprator((myMandeJoz*-1).ToString());
                    _o_dr_a_C_DirkardRaAsRialBedRow[3] = new AriaFormat()._a_g_SetSeprator((a*-1).ToString());
                    string mydbbed = new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getSumPardakhtiHesab(myKol, Date1, Date2).ToString();
                    _o_dr_a_C_DirkardRaAsRialBedRow[4] = new AriaFormat()._a_g_SetSeprator(mydbbed);
                    _o_ds._a_C_DirkardRaAsRialBed.Rows.Add(_o_dr_a_C_DirkardRaAsRialBedRow);
                }
          
                
            }
            return _o_ds._a_C_DirkardRaAsRialBed;
        }
        /// <summary>
        /// Gold counterpart of _a_G_SetDirkardRaAsRial with the same skipping, counting and
        /// averaging. It reads the ledger in "TALA" mode and takes the balance from
        /// _a_G_GetMandeJoz. It rounds with _a_G_Rounding (no Arz), stores balance and average as
        /// plain strings without separators, and rounds the fetched factor totals. Rows go to the
        /// same _a_C_DirkardRaAsRialBed table.
        /// </summary>
        public DataTable _a_G_SetDirkardRaAsTala(string Date1, string Date2,string KolNo1,string KolNo2, bool BedOrBes, bool _isMande,bool isTajmiei)
        {
            Classes.Public.Db.DataSet _o_ds = new Classes.Public.Db.DataSet();
            new BelvaTro()._a_G_setTables(_o_ds._a_C_Taraz2, _a_G_TarazFilter(Date1, Date2, KolNo1, KolNo2, "118"));
            double engMande = 0, myMandeJoz = 0;
            double bedehkar = 0;
            string myKol = "";
            string myMoein = "";

            int count = 0;
            for (int i = 0; i < _o_ds._a_C_Taraz2.Rows.Count; i++)
            {
                myKol = _o_ds._a_C_Taraz2[i][0].ToString().Trim();
                if (Convert.ToInt32(myKol.Substring(0, 2)) <= 21)
                    continue;

                myMoein = _o_ds._a_C_Taraz2[i][1].ToString().Trim();

                myMandeJoz = new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetMandeJoz(myKol, Date2);
                engMande = 0;

                try
                {
                    _o_ds._a_C_Daftar.Rows.Clear();
                }
                catch
                {
                    _o_ds._a_C_Daftar.Rows.Clear();
                }
                new BelvaTro()._a_G_setTables(_o_ds._a_C_Daftar, new _a_C_Daftar_db()._a_G_DaftarKolMoein(myKol, Date1, Date2, _isMande, "TALA",isTajmiei));

                double myEjareB = 0;
                int myMandeRooz = 0;
                string myDateB = "";
                count = 0;
                for (int j = 0; j < _o_ds._a_C_Daftar.Rows.Count; j++)
                {
                    myEjareB = 0;
                    if (_o_ds._a_C_Daftar[j][6].ToString() == "بد")
                    {
                        try
                        {
                            myEjareB = Convert.ToDouble(_o_ds._a_C_Daftar[j][7].ToString());
                            myDateB = _o_ds._a_C_Daftar[j][0].ToString().Trim();
                        }
                        catch
                        {
                            myEjareB = 0;
                            myDateB = "";
                        }
                    }
                    else if (_o_ds._a_C_Daftar[j][6].ToString() == "بس")
                    {
                        try
                        {
                            myEjareB = Convert.ToDouble(_o_ds._a_C_Daftar[j][7].ToString()) * -1;
                            myDateB = _o_ds._a_C_Daftar[j][0].ToString().Trim();
                        }
                        catch
                        {
                            myEjareB = 0;
                            myDateB = "";
                        }
                    }
                    // Same counting rule as the rial version: a zero first row is left out of the
                    // average.
                    if (j != 0 || myEjareB != 0)
                    {
                        engMande += myEjareB;
                        count++;
                    }
                }

                DataRow _o_dr_a_C_DirkardRaAsRialBedRow = _o_ds._a_C_DirkardRaAsRialBed.New_a_C_DirkardRaAsRialBedRow();
                _o_dr_a_C_DirkardRaAsRialBedRow[0] = myKol;
                _o_dr_a_C_DirkardRaAsRialBedRow[1] = myMoein;

                double a;
                a = new AriaFormat()._a_G_Rounding(engMande / count, FrParameters._isNotRounding);
                if (a > 0 & BedOrBes == true)
                {
                    _o_dr_a_C_DirkardRaAsRialBedRow[2] = myMandeJoz.ToString();
                    _o_dr_a_C_DirkardRaAsRialBedRow[3] = a.ToString();
                    string mydbbed = new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getSumDaryaftiTalaHesab(myKol, Date1, Date2).ToString();
                    // The fetched total is converted to text and parsed back to a double before
                    // rounding.
                    _o_dr_a_C_DirkardRaAsRialBedRow[4] = new AriaFormat()._a_G_Rounding(Convert.ToDouble(mydbbed),FrParameters._isNotRounding);
                    _o_ds._a_C_DirkardRaAsRialBed.Rows.Add(_o_dr_a_C_DirkardRaAsRialBedRow);
                }
                else if (a < 0 & BedOrBes == false)
                {
                    _o_dr_a_C_DirkardRaAsRialBedRow[2] = (myMandeJoz * -1).ToString();
                    _o_dr_a_C_DirkardRaAsRialBedRow[3] = (a * -1).ToString();
                    string mydbbed = new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getSumPardakhtiTalaHesab(myKol, Date1, Date2).ToString();
                    _o_dr_a_C_DirkardRaAsRialBedRow[4] = new AriaFormat()._a_G_Rounding(Convert.ToDouble(mydbbed), FrParameters._isNotRounding);
                    _o_ds._a_C_DirkardRaAsRialBed.Rows.Add(_o_dr_a_C_DirkardRaAsRialBedRow);
                }


            }
            return _o_ds._a_C_DirkardRaAsRialBed;
        }


        #endregion

        #region In Voroudo Khorooj

        /// <summary>
        /// Loads myTable into a new ledger table and nets flagged rows in column 4, then column 5.
        /// It then gets two figures from _a_G_GetRaAsHesab between startDate and endDate, one over
        /// column 4 and one over column 5. Returns the column 5 figure minus the column 4 figure,
        /// cut toward zero to a whole number, so 1234.9 − 200 gives 1034.
        /// </summary>
        public double _a_G_GetAvgBed(DataTable myTable, string startDate, string endDate)
        {
            Classes.Public.Db.DataSet _o_ds = new Classes.Public.Db.DataSet();
            new BelvaTro()._a_G_setTables(_o_ds._a_C_Daftar, myTable);
            double myRet = 0;
            double myMande = 0;
            double myEngMande = 0;
            // Column 4 is netted first here, the reverse of the order in
            // _a_G_SetDirkardTalaBesRooz. When both columns hold flagged amounts, the order
            // decides which column absorbs them first.
            _a_G_SetMarjoeiMinusFactor(_o_ds._a_C_Daftar, 4, 5);
            _a_G_SetMarjoeiMinusFactor(_o_ds._a_C_Daftar, 5, 4);

            myEngMande = new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_GetRaAsHesab(_o_ds._a_C_Daftar, startDate, endDate, 0, 4);
            myMande = new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_GetRaAsHesab(_o_ds._a_C_Daftar, startDate, endDate, 0, 5);
            myRet = myMande - myEngMande;
            myRet = (int)myRet;
            return myRet;
        }
        /// <summary>
        /// For the five fixed kol_no values, sums bes_gns − bed_gns between the dates and takes
        /// characters 4–6 of the account number as the item code, so '160150' gives '150'. Joins
        /// TALA on that code and computes mande as tala_gns × FrParameters._ayarMabna / ayar /
        /// vazn, rounded to a whole int. For example, ayar equal to _ayarMabna with tala_gns 24.3
        /// and vazn 8.1 gives 3. nerkh is always 0.
        /// </summary>
        public DataTable _a_G_GetListSeke(string Date1, string Date2, Classes.Public.Db.DataSet _o_ds)
        {
            _o_cmd = new _a_C_mydb();
            try
            {
                // Clears rows left in the caller's table by an earlier call. Any exception from
                // the clear is ignored.
                _o_ds._a_C_KalaSeke.Rows.Clear();
            }
            catch
            {

            }
            // ROUND with a third argument of 0 rounds rather than truncates before the int
            // conversion.
            string _s_sql = "SELECT taraz_seke.code 'code_kala',name_kala, CONVERT(int,ROUND((((tala_gns * " + FrParameters._ayarMabna + " ) / ayar) / vazn),0,0)) 'mande',0 'nerkh' FROM TALA, (SELECT SUBSTRING(kol_no, 4, 3) 'code', SUM(bes_gns - bed_gns) 'tala_gns' FROM vMoein WHERE kol_no IN('160150', '160151', '160152', '160153', '160157') AND date_sanad BETWEEN '" + Date1?.Replace("'", "''") + "' AND '" + Date2?.Replace("'", "''") + "' GROUP BY kol_no) AS TARAZ_SEKE WHERE TALA.code_kala = TARAZ_SEKE.code ";

            // Fills the table of the dataset the caller passed in, and returns that same table.
            _o_cmd._a_G_selectReader(_s_sql, _o_ds._a_C_KalaSeke);

            return _o_ds._a_C_KalaSeke;
        }
        /// <summary>
        /// Same netting and figures as _a_G_GetAvgBed, but returns the column 4 figure minus the
        /// column 5 figure, truncated toward zero. For the same inputs the two results are
        /// negatives of each other.
        /// </summary>
        public double _a_G_GetAvgBes(DataTable myTable, string startDate, string endDate)
        {
            double myRet = 0;
            double myMande = 0;
            double myEngMande = 0;
            Classes.Public.Db.DataSet _o_ds = new Classes.Public.Db.DataSet();
            new BelvaTro()._a_G_setTables(_o_ds._a_C_Daftar, myTable);
            _a_G_SetMarjoeiMinusFactor(_o_ds._a_C_Daftar, 4, 5);
            _a_G_SetMarjoeiMinusFactor(_o_ds._a_C_Daftar, 5, 4);

            myMande = new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_GetRaAsHesab(_o_ds._a_C_Daftar, startDate, endDate, 0, 4);
            myEngMande = new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_GetRaAsHesab(_o_ds._a_C_Daftar, startDate, endDate, 0, 5);
            myRet = myMande - myEngMande;
            myRet = (int)myRet;

            return myRet;
        }
        /// <summary>
        /// Offsets rows flagged "1" in column 8 against ordinary rows in place and returns the same
        /// table. Walking from the last row to the first, each flagged row's IndexColumnMarjoei
        /// value joins a pool. Each ordinary row visited afterwards with a positive
        /// IndexColumnValue absorbs as much of the pool as it can, so a flagged row reduces the
        /// rows before it. For example, values 5 and 3 followed by a flagged 4 end as 4, 0, with
        /// the flagged amount cleared.
        /// </summary>
        public DataTable _a_G_SetMarjoeiMinusFactor(DataTable  myTable,int IndexColumnValue,int IndexColumnMarjoei)
        {
            double myMandeMoein = 0;
            double myBed = 0;
            for (int i = myTable.Rows.Count - 1; i >= 0; i--)
            {
                // Flagged rows only feed the pool and are not reduced in this pass. Values that
                // don't parse add nothing.
                if (myTable.Rows[i][8].ToString() == "1")
                {
                    try
                    {
                        myMandeMoein += Convert.ToDouble(myTable.Rows[i][IndexColumnMarjoei].ToString());
                    }
                    catch
                    {
                        myMandeMoein += 0;
                    }
                    continue;
                }
                // Nothing is offset until a flagged row further down has been seen. A pool at zero
                // or below leaves rows untouched.
                if (myMandeMoein > 0)
                {
                    try
                    {
                        myBed = Convert.ToDouble(myTable.Rows[i][IndexColumnValue].ToString());
                    }
                    catch
                    {
                        myBed = 0;
                    }
                    if (myBed > 0)
                    {
                        // Three cases: equal amounts cancel, a larger row keeps the difference,
                        // and a smaller row is zeroed while the pool keeps the remainder.
                        if (myBed == myMandeMoein)
                        {
                            myBed = 0;
                            myMandeMoein = 0;
                            myTable.Rows[i][IndexColumnValue] = 0;
                        }
                        else if (myBed > myMandeMoein)
                        {
                            myBed -= myMandeMoein;
                            myMandeMoein = 0;
                            myTable.Rows[i][IndexColumnValue] = myBed;
                        }
                        else
                        {
                            myMandeMoein -= myBed;
                            myBed = 0;
                            myTable.Rows[i][IndexColumnValue] = 0;
                        }
                    }
                }
            }
            // Any pool left after the backward pass is taken from the top of the table down,
            // stopping once it is used up. This pass doesn't skip flagged rows, so their
            // IndexColumnValue can be reduced too.
            if (myMandeMoein > 0)
            {
                int i = 0;
                while (i < myTable.Rows.Count)
                {
                    try
                    {
                        myBed = Convert.ToDouble(myTable.Rows[i][IndexColumnValue].ToString());
                    }
                    catch
                    {
                        myBed = 0;
                    }
                    if (myBed > 0)
                    {
                        if (myBed == myMandeMoein)
                        {
                            myBed = 0;
                            myMandeMoein = 0;
                            myTable.Rows[i][IndexColumnValue] = 0;
                            break;
                        }
                        else if (myBed > myMandeMoein)
                        {
                            myBed -= myMandeMoein;
                            myMandeMoein = 0;
                            myTable.Rows[i][IndexColumnValue] = myBed;
                            break;
                        }
                        else
                        {
                            myMandeMoein -= myBed;
                            myBed = 0;
                            myTable.Rows[i][IndexColumnValue] = 0;
                        }
                    }

                    i++;

                }
            }
            // Flagged amounts are cleared only when the pool is exactly zero, so a partly absorbed
            // pool leaves every flagged row's original amount in place. A table with no flagged
            // rows also reaches here with a zero pool and has nothing to clear.
            if (myMandeMoein == 0)
            {
                for (int i = 0; i < myTable.Rows.Count; i++)
                {
                    if (myTable.Rows[i][8].ToString() == "1")
                    {
                        try
                        {
                            // Errors while writing 0 are ignored.
                            myTable.Rows[i][IndexColumnMarjoei] = 0;
                        }
                        catch
                        {

                        }

                    }
                }
            }
            return myTable;
        }

        #endregion

    }
}
