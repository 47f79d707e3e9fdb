/*
 * Builds SELECT statements that join the cheks and cheques tables on cheque number and returns the
 * matching received cheques in a DataTable, sorted by due date and then by document date. Every
 * public method follows the same steps. It puts a new _a_C_mydb helper in the shared _o_cmd field,
 * builds the SQL with each caller value passed through _a_G_SqlText, runs it with
 * _a_G_selectReader, closes the helper and returns the table it got back. The methods differ only
 * in the status text they require and in which extra filters they append: cheque number, bank,
 * Jari, the exact kol_no or its first two characters.
 */
using System;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {

        #region _a_G_MojodAllKolNotMablaghDaryaftiEnteghaliAllHesab
        //-----------------------------------------------
        //  لیست چک های تنخواه انتقال به همه حسابها
        //-----------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiEnteghaliAllHesabShoChek(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            // _o_cmd is an instance field rather than a local, so every query method overwrites it
            // with a new helper. The helper created here stays reachable through the field only
            // until the next call on this object.
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            // The comma join with the sho_chek equality acts as an inner join. A cheque number
            // found in only one table yields no row, and a number stored several times in either
            // table yields one row per pairing. Unqualified columns such as bank, sarresid or
            // kol_no must exist in only one of the two tables, or the server rejects the statement
            // as ambiguous.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek "
                   + "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' "
                   + "AND mojod=1 AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            // The table that _a_G_selectReader hands back becomes this method's result, so callers
            // should use the return value rather than rely on the table reference they passed in.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // This close is reached only if the read returns normally; no try/finally surrounds
            // these calls, so an exception from _a_G_selectReader leaves this line unexecuted.
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Runs the same transferred-status query, narrowed to rows whose cheks.bank equals Bank
        /// exactly. Plain equality is used rather than LIKE, so a partial bank name matches
        /// nothing.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiEnteghaliAllHesabBank(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            // Both tables must hold the transferred status text. A cheque whose cheks row shows
            // one status and whose cheques row shows another is left out of every method in this
            // region.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek "
                   + "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' "
                   + "AND mojod=1 "
                   + "AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";            
            // The returned table holds the ten selected columns, with status_chek taken from
            // cheques and the combined kol_onv title.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Matches Jari in full against cheks.Jari and keeps the same date windows, status tests
        /// and ordering as the bank variant above.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiEnteghaliAllHesabJari(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            // Both BETWEEN ranges include their end points, so a cheque due exactly on
            // DateSarresid2 is listed. If a lower bound is greater than its upper bound, that
            // range is empty and no rows come back.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                   + "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  "
                   + "AND cheques.status_chek='انتقال' "
                   + "AND mojod=1 "
                   + "AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Restricts the list to one account by exact kol_no equality. Unlike the CodeGroup methods
        /// below, the whole code must match, so KolNo has to be the complete code and not a leading
        /// part of it.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiEnteghaliCodeHesabAllChek(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable,string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            // kol_onv and cheks_kol_onv are joined with a slash and aliased back to kol_onv. Every
            // method therefore yields one combined title column under that name, which consumers
            // of the table read by that name.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                   + "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' "
                   + "AND mojod=1 "
                   + "AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            // The query string, including the caller's account code, is complete before this call;
            // nothing is bound as a separate parameter.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Requires both the exact account code and the cheque number, so only rows for that one
        /// cheque within that account can come back. An empty result means at least one of the two
        /// filters, or the status and date tests, excluded it.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiEnteghaliCodeHesabShoChek(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            // The cheque number is compared on cheques.sho_chek because both tables have that
            // column. The join makes the two equal, so filtering on either table selects the same
            // rows.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                   + "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' "
                   + "AND mojod=1 "
                   + "AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the exact account code with an exact bank name. A row must satisfy both, so a
        /// cheque from the right bank but booked to a different kol_no is dropped.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiEnteghaliCodeHesabBank(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            // Rows sort by sarresid first; date_sanad only orders cheques that share the same due
            // date. Because the sort uses the stored column values, the column type decides
            // whether that order is chronological.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                   + "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' "
                   + "AND mojod=1 "
                   + "AND kol_no='" + _a_G_SqlText(KolNo) + "' "
                   + "AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Pairs the exact account code with an exact Jari value against cheks.Jari. Both must
        /// match for a row to appear.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiEnteghaliCodeHesabJari(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                   + "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' "
                   + "AND mojod=1 "
                   + "AND kol_no='" + _a_G_SqlText(KolNo) + "' "
                   + "AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Selects a whole group of accounts. SUBSTRING(kol_no,1,2) takes the first two characters,
        /// counting from 1, so KolNo '12' selects codes such as '1201' and '1299'. At most two
        /// characters are compared, so a KolNo longer than two characters never matches.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiEnteghaliCodeGroupAllChek(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            // The comparison is made against the function result rather than the raw kol_no
            // column, so the group filter covers every code sharing those two leading characters.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                   + "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' "
                   + "AND mojod=1 "
                   + "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows a two-character account group to one cheque number. For example, KolNo '12' with
        /// ShoChek '5501' returns that cheque only if its kol_no starts with 12.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiEnteghaliCodeGroupShoChek(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                   + "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' "
                   + "AND mojod=1 "
                   + "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the two-character group prefix with an exact bank match. Both tests apply to
        /// the same joined row.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiEnteghaliCodeGroupBank(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                   + "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' "
                   + "AND mojod=1 "
                   + "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            // A bank value containing a quote reaches the server doubled by _a_G_SqlText, so the
            // stored name is compared with its original single quote.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the two-character group prefix with an exact cheks.Jari match. This is the last
        /// of the transferred-status variants.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiEnteghaliCodeGroupJari(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                   + "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' "
                   + "AND mojod=1 "
                   + "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region _a_G_MojodAllKolNotMablaghDaryaftiDarjaryanAllHesab
        //-----------------------------------------------
        //  لیست چک های پاس نشده درجریان همه حسابها
        //-----------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiDarjaryanAllHesabAllChek(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            // Lists every in-progress cheque in both date windows, with no account, bank, Jari or
            // cheque-number filter beyond the fixed type_chek and mojod tests.
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            // Each in-progress test accepts two literals that differ only in the final yeh letter,
            // Persian ی against Arabic ي. This lets rows typed with either keyboard layout match;
            // removing one spelling would silently hide those rows.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek "
                   + "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                   + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان')  "
                   + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                   + "AND mojod=1 ORDER BY sarresid,date_sanad ";
            // With no narrowing filter, this query can return the largest table of the region,
            // limited only by the two date ranges.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Looks up one cheque number among all accounts with in-progress status in both tables.
        /// The spelling-tolerant status test is repeated for each table.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiDarjaryanAllHesabShoChek(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            // The cheks and cheques status tests are separate parenthesised OR groups. Without the
            // parentheses, AND would bind tighter than OR and the date and type filters would
            // apply to only one branch.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek "
                   + "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                   + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                   + "AND mojod=1 "
                   + "AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Restricts the in-progress cheques in range to one bank, compared by exact equality on
        /// cheks.bank.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiDarjaryanAllHesabBank(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek "
                   + "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                   + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                   + "AND mojod=1  "
                   + "AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Restricts the in-progress cheques in range to one Jari value on cheks.Jari.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiDarjaryanAllHesabJari(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek "
                   + "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                   + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                   + "AND mojod=1  "
                   + "AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Lists in-progress cheques for one complete account code. KolNo must equal kol_no in
        /// full, not just its first characters.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiDarjaryanCodeHesabAllChek(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek "
                   + "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                   + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                   + "AND mojod=1  "
                   + "AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            // Each call builds and runs its own statement; no result is cached between calls, so
            // repeating the call queries again.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Requires the exact account code and the cheque number together, returning only that
        /// cheque's rows if it belongs to that account.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiDarjaryanCodeHesabShoChek(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek "
                   + "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                   + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                   + "AND mojod=1  "
                   + "AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Filters in-progress cheques by exact account code and exact bank name. A mismatch on
        /// either leaves the row out.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiDarjaryanCodeHesabBank(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek "
                   + "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                   + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                   + "AND mojod=1  "
                   + "AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Filters in-progress cheques by exact account code and exact cheks.Jari value.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiDarjaryanCodeHesabJari(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek "
                   + "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                   + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                   + "AND mojod=1  "
                   + "AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Covers every account whose kol_no starts with the two characters in KolNo. A
        /// one-character KolNo such as '1' matches only codes that are exactly one character long,
        /// since SUBSTRING returns just that character for them.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiDarjaryanCodeGroupAllChek(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            // Except for the group test at the end, the statement matches the exact-code variant,
            // so changes to the shared clauses must be repeated in both places.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek "
                   + "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                   + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                   + "AND mojod=1  "
                   + "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows an account group to a single cheque number, still requiring in-progress status
        /// in both tables.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiDarjaryanCodeGroupShoChek(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek "
                   + "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                   + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                   + "AND mojod=1  "
                   + "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Limits an account group to one bank by exact cheks.bank equality.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiDarjaryanCodeGroupBank(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek "
                   + "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                   + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                   + "AND mojod=1  "
                   + "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Limits an account group to one Jari value. This is the last in-progress variant.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiDarjaryanCodeGroupJari(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek "
                   + "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                   + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                   + "AND mojod=1  "
                   + "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            // The same create, read and close order holds here. _o_cmd must be assigned before
            // _a_G_selectReader is called on it, so these lines cannot be reordered.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region _a_G_MojodAllKolNotMablaghDaryaftiOdatAllHesab
        //-----------------------------------------------
        //  لیست چک های پاس نشده عودت همه حسابها
        //-----------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiOdatAllHesabAllChek(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            // Lists every returned cheque in both date windows with no further filter. Only one
            // literal is accepted for this status, so a different spelling in the data is not
            // matched.
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            // The returned status must appear in both cheks and cheques. A cheque marked returned
            // in only one table does not show up.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek "
                   + "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND cheks.status_chek='عودت'  AND cheques.status_chek='عودت' "
                   + "AND mojod=1 ORDER BY sarresid,date_sanad ";
            // Rows come back in the same column layout as the other statuses, so one report or
            // grid can display any of these results.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Finds one cheque number among returned cheques in the date windows, keeping the
        /// due-date-then-document-date order.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiOdatAllHesabShoChek(string DateSnd1, string DateSnd2
                                , string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string mySql;
            // The cheque number is compared as quoted text, so a number stored with leading zeros
            // matches only if ShoChek carries the same zeros.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                   + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek "
                   + "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') "
                   + "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') "
                   + "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' "
                   + "AND mojod=1  AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            // The result holds at most the rows joined for that single cheque number, and is empty
            // when the cheque is outside either date range or not marked returned.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
    }
}
