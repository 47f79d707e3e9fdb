/*
 * Runs read-only cheque queries that join cheks and cheques on sho_chek and keep only rows where
 * both tables carry the same status literal and mojod is 1. Every method follows the same path. It
 * puts a new database helper in the shared _o_cmd field and builds a SELECT by concatenating the
 * caller's dates, amount and filter text, with text values passed through EscapeSqlText. It then
 * hands that SQL and the caller's DataTable to _a_G_selectReader, calls _a_G_Close and returns the
 * table. Methods differ only in status literal, type_chek value, amount matching, exact or
 * two-character kol_no matching, and one optional cheque-number, bank or Jari filter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {

        //مبلغ پرداختی و وصولی
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            // Each call overwrites the shared _o_cmd field with a fresh helper, so the instance
            // always points at the helper from the most recent query and no state carries over
            // from an earlier call.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Requires type_chek=1 and the collected status (وصول) on both joined tables; this
            // method and the next two apply no amount filter. SUBSTRING(kol_no,1,2) is 1-based and
            // takes the first two characters, so KolNo "12" matches kol_no "1203" and "12" but not
            // "2120". The cheque filter is on cheques.sho_chek, which the join already ties to
            // cheks.sho_chek.
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            // The method returns whatever _a_G_selectReader hands back, and that value replaces
            // myTable. Callers should read the returned reference rather than assume the table
            // they passed in is the one that was filled.
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            // The rows are already in the DataTable at this point, and a DataTable holds its rows
            // in memory, so closing the helper here does not change what is returned.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same collected-state, type_chek=1 query with the two-character group match as the
        /// previous method, but narrowed by cheks.bank instead of a cheque number. Bank is compared
        /// with =, so it must equal the stored value in full; there is no wildcard or partial
        /// matching.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiVosoliCodeGroupBank(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Both BETWEEN ranges include their end points. With DateSnd1 and DateSnd2 equal, only
            // documents dated exactly that value match. Passing a range with the larger bound
            // first matches nothing, because BETWEEN low AND high is false whenever low exceeds
            // high.
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            // The same select-then-close sequence as the other methods; the DataTable passed in is
            // forwarded unchanged to the helper.
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Third variant of the collected-state group query, filtered by cheks.Jari. It shares the
        /// same status, type_chek=1, date ranges and first-two-character kol_no rule as the two
        /// methods above.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiVosoliCodeGroupJari(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The output column kol_onv joins kol_onv and cheks_kol_onv with a slash, so the
            // values X and Y come back as X/Y under the single alias kol_onv. With SQL Server's
            // default null-concatenation setting, a NULL on either side makes the whole column
            // NULL.
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='" + EscapeSqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //مبلغ دریافتی و مانده
        #region type_chek = '0'
        public DataTable _a_G_MojodAllKolMablaghDaryaftiMojodAllHesabAllChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh)
        {
            // Issued-state (صدور) query with type_chek=0 and no account, cheque, bank or Jari
            // filter. Every type_chek=0 method requires an exact amount. Mablagh is appended using
            // double's invariant-culture string conversion, so 2500000 yields mablagh=2500000, and only rows
            // holding that amount are returned.
            _o_cmd = new PUB.DB._a_C_mydb();
            // ORDER BY sarresid,date_sanad sorts by due date first. Two cheques due on the same
            // sarresid are then ordered by date_sanad ascending, so the earlier document is listed
            // first.
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='صدور' AND cheques.status_chek='صدور' AND mojod=1 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds only a cheque-number condition to the previous issued-state query. ShoChek is
        /// wrapped in quotes, so it is always sent as a text literal, whatever characters it holds.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiMojodAllHesabShoChek(string DateSnd1, string DateSnd2,
           string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Apart from the final cheques.sho_chek condition, this SQL matches the all-cheque
            // issued-state query character for character. A change to the column list or sort
            // order has to be repeated in every method to keep the result tables consistent.
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheques.sho_chek='"+EscapeSqlText(ShoChek)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Issued-state, exact-amount query limited to one bank through cheks.bank, with no account
        /// filter.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiMojodAllHesabBank(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Issued-state, exact-amount query limited to one cheks.Jari value, with no account
        /// filter.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiMojodAllHesabJari(string DateSnd1, string DateSnd2,
          string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheks.Jari='"+EscapeSqlText(Jari)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// From here on, the CodeHesab methods match kol_no against the whole code instead of its
        /// first two characters. KolNo "1203" matches only kol_no "1203". The CodeGroup methods
        /// below, given KolNo "12", would match every kol_no that starts with "12".
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='"+EscapeSqlText(KolNo)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact account code plus exact cheque number. Because the join ties the two tables on
        /// sho_chek, this normally returns only the rows for that single cheque, and only while
        /// both tables hold the issued status.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2,
           string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='"+EscapeSqlText(ShoChek)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact account code combined with an exact cheks.bank value, in the issued state with the
        /// given amount.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiMojodCodeHesabBank(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.bank='"+EscapeSqlText(Bank)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact account code combined with an exact cheks.Jari value, in the issued state with the
        /// given amount.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiMojodCodeHesabJari(string DateSnd1, string DateSnd2,
           string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='"+EscapeSqlText(Jari)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Issued-state counterpart of the group filter. SUBSTRING(kol_no,1,2) keeps every account
        /// whose code begins with the two given characters. A KolNo of any other length, such as
        /// "120", can never equal a two-character substring, so the query returns no rows.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Two-character account group plus an exact cheque number, issued state, exact amount.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2,
           string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='"+EscapeSqlText(ShoChek)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Two-character account group plus an exact cheks.bank value, issued state, exact amount.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiMojodCodeGroupBank(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.bank='"+EscapeSqlText(Bank)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Two-character account group plus an exact cheks.Jari value, issued state, exact amount.
        /// This is the last method that uses the issued-state literal.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiMojodCodeGroupJari(string DateSnd1, string DateSnd2,
          string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='"+EscapeSqlText(Jari)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        /// <summary>
        /// Same shape as the issued-state queries, but both tables must hold the transferred status
        /// (انتقال). It keeps type_chek=0, mojod=1 and an exact amount, and applies no account
        /// filter.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiEnteghaliAllHesabAllChek(string DateSnd1, string DateSnd2,
           string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // A cheque that is transferred in cheques but still marked issued or collected in
            // cheks fails the pair of status conditions and is left out; both rows of the join
            // must agree.
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' AND mojod=1 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Transferred-state query narrowed to one cheque number on cheques.sho_chek, with no
        /// account filter.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiEnteghaliAllHesabShoChek(string DateSnd1, string DateSnd2,
           string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheques.sho_chek='"+EscapeSqlText(ShoChek)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Transferred-state query narrowed to an exact cheks.bank value, with no account filter.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiEnteghaliAllHesabBank(string DateSnd1, string DateSnd2,
        string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Transferred-state query narrowed to an exact cheks.Jari value, with no account filter.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiEnteghaliAllHesabJari(string DateSnd1, string DateSnd2,
          string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheks.Jari='"+EscapeSqlText(Jari)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// Transferred-state query with an exact whole-code kol_no match. KolNo "1203" does not
        /// match kol_no "12030".
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiEnteghaliCodeHesabAllChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact kol_no and exact cheque number, transferred state, exact amount.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiEnteghaliCodeHesabShoChek(string DateSnd1, string DateSnd2,
           string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='"+EscapeSqlText(ShoChek)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact kol_no and exact cheks.bank, transferred state, exact amount.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiEnteghaliCodeHesabBank(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.bank='"+EscapeSqlText(Bank)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact kol_no and exact cheks.Jari, transferred state, exact amount.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiEnteghaliCodeHesabJari(string DateSnd1, string DateSnd2,
          string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='"+EscapeSqlText(Jari)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Transferred-state query on the first two characters of kol_no. KolNo "34" picks up
        /// kol_no "3401" and "3499" together, sorted by sarresid and then date_sanad.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiEnteghaliCodeGroupAllChek(string DateSnd1, string DateSnd2,
          string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Two-character account group plus an exact cheque number in the transferred state. The
        /// returned table follows the same column layout as every other method here, so callers can
        /// bind any of them to the same grid.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiEnteghaliCodeGroupShoChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                " AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                " AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='"+EscapeSqlText(ShoChek)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

    }
}
