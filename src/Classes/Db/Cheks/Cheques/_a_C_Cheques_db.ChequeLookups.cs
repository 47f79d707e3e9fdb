/*
 * Reads and summarizes cheque data for the accounting forms. Two methods compute a weighted
 * average day count over the rows of a DataTable. The rest build SQL text over the cheks, cheques,
 * FACTOR, BANK and ONVJOZ tables and run it through _a_C_mydb. Each query method stores a fresh
 * _a_C_mydb in the instance field _o_cmd, gets a single string from _a_G_selectMax or fills a
 * DataTable with _a_G_selectReader, and in most cases then calls _a_G_Close. Text arguments pass
 * through EscapeSqlText before being placed between single quotes, while numeric arguments are
 * joined to the SQL as they are. The bank list and status list methods build their tables in
 * memory.
 */
using WelriBex;
using Telbelio.Classes.PUB.DB;
using Telbelio.Menu.Utils;
using System;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {

        /// <summary>
        /// Returns the amount-weighted average of the per-row day counts: the sum of days times
        /// amount, divided by the sum of amounts. IndexDate and IndexValue pick the date and amount
        /// columns of ChekTbl. CurrentDate4Raas is the reference date that each row's date is
        /// measured against.
        /// </summary>
        public double _a_G_GetRaAsCheque(DataTable ChekTbl, string CurrentDate4Raas, int IndexDate, int IndexValue)
        {
            double Ra = 0;
            double RaFloatParam = 0;
            double SumMablaghDaySum = 0;
            double sumjam = 0;
            int DaySum;
            new AriaFormat()._a_g_DeleteKama(ChekTbl, IndexValue);
            for (int i = 0; i < ChekTbl.Rows.Count; i++)
            {
                // The day count for this row is whatever minusDateNew returns for the reference
                // date and the row's date string.
                DaySum = new AriaDate().minusDateNew(CurrentDate4Raas, ChekTbl.Rows[i][IndexDate].ToString());
                // sumjam collects the plain total of amounts, which becomes the divisor of the
                // average.
                sumjam += Convert.ToDouble(ChekTbl.Rows[i][IndexValue].ToString());
                // Each row adds days times amount. For example, 300 at 10 days adds 3000, and 100
                // at 13 days adds 1300.
                RaFloatParam = DaySum * Convert.ToDouble(ChekTbl.Rows[i][IndexValue].ToString());
                SumMablaghDaySum += RaFloatParam;

            }
            // With the two rows above, 4300 / 400 gives 10.75, which is passed through
            // _a_G_Rounding3Float before the rounding step below.
            Ra = new AriaFormat()._a_G_Rounding3Float(SumMablaghDaySum / sumjam);
            // The value is only pushed to the next whole number when its excess over
            // _a_G_GetInt4FloatValue(Ra) is strictly greater than 0.5. If that call yields 10 for
            // 10.75, Ra becomes 11. An excess of exactly 0.5 or less keeps the fractional result
            // unchanged.
            if ((Ra - new AriaFormat()._a_G_GetInt4FloatValue(Ra)) > 0.5)
                Ra = new AriaFormat()._a_G_GetInt4FloatValue(Ra) + 1;
            return Ra;
        }

        /// <summary>
        /// Same weighted average as _a_G_GetRaAsCheque, applied to account entries. It may add one
        /// extra entry dated endDate, taken from the running balance in the last row of HesabTable.
        /// </summary>
        public double _a_G_GetRaAsHesab(DataTable HesabTable, string CurrentDate4Raas, string endDate, int IndexDate, int IndexValue)
        {
            double Ra = 0;
            double RaFloatParam = 0;
            double SumMablaghDaySum = 0;
            double sumjam = 0;
            int DaySum;
            new AriaFormat()._a_g_DeleteKama(HesabTable, IndexValue);
            for (int i = 0; i < HesabTable.Rows.Count; i++)
            {
                // Each entry contributes its amount, weighted by the day count from the reference
                // date to its own date, exactly as in the cheque version.
                DaySum = new AriaDate().minusDateNew(CurrentDate4Raas, HesabTable.Rows[i][IndexDate].ToString());
                sumjam += Convert.ToDouble(HesabTable.Rows[i][IndexValue].ToString());
                RaFloatParam = DaySum * Convert.ToDouble(HesabTable.Rows[i][IndexValue].ToString());
                SumMablaghDaySum += RaFloatParam;

            }
            // The extra-entry check reads the last row by position: the second-from-last column
            // holds an amount and the third-from-last a label. Any exception while reading it is
            // swallowed and the average is computed from the rows alone.
            try
            {
                // A last-row amount whose trimmed text is "0" adds nothing. Any other value goes
                // on to the label test.
                if (HesabTable.Rows[HesabTable.Rows.Count - 1][HesabTable.Columns.Count - 2].ToString().Trim() != "0")
                {
                    // The extra entry is counted only when the label and the amount column agree:
                    // label "بس" together with IndexValue 4, or label "بد" together with
                    // IndexValue 5. Any other pairing leaves the sums as they are.
                    if (HesabTable.Rows[HesabTable.Rows.Count - 1][HesabTable.Columns.Count - 3].ToString() == "بس" && IndexValue == 4)
                    {
                        // The extra entry is dated endDate rather than a row date. A balance of
                        // 200 with 5 days to endDate would add 200 to sumjam and 1000 to
                        // SumMablaghDaySum.
                        DaySum = new AriaDate().minusDateNew(CurrentDate4Raas, endDate);
                        // This cell is read after the column-wide _a_g_DeleteKama pass and may lie
                        // outside the cleaned column. The string overload is therefore applied to
                        // it before parsing.
                        sumjam += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(HesabTable.Rows[HesabTable.Rows.Count - 1][HesabTable.Columns.Count - 2].ToString()));
                        RaFloatParam = DaySum * Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(HesabTable.Rows[HesabTable.Rows.Count - 1][HesabTable.Columns.Count - 2].ToString()));
                        SumMablaghDaySum += RaFloatParam;
                    }
                    else if (HesabTable.Rows[HesabTable.Rows.Count - 1][HesabTable.Columns.Count - 3].ToString() == "بد" && IndexValue == 5)
                    {
                        DaySum = new AriaDate().minusDateNew(CurrentDate4Raas, endDate);
                        sumjam += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(HesabTable.Rows[HesabTable.Rows.Count - 1][HesabTable.Columns.Count - 2].ToString()));
                        RaFloatParam = DaySum * Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(HesabTable.Rows[HesabTable.Rows.Count - 1][HesabTable.Columns.Count - 2].ToString()));
                        SumMablaghDaySum += RaFloatParam;
                    }

                }
            }
            catch
            {
            }

            // The division and the rounding past 0.5 then behave exactly as in _a_G_GetRaAsCheque.
            Ra = new AriaFormat()._a_G_Rounding3Float(SumMablaghDaySum / sumjam);
            if ((Ra - new AriaFormat()._a_G_GetInt4FloatValue(Ra)) > 0.5)
                Ra = new AriaFormat()._a_G_GetInt4FloatValue(Ra) + 1;
            return Ra;
        }

        /// <summary>
        /// Counts joined cheks/cheques rows with type_chek=1 and mojod=1 whose document date and
        /// due date fall in the given inclusive ranges. It returns true when _a_G_selectMax gives
        /// anything other than the text "0".
        /// </summary>
        public bool _a_G_isNotMablaghPardakhtiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT COUNT(*) FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mojod=1 AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND ((cheks.status_chek='صدور' AND cheques.status_chek='صدور') OR (cheks.status_chek='عودت' AND cheques.status_chek='عودت'))  ";
            string count = _o_cmd._a_G_selectMax(mySql);
            _o_cmd._a_G_Close();
            // The count comes back as a string and is compared as text. Any non-"0" result,
            // including an empty one, yields true.
            if (count == "0")
                return false;
            else
                return true;
        }

        /// <summary>
        /// Counts joined rows with type_chek=0, mojod=1, both dates inside the inclusive BETWEEN
        /// ranges, and the status "صدور" on both the cheks and the cheques side. It returns true
        /// when at least one such row exists.
        /// </summary>
        public bool _a_G_isNotMablaghDaryaftiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT COUNT(*) FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mojod=1 AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور'  ";
            string count = _o_cmd._a_G_selectMax(mySql);
            _o_cmd._a_G_Close();
            if (count == "0")
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the status_chek text that _a_G_selectMax gives for the cheque number in CHEKS.
        /// This method leaves _o_cmd open.
        /// </summary>
        public string _a_G_getChekStatus(string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            return _o_cmd._a_G_selectMax("SELECT status_chek FROM CHEKS WHERE sho_chek= '" + EscapeSqlText(ShoChek) + "' ");
        }

        /// <summary>
        /// Looks up the cheque number stored on the FACTOR row with the given serial. The double is
        /// appended unquoted using its default string form, so 12 becomes "12".
        /// </summary>
        public string _a_G_getChekFactor(double SerialFactor)
        {
            _o_cmd = new _a_C_mydb();
            return _o_cmd._a_G_selectMax("SELECT sho_chek FROM FACTOR WHERE serial_factor= " + SerialFactor);
        }

        /// <summary>
        /// The number is trimmed before escaping, so here a null ShoChek throws instead of passing
        /// through as an empty literal.
        /// </summary>
        public string _a_G_getBankChek(string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            return _o_cmd._a_G_selectMax("SELECT bank FROM CHEKS WHERE sho_chek='" + EscapeSqlText(ShoChek.Trim()) + "'");
        }

        /// <summary>
        /// Reads the status recorded in CHEQUES for a document serial. _a_G_isChekStatusLastStatus
        /// compares this result with the status held in CHEKS.
        /// </summary>
        public string _a_G_getChekStatusCheques(double SerialFactor)
        {
            _o_cmd = new _a_C_mydb();
            return _o_cmd._a_G_selectMax("SELECT status_chek FROM CHEQUES WHERE serial_factor= " + SerialFactor);
        }

        /// <summary>
        /// Existence test for a cheque number in CHEKS. The count text is parsed with int.Parse, so
        /// a non-numeric result throws rather than returning false.
        /// </summary>
        public bool _a_G_isChek(string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            int count = int.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM CHEKS WHERE sho_chek= '" + EscapeSqlText(ShoChek) + "'"));
            _o_cmd._a_G_Close();
            if (count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns true only when the trimmed cheque status from _a_G_getStatusChek equals, as an
        /// exact string, the status CHEQUES holds for SerialFactor. Each lookup uses its own new
        /// _a_C_Cheques_db, so this instance's _o_cmd is left untouched.
        /// </summary>
        public bool _a_G_isChekStatusLastStatus(string ShoChek, double SerialFactor)
        {
            string ChekStatus = new _a_C_Cheques_db()._a_G_getStatusChek(ShoChek).Trim();
            string ChekStatusFactor = new _a_C_Cheques_db()._a_G_getChekStatusCheques(SerialFactor);
            if (ChekStatusFactor == ChekStatus)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Earliest due date in CHEKS, trimmed. Paired with _a_G_GetDate2, it gives the default
        /// bounds for the sarresid ranges used by the list queries.
        /// </summary>
        public string _a_G_GetDate1()
        {
            _o_cmd = new _a_C_mydb();
            string Min = _o_cmd._a_G_selectMax("SELECT MIN(sarresid) FROM CHEKS ").Trim();
            _o_cmd._a_G_Close();

            return Min;
        }
        /// <summary>
        /// Latest due date in CHEKS, trimmed. It is the upper counterpart of _a_G_GetDate1.
        /// </summary>
        public string _a_G_GetDate2()
        {
            _o_cmd = new _a_C_mydb();
            string Max = _o_cmd._a_G_selectMax("SELECT MAX(sarresid) FROM CHEKS ").Trim();
            _o_cmd._a_G_Close();

            return Max;
        }
        /// <summary>
        /// Returns a fixed array of 26 bank names in a set order. Index positions 0 to 25 are the
        /// only identity the names carry here.
        /// </summary>
        public string[] _a_G_getBank()
        {
            string[] str = new string[26];
            str[0] = "ملی";
            str[1] = "ملت";
            str[2] = "صادرات";
            str[3] = "تجارت";
            str[4] = "سپه";
            str[5] = "رفاه";
            str[6] = "مسکن";
            str[7] = "کشاورزی";
            str[8] = "توسعه صادرات";
            str[9] = "اقتصاد نوین";
            str[10] = "پارسیان";
            str[11] = "سامان";
            str[12] = "پاسارگاد";
            str[13] = "قوامین";
            str[14] = "رسالت";
            str[15] = "مهر";
            str[16] = "شهر";
            str[17] = "گردشگری";
            str[18] = "سینا";
            str[19] = "صنعت ومعدن";
            str[20] = "کارآفرین";
            str[21] = "آینده";
            str[22] = "ایران زمین";
            str[23] = "قرض الحسنه";
            str[24] = "موسسه مالی";
            str[25] = "پست بانک";

            return str;
        }
        /// <summary>
        /// Copies the fixed bank names into the typed _a_C_BankList table of a new DataSet through
        /// _a_G_setValueToDataTable, and returns that table.
        /// </summary>
        public DataTable _a_G_getBank101()
        {
            Telbelio.Classes.Public.Db.DataSet myds = new Telbelio.Classes.Public.Db.DataSet();
            string[] str = new string[26];
            str = _a_G_getBank();
            new BelvaTro()._a_G_setValueToDataTable(str, myds._a_C_BankList);
            return myds._a_C_BankList;
        }
        /// <summary>
        /// Lists code_bank and the right-trimmed bank_title, aliased bank, from BANK in code order.
        /// Unlike _a_G_getBank101, it reads the list from the database.
        /// </summary>
        public DataTable _a_G_getBank101DB()
        {
            _o_cmd = new _a_C_mydb();
            DataTable myTable = new DataTable();
            string mySql = "SELECT code_bank,RTRIM(bank_title) 'bank' FROM BANK ORDER BY code_bank ";
            _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Substring search on the trimmed bank title. When isCodeBank is true only the bank column
        /// is returned; when it is false code_bank is returned as well. Only apostrophes are
        /// doubled, so a % or _ typed in BankName still acts as a LIKE wildcard.
        /// </summary>
        public DataTable _a_G_getBankLike101DB(string BankName, bool isCodeBank)
        {
            _o_cmd = new _a_C_mydb();
            DataTable myTable = new DataTable();
            string mySql;
            if (isCodeBank)
                mySql = "SELECT RTRIM(bank_title) 'bank' FROM BANK WHERE  RTRIM(bank_title) LIKE '%" + EscapeSqlText(BankName.Trim()) + "%'  ";
            else
                mySql = "SELECT code_bank,RTRIM(bank_title) 'bank' FROM BANK WHERE RTRIM(bank_title) LIKE '%" + EscapeSqlText(BankName.Trim()) + "%'  ";
            _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        public DataTable _a_G_getBank102DB()
        {
            _o_cmd = new _a_C_mydb();
            DataTable myTable = new DataTable();
            // Selects ONVJOZ accounts whose kol_no lies between the bank prefix followed by 0000
            // and the same prefix followed by 9999. A prefix of 110 gives '1100000' to '1109999'.
            // Titles are sorted with a Persian, case- and accent-insensitive collation.
            string mySql = "SELECT kol_no,RTRIM(onvan_hes) 'onvan_hes' FROM ONVJOZ WHERE kol_no BETWEEN '" + FrParameters._BankNo + "0000' AND '" + FrParameters._BankNo + "9999' ORDER BY onvan_hes collate Persian_100_CI_AI";
            _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Builds the allowed cheque status rows for a form as code and label pairs in the typed
        /// _a_C_typeChk table. The choice depends on whether CodeKala is "101" and whether FactType
        /// is one of the receive-side labels.
        /// </summary>
        public DataTable _a_G_getTypeChk(string CodeKala, string FactType)
        {
            Telbelio.Classes.Public.Db.DataSet myds = new Telbelio.Classes.Public.Db.DataSet();
            // Both spellings of "دریافت" are accepted because they differ only in the yeh
            // character. The same holds for the two "پولی فروش" forms. Any other FactType,
            // including null, takes the else branches.
            bool isReceiveType = FactType == "دریافت" || FactType == "دريافت" || FactType == "فروش" || FactType == "پولی فروش" || FactType == "پولي فروش";
            // With CodeKala "101", the receive side offers codes 0, 2 and 4, and the other side
            // offers 1, 2, 3, 4 and 6.
            if (CodeKala == "101")
            {
                if (isReceiveType)
                {
                    // Each row is created from the typed table's row factory, so it has the
                    // table's columns. Column 0 holds the code text and column 1 the label.
                    DataRow myR0 = myds._a_C_typeChk.New_a_C_typeChkRow();
                    myR0[0] = "0";
                    myR0[1] = "صدور";
                    myds._a_C_typeChk.Rows.Add(myR0);
                    DataRow myR2 = myds._a_C_typeChk.New_a_C_typeChkRow();
                    myR2[0] = "2";
                    myR2[1] = "برگشت";
                    myds._a_C_typeChk.Rows.Add(myR2);
                    DataRow myR4 = myds._a_C_typeChk.New_a_C_typeChkRow();
                    myR4[0] = "4";
                    myR4[1] = "عودت";
                    myds._a_C_typeChk.Rows.Add(myR4);
                }
                else
                {
                    DataRow myR1 = myds._a_C_typeChk.New_a_C_typeChkRow();
                    myR1[0] = "1";
                    myR1[1] = "انتقال";
                    myds._a_C_typeChk.Rows.Add(myR1);
                    DataRow myR2 = myds._a_C_typeChk.New_a_C_typeChkRow();
                    myR2[0] = "2";
                    myR2[1] = "برگشت";
                    myds._a_C_typeChk.Rows.Add(myR2);
                    DataRow myR3 = myds._a_C_typeChk.New_a_C_typeChkRow();
                    myR3[0] = "3";
                    myR3[1] = "درجريان";
                    myds._a_C_typeChk.Rows.Add(myR3);
                    DataRow myR4 = myds._a_C_typeChk.New_a_C_typeChkRow();
                    myR4[0] = "4";
                    myR4[1] = "عودت";
                    myds._a_C_typeChk.Rows.Add(myR4);
                    DataRow myR6 = myds._a_C_typeChk.New_a_C_typeChkRow();
                    myR6[0] = "6";
                    myR6[1] = "وصول";
                    myds._a_C_typeChk.Rows.Add(myR6);
                }
            }
            else
            {
                // With any other CodeKala, the receive side offers codes 2, 4 and 5, and the other
                // side offers 0, 1, 2 and 4.
                if (isReceiveType)
                {
                    DataRow myR2 = myds._a_C_typeChk.New_a_C_typeChkRow();
                    myR2[0] = "2";
                    myR2[1] = "برگشت";
                    myds._a_C_typeChk.Rows.Add(myR2);
                    DataRow myR4 = myds._a_C_typeChk.New_a_C_typeChkRow();
                    myR4[0] = "4";
                    myR4[1] = "عودت";
                    myds._a_C_typeChk.Rows.Add(myR4);
                    DataRow myR5 = myds._a_C_typeChk.New_a_C_typeChkRow();
                    myR5[0] = "5";
                    myR5[1] = "وصول";
                    myds._a_C_typeChk.Rows.Add(myR5);
                }
                else
                {
                    DataRow myR0 = myds._a_C_typeChk.New_a_C_typeChkRow();
                    myR0[0] = "0";
                    myR0[1] = "صدور";
                    myds._a_C_typeChk.Rows.Add(myR0);
                    DataRow myR1 = myds._a_C_typeChk.New_a_C_typeChkRow();
                    myR1[0] = "1";
                    myR1[1] = "انتقال";
                    myds._a_C_typeChk.Rows.Add(myR1);
                    DataRow myR2 = myds._a_C_typeChk.New_a_C_typeChkRow();
                    myR2[0] = "2";
                    myR2[1] = "برگشت";
                    myds._a_C_typeChk.Rows.Add(myR2);
                    DataRow myR4 = myds._a_C_typeChk.New_a_C_typeChkRow();
                    myR4[0] = "4";
                    myR4[1] = "عودت";
                    myds._a_C_typeChk.Rows.Add(myR4);
                }
            }
            // Returns a table from a new DataSet on every call, so rows never build up across
            // calls.
            return myds._a_C_typeChk;
        }
        /// <summary>
        /// Lists every cheks/cheques row for one cheque number, whatever its status or dates. The
        /// result has the same columns and order as the filtered lists below, so the same grid can
        /// show either. kol_onv is shown as kol_onv/cheks_kol_onv.
        /// </summary>
        public DataTable _a_G_ChekListSrch(string ShoChek, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            // The table that _a_G_selectReader returns replaces the caller's reference and is what
            // the method returns. Callers should use the return value.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Base filter shared by the lists below: type_chek=0, mojod=1, document date and due date
        /// inside inclusive BETWEEN ranges, and status "صدور" on both the cheks and cheques rows.
        /// Results are ordered by due date, then document date. This variant adds no further
        /// condition.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// The base filter narrowed to a single cheque number, matched on the cheques side of the
        /// join.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiMojodAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// The base filter narrowed to an exact bank value on cheks. This is a full text match,
        /// unlike the LIKE search in _a_G_getBankLike101DB.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiMojodAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// The base filter narrowed to an exact Jari value on cheks.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiMojodAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheks.Jari='" + EscapeSqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// The base filter narrowed to one account by an exact kol_no match.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact account plus exact cheque number. Both conditions must hold, so a number that
        /// belongs to another account returns no rows.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact account plus exact bank on cheks.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact account plus exact Jari on cheks.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='" + EscapeSqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group variant: only the first two characters of kol_no are compared. KolNo "11" matches
        /// the account 110203, and a KolNo of any other length never matches.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Account group by two-character prefix, plus an exact cheque number.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Account group by two-character prefix, plus an exact bank.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiMojodCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Account group by two-character prefix, plus an exact Jari.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiMojodCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='" + EscapeSqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same columns, date ranges, type_chek=0 and mojod=1 as the base filter, but the status on
        /// both sides of the join must be "انتقال" instead of "صدور".
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiEnteghaliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
