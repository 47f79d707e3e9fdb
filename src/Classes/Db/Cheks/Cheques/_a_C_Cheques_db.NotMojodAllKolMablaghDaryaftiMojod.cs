/*
 * Runs read-only SELECT queries over cheques, joining the cheks and cheques tables on sho_chek and
 * returning the matching rows as a DataTable. Every method follows the same steps: it puts a new
 * _a_C_mydb into the shared _o_cmd field, builds one SQL string, passes that string and the
 * caller's table to _a_G_selectReader, calls _a_G_Close, and returns the table the select gave
 * back. All queries keep rows whose date_sanad and sarresid fall inside inclusive ranges, whose
 * status_chek holds the same literal in both tables and whose mojod is 0. Results are sorted by
 * sarresid, then date_sanad. The methods vary in three ways: type_chek 1 with no amount filter, or
 * type_chek 0 with an exact mablagh match; which status literal is required; and one optional
 * extra filter on the full kol_no, its first two characters, cheques.sho_chek, cheks.bank or
 * cheks.Jari.
 */
using Telbelio.Classes.PUB.DB;
using System;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {

        /// <summary>
        /// Lists type_chek 1 rows whose status columns in both tables hold the first status
        /// literal, for one cheks.Jari value and any account code. myTable goes to
        /// _a_G_selectReader, and this method returns the table that call gives back.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            // _o_cmd is a field of the partial class, so each call overwrites the instance an
            // earlier call left there. The select and the close below both go through this new
            // instance, so they must run in that order on it.
            _o_cmd = new _a_C_mydb();
            // Each date bound and text filter passes through _a_G_SqlText and is then wrapped in
            // single quotes in the SQL text. BETWEEN includes both ends, so DateSnd1 equal to
            // DateSnd2 selects rows with exactly that value, and a first bound above the second
            // matches no rows. The result's kol_onv column is kol_onv and cheks_kol_onv joined by
            // a slash: values A and B give A/B.
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=1 AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  " +
            "AND mojod=0 AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            // The table returned by _a_G_selectReader replaces myTable, so the caller gets
            // whatever that call produced, not necessarily the object it passed in.
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            // Close is called only after the select has returned its table, so the result is
            // complete before the instance is closed. No later step uses _o_cmd.
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Uses the same type_chek, status, date and mojod filters, but limits rows to one exact
        /// kol_no instead of a Jari value. No cheque number, bank or Jari filter is added, so every
        /// such row of that account is returned.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // kol_no is compared with '=' against the quoted KolNo, so only the full stored code
            // matches. A KolNo of 12 does not select an account whose code is 1203; the CodeGroup
            // methods handle that kind of prefix match.
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=1 AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  " +
            "AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows the exact-kol_no query to one cheque number taken from cheques.sho_chek. The
        /// join requires cheks.sho_chek to be equal, so the filter restricts both tables at once.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=1 AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  " +
            "AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows the exact-kol_no query to rows whose cheks.bank equals Bank. Both the code and
        /// the bank must match for a row to appear.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=1 AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  " +
            "AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the exact kol_no filter with a cheks.Jari filter. An account with the right
        /// code but a different Jari value is left out.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=1 AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  " +
            "AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Matches on a code group instead of a full code, comparing KolNo only with the first two
        /// characters of kol_no. No cheque, bank or Jari filter is applied.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // SUBSTRING(kol_no,1,2) starts at position 1, so a kol_no of 1203 yields 12 and is
            // matched by KolNo 12, as are 1201 and 1299. A KolNo longer than two characters can
            // never equal this substring, so it returns no rows.
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=1 AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  " +
            "AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Applies the two-character code-group filter and one cheques.sho_chek value together.
        /// Only rows of that cheque number whose account code starts with KolNo are returned.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=1 AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  " +
            "AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Applies the two-character code-group filter and one cheks.bank value together. A row
        /// must pass both the prefix test and the bank test.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=1 AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  " +
            "AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Applies the two-character code-group filter and one cheks.Jari value together. This is
        /// the last type_chek 1 query; none of them filter on mablagh.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiVosoliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=1 AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  " +
            "AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

       
        /// <summary>
        /// Starts the type_chek 0 queries. These add an exact amount match and require the second
        /// status literal in both tables. This one has no account, cheque, bank or Jari filter, so
        /// it returns rows from every account that have that exact amount inside both date ranges.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            // Mablagh is formatted with the invariant culture, so the decimal separator is always
            // a period: 1250.5 is written as 1250.5 even where the current culture would write
            // 1250,5, which the SQL would not read as one number. The value is inserted without
            // quotes and compared with '=', so only an exact amount matches.
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND mablagh=" +
            Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور' AND mojod=0 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows the exact-amount query to one cheques.sho_chek, still across all accounts. The
        /// amount, status and both date ranges must also hold.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiMojodAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND mablagh=" +
            Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' " +
            "AND mojod=0 AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows the exact-amount query to one cheks.bank across all accounts. A cheque at that
        /// bank with a different amount is excluded.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiMojodAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND mablagh=" +
            Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 " +
            "AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows the exact-amount query to one cheks.Jari value across all accounts, with the
        /// same status, date and mojod filters as the other type_chek 0 queries.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiMojodAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND mablagh=" +
            Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 " +
            "AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
       
       

        /// <summary>
        /// Requires both an exact amount and an exact kol_no. A cheque with the right amount on
        /// another account is excluded, and so is one on the right account with a different amount.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND mablagh=" +
            Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Adds a cheques.sho_chek filter to the exact amount and exact kol_no. All three must
        /// match, along with the status, date and mojod filters.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND mablagh=" +
            Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' " +
            "AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Adds a cheks.bank filter to the exact amount and exact kol_no. Rows from other banks on
        /// the same account are left out.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND mablagh=" +
            Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' " +
            "AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Adds a cheks.Jari filter to the exact amount and exact kol_no. This is the last
        /// exact-kol_no variant in the second status group.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND mablagh=" +
            Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' " +
            "AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the exact amount with the two-character code-group match instead of a full
        /// kol_no. This widens the account filter to every code that shares the prefix.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // With Mablagh 500 and KolNo 12, rows from accounts 1201 or 1299 with an amount of
            // exactly 500 are returned. A row from account 1301, or a row of 500.5, is not.
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND mablagh=" +
            Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' " +
            "AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Code-group match, exact amount and one cheques.sho_chek value must all hold for a row to
        /// be returned.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND mablagh=" +
            Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' " +
            "AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Code-group match, exact amount and one cheks.bank value must all hold for a row to be
        /// returned.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiMojodCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND mablagh=" +
            Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' " +
            "AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Code-group match, exact amount and one cheks.Jari value must all hold. This is the last
        /// query of the second status group.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiMojodCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND mablagh=" +
            Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' " +
            "AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }










        //Entghali

        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiEnteghaliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh)
        {
            // Begins the third status group. It keeps type_chek 0 and the exact amount match, but
            // requires the third status literal. This variant adds no further filter, and no query
            // in this group filters on kol_no.
            _o_cmd = new _a_C_mydb();
            // The status test is applied to cheks and cheques separately, so a cheque whose rows
            // in the two tables hold different status values is left out.
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND mablagh=" +
            Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' AND mojod=0 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Restricts the third-status, exact-amount query to one cheques.sho_chek across all
        /// accounts.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiEnteghaliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND mablagh=" +
            Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' " +
            "AND mojod=0 AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Restricts the third-status, exact-amount query to one cheks.bank across all accounts.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiEnteghaliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND mablagh=" +
            Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' " +
            "AND mojod=0 AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Restricts the third-status, exact-amount query to one cheks.Jari value across all
        /// accounts, with the usual date ranges, mojod 0 and sarresid, date_sanad order.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiEnteghaliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND mablagh=" +
            Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
            _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" +
            _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' " +
            "AND mojod=0 AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
