/*
 * Builds and runs cheque report queries that join the cheks and cheques tables on sho_chek and
 * return the matching rows in a DataTable. Each public method fixes one status value and applies
 * two inclusive ranges, one on date_sanad and one on sarresid. It may add an account condition,
 * either an exact kol_no or its first two characters, and one extra condition on cheque number,
 * bank or Jari. Every method runs the same steps in order: put a new _a_C_mydb in the shared
 * _o_cmd field, build the SQL text with each caller value passed through _a_G_SqlText, read into
 * the caller's table, close, and return that table. Rows always come back ordered by sarresid,
 * then date_sanad.
 */
using Telbelio.Classes.PUB.DB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        #region گزارش کل چک های انتقال داده شده
                             #region کل حسب نشانه چک
        /// <summary>
        /// Widest query for transferred cheques: only the status, the two date ranges, type_chek=1
        /// and mojod=0 limit the rows, with no account, cheque, bank or Jari filter. The caller's
        /// DataTable goes to _a_G_selectReader, and the table that call returns is what this method
        /// hands back.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiEnteghaliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            // Each call starts with a fresh _a_C_mydb in _o_cmd. The read and the close below both
            // go through this same object, so they must stay in this order and use the same field.
            _o_cmd = new _a_C_mydb();

            // The comma join with cheks.sho_chek=cheques.sho_chek works as an inner join. A number
            // found in only one table yields no row, and a number stored twice in one table yields
            // one row per matching pair. kol_onv and cheks_kol_onv are joined with a slash into
            // one column named kol_onv, so 'A' and 'B' become 'A/B'. BETWEEN includes both ends,
            // so a row whose date equals the upper bound is kept. If the first bound is greater
            // than the second, no row matches.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' AND mojod=0 " +
                            "  ORDER BY sarresid,date_sanad ";
            // No try/finally wraps the read. If _a_G_selectReader throws, the exception leaves the
            // method before _a_G_Close runs.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // The close comes after the read, so the table is returned only once the helper has
            // been closed.
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کل حسب نشانه چک و نشانه چک
        /// <summary>
        /// Same as the transferred query above, plus an exact match of cheques.sho_chek against
        /// ShoChek. Because the join makes the two sho_chek columns equal, this also fixes the
        /// cheks cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiEnteghaliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // The cheque-number condition is added after the shared status and mojod tests. A
            // ShoChek that contains an apostrophe, such as O'B, is sent as O''B, so it stays one
            // literal.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                            "AND cheques.status_chek='انتقال' AND mojod=0 AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            // The table returned by the read replaces myTable and is passed straight back to the
            // caller.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کل حسب نشانه چک و نام بانک
        /// <summary>
        /// Narrows the transferred report to rows whose cheks.bank equals Bank. The test is full
        /// equality, not a prefix or partial match.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiEnteghaliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // Apart from the final condition, this text is the same as in the other transferred
            // queries. A change to the selected columns, status or ordering has to be repeated in
            // each method for the report layouts to stay alike.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                            "AND cheques.status_chek='انتقال' AND mojod=0 AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            // Same read-then-close order as the other methods; _o_cmd still holds the object
            // created at the start of this call.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کل حسب نشانه چک و نام جاری چک
        /// <summary>
        /// Keeps transferred rows whose cheks.Jari equals Jari. All other conditions match the
        /// all-account query.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiEnteghaliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // Jari goes through _a_G_SqlText like every other argument, so the four date bounds
            // and the filter values all follow the same apostrophe rule.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                            "AND cheques.status_chek='انتقال' AND mojod=0 AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        
                             #region حسب کد حسابداری
                                #region کل حسب نشانه چک
        /// <summary>
        /// Limits transferred cheques to one account by exact equality of kol_no with KolNo. A
        /// two-character group code matches here only if kol_no itself is that value; the group
        /// methods further down handle prefix matching.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiEnteghaliCodeHesabAllChek(string DateSnd1,string DateSnd2,string DateSarresid1,string DateSarresid2, DataTable myTable,string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            
            // kol_no='...' compares the whole value. For KolNo '12', only rows with kol_no exactly
            // '12' are returned, not '1203'.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"+
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "+
                            "AND (date_sanad BETWEEN '"+ _a_G_SqlText(DateSnd1) +"' AND '"+ _a_G_SqlText(DateSnd2) +"') AND (sarresid BETWEEN '"+ _a_G_SqlText(DateSarresid1) +"' AND '"+ _a_G_SqlText(DateSarresid2) +"') "+
                            "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                    "AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            // The read fills whatever table the caller passed, so the caller should pass a table
            // meant for this result set.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
                                #endregion

                                #region کل حسب نشانه چک و نشانه چک
        /// <summary>
        /// Combines the exact kol_no match with an exact cheque number. Both must hold on the same
        /// joined row, otherwise the result is empty.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiEnteghaliCodeHesabShoChek(string DateSnd1,string DateSnd2,string DateSarresid1,string DateSarresid2, DataTable myTable,string KolNo,string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            
            // Conditions are joined only by AND, so each added argument can only narrow the rows
            // returned by the all-cheque form of this account query.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"+
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "+
                            "AND (date_sanad BETWEEN '"+ _a_G_SqlText(DateSnd1) +"' AND '"+ _a_G_SqlText(DateSnd2) +"') AND (sarresid BETWEEN '"+ _a_G_SqlText(DateSarresid1) +"' AND '"+ _a_G_SqlText(DateSarresid2) +"') "+
                            "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                    "AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='"+ _a_G_SqlText(ShoChek) +"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
                                #endregion

                                #region کل حسب نشانه چک و نام بانک
        /// <summary>
        /// Exact account plus cheks.bank equality. A cheque from another bank under the same
        /// account is left out.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiEnteghaliCodeHesabBank(string DateSnd1,string DateSnd2,string DateSarresid1,string DateSarresid2, DataTable myTable,string KolNo,string Bank)
        {
            _o_cmd = new _a_C_mydb();
            
            // The bank test is on cheks, the table that also holds the Jari column used by the
            // sibling method.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"+
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "+
                            "AND (date_sanad BETWEEN '"+ _a_G_SqlText(DateSnd1) +"' AND '"+ _a_G_SqlText(DateSnd2) +"') AND (sarresid BETWEEN '"+ _a_G_SqlText(DateSarresid1) +"' AND '"+ _a_G_SqlText(DateSarresid2) +"') "+
                            "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                    "AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='"+ _a_G_SqlText(Bank) +"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
                                #endregion

                                #region کل حسب نشانه چک و نام جاری چک
        /// <summary>
        /// Exact account plus cheks.Jari equality; rows must meet the date ranges, both statuses,
        /// the account and the Jari value together.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiEnteghaliCodeHesabJari(string DateSnd1,string DateSnd2,string DateSarresid1,string DateSarresid2, DataTable myTable,string KolNo,string Jari)
        {
            _o_cmd = new _a_C_mydb();
            
            // Only the last condition differs from the exact-account bank query above.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"+
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "+
                            "AND (date_sanad BETWEEN '"+ _a_G_SqlText(DateSnd1) +"' AND '"+ _a_G_SqlText(DateSnd2) +"') AND (sarresid BETWEEN '"+ _a_G_SqlText(DateSarresid1) +"' AND '"+ _a_G_SqlText(DateSarresid2) +"') "+
                            "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                    "AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='"+ _a_G_SqlText(Jari) +"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
                                #endregion
                             #endregion
        
                             #region حسب کد گروه حسابداری
                                #region کل حسب نشانه چک
        /// <summary>
        /// Selects by account group. SUBSTRING(kol_no,1,2) takes the first two characters, with SQL
        /// positions starting at 1. So KolNo '12' matches kol_no '12', '1203' and '129'. A KolNo of
        /// any length other than two never matches a longer kol_no, and a one-character kol_no such
        /// as '1' yields '1' and matches only KolNo '1'.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiEnteghaliCodeGroupAllChek(string DateSnd1,string DateSnd2,string DateSarresid1,string DateSarresid2,DataTable myTable, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            // The prefix test stands where kol_no='...' stands in the exact-account methods, so
            // the two families differ only in that comparison.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                    "AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            // As elsewhere, the table returned by the read is the one given back to the caller.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
                                #endregion

                                #region کل حسب نشانه چک و نشانه چک
        /// <summary>
        /// The group prefix and an exact cheque number must both hold. The cheque number is tested
        /// against cheques.sho_chek, as in the other ShoChek variants.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiEnteghaliCodeGroupShoChek(string DateSnd1,string DateSnd2,string DateSarresid1,string DateSarresid2,DataTable myTable, string KolNo,string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // With the join in place, a matching cheque number gives at most the rows joined for
            // that number, and then only if its kol_no starts with KolNo.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                    "AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
                                #endregion

                                #region کل حسب نشانه چک و نام بانک
        /// <summary>
        /// Group prefix plus cheks.bank equality; transferred cheques of accounts outside the
        /// two-character group are left out even when the bank matches.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiEnteghaliCodeGroupBank(string DateSnd1,string DateSnd2,string DateSarresid1,string DateSarresid2,DataTable myTable, string KolNo,string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                    "AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
                                #endregion

                                #region کل حسب نشانه چک و نام جاری چک
        /// <summary>
        /// Group prefix plus cheks.Jari equality.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiEnteghaliCodeGroupJari(string DateSnd1,string DateSnd2,string DateSarresid1,string DateSarresid2,DataTable myTable, string KolNo,string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // Ordering by sarresid, then date_sanad, means cheques with the same due date appear
            // in document-date order.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                    "AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
                                #endregion
        #endregion

        #endregion

        #region گزارش کل چک های در جریان
                             #region کل حسب نشانه چک
        /// <summary>
        /// In-progress version of the widest query. Each status column is tested against two
        /// literals that differ only in the final ye: the Persian form U+06CC and the Arabic form
        /// U+064A. Rows saved with either spelling are kept. The test runs on both cheks and
        /// cheques, so both tables must hold one of the two spellings, though not necessarily the
        /// same one.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiDarjaryanAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();

            // The OR pairs are in brackets. Without them, AND would bind tighter than OR, and a
            // row with the second spelling would skip the date, type_chek and mojod conditions.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                                    "AND mojod=0  ORDER BY sarresid,date_sanad ";
            // Read and close follow the same order as the transferred methods, on the _a_C_mydb
            // created at the top of this call.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کل حسب نشانه چک و نشانه چک
        /// <summary>
        /// In-progress cheques with an exact cheques.sho_chek; both spellings of the status are
        /// still accepted on each table.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiDarjaryanAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // The cheque-number condition comes after the bracketed status pairs, so the OR inside
            // them cannot bypass it.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                                    "AND mojod=0  AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کل حسب نشانه چک و نام بانک
        /// <summary>
        /// In-progress cheques whose cheks.bank equals Bank exactly.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiDarjaryanAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // The bank condition is ANDed outside the bracketed status tests, so it applies
            // whichever spelling a row uses.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                                    "AND mojod=0  AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کل حسب نشانه چک و نام جاری چک
        /// <summary>
        /// In-progress cheques whose cheks.Jari equals Jari exactly.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiDarjaryanAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // Only the final comparison differs from the in-progress bank query above.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                                    "AND mojod=0  AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        
                             #region حسب کد حسابداری
                                #region کل حسب نشانه چک
        /// <summary>
        /// In-progress cheques for one account, with kol_no equal to KolNo as a whole value.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiDarjaryanCodeHesabAllChek(string DateSnd1,string DateSnd2,string DateSarresid1,string DateSarresid2, DataTable myTable,string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            // For KolNo '12', kol_no '1203' is not listed here but is listed by the matching group
            // method further down.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                                    "AND mojod=0  AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
                                #endregion

                                #region کل حسب نشانه چک و نشانه چک
        /// <summary>
        /// Exact account and exact cheque number, with both status spellings accepted on each
        /// table.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiDarjaryanCodeHesabShoChek(string DateSnd1,string DateSnd2,string DateSarresid1,string DateSarresid2, DataTable myTable,string KolNo,string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                                    "AND mojod=0  AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
                                #endregion

                                #region کل حسب نشانه چک و نام بانک
        /// <summary>
        /// Exact account and exact bank for in-progress cheques.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiDarjaryanCodeHesabBank(string DateSnd1,string DateSnd2,string DateSarresid1,string DateSarresid2, DataTable myTable,string KolNo,string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // The account and bank conditions both sit outside the OR brackets, so neither status
            // spelling can bypass them.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                                    "AND mojod=0  AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
                                #endregion

                                #region کل حسب نشانه چک و نام جاری چک
        /// <summary>
        /// Exact account and exact Jari for in-progress cheques.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiDarjaryanCodeHesabJari(string DateSnd1,string DateSnd2,string DateSarresid1,string DateSarresid2, DataTable myTable,string KolNo,string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                                    "AND mojod=0  AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
                                #endregion
                             #endregion
        
                             #region حسب کد گروه حسابداری
                                #region کل حسب نشانه چک
        /// <summary>
        /// In-progress cheques whose kol_no starts with the two characters in KolNo, using the same
        /// SUBSTRING prefix rule as the transferred group methods.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiDarjaryanCodeGroupAllChek(string DateSnd1,string DateSnd2,string DateSarresid1,string DateSarresid2, DataTable myTable,string KolNo)
        {
             _o_cmd = new _a_C_mydb();

             // KolNo '12' lists kol_no '12', '1203' and '129' together in one result, still sorted
             // only by sarresid and date_sanad, not by account.
             string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                                    "AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            // The returned table is the one produced by the read, and it goes back to the caller
            // unchanged.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
                                #endregion

                                #region کل حسب نشانه چک و نشانه چک
        /// <summary>
        /// Group prefix and exact cheque number for in-progress cheques; both must hold on the same
        /// joined row.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiDarjaryanCodeGroupShoChek(string DateSnd1,string DateSnd2,string DateSarresid1,string DateSarresid2, DataTable myTable,string KolNo,string ShoChek)
        {
             _o_cmd = new _a_C_mydb();

             string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                                    "AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
                                #endregion

                                #region کل حسب نشانه چک و نام بانک
        /// <summary>
        /// Group prefix and exact cheks.bank for in-progress cheques.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiDarjaryanCodeGroupBank(string DateSnd1,string DateSnd2,string DateSarresid1,string DateSarresid2, DataTable myTable,string KolNo,string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // The bank value is quote-doubled like KolNo, so both stay inside their own literals.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                                    "AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
                                #endregion

                                #region کل حسب نشانه چک و نام جاری چک
        /// <summary>
        /// Group prefix and exact cheks.Jari for in-progress cheques.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiDarjaryanCodeGroupJari(string DateSnd1,string DateSnd2,string DateSarresid1,string DateSarresid2, DataTable myTable,string KolNo,string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // Same query as the group bank method except for the final comparison, which tests
            // cheks.Jari.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                                    "AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
                                #endregion
        #endregion
        #endregion

        #region گزارش کل چک های عودت داده شده
                             #region کل حسب نشانه چک
        /// <summary>
        /// Returned-cheque report with only the date, type_chek, mojod and status filters. Here the
        /// status has a single spelling in the query, so a row stored under any other spelling is
        /// not listed.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiOdatAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();

            // The status test is again applied to both tables, so a cheque marked with this status
            // in only one of them is left out.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                            "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  ORDER BY sarresid,date_sanad ";
            // Same read-then-close order as every other method.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #endregion

    }
}
