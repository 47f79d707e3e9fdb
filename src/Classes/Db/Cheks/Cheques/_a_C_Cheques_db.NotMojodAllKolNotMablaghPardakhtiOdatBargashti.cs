/*
 * Returns cheque rows for a report, with one fixed SQL SELECT per combination of filters. Each
 * query joins cheks and cheques on sho_chek and keeps only rows where type_chek=1 and mojod=0. The
 * document date and the due date must each fall in an inclusive range, and the status_chek on both
 * tables must equal the same literal. The name segments choose the filters: Odat, Bargashti or
 * Vosoli picks the status literal; AllHesab, CodeHesab or CodeGroup picks the account filter;
 * AllChek, ShoChek, Bank or Jari adds an optional extra match. Every method puts a fresh _a_C_mydb
 * into the shared _o_cmd field, fills the caller's DataTable through _a_G_selectReader, closes it
 * and returns the table. Every caller value goes through EscNotMojodPardakhti before it is placed
 * between quotes.
 */
using Telbelio.Classes.PUB.DB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Returns Odat-status rows for one cheque number, across all accounts. The cheque number
        /// is matched on cheques.sho_chek, which the join makes equal to cheks.sho_chek, so either
        /// side would give the same rows.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiOdatAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            // The new wrapper replaces whatever _o_cmd held before, so the select and the close
            // below both act on the object created here, not on one left over from an earlier
            // call.
            _o_cmd = new _a_C_mydb();

            // Both BETWEEN ranges include their bounds, so passing the same value as start and end
            // keeps only rows equal to it. The status literal is required on both joined tables,
            // so a row whose two status_chek values differ is left out. kol_onv and cheks_kol_onv
            // are joined with a slash, so 'A' and 'B' become 'A/B', and the result replaces
            // kol_onv in the result set.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND cheques.sho_chek='" + EscNotMojodPardakhti(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            // Close is called only after _a_G_selectReader has returned the filled table, so the
            // rows are already in myTable when the connection ends.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Odat-status rows for one bank, across all accounts. The bank is matched on
        /// cheks.bank, the same column as the unqualified bank in the select list.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiOdatAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            // Each call gets its own wrapper in _o_cmd, following the same create, read, close
            // order as every method here.
            _o_cmd = new _a_C_mydb();

            // The bank value is escaped, so a name containing a quote, such as a'b, reaches the
            // SQL as a''b and stays inside its literal.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND cheks.bank='" + EscNotMojodPardakhti(Bank) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            // Closing here pairs with the wrapper created at the top of this method.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Odat-status rows for one current account (cheks.Jari), with no ledger-account
        /// filter.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiOdatAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // The Jari literal is an exact match: no wildcard or prefix test is applied, unlike
            // the CodeGroup methods.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND cheks.Jari='" + EscNotMojodPardakhti(Jari) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns all Odat-status cheques posted to one exact ledger account number, with no
        /// cheque, bank or current-account filter.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiOdatCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            // kol_no='…' is a full-string equality, so KolNo must be the whole account number. The
            // CodeGroup methods compare only the first two characters instead.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND kol_no='" + EscNotMojodPardakhti(KolNo) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            // The read has already completed when Close runs, so myTable holds the rows that are
            // returned.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the exact ledger-account match with one cheque number. Both conditions must
        /// hold, so the result is empty unless that cheque was posted to that account.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiOdatCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // The two extra filters are joined by AND after mojod=0. Both values are escaped
            // separately.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND kol_no='" + EscNotMojodPardakhti(KolNo) + "' AND cheques.sho_chek='" + EscNotMojodPardakhti(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Odat-status rows for one exact ledger account and one bank at once.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiOdatCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // cheks.bank is qualified here, but kol_no is not; the same kol_no test appears
            // unqualified in every method.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND kol_no='" + EscNotMojodPardakhti(KolNo) + "' AND cheks.bank='" + EscNotMojodPardakhti(Bank) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Odat-status rows for one exact ledger account and one current account
        /// (cheks.Jari).
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiOdatCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // Rows come back sorted by sarresid and then date_sanad, so cheques with the same due
            // date are ordered by document date.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND kol_no='" + EscNotMojodPardakhti(KolNo) + "' AND cheks.Jari='" + EscNotMojodPardakhti(Jari) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Odat-status rows for a whole account group, taken as the first two characters of
        /// kol_no.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiOdatCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            // SQL SUBSTRING counts from 1, so SUBSTRING(kol_no,1,2) of '1203' is '12', which
            // matches KolNo '12'. A KolNo longer than two characters can never equal a
            // two-character result, so it returns no rows.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscNotMojodPardakhti(KolNo) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            // The read completes before Close, as in every method in this file.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Narrows one account group (the two-character prefix of kol_no) to a single cheque
        /// number.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiOdatCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // The group prefix and the cheque number must both match. For example, group '12' and
            // a cheque posted to '3401' gives no row.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscNotMojodPardakhti(KolNo) + "' AND cheques.sho_chek='" + EscNotMojodPardakhti(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Odat-status rows for one account group that were drawn on one bank.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiOdatCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // Only the first two characters of kol_no are compared with KolNo; the bank must match
            // cheks.bank exactly.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscNotMojodPardakhti(KolNo) + "' AND cheks.bank='" + EscNotMojodPardakhti(Bank) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Odat-status rows for one account group and one current account.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // As in the other CodeGroup queries, KolNo is compared with the two-character prefix
            // of kol_no and must itself be two characters to match anything.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscNotMojodPardakhti(KolNo) + "' AND cheks.Jari='" + EscNotMojodPardakhti(Jari) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns every Bargashti-status row in both date ranges, with no account, cheque, bank or
        /// current-account filter. It is the widest query in the Bargashti set.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();

            // Only the two date ranges, the status literal, type_chek and mojod limit this query,
            // so its result contains the rows of every narrower Bargashti method with the same
            // dates.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0  ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            // A new wrapper is created and closed within this call, so nothing stays open between
            // calls.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Bargashti-status rows for one cheque number, across all accounts.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // The cheque number is compared on cheques.sho_chek after escaping. A null value adds
            // nothing between the quotes, because C# concatenation treats null as empty text.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND cheques.sho_chek='" + EscNotMojodPardakhti(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Bargashti-status rows drawn on one bank, across all accounts.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // The status literal differs from the Odat queries, but the selected columns, join and
            // ordering are the same, so callers get the same table shape.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND cheks.bank='" + EscNotMojodPardakhti(Bank) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Bargashti-status rows for one current account (cheks.Jari), across all accounts.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiBargashtiAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // Jari is matched exactly on the cheks side of the join after quote escaping.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND cheks.Jari='" + EscNotMojodPardakhti(Jari) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Bargashti-status rows posted to one exact ledger account number.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiBargashtiCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            // Unlike the CodeGroup queries, kol_no must equal KolNo in full, so '12' will not
            // match an account stored as '1203'.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + EscNotMojodPardakhti(KolNo) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Bargashti-status rows for one exact ledger account and one cheque number; both
        /// must match.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiBargashtiCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // Each caller value is escaped before it is concatenated, so a quote inside one value
            // cannot end its literal early.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + EscNotMojodPardakhti(KolNo) + "' AND cheques.sho_chek='" + EscNotMojodPardakhti(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Bargashti-status rows for one exact ledger account drawn on one bank.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiBargashtiCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // The ORDER BY is the same as in every other method, so switching between methods does
            // not change the sort.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + EscNotMojodPardakhti(KolNo) + "' AND cheks.bank='" + EscNotMojodPardakhti(Bank) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Bargashti-status rows for one exact ledger account and one current account.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // Both extra conditions are exact equalities joined by AND after the fixed status and
            // mojod tests.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + EscNotMojodPardakhti(KolNo) + "' AND cheks.Jari='" + EscNotMojodPardakhti(Jari) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Bargashti-status rows for an account group, found from the first two characters
        /// of kol_no.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            // SUBSTRING(kol_no,1,2) of '3405' is '34', so KolNo '34' selects every account
            // starting with those two characters.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscNotMojodPardakhti(KolNo) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Bargashti-status rows in one account group for one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiBargashtiCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // Prefix test on kol_no plus exact test on cheques.sho_chek; both must hold.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscNotMojodPardakhti(KolNo) + "' AND cheques.sho_chek='" + EscNotMojodPardakhti(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Bargashti-status rows in one account group drawn on one bank.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiBargashtiCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // Bank is matched in full on cheks.bank, while the account is matched only on its
            // two-character prefix.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscNotMojodPardakhti(KolNo) + "' AND cheks.bank='" + EscNotMojodPardakhti(Bank) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Bargashti-status rows in one account group for one current account.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiBargashtiCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // Same prefix rule as the other CodeGroup queries, combined with an exact cheks.Jari
            // match.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscNotMojodPardakhti(KolNo) + "' AND cheks.Jari='" + EscNotMojodPardakhti(Jari) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns every Vosoli-status row in both date ranges, with no further filter.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiVosoliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();

            // Only the status literal separates this query from the unfiltered Bargashti one; the
            // join, columns and ordering are the same.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0  ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            // Close follows the completed read, and the filled table is returned to the caller.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Vosoli-status rows for one cheque number, across all accounts.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiVosoliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // The cheque number is escaped and compared on cheques.sho_chek, as in the other
            // ShoChek methods.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND cheques.sho_chek='" + EscNotMojodPardakhti(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns Vosoli-status rows drawn on one bank, across all accounts.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // The bank value is escaped and matched exactly on cheks.bank.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscNotMojodPardakhti(DateSnd1) + "' AND '" + EscNotMojodPardakhti(DateSnd2) + "') AND (sarresid BETWEEN '" + EscNotMojodPardakhti(DateSarresid1) + "' AND '" + EscNotMojodPardakhti(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND cheks.bank='" + EscNotMojodPardakhti(Bank) + "' ORDER BY sarresid,date_sanad ";

            // execute query
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);

            // The wrapper created at the start of this method is closed here once the rows are in
            // myTable.
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Prepares a value to be placed between single quotes in the SQL text built by every query
        /// method above.
        /// </summary>
        private static string EscNotMojodPardakhti(string value)
        {
            // Each quote is doubled, so a'b becomes a''b, which SQL reads back as a'b inside one
            // literal. A null value is returned unchanged, and the caller's concatenation then
            // writes nothing between the quotes.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
