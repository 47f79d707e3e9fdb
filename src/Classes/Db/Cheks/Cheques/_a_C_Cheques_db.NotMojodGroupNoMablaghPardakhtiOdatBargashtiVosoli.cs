/*
 * Runs read-only cheque report queries and returns each result as a DataTable. Every method
 * follows the same path. It puts a new _a_C_mydb in the shared field _o_cmd and builds one SELECT
 * that joins cheks to cheques on sho_chek. That SELECT keeps only rows with type_chek=1, mojod=0
 * and an exact mablagh, inside two inclusive date ranges, whose cheks_kol_no starts with the given
 * two characters, and whose status text is the same fixed value on both tables. Each method then
 * adds its own account, cheque-number, bank or Jari filters, passes the SQL and the caller's table
 * to _a_G_selectReader, calls _a_G_Close and returns the table it got back. Every text argument
 * goes through _a_G_SqlText before it is placed inside quotes.
 */
using Telbelio.Classes.PUB.DB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        #region NotMojodGroupOdatNoMablaghPardakhtiOdat
        #region CodeHesab
        /// <summary>
        /// Matches kol_no against the whole of KolNo, not a prefix, and also requires cheks.Jari to
        /// equal Jari. Both must hold, so a cheque on the right account but another Jari value is
        /// left out. The status text is the one shared by every method in this first region.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiOdatCodeHesabJari(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string KolNo,
            string Jari)
        {
            // Each call replaces _o_cmd with a fresh object, so on one instance the field only
            // refers to the object of the latest call. The close below acts on that same object,
            // so nothing else should reassign _o_cmd between the read and the close.
            _o_cmd = new _a_C_mydb();
            // The comma join with "cheks.sho_chek=cheques.sho_chek" keeps only cheque numbers
            // found in both tables. The kol_onv and cheks_kol_onv columns are joined with a slash
            // under the alias kol_onv, so the parts X and Y come back as "X/Y". A due date equal
            // to DateSarresid2 is included because BETWEEN takes both bounds. If a lower bound is
            // later than its upper bound, no row can match.
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='عودت'" +
                " AND cheques.status_chek='عودت'" +
                " AND mojod=0 " +
                " AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                " AND cheks.Jari='" + _a_G_SqlText(Jari) + "' "+
                " ORDER BY sarresid,date_sanad ";
            // The caller's table and the SQL go to _a_G_selectReader, and the reference it returns
            // replaces myTable. Callers should use the returned table rather than rely on the one
            // they passed in. Rows come back sorted by sarresid, and date_sanad orders those with
            // the same due date.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            // The close comes after the result is already held in myTable and before the return,
            // so the caller gets the data from a command object that has already been closed.
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region CodeGroupAllChek
        /// <summary>
        /// Widens the account filter to a group: only the first two characters of kol_no are
        /// compared. For example, KolNo "31" matches kol_no "3105" and "3199". A KolNo of three or
        /// more characters never matches, because SUBSTRING(kol_no,1,2) yields at most two. No
        /// cheque, bank or Jari filter is added.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiOdatCodeGroupAllChek(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // Mablagh is placed in the SQL without quotes, as the text of the double, so 2500000
            // gives "mablagh=2500000". That is an exact equality: a cheque of 2500001 is not
            // listed, and no range of amounts is possible here.
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='عودت'" +
                " AND cheques.status_chek='عودت'" +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // The returned DataTable is the same object whose reference _a_G_selectReader hands
            // back.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            // This method shares the open, read, close order of every other query here.
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region CodeGroupShoChek
        /// <summary>
        /// Adds one cheque number to the group filter. The number is compared as quoted text on
        /// cheques.sho_chek, and the join makes the cheks row carry the same number. The
        /// two-character prefixes of both cheks_kol_no and kol_no must still match, or the cheque
        /// is not returned even when its number is right.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiOdatCodeGroupShoChek(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string KolNo,
            string ShoChek)
        {
            // A new connection object is created for this query alone.
            _o_cmd = new _a_C_mydb();
            // The sho_chek comparison is made against the quoted text after _a_G_SqlText, so a
            // value with an apostrophe still stays inside its literal.
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='عودت'" +
                " AND cheques.status_chek='عودت'" +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                " AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' "+
                " ORDER BY sarresid,date_sanad ";
            // A cheque that fails any one filter, such as the wrong status on either table, gives
            // an empty table rather than an error.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region CodeGroupBank
        /// <summary>
        /// Narrows the group listing to one bank. cheks.bank must equal Bank as a whole quoted
        /// value, so a partial bank name finds nothing. The status, amount, date and prefix filters
        /// are those of the other methods in this region.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiOdatCodeGroupBank(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string KolNo,
            string Bank)
        {
            // Same setup as the other methods: a new _o_cmd per call.
            _o_cmd = new _a_C_mydb();
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='عودت'" +
                " AND cheques.status_chek='عودت'" +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                " AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // Rows for the bank come back in due-date order, like every query in this file.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region CodeGroupJari
        /// <summary>
        /// Group version of the Jari listing. kol_no is checked only on its first two characters,
        /// while the method at the top of the region needs the full kol_no. With KolNo "31", a
        /// cheque on account "3107" with the matching Jari is listed here but not by the
        /// exact-account method.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiOdatCodeGroupJari(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string KolNo,
            string Jari)
        {
            // Fresh command object, closed again before the return.
            _o_cmd = new _a_C_mydb();
            // cheks.Jari is taken from the cheks side of the join, so the Jari value stored on
            // cheques plays no part in this filter.
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='عودت'" +
                " AND cheques.status_chek='عودت'" +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                " AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // The table handed back holds only cheques that pass both the group prefix and the
            // Jari match.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #endregion

        #region NotMojodGroupBargashtiMablaghPardakhti

        #region AllHesabAllChek
        /// <summary>
        /// Opens the second status region and has its widest query. There is no account, cheque,
        /// bank or Jari filter, so every cheque of the given amount, dates, cheks_kol_no prefix and
        /// status is returned.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiBargashtiAllHesabAllChek(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            // The status literal differs from the first region's, and the same value must appear
            // on both cheks and cheques. A cheque whose two rows hold different status texts
            // appears in no method of this file.
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='برگشت'" +
                " AND cheques.status_chek='برگشت'" +
                " AND mojod=0 " +
                " ORDER BY sarresid,date_sanad ";
            // With no account filter, this result can hold rows from many accounts. The combined
            // kol_onv column is what tells them apart in the table.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region AllHesabShoChek
        /// <summary>
        /// Looks up one cheque number across all accounts under the second status. The only filter
        /// beyond the shared ones is cheques.sho_chek.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiBargashtiAllHesabShoChek(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string ShoChek)
        {
            // The command object is rebuilt for each query, so an earlier call on this instance
            // leaves no state that affects this one.
            _o_cmd = new _a_C_mydb();
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='برگشت'" +
                " AND cheques.status_chek='برگشت'" +
                " AND mojod=0 " +
                " AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // If the number exists but fails the amount or a date range, the returned table is
            // empty.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region AllHesabBank
        /// <summary>
        /// All accounts of one bank under the second status. The only filter beyond the shared ones
        /// is cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiBargashtiAllHesabBank(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string Bank)
        {
            // Same per-call object as elsewhere, replaced on every call.
            _o_cmd = new _a_C_mydb();
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='برگشت'" +
                " AND cheques.status_chek='برگشت'" +
                " AND mojod=0 " +
                " AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // Rows for the one bank are ordered by due date, then issue date.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region AllHesabJari
        /// <summary>
        /// All accounts restricted to one Jari value under the second status. Unlike the Jari
        /// methods that also take KolNo, no kol_no condition is applied.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiBargashtiAllHesabJari(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string Jari)
        {
            // New _a_C_mydb for this read.
            _o_cmd = new _a_C_mydb();
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='برگشت'" +
                " AND cheques.status_chek='برگشت'" +
                " AND mojod=0 " +
                " AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // The reader result replaces the incoming reference before the close.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region CodeHesabAllChek
        /// <summary>
        /// One exact account under the second status. kol_no must equal KolNo in full: "3105"
        /// matches only "3105". A null KolNo comes back null from _a_G_SqlText and is joined as
        /// empty text, so the filter becomes kol_no='' and matches only empty account codes.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiBargashtiCodeHesabAllChek(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string KolNo)
        {
            // Each query owns its command object only until the close below.
            _o_cmd = new _a_C_mydb();
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='برگشت'" +
                " AND cheques.status_chek='برگشت'" +
                " AND mojod=0 " +
                " AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // Closing happens only after a successful read has returned.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region CodeHesabShoChek
        /// <summary>
        /// Exact account plus one cheque number, so both kol_no and cheques.sho_chek must match. A
        /// valid cheque number recorded under another account gives no rows.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiBargashtiCodeHesabShoChek(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string KolNo,
            string ShoChek)
        {
            // Setup is the same as every other query here.
            _o_cmd = new _a_C_mydb();
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='برگشت'" +
                " AND cheques.status_chek='برگشت'" +
                " AND mojod=0 " +
                " AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                " AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // At most the rows for this one number and account come back.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region CodeHesabBank
        /// <summary>
        /// Exact account and one bank. Both cheks.bank and the full kol_no must match, together
        /// with the shared filters.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiBargashtiCodeHesabBank(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string KolNo,
            string Bank)
        {
            // Same command lifecycle: create, read, close.
            _o_cmd = new _a_C_mydb();
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='برگشت'" +
                " AND cheques.status_chek='برگشت'" +
                " AND mojod=0 " +
                " AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                " AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // The sort by sarresid still applies, even though few rows are expected.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region CodeHesabJari
        /// <summary>
        /// Exact account and one Jari value under the second status. It keeps the exact kol_no
        /// match of this subgroup, not the two-character prefix used by the CodeGroup methods.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiBargashtiCodeHesabJari(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string KolNo,
            string Jari)
        {
            // The connection object is created anew here.
            _o_cmd = new _a_C_mydb();
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='برگشت'" +
                " AND cheques.status_chek='برگشت'" +
                " AND mojod=0 " +
                " AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                " AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // The result covers the single account and Jari value only.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region CodeGroupAllChek
        /// <summary>
        /// Group listing under the second status: only the first two characters of kol_no are
        /// compared with KolNo, and no further filter is added.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiBargashtiCodeGroupAllChek(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string KolNo)
        {
            // Fresh object assigned to _o_cmd as in every method.
            _o_cmd = new _a_C_mydb();
            // Two separate prefix tests apply: cheks_kol_no against CheksKolNo and kol_no against
            // KolNo. Each compares just two characters, so passing the same two characters to both
            // is allowed but not required.
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='برگشت'" +
                " AND cheques.status_chek='برگشت'" +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // Rows from every account in the group come back together, distinguished by the
            // kol_onv column.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region CodeGroupShoChek
        /// <summary>
        /// Group prefix plus one cheque number under the second status.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiBargashtiCodeGroupShoChek(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string KolNo,
            string ShoChek)
        {
            // The command is created, used once and closed.
            _o_cmd = new _a_C_mydb();
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='برگشت'" +
                " AND cheques.status_chek='برگشت'" +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                " AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' "+
                " ORDER BY sarresid,date_sanad ";
            // An unmatched number gives an empty table.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region CodeGroupBank
        /// <summary>
        /// Group prefix plus one bank under the second status.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiBargashtiCodeGroupBank(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string KolNo,
            string Bank)
        {
            // Setup mirrors the other methods.
            _o_cmd = new _a_C_mydb();
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='برگشت'" +
                " AND cheques.status_chek='برگشت'" +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                " AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // The returned rows share the bank and the two-character group.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region CodeGroupJari
        /// <summary>
        /// Group prefix plus one Jari value under the second status.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiBargashtiCodeGroupJari(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string KolNo,
            string Jari)
        {
            // New command object for this call.
            _o_cmd = new _a_C_mydb();
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='برگشت'" +
                " AND cheques.status_chek='برگشت'" +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                " AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // The table holds only rows that pass both the prefix and the Jari conditions.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #endregion

        #region NotMojodGroupVosoliMablaghPardakhti
        #region AllHesabAllChek
        /// <summary>
        /// Opens the third status region with its widest listing: only the shared filters, under
        /// the third status text. As in the other regions, both the cheks and the cheques status
        /// must equal that text.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiVosoliAllHesabAllChek(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh)
        {
            // A fresh _o_cmd is assigned, replacing whatever an earlier call left there.
            _o_cmd = new _a_C_mydb();
            // This SQL differs from the second region's widest query only in the status literal.
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='وصول'" +
                " AND cheques.status_chek='وصول'" +
                " AND mojod=0 " +
                " ORDER BY sarresid,date_sanad ";
            // Results can span every account and bank and are sorted by due date.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region AllHesabShoChek
        /// <summary>
        /// One cheque number across all accounts under the third status.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiVosoliAllHesabShoChek(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string ShoChek)
        {
            // Command lifecycle as in every method.
            _o_cmd = new _a_C_mydb();
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='وصول'" +
                " AND cheques.status_chek='وصول'" +
                " AND mojod=0 " +
                " AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // Empty when the number fails any shared filter.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region AllHesabBank
        /// <summary>
        /// All accounts of one bank under the third status.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiVosoliAllHesabBank(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string Bank)
        {
            // Per-call object, closed before the return.
            _o_cmd = new _a_C_mydb();
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='وصول'" +
                " AND cheques.status_chek='وصول'" +
                " AND mojod=0 " +
                " AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // Rows for the bank are sorted by sarresid and then date_sanad.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region AllHesabJari
        /// <summary>
        /// All accounts with one Jari value under the third status. No kol_no condition is applied.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiVosoliAllHesabJari(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string Jari)
        {
            // New _a_C_mydb for the read.
            _o_cmd = new _a_C_mydb();
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='وصول'" +
                " AND cheques.status_chek='وصول'" +
                " AND mojod=0 " +
                " AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // The reader result becomes the returned table.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region CodeHesabAllChek
        /// <summary>
        /// One exact account under the third status, with kol_no compared in full.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiVosoliCodeHesabAllChek(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string KolNo)
        {
            // Fresh command object, as in the other methods.
            _o_cmd = new _a_C_mydb();
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='وصول'" +
                " AND cheques.status_chek='وصول'" +
                " AND mojod=0 " +
                " AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // Only rows of this exact account are returned.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region CodeHesabShoChek
        /// <summary>
        /// Exact account plus one cheque number under the third status. Every condition must hold
        /// at once, so this usually gives zero or very few rows.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiVosoliCodeHesabShoChek(
            string DateSnd1,
            string DateSnd2,
            string DateSarresid1,
            string DateSarresid2,
            DataTable myTable,
            string CheksKolNo,
            double Mablagh,
            string KolNo,
            string ShoChek)
        {
            // The shared field is overwritten here as in every other method.
            _o_cmd = new _a_C_mydb();
            var Sql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "')" +
                " AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='وصول'" +
                " AND cheques.status_chek='وصول'" +
                " AND mojod=0 " +
                " AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                " AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +
                " ORDER BY sarresid,date_sanad ";
            // The returned table holds the matching rows, if any.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            // This is the final close in the file, and it follows the same order as the others:
            // read first, then close.
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #endregion

    }
}
