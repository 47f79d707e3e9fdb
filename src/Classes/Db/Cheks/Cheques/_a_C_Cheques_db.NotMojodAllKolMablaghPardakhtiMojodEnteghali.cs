/*
 * Lists cheques whose mojod column is 0 by building SQL text, running it and handing the resulting
 * DataTable back to the caller. Each query joins cheks to cheques on sho_chek and returns the
 * number, bank, branch, due date, amount, status, document number and date, a combined kol_onv
 * label and sharh_chek. Every method takes the same three steps in order: it puts a new
 * PUB.DB._a_C_mydb into the shared _o_cmd field, passes the SQL and the caller's table to
 * _a_G_selectReader, then calls _a_G_Close. The methods differ only in their WHERE clause.
 * Received cheques use type_chek 0 with the collected status, and the other cheques use type_chek
 * 1 with the issued or transferred status. Each query then adds an exact amount, inclusive
 * document and due date windows, and optionally an exact kol_no or its first two characters, a
 * cheque number, a bank or a Jari value. Every text argument goes through EscapeSqlText before it
 * is placed inside a quoted literal.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
   public partial class _a_C_Cheques_db
    {

        //----------------------------------دریافتی وصول
        //کل کدها
        //همه چک ها
        //-------------------مانده
        //-------------ریالی
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
          , DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            // The helper object is created fresh on every call and stored in the shared _o_cmd
            // field, replacing the one left by the previous query. The reader and close calls
            // below both go through this field, so this assignment has to come first.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Selects received, collected cheques: type_chek=0, with the collected status literal
            // required on both cheks and cheques, for one exact account code and one cheque
            // number. The join equates cheques.sho_chek with cheks.sho_chek, so pinning one side
            // pins both. For example, KolNo '1105' and ShoChek '778812' return only joined rows of
            // cheque 778812 posted to 1105. Mablagh is tested with =, not a range, so the amount
            // must match exactly.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=0" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='وصول' " +
                " AND cheques.status_chek='وصول' " +
                " AND mojod=0 " +
                " AND kol_no='" + EscapeSqlText(KolNo) + "'" +
                " AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // Passes the SQL text and the caller's table to _a_G_selectReader. Whatever table
            // comes back replaces the local reference and is what gets returned, so callers should
            // use the return value rather than rely on the object they passed in.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // Runs only after the reader call has returned, and once per query, so each method
            // closes the helper it created itself.
            _o_cmd._a_G_Close();
            // The rows are already ordered by sarresid and then date_sanad, so two cheques due on
            // the same day come out in document date order.
            return myTable;
        }
        //همه چک ها
        //تیک چک-بانک
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
          , DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            // A new helper per call means that the field is the only thing shared between these
            // methods; nothing from an earlier filter carries into this query.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Same received, collected filter with an exact account code, narrowed to one bank
            // through cheks.bank instead of a cheque number. The bank is compared with =, so a
            // partial bank name matches nothing. Both date windows use BETWEEN, which includes
            // both bounds: a cheque dated exactly on DateSnd1 or DateSnd2 is kept.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=0" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='وصول' " +
                " AND cheques.status_chek='وصول' " +
                " AND mojod=0 " +
                " AND kol_no='" + EscapeSqlText(KolNo) + "'" +
                " AND cheks.bank='" + EscapeSqlText(Bank) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // The reader receives the escaped SQL. Mablagh is not escaped because it is numeric
            // and is appended directly.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            // Returns the table produced for the bank filter, in the same sarresid, date_sanad
            // order as the other queries.
            return myTable;
        }
        //همه چک ها
        //تیک چک-جاری
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
        , DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            // Replaces _o_cmd again, so after this method returns the field refers to the helper
            // used for the Jari query.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Received, collected cheques for one exact account code and one Jari value. The
            // cheque number and bank are left open, so every cheque of that account with that Jari
            // value in the amount and date windows is listed.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=0" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='وصول' " +
                " AND cheques.status_chek='وصول' " +
                " AND mojod=0 " +
                " AND kol_no='" + EscapeSqlText(KolNo) + "'" +
                " AND cheks.Jari='" + EscapeSqlText(Jari) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // The Jari query is handed to the reader in the same way as the other queries,
            // together with the table supplied by the caller.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //چند کلیدی
        //همه چک ها
        //group دو کلیدی
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
          , DataTable myTable, double Mablagh, string KolNo)
        {
            // Starts the group variants, which filter on the first two characters of kol_no rather
            // than on the whole code.
            _o_cmd = new PUB.DB._a_C_mydb();
            // SUBSTRING(kol_no,1,2) takes the first two characters of the account code, counting
            // from 1 as SQL Server does. KolNo '11' therefore matches codes such as '1105' and
            // '1120'. A KolNo of any other length can never equal that two-character piece and
            // returns no rows. No cheque, bank or Jari filter is added here.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=0" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='وصول' " +
                " AND cheques.status_chek='وصول' " +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // The group query runs through the same reader and table as the exact-code queries, so
            // the result has the same columns.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //چند کلیدی
        //همه چک ها
        //group یک کلیدی چک
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
        , DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            // Each group variant still creates its own helper before building the SQL.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Combines the two-character group prefix with a single cheque number. Because the
            // cheque number already pins the row, the group test only confirms that the cheque's
            // account code starts with KolNo; if it does not, the table comes back empty.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=0" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='وصول' " +
                " AND cheques.status_chek='وصول' " +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "'" +
                " AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // Reads the rows for the group-and-cheque filter into the caller's table.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //چند کلیدی
        //همه چک ها
        //group یک کلیدی بانک
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
        , DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            // A new helper is stored in _o_cmd before the bank query runs.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Lists all collected received cheques of one bank whose account code starts with the
            // two given characters. The bank name must match exactly, while the account code needs
            // to match only at its start.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=0" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='وصول' " +
                " AND cheques.status_chek='وصول' " +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "'" +
                " AND cheks.bank='" + EscapeSqlText(Bank) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // Hands the group-and-bank SQL to the reader.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //چند کلیدی
        //همه چک ها
        //group یک کلیدی جاری
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiVosoliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
        , DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Uses the two-character group prefix with an exact Jari value and is otherwise
            // identical to the group-and-bank query above. Both status tests must hold, so a
            // cheque whose status differs between cheks and cheques is not listed.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=0" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='وصول' " +
                " AND cheques.status_chek='وصول' " +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "'" +
                " AND cheks.Jari='" + EscapeSqlText(Jari) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // Reads the rows for the group-and-Jari filter into the table.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //---------
        //همه مانده
        //همه چک ها
        //-------------ریالی
        //همه مانده
        //همه چک ها
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
         , DataTable myTable, double Mablagh)
        {
            // The queries that follow switch to type_chek=1 and the issued status literal but keep
            // the same helper, reader and close sequence.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Issued cheques across all accounts: only the exact amount and the two date windows
            // limit the result. The FROM cheks,cheques list with the sho_chek equality works as an
            // inner join, so a cheque present in only one table is never listed, and each matching
            // pair of rows gives its own output row. The label column joins two names, e.g. 'Cash'
            // and 'Bank' give 'Cash/Bank'. Under SQL Server's default settings, a NULL in either
            // part makes the whole label NULL.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='صدور' " +
                " AND cheques.status_chek='صدور' " +
                " AND mojod=0 " +
                " ORDER BY sarresid,date_sanad ";
            // The unfiltered issued query can return the most rows of any query here, all into the
            // one table passed in.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            // Returns the issued cheques, earliest due date first.
            return myTable;
        }
        //همه چک ها
        //تیک چک
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiMojodAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
         , DataTable myTable, double Mablagh, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Issued cheques narrowed to one cheque number across all accounts. Mablagh is
            // appended with the invariant culture's double-to-string conversion, so 2500000 appears in the
            // SQL as 2500000 and is compared with = against mablagh. A wrong amount returns an
            // empty table even when the cheque number exists.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='صدور' " +
                " AND cheques.status_chek='صدور' " +
                " AND mojod=0 " +
                " AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // Reads the rows for the single issued cheque into the table.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //همه چک ها
        //تیک چک-بانک
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiMojodAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
      , DataTable myTable, double Mablagh, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Issued cheques of one bank across all accounts. The bank test is on cheks.bank, so
            // the bank stored with the cheks row decides whether the cheque is included.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='صدور' " +
                " AND cheques.status_chek='صدور' " +
                " AND mojod=0 " +
                " AND cheks.bank='" + EscapeSqlText(Bank) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // Hands the issued-by-bank SQL to the reader.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //همه چک ها
        //تیک چک-جاری
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiMojodAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
       , DataTable myTable, double Mablagh, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Issued cheques with one exact Jari value across all accounts. A null Jari becomes
            // Jari='' and matches only empty values.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='صدور' " +
                " AND cheques.status_chek='صدور' " +
                " AND mojod=0 " +
                " AND cheks.Jari='" + EscapeSqlText(Jari) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // Reads the rows for the issued-by-Jari filter into the table.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //چند کلیدی
        //همه چک ها
        //group دو کلیدی
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
         , DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Issued cheques for one exact account code. kol_no must equal KolNo in full, unlike
            // the group queries further down that compare only its first two characters. For
            // example, KolNo '11' here matches only the code '11', not '1105'.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='صدور' " +
                " AND cheques.status_chek='صدور' " +
                " AND mojod=0 " +
                " AND kol_no='" + EscapeSqlText(KolNo) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // Reads the rows for the exact-account query into the caller's table.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //چند کلیدی
        //همه چک ها
        //group یک کلیدی چک
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
        , DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Exact account code plus one cheque number. Both must agree with the joined row, so a
            // cheque number that exists under another account returns nothing.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='صدور' " +
                " AND cheques.status_chek='صدور' " +
                " AND mojod=0 " +
                " AND kol_no='" + EscapeSqlText(KolNo) + "'" +
                " AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "'" +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //چند کلیدی
        //همه چک ها
        //group یک کلیدی بانک
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
        , DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Exact account code plus exact bank, which gives all issued cheques of that account
            // drawn on that bank within the amount and date windows.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='صدور' " +
                " AND cheques.status_chek='صدور' " +
                " AND mojod=0 " +
                " AND kol_no='" + EscapeSqlText(KolNo) + "'" +
                " AND cheks.bank='" + EscapeSqlText(Bank) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // Closes the helper after the account-and-bank rows have been read.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //چند کلیدی
        //همه چک ها
        //group یک کلیدی جاری
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
        , DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Exact account code plus exact Jari value. This is the issued counterpart of the
            // received account-and-Jari query, and only type_chek and the status literal differ.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='صدور' " +
                " AND cheques.status_chek='صدور' " +
                " AND mojod=0 " +
                " AND kol_no='" + EscapeSqlText(KolNo) + "'" +
                " AND cheks.Jari='" + EscapeSqlText(Jari) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // Reads the rows for the account-and-Jari filter.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //چند کلیدی
        //همه چک ها
        //group دو کلیدی
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
         , DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Issued cheques for a two-character account group. With KolNo '21', codes '2101' and
            // '2199' both qualify, and KolNo '2101' matches nothing because it is longer than the
            // two characters compared.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='صدور' " +
                " AND cheques.status_chek='صدور' " +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // Reads the rows for the issued group query into the table.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //چند کلیدی
        //همه چک ها
        //group یک کلیدی چک
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
        , DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Group prefix plus one cheque number for issued cheques. The result is that cheque's
            // joined rows when its code starts with KolNo, and an empty table otherwise.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='صدور' " +
                " AND cheques.status_chek='صدور' " +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "'" +
                " AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "'" +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //چند کلیدی
        //همه چک ها
        //group یک کلیدی بانک
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiMojodCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
        , DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Group prefix plus exact bank for issued cheques. The account test is by prefix and
            // the bank test is by equality.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='صدور' " +
                " AND cheques.status_chek='صدور' " +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "'" +
                " AND cheks.bank='" + EscapeSqlText(Bank) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // Closes the helper after the group-and-bank rows have been read.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //چند کلیدی
        //همه چک ها
        //group یک کلیدی جاری
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiMojodCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
        , DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Group prefix plus exact Jari value for issued cheques. This completes the set of
            // group variants for this status.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='صدور' " +
                " AND cheques.status_chek='صدور' " +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "'" +
                " AND cheks.Jari='" + EscapeSqlText(Jari) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // Reads the rows for the group-and-Jari filter into the table.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //انتقالی
        //همه چک ها
        //همه کدها
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiEnteghaliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
       , DataTable myTable, double Mablagh)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Transferred cheques share type_chek=1 with the issued queries. Only the status
            // literal on the two status_chek tests separates the two sets, so editing that literal
            // moves cheques from one list to the other. No account, bank or cheque filter is
            // applied.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='انتقال' " +
                " AND cheques.status_chek='انتقال' " +
                " AND mojod=0 " +
                " ORDER BY sarresid,date_sanad ";
            // Reads the transferred cheques into the caller's table.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //تیک چک
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiEnteghaliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
         , DataTable myTable, double Mablagh, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Transferred cheques narrowed to one cheque number across all accounts. The cheque
            // must carry the transferred status in both tables to appear.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='انتقال' " +
                " AND cheques.status_chek='انتقال' " +
                " AND cheques.status_chek='انتقال' " +
                " AND mojod=0 " +
                " AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // Reads the rows for the single transferred cheque.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //همه چک ها
        //تیک چک-بانک
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiEnteghaliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
      , DataTable myTable, double Mablagh, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Transferred cheques of one bank across all accounts, matched exactly on cheks.bank.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='انتقال' " +
                " AND cheques.status_chek='انتقال' " +
                " AND cheques.status_chek='انتقال' " +
                " AND mojod=0 " +
                " AND cheks.bank='" + EscapeSqlText(Bank) + "'" +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //همه چک ها
        //تیک چک-جاری
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiEnteghaliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
       , DataTable myTable, double Mablagh, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Transferred cheques with one exact Jari value across all accounts.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='انتقال' " +
                " AND cheques.status_chek='انتقال' " +
                " AND cheques.status_chek='انتقال' " +
                " AND mojod=0 " +
                " AND cheks.Jari='" + EscapeSqlText(Jari) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // Reads the rows for the transferred-by-Jari filter.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //چند کلیدی
        //همه چک ها
        //group دو کلیدی
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiEnteghaliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
         , DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Transferred cheques for one exact account code, compared in full rather than by its
            // two-character group prefix.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='انتقال' " +
                " AND cheques.status_chek='انتقال' " +
                " AND cheques.status_chek='انتقال' " +
                " AND mojod=0 " +
                " AND kol_no='" + EscapeSqlText(KolNo) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // Reads the rows for the transferred exact-account query.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //چند کلیدی
        //همه چک ها
        //group یک کلیدی چک
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiEnteghaliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2
        , DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Exact account code plus one cheque number for transferred cheques. Every condition
            // must hold together, so a mismatch in amount, either date window, status, account or
            // number gives an empty table.
            var mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv'" +
                 ",sharh_chek" +
                " FROM cheks,cheques" +
                " WHERE cheks.sho_chek=cheques.sho_chek" +
                " AND type_chek=1" +
                "   AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "')" +
                " AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "')" +
                " AND cheks.status_chek='انتقال' " +
                " AND cheques.status_chek='انتقال' " +
                " AND cheques.status_chek='انتقال' " +
                " AND mojod=0 " +
                " AND kol_no='" + EscapeSqlText(KolNo) + "'" +
                " AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // Passes the SQL to the reader as the last step before closing.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            // Returns the table for the final query, ordered like all the others by sarresid and
            // then date_sanad.
            return myTable;
        }

    }
}
