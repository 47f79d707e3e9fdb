/*
 * Builds and runs fixed SELECT statements over the joined cheks and cheques tables, with one
 * public method for each mix of type_chek value, status text, account-code test and extra filter.
 * Every method follows the same order of steps. It stores a new _a_C_mydb in the shared _o_cmd
 * field and builds the query by joining caller values that first pass through _a_SqlQuote. It then
 * passes the query and the caller's DataTable to _a_G_selectReader, calls _a_G_Close, and returns
 * what _a_G_selectReader returned. All methods select the same ten columns in the same order, so
 * one table layout can receive the result of any of them. Because every call overwrites _o_cmd,
 * two overlapping calls on one instance share that field.
 */
using Telbelio.Classes.PUB.DB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Doubles every apostrophe so a value can sit inside a single-quoted SQL literal without
        /// ending it early. For example, Ab'c becomes Ab''c, which the server reads back as Ab'c. A
        /// null input returns null, and adding null to a C# string adds nothing, so the literal in
        /// the query becomes two adjacent quotes.
        /// </summary>
        private static string _a_SqlQuote(string value)
        {
            return value?.Replace("'", "''");
        }

        #region MojodKolNoMablaghPardakhtiVosoli
        /// <summary>
        /// Returns type_chek=1 rows that have this region's status text on both tables and mojod=1
        /// and fall inside both date ranges. The amount must equal Mablagh, cheks_kol_no must equal
        /// CheksKolNo in full, kol_no must equal KolNo in full, and cheks.bank must equal Bank.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            // Every call stores a new helper in _o_cmd, replacing the previous one. All methods in
            // this class use this same field.
            _o_cmd = new _a_C_mydb();
            // The comma join with cheks.sho_chek=cheques.sho_chek behaves as an inner join. A
            // cheque number that appears in only one table gives no row, and a number stored twice
            // in one table gives one output row for each matching pair. Both BETWEEN ranges
            // include their end values, and a range whose first bound sorts after its second
            // returns nothing.
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                       "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_SqlQuote(KolNo) + "' AND cheks.bank='" + _a_SqlQuote(Bank) + "' ORDER BY sarresid,date_sanad ";
            // The caller's table goes in, and the table returned by _a_G_selectReader comes back
            // and is what this method returns. Callers should use the returned reference.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // _a_G_Close is called only after _a_G_selectReader has returned, so the rows are
            // already in myTable when the helper is closed.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same as the bank method above, except that the last filter is an exact match of
        /// cheks.Jari against Jari instead of the bank. The full-length kol_no and cheks_kol_no
        /// tests, the amount test and both date ranges are unchanged.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // Mablagh is written into the text without quotes, so it matches by exact numeric
            // equality. A whole double such as 2500000.0 prints as mablagh=2500000, and a row
            // holding 2500001 is skipped.
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                       "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_SqlQuote(KolNo) + "' AND cheks.Jari='" + _a_SqlQuote(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group form with no extra filter. Instead of the full kol_no, only its first two
        /// characters are compared with KolNo. With KolNo 11, the codes 1101 and 1150 match but
        /// 1201 does not, and a KolNo of any length other than two never matches.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // SUBSTRING(kol_no,1,2) takes characters one and two, because SQL SUBSTRING counts
            // from 1. Here cheks_kol_no is still compared in full, unlike in the type_chek=0
            // methods further down.
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                       "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_SqlQuote(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group form narrowed to one cheque. The two-character kol_no prefix test is combined with
        /// an exact match of cheques.sho_chek against ShoChek, so only rows for that cheque number
        /// can come back.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // ShoChek goes through _a_SqlQuote like the other text values, so any apostrophe in it
            // is doubled before it reaches the query.
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                       "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_SqlQuote(KolNo) + "' AND cheques.sho_chek='" + _a_SqlQuote(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group form filtered by bank: the two-character kol_no prefix test plus an exact match of
        /// cheks.bank against Bank, with the same amount and date conditions as the other methods
        /// in this region.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // Rows are sorted by sarresid first. Rows that share a due date are then sorted by
            // date_sanad, so the earlier document comes first within the same due date.
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                       "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_SqlQuote(KolNo) + "' AND cheks.bank='" + _a_SqlQuote(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group form filtered by current account: the two-character kol_no prefix test plus an
        /// exact match of cheks.Jari against Jari.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiVosoliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // kol_onv and cheks_kol_onv are joined with a slash and returned under the single name
            // kol_onv. The result table therefore gets one combined title column, not two separate
            // ones.
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                       "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_SqlQuote(KolNo) + "' AND cheks.Jari='" + _a_SqlQuote(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion


        #region MojodGroupNoNotMablaghDaryaftiMojod
        #region All Hesab
        /// <summary>
        /// Lists every type_chek=0 row that has this region's status text on both tables and
        /// mojod=1 and falls inside both date ranges. cheks_kol_no must start with the two
        /// characters in CheksKolNo. No amount, account-code, bank, current-account or
        /// cheque-number filter is applied.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();
            // From this region onward, cheks_kol_no is matched only on its first two characters,
            // and there is no amount condition. With CheksKolNo 21, the codes 2101 and 2199 both
            // qualify, while 2210 does not.
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                       "AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 " +
                       "ORDER BY sarresid,date_sanad ";
            // The query's ORDER BY decides the row order in the table passed on here. Nothing in
            // this method sorts the rows again.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds an exact cheques.sho_chek match to the all-accounts listing, so only rows for that
        /// one cheque number come back.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiMojodAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // The cheque-number test compares cheques.sho_chek. Because the join makes it equal to
            // cheks.sho_chek, either column would select the same rows.
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                       "AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheques.sho_chek='" + _a_SqlQuote(ShoChek) + "' " +
                       "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds an exact cheks.bank match to the all-accounts listing. All other conditions stay as
        /// in the listing above.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiMojodAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                       "AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheks.bank='" + _a_SqlQuote(Bank) + "' " +
                       "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds an exact cheks.Jari match to the all-accounts listing. All other conditions stay as
        /// in the listing above.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiMojodAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                       "AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheks.Jari='" + _a_SqlQuote(Jari) + "' " +
                       "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region codeHesab
        #region Selectpardakhtdaryafticheck
        /// <summary>
        /// Restricts the type_chek=0 listing to one account. kol_no must equal KolNo in full, while
        /// cheks_kol_no is still compared only on its first two characters.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // Two different code tests sit side by side here: a prefix test on cheks_kol_no and a
            // full-length test on kol_no. With CheksKolNo 21 and KolNo 1101, a row with
            // cheks_kol_no 2105 and kol_no 1101 qualifies, but a row with kol_no 11010 does not.
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                       "AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + _a_SqlQuote(KolNo) + "' " +
                       "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Full-length kol_no match plus an exact cheques.sho_chek match, so only one account's
        /// rows for one cheque number come back.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                       "AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + _a_SqlQuote(KolNo) + "' AND cheques.sho_chek='" + _a_SqlQuote(ShoChek) + "' " +
                       "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Full-length kol_no match plus an exact cheks.bank match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                       "AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + _a_SqlQuote(KolNo) + "' AND cheks.bank='" + _a_SqlQuote(Bank) + "' " +
                       "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Full-length kol_no match plus an exact cheks.Jari match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                       "AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + _a_SqlQuote(KolNo) + "' AND cheks.Jari='" + _a_SqlQuote(Jari) + "' " +
                       "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region GroupPardakhtDaryaftiCheck
        /// <summary>
        /// Group form of the type_chek=0 listing. Both cheks_kol_no and kol_no are compared on
        /// their first two characters only.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // With CheksKolNo 21 and KolNo 11, a row with cheks_kol_no 2105 and kol_no 1190
            // qualifies, while a row with kol_no 1201 is skipped.
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                       "AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_SqlQuote(KolNo) + "' " +
                       "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            // The returned reference is the table _a_G_selectReader produced from the argument, as
            // in every other method.
            return myTable;
        }
        /// <summary>
        /// Two-character prefix tests on both codes plus an exact cheques.sho_chek match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                       "AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_SqlQuote(KolNo) + "' AND cheques.sho_chek='" + _a_SqlQuote(ShoChek) + "' " +
                       "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Two-character prefix tests on both codes plus an exact cheks.bank match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiMojodCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                       "AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_SqlQuote(KolNo) + "' AND cheks.bank='" + _a_SqlQuote(Bank) + "' " +
                       "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Two-character prefix tests on both codes plus an exact cheks.Jari match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiMojodCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // Every filter value is joined into this one string, so the query text changes from
            // call to call. The fixed SELECT list and ORDER BY keep the result columns and row
            // order the same.
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                       "AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_SqlQuote(KolNo) + "' AND cheks.Jari='" + _a_SqlQuote(Jari) + "' " +
                       "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #endregion
        #endregion

        #region MojodGroupNoNotMablaghDaryaftiEnteghali
        #region All Hesab
        /// <summary>
        /// Same shape as the first type_chek=0 all-accounts listing, but the status text in this
        /// region is required on both tables. Again only rows with mojod=1 are returned.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiEnteghaliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();
            // Apart from the status text, the conditions match the earlier all-accounts listing: a
            // two-character cheks_kol_no prefix and both inclusive date ranges, with no amount
            // test.
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                       "AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 " +
                       "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds an exact cheques.sho_chek match to this region's all-accounts listing.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiEnteghaliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                       "AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheques.sho_chek='" + _a_SqlQuote(ShoChek) + "' " +
                       "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds an exact cheks.bank match to this region's all-accounts listing.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiEnteghaliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                       "AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheks.bank='" + _a_SqlQuote(Bank) + "' " +
                       "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds an exact cheks.Jari match to this region's all-accounts listing.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiEnteghaliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                       "AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheks.Jari='" + _a_SqlQuote(Jari) + "' " +
                       "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region codeHesab
        /// <summary>
        /// Restricts this region's listing to one account. kol_no must equal KolNo in full, and
        /// cheks_kol_no is compared on its first two characters.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiEnteghaliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // With CheksKolNo 21 and KolNo 1101, only rows whose cheks_kol_no starts with 21 and
            // whose kol_no is exactly 1101 are returned. They are sorted by due date and then by
            // document date.
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                       "AND (date_sanad BETWEEN '" + _a_SqlQuote(DateSnd1) + "' AND '" + _a_SqlQuote(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_SqlQuote(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_SqlQuote(DateSarresid1) + "' AND '" + _a_SqlQuote(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_SqlQuote(KolNo) + "' " +
                       "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            // The table returned here has the same ten columns as every other method in this
            // class, so the same grid or report layout can show it.
            return myTable;
        }
        #endregion
        #endregion


    }
}
