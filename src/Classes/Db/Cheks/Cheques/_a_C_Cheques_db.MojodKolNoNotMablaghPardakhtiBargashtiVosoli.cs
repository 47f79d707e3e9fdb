/*
 * Builds and runs report queries over the cheks and cheques tables. Each query returns held
 * received cheques whose status on both tables equals one fixed literal. Every public method
 * follows the same path: it puts a fresh _a_C_mydb into the shared _o_cmd field, builds a SELECT
 * by joining caller strings passed through EscapeMojodValue, hands the text and the caller's
 * DataTable to _a_G_selectReader, closes through _a_G_Close, and returns the table. The methods
 * form a grid of two status literals, three account scopes (none, exact kol_no, first two
 * characters of kol_no) and four narrowings (none, cheque number, bank, Jari), all sharing one
 * column list and ordering.
 */
using Telbelio.Classes.PUB.DB;
using System;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Doubles every apostrophe so that an apostrophe inside a value stays part of the quoted
        /// SQL literal it is placed in. For example O'Hara becomes O''Hara, which the database
        /// reads back as O'Hara. No other character is changed.
        /// </summary>
        private static string EscapeMojodValue(string value)
        {
            // A null value stays null, and C# string concatenation turns null into an empty
            // string. A null argument therefore appears in the query as the empty literal '' and
            // is compared as such.
            return value == null ? null : value.Replace("'", "''");
        }

        #region Functions
        /// <summary>
        /// Lists held cheques of the returned group, narrowed only by the two date ranges and
        /// cheks_kol_no. BETWEEN includes both ends of each range. If DateSnd1 sorts after
        /// DateSnd2, or DateSarresid1 after DateSarresid2, that range is empty and the table comes
        /// back with no rows.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            // Each call replaces the shared _o_cmd with a new _a_C_mydb. The read and the close
            // below therefore both act on the instance made here, not on one left by a previous
            // call.
            _o_cmd = new _a_C_mydb();
            // The comma join with cheks.sho_chek=cheques.sho_chek pairs each cheque header with
            // its cheques rows. sho_chek and status_chek are qualified because both tables carry
            // them, and any added column present in both tables must be qualified too or the query
            // becomes ambiguous. kol_onv and cheks_kol_onv are joined with a slash and returned
            // under the name kol_onv, so 'A' and 'B' arrive as 'A/B'. type_chek=1 and mojod=1 are
            // fixed in every query here.
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' " +
                         " AND cheques.status_chek='برگشت' " +
                         " AND mojod=1 " +
                         " ORDER BY sarresid,date_sanad ";
            // The caller's reference is overwritten with what _a_G_selectReader returns, and that
            // value is what this method hands back, so callers read results from the return value.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // If the read throws, execution leaves the method before this line and the exception
            // reaches the caller.
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows the returned-status list to one cheque number. The join already equates
        /// cheques.sho_chek with cheks.sho_chek, so testing either column gives the same rows. A
        /// number that exists but fails any other condition, such as a different status or a
        /// sarresid outside the range, yields an empty table rather than an error.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' " +
                         " AND cheques.status_chek='برگشت' " +
                         " AND mojod=1 AND cheques.sho_chek='" + EscapeMojodValue(ShoChek) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows by cheks.bank using exact equality with the Bank argument. The branch column
        /// shobe is returned but never filtered, so every branch of that bank is listed.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' " +
                         " AND cheques.status_chek='برگشت' " +
                         " AND mojod=1 AND cheks.bank='" + EscapeMojodValue(Bank) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows by the Jari column of cheks on top of every base condition. A Jari whose cheques
        /// fall outside either date range therefore gives no rows.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiBargashtiAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' " +
                         " AND cheques.status_chek='برگشت' " +
                         " AND mojod=1 AND cheks.Jari='" + EscapeMojodValue(Jari) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion

        #region Functions By CodeHeCode
        /// <summary>
        /// Adds an exact kol_no match alongside the cheks_kol_no match, so a row must satisfy both
        /// codes. KolNo '1105' excludes '11051' and '110'. kol_no is unqualified, so it has to
        /// exist in only one of the two tables for the query to run.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiBargashtiCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' " +
                         " AND cheques.status_chek='برگشت' " +
                         " AND mojod=1 AND kol_no='" + EscapeMojodValue(KolNo) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the exact kol_no match with a single cheque number, the narrowest
        /// returned-status query in this region. More than one row can still appear if cheques
        /// holds several rows for that sho_chek, since the join emits one row per pairing.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiBargashtiCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' " +
                         " AND cheques.status_chek='برگشت' " +
                         " AND mojod=1 AND kol_no='" + EscapeMojodValue(KolNo) + "' AND cheques.sho_chek='" + EscapeMojodValue(ShoChek) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact kol_no plus cheks.bank. Both are equality tests, so the result is their
        /// intersection: a cheque of that bank posted to a different kol_no is excluded.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiBargashtiCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' " +
                         " AND cheques.status_chek='برگشت' " +
                         " AND mojod=1 AND kol_no='" + EscapeMojodValue(KolNo) + "' AND cheks.bank='" + EscapeMojodValue(Bank) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact kol_no plus cheks.Jari. The two are independent filters, and the query does not
        /// check that the Jari belongs to that kol_no. An unrelated pair simply returns no rows.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' " +
                         " AND cheques.status_chek='برگشت' " +
                         " AND mojod=1 AND kol_no='" + EscapeMojodValue(KolNo) + "' AND cheks.Jari='" + EscapeMojodValue(Jari) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion

        #region FUnctions By CodeGroup
        /// <summary>
        /// Matches an account group by the first two characters of kol_no. SUBSTRING(kol_no,1,2)
        /// starts at position 1 and takes two characters, so kol_no '1105' gives '11' and matches
        /// KolNo '11'. A three-character KolNo such as '110' can never equal a two-character
        /// substring, so it returns an empty table.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' " +
                         " AND cheques.status_chek='برگشت' " +
                         " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeMojodValue(KolNo) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group prefix plus one cheque number. A cheque whose kol_no starts with the group digits
        /// but whose cheks_kol_no differs is still excluded, because the cheks_kol_no equality
        /// stays in force in every variant.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiBargashtiCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' " +
                         " AND cheques.status_chek='برگشت' " +
                         " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeMojodValue(KolNo) + "' AND cheques.sho_chek='" + EscapeMojodValue(ShoChek) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group prefix plus bank. With KolNo '11', rows under kol_no '1101' and '1199' both
        /// qualify if their bank equals Bank. Ordering still puts sarresid first, so cheques of
        /// different accounts in the group interleave by due date.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiBargashtiCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' " +
                         " AND cheques.status_chek='برگشت' " +
                         " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeMojodValue(KolNo) + "' AND cheks.bank='" + EscapeMojodValue(Bank) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group prefix plus Jari. The Jari condition sits on its own concatenated line but joins
        /// the WHERE clause with AND like the others, so it narrows the result rather than widening
        /// it.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiBargashtiCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' " +
                         " AND cheques.status_chek='برگشت' " +
                         " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeMojodValue(KolNo) + "' " +
                         " AND cheks.Jari='" + EscapeMojodValue(Jari) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion

        #region Functions
        /// <summary>
        /// Starts the collected-status block, which repeats the returned-status queries with only
        /// the status literal changed on both cheks.status_chek and cheques.status_chek. A row
        /// appears only when both tables hold the same literal. A cheque marked collected in one
        /// table and something else in the other is left out of both blocks.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiVosoliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='وصول' " +
                         " AND cheques.status_chek='وصول' " +
                         " AND mojod=1 " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// One cheque number within the collected list. The date ranges still apply, so a caller
        /// looking up a single cheque must pass ranges wide enough to include its date_sanad and
        /// sarresid, or the table comes back empty.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiVosoliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='وصول' " +
                         " AND cheques.status_chek='وصول' " +
                         " AND mojod=1 AND cheques.sho_chek='" + EscapeMojodValue(ShoChek) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Collected cheques of one bank. Rows are sorted by sarresid, and rows with equal sarresid
        /// are sorted by date_sanad, so two cheques due on the same day appear in document-date
        /// order.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='وصول' " +
                         " AND cheques.status_chek='وصول' " +
                         " AND mojod=1 AND cheks.bank='" + EscapeMojodValue(Bank) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Collected cheques for one Jari value under the chosen cheks_kol_no, with no kol_no
        /// scope. Its returned-status counterpart is
        /// _a_G_MojodKolNoNotMablaghPardakhtiBargashtiAllHesabJari, and a change to one query's
        /// filters does not carry over to the other.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='وصول' " +
                         " AND cheques.status_chek='وصول' " +
                         " AND mojod=1 AND cheks.Jari='" + EscapeMojodValue(Jari) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion

        #region Functions By CodeHeCode
        /// <summary>
        /// Collected cheques for one exact kol_no. The comparison is whole-value equality, unlike
        /// the CodeGroup methods below, which compare only the first two characters. KolNo '11'
        /// here matches kol_no '11' alone, not '1105'.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='وصول' " +
                         " AND cheques.status_chek='وصول' " +
                         " AND mojod=1 AND kol_no='" + EscapeMojodValue(KolNo) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact kol_no and one cheque number on the collected side. Each of the seven string
        /// arguments is escaped separately and placed in its own quoted literal, so an apostrophe
        /// in one of them affects only that literal.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='وصول' " +
                         " AND cheques.status_chek='وصول' " +
                         " AND mojod=1 AND kol_no='" + EscapeMojodValue(KolNo) + "' AND cheques.sho_chek='" + EscapeMojodValue(ShoChek) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact kol_no and bank on collected cheques. mablagh comes back per row, because the
        /// query does no grouping or summing.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='وصول' " +
                         " AND cheques.status_chek='وصول' " +
                         " AND mojod=1 AND kol_no='" + EscapeMojodValue(KolNo) + "' AND cheks.bank='" + EscapeMojodValue(Bank) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact kol_no and Jari on collected cheques. sharh_chek and sho_sanad are selected as
        /// stored; the query neither filters nor reformats them.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='وصول' " +
                         " AND cheques.status_chek='وصول' " +
                         " AND mojod=1 AND kol_no='" + EscapeMojodValue(KolNo) + "' AND cheks.Jari='" + EscapeMojodValue(Jari) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion

        #region FUnctions By CodeGroup
        /// <summary>
        /// Collected cheques of an account group, using the two-character prefix of kol_no. With
        /// kol_no values '2101', '2150' and '2201' and KolNo '21', the first two match and '2201'
        /// does not.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='وصول' " +
                         " AND cheques.status_chek='وصول' " +
                         " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeMojodValue(KolNo) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Account group plus one cheque number on the collected side. If the cheque's kol_no lies
        /// in another group, the prefix test fails and the result is empty even though the number
        /// matches.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='وصول' " +
                         " AND cheques.status_chek='وصول' " +
                         " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeMojodValue(KolNo) + "' AND cheques.sho_chek='" + EscapeMojodValue(ShoChek) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Account group plus bank on collected cheques. The bank comparison is exact, so a
        /// difference in case or spacing in the stored bank name causes a miss unless the database
        /// collation treats the two as equal.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='وصول' " +
                         " AND cheques.status_chek='وصول' " +
                         " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeMojodValue(KolNo) + "' AND cheks.bank='" + EscapeMojodValue(Bank) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Last of the grid: account group plus Jari on collected cheques. The arguments follow the
        /// same order as every method here: dates first, then the caller's DataTable, cheks_kol_no,
        /// the kol_no prefix and finally the narrowing value. Swapping KolNo and Jari still
        /// compiles because both are strings.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiVosoliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = " SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                         " FROM cheks,cheques " +
                         " WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                         " AND (date_sanad BETWEEN '" + EscapeMojodValue(DateSnd1) + "' AND '" + EscapeMojodValue(DateSnd2) + "')" +
                         " AND cheks_kol_no='" + EscapeMojodValue(CheksKolNo) + "' " +
                         " AND (sarresid BETWEEN '" + EscapeMojodValue(DateSarresid1) + "' AND '" + EscapeMojodValue(DateSarresid2) + "') AND cheks.status_chek='وصول' " +
                         " AND cheques.status_chek='وصول' " +
                         " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeMojodValue(KolNo) + "' " +
                         " AND cheks.Jari='" + EscapeMojodValue(Jari) + "' " +
                         " ORDER BY sarresid,date_sanad ";
            // Every method ends with this read-then-close pair on the _o_cmd it created at its
            // start, and an added query method follows the same order.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion
    }
}
