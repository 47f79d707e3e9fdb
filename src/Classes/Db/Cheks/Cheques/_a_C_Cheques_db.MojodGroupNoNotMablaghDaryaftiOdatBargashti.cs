/*
 * Builds and runs SELECT queries that list cheques from a join of the cheks and cheques tables,
 * and returns the rows in a DataTable. Every query shares one core filter: type_chek=0, mojod=1,
 * an inclusive date_sanad range, an inclusive sarresid range, and the first two characters of
 * cheks_kol_no. Both tables must also carry the same status_chek literal, and that literal is what
 * separates the three regions. Method names choose an account scope and an optional narrowing.
 * AllHesab has no kol_no test, CodeHesab needs an exact kol_no, and CodeGroup matches the first
 * two characters of kol_no; the narrowing is by cheque number (ShoChek), bank (Bank), Jari, or
 * nothing (AllChek). Each method creates a new _a_C_mydb in the shared _o_cmd field, passes the
 * SQL text to _a_G_selectReader, calls _a_G_Close, and returns the table, and every caller value
 * goes through EscapeSql before it is placed between single quotes.
 */
using System;
using Telbelio.Classes.PUB.DB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Doubles each single quote so that a value placed between the quotes of a SQL literal
        /// stays one literal. For example, 12'3 becomes 12''3, and the server reads it back as
        /// 12'3. No other character is changed. A null input returns null, and C# string
        /// concatenation turns that null into nothing, so a null argument reaches the query as the
        /// empty literal ''. That literal matches only rows whose column holds an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region نمایش چک های عودتی

        /// <summary>
        /// Lists every matching cheque for one exact account code: KolNo must equal the whole
        /// kol_no value, while CheksKolNo is compared only with the first two characters of
        /// cheks_kol_no. DateSnd1 and DateSnd2 bound date_sanad, and DateSarresid1 and
        /// DateSarresid2 bound sarresid, so swapping the two pairs filters the wrong columns.
        /// myTable is passed by value, so the caller's own variable is not reassigned here; the
        /// caller must use the returned table.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiOdatCodeHesabAllChek
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            // Each call stores a fresh wrapper in the instance field _o_cmd. After any method here
            // runs, the field holds that call's wrapper, and the _a_G_Close below acts on that
            // same object.
            _o_cmd = new _a_C_mydb();
            // The comma join with cheks.sho_chek=cheques.sho_chek pairs rows of the two tables by
            // cheque number. kol_onv and cheks_kol_onv are joined with a slash and returned under
            // the alias kol_onv. SUBSTRING is 1-based, so a cheks_kol_no of '1203' yields '12',
            // which matches a CheksKolNo of '12'; a three-character CheksKolNo can never match.
            // BETWEEN includes both ends, and when DateSnd1 is greater than DateSnd2 the range is
            // empty and no rows come back.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid," +
                        "mablagh,cheques.status_chek,sho_sanad,date_sanad" +
                        ",kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND " +
                        "type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND " +
                        "(sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1 " +
                        " AND kol_no='" + EscapeSql(KolNo) + "' ORDER BY sarresid,date_sanad ";

            // The SQL text and myTable go to _a_G_selectReader, and whatever table that call
            // returns replaces the local myTable. That table is what the method hands back.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // The close runs on the same _o_cmd that was created above. It comes after the rows
            // have been read and before the return.
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Uses the same exact-kol_no filters as the AllChek variant, narrowed to one cheque
        /// number. The number is compared with cheques.sho_chek, which the join already ties to
        /// cheks.sho_chek, so only rows for that single number can appear.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiOdatCodeHesabShoChek
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // Rows are sorted by sarresid first and then by date_sanad. Rows with the same
            // sarresid therefore come out in date_sanad order, and rows tied on both columns have
            // no fixed order.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1 " +
                        " AND kol_no='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows the exact-account query to rows whose cheks.bank equals Bank in full. The
        /// comparison is equality, not a pattern match, so part of a bank value returns no rows.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiOdatCodeHesabBank
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // Except for its last predicate, this string is identical to the other exact-account
            // queries in this region. A change to a shared condition such as mojod=1 or the date
            // ranges has to be repeated in every query string in the file.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1 " +
                        " AND kol_no='" + EscapeSql(KolNo) + "' AND cheks.bank='" + EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows the exact-account query by cheks.Jari equal to Jari. Because the column is
        /// qualified with cheks, the cheks row's value is the one that decides.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiOdatCodeHesabJari
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // The Jari condition is added after the kol_no test. Every other clause, the column
            // list and the ordering match the Bank variant above.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1 " +
                        " AND kol_no='" + EscapeSql(KolNo) + "' AND cheks.Jari='" + EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Unlike the CodeHesab methods, this method matches KolNo against only the first two
        /// characters of kol_no, so one call covers every account in a two-character group. With
        /// KolNo '31', kol_no values '3101' and '3155' both qualify and '3201' does not. The
        /// CheksKolNo prefix test still applies as well.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiOdatCodeGroupAllChek
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // The kol_no test here is SUBSTRING(kol_no,1,2). Passing a full account code longer
            // than two characters therefore returns no rows, which is the opposite of the
            // CodeHesab methods, where the full code is required.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1 " +
                        " AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group-level search by cheque number: a row must fall in the two-character kol_no group
        /// and also have cheques.sho_chek equal to ShoChek.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiOdatCodeGroupShoChek
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // If ShoChek is null, EscapeSql returns null and the concatenation produces
            // cheques.sho_chek=''. Only rows with an empty cheque number could then match.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1 " +
                        " AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group-level search by bank. Both two-character prefix tests, on kol_no and on
        /// cheks_kol_no, apply before the exact cheks.bank match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiOdatCodeGroupBank
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // The Bank value is escaped like the others, so a bank value containing a quote is
            // still compared as a single literal.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1 " +
                        " AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheks.bank='" + EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group-level search by Jari: the two-character kol_no group plus an exact cheks.Jari
        /// match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiOdatCodeGroupJari
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // Rows are sorted by sarresid and then date_sanad, the same as in every other query
            // here, so callers get the same row order from each variant.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1 " +
                        " AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheks.Jari='" + EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion

        #region نمایش چک های برگشتی

        /// <summary>
        /// The broadest query in this region has no kol_no condition. It returns every cheque that
        /// carries this region's status literal on both tables and passes the two date ranges, the
        /// cheks_kol_no prefix, type_chek=0 and mojod=1. For that reason it takes no KolNo
        /// parameter.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiBargashtiAllHesabAllChek
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();
            // The status literal is tested on cheks and on cheques. A cheque whose two rows hold
            // different status values is left out, even when one of them matches.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad" +
                        ",kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND " +
                        "type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND " +
                        "(sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' AND mojod=1 ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Finds one cheque number across all accounts: the shared conditions plus cheques.sho_chek
        /// equal to ShoChek, with no kol_no test.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiBargashtiAllHesabShoChek
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // mojod=1 comes after the status tests in this string. The position has no effect on
            // the result, since every condition is joined with AND.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                        " AND mojod=1 AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Lists cheques of one bank across all accounts, using the shared conditions plus an exact
        /// cheks.bank match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiBargashtiAllHesabBank
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                        " AND mojod=1 AND cheks.bank='" + EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Lists cheques with one Jari value across all accounts, using the shared conditions plus
        /// an exact cheks.Jari match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiBargashtiAllHesabJari
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                        " AND mojod=1 AND cheks.Jari='" + EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact-account listing for this region. KolNo must equal the whole kol_no value, so
        /// '3101' matches only '3101' and not '31' or '310101'.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiBargashtiCodeHesabAllChek
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // Apart from the status literal, this is the same text as the first exact-account
            // query in the file. Results from the two methods differ only by which status both
            // tables carry.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                        " AND mojod=1 AND kol_no='" + EscapeSql(KolNo) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact-account search by cheque number for this region. An empty result can come from the
        /// number, the account, the status, either date range or the cheks_kol_no prefix, because
        /// all of them must hold at once.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiBargashtiCodeHesabShoChek
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                        " AND mojod=1 AND kol_no='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact-account search by bank for this region. Both the kol_no value and the bank value
        /// must match in full.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiBargashtiCodeHesabBank
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                        " AND mojod=1 AND kol_no='" + EscapeSql(KolNo) + "' AND cheks.bank='" + EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact-account search by Jari for this region. cheks.Jari must equal the escaped Jari
        /// text in full.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiBargashtiCodeHesabJari
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                        " AND mojod=1 AND kol_no='" + EscapeSql(KolNo) + "' AND cheks.Jari='" + EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group-level listing for this region. Only the first two characters of kol_no are
        /// compared with KolNo, so a two-character KolNo is needed for any row to match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiBargashtiCodeGroupAllChek
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // Here there are two prefix tests on different columns. CheksKolNo is compared with
            // cheks_kol_no and KolNo with kol_no, and both must pass.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                        " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group-level search by cheque number for this region: the kol_no group prefix plus
        /// cheques.sho_chek equal to ShoChek.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiBargashtiCodeGroupShoChek
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                        " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group-level search by bank for this region: the kol_no group prefix plus an exact
        /// cheks.bank match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiBargashtiCodeGroupBank
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                        " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheks.bank='" + EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group-level search by Jari for this region: the kol_no group prefix plus an exact
        /// cheks.Jari match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiBargashtiCodeGroupJari
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                        " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheks.Jari='" + EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion

        #region نمایش چک های وصولی

        /// <summary>
        /// The broadest query for this region's status literal has no kol_no test. Every cheque
        /// that carries the status on both tables and passes the two inclusive date ranges, the
        /// cheks_kol_no prefix, type_chek=0 and mojod=1 is returned.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiVosoliAllHesabAllChek
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();
            // The text matches the broadest query of the previous region except for the status
            // literal. That literal is again compared on both cheks and cheques.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad" +
                        ",kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND " +
                        "type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND " +
                        "(sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='وصول' AND cheques.status_chek='وصول' AND mojod=1 ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Finds one cheque number across all accounts for this status: the shared conditions plus
        /// cheques.sho_chek equal to ShoChek.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiVosoliAllHesabShoChek
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
                        " AND mojod=1 AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Lists cheques of one bank across all accounts for this status, using an exact cheks.bank
        /// match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiVosoliAllHesabBank
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
                        " AND mojod=1 AND cheks.bank='" + EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Lists cheques with one Jari value across all accounts for this status, using an exact
        /// cheks.Jari match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiVosoliAllHesabJari
        (string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek" +
                        " AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND " +
                        "cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
                        " AND mojod=1 AND cheks.Jari='" + EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";

            // Result handling is the same as in every other method: the table from
            // _a_G_selectReader is kept, _a_G_Close runs on this call's _o_cmd, and the table is
            // returned.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion
    }
}
