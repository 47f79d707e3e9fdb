/*
 * Builds and runs read-only report queries over the cheks and cheques tables, and each method
 * returns the rows for one set of filters in a DataTable. Every method takes the same three steps:
 * it puts a new _a_C_mydb in the shared _o_cmd member, passes a concatenated SELECT and the
 * caller's table to _a_G_selectReader, then calls _a_G_Close and returns the table the reader gave
 * back. The queries share one column list, the sho_chek join, inclusive date_sanad and sarresid
 * ranges, a cheks_kol_no match, mojod=0 and ordering by sarresid then date_sanad. They differ only
 * in type_chek, the status_chek literal required in both tables, and which of kol_no, bank, Jari
 * or sho_chek narrows the result.
 */
using Telbelio.Classes.PUB.DB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {



        //********************** گزارش دریافت وصول چک **********************
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            // Lists rows with type_chek=0 and status 'وصول' for one exact kol_no and one
            // cheks.bank. Every filter here is an equality, so an empty Bank or KolNo matches only
            // rows that store an empty value; it does not mean "any". To drop a filter, call a
            // method that lacks that parameter. Because _o_cmd is replaced at the start of every
            // call, it only ever refers to the object made for the latest query.
            _o_cmd = new _a_C_mydb();

            // Both BETWEEN ranges include their bounds. If DateSnd1 equals DateSnd2, only rows
            // whose date_sanad equals that value pass, and if DateSnd1 is later than DateSnd2, no
            // row passes. The comma join with the sho_chek match in WHERE acts as an inner join,
            // so a cheque found in only one table never appears. The kol_onv output joins kol_onv
            // and cheks_kol_onv with a slash, so 'X' and 'Y' give 'X/Y'.
            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
            " AND mojod=0 AND kol_no='" + EscapeSql(KolNo) + "' AND cheks.bank='" + EscapeSql(Bank) + "' " +
            "ORDER BY sarresid,date_sanad ";

            // Callers should use the returned table rather than assume the argument they passed
            // was filled, because the value from _a_G_selectReader is what this method returns.
            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            // _a_G_Close runs only after the reader has returned, so the rows are already in
            // myTable when the object is closed. Every method below repeats this select-then-close
            // order.
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Same receipt query as the one above, except the last filter is cheks.Jari instead of
        /// cheks.bank. One exact kol_no and one exact Jari must both match.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // Columns such as mojod, kol_no, type_chek and sarresid have no table prefix, so each
            // must exist in only one of cheks or cheques. If a column with the same name were
            // added to the other table, every query here would fail as ambiguous.
            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
            " AND mojod=0 AND kol_no='" + EscapeSql(KolNo) + "' AND cheks.Jari='" + EscapeSql(Jari) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Widens the account match from an exact kol_no to its first two characters, with no bank,
        /// Jari or cheque filter. SUBSTRING counts from 1, so kol_no '1105' gives '11' and matches
        /// KolNo '11'. The extracted text has at most two characters, so a longer KolNo such as
        /// '1105' matches nothing.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            // Rows must carry 'وصول' in both cheks.status_chek and cheques.status_chek, so a
            // cheque whose two records disagree on status is left out of this report.
            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
            " AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Two-character kol_no prefix plus one cheque number, compared against cheques.sho_chek.
        /// The join already makes the two sho_chek columns equal, so filtering on either table's
        /// copy gives the same rows.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // The cheque number is an equality inside quotes like every other argument, so there
            // is no partial or pattern match on sho_chek.
            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
            " AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Two-character kol_no prefix plus an exact cheks.bank. Rows with the same sarresid come
        /// out ordered by date_sanad.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // For the unqualified bank in the column list to resolve at all, it can only be
            // cheks.bank, the same column the filter tests.
            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
            " AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheks.bank='" + EscapeSql(Bank) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Two-character kol_no prefix plus an exact cheks.Jari. This is the last of the methods
        /// that require type_chek=0.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiVosoliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
            " AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheks.Jari='" + EscapeSql(Jari) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        //********************** گزارش دریافت وصول چک **********************



        //********************** گزارش پرداخت صدور چک  **********************
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo)
        {
            // First of the methods that require type_chek=1 and status 'صدور' in both tables. It
            // applies no kol_no, bank, Jari or cheque filter, so only the two date ranges,
            // cheks_kol_no and mojod=0 limit the rows, which makes it the widest query in its
            // group.
            _o_cmd = new _a_C_mydb();

            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='صدور' AND cheques.status_chek='صدور' " +
            " AND mojod=0 " +
            "ORDER BY sarresid,date_sanad ";

            // Nothing here checks the row count, so a report with no matches reaches the caller as
            // whatever table the reader returns for zero rows.
            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Issued cheques across all accounts, narrowed to one cheque number matched exactly
        /// against cheques.sho_chek.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiMojodAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // The status tests are split over two string fragments here, which changes only the
            // layout of the text, not the query sent.
            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='صدور' " +
            "AND cheques.status_chek='صدور' AND mojod=0 AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Issued cheques across all accounts for one exact cheks.bank value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiMojodAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='صدور' " +
            "AND cheques.status_chek='صدور' AND mojod=0 AND cheks.bank='" + EscapeSql(Bank) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Issued cheques across all accounts for one exact cheks.Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiMojodAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // The cheks_kol_no literal ends without a trailing space. That is harmless only
            // because the next fragment starts with one. Any edit to these fragments must keep a
            // space on one side of each join, or SQL keywords run into the preceding literal.
            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'" +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='صدور' " +
            "AND cheques.status_chek='صدور' AND mojod=0 AND cheks.Jari='" + EscapeSql(Jari) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Issued cheques for one exact kol_no with no other filter. The CodeGroup variants further
        /// down match only the first two characters of kol_no instead.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='صدور' " +
            "AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + EscapeSql(KolNo) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Issued cheques for one exact kol_no and one cheque number. Both are equalities, so a
        /// cheque with the right number but a different kol_no is excluded.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='صدور' " +
            "AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Issued cheques for one exact kol_no and one cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // Here the cheks status test shares a fragment with the sarresid range, which only
            // changes the string layout.
            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور' " +
            "AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + EscapeSql(KolNo) + "' AND cheks.bank='" + EscapeSql(Bank) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Issued cheques for one exact kol_no and one cheks.Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='صدور' " +
            "AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + EscapeSql(KolNo) + "' AND cheks.Jari='" + EscapeSql(Jari) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Issued cheques whose kol_no starts with the two given characters. For example, KolNo
        /// '21' takes kol_no values '2101' and '2199' but not '2210'.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='صدور' " +
            "AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Issued cheques under a two-character kol_no prefix, narrowed to one cheques.sho_chek. A
        /// cheque number outside that prefix group gives an empty table.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='صدور' " +
            "AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Issued cheques under a two-character kol_no prefix for one exact cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiMojodCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='صدور' " +
            "AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheks.bank='" + EscapeSql(Bank) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Issued cheques under a two-character kol_no prefix for one exact cheks.Jari. This is the
        /// last of the 'صدور' methods.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiMojodCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='صدور' " +
            "AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheks.Jari='" + EscapeSql(Jari) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        //********************** گزارش پرداخت صدور چک  **********************



        //********************** گزارش پرداخت انتقال چک  **********************
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiEnteghaliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo)
        {
            // First of the methods that require status 'انتقال' in both tables. They keep
            // type_chek=1 like the group above, so these rows are told apart from that group only
            // by status_chek. This one applies no account, bank, Jari or cheque filter.
            _o_cmd = new _a_C_mydb();

            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' " +
            "AND cheques.status_chek='انتقال' AND mojod=0 " +
            "ORDER BY sarresid,date_sanad ";

            // Same select-then-close order as the rest: the returned table is complete before
            // _a_G_Close runs.
            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Transferred cheques across all accounts for one exact cheques.sho_chek.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiEnteghaliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' " +
            "AND cheques.status_chek='انتقال' AND cheques.status_chek='انتقال' AND mojod=0 AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Transferred cheques across all accounts for one exact cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiEnteghaliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
            "AND cheques.status_chek='انتقال' AND mojod=0 AND cheks.bank='" + EscapeSql(Bank) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Transferred cheques across all accounts for one exact cheks.Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiEnteghaliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' AND cheques.status_chek='انتقال' AND mojod=0 AND cheks.Jari='" + EscapeSql(Jari) + "' " +
            "ORDER BY sarresid,date_sanad ";

            // As elsewhere, myTable is reassigned from the reader's result, so the caller gets the
            // reader's table even if it differs from the one passed in.
            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Transferred cheques for one exact kol_no. Unlike the CodeGroup queries, no SUBSTRING is
        /// applied, so KolNo must be the full stored value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiEnteghaliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
            "AND mojod=0 AND kol_no='" + EscapeSql(KolNo) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Transferred cheques for one exact kol_no and one cheque number. Of the 'انتقال' methods,
        /// only this one combines an account with a cheque number, and both must match for a row to
        /// appear.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiEnteghaliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string selectStr =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "' " +
            " AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
            "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
            "AND mojod=0 AND kol_no='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
            "ORDER BY sarresid,date_sanad ";

            // The cheque number, dates and account values reach the SQL only through EscapeSql
            // inside single quotes, like every query in this class.
            myTable = _o_cmd._a_G_selectReader(selectStr, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        //********************** گزارش پرداخت انتقال چک  **********************
    }
}
