/*
 * Builds and runs read-only cheque listings. Each public method concatenates one SELECT over the
 * cheks and cheques tables, joined on sho_chek, and passes every text argument through
 * _a_G_EscapeSql first. It then runs the query through a fresh _a_C_mydb held in the _o_cmd field
 * and closes it before returning the table. The methods differ only in their WHERE clause: the
 * type_chek=1 group needs an exact mablagh and one status literal, while the type_chek=0 groups
 * need cheks_kol_no and one of two other status literals. Each method then narrows by the whole
 * kol_no, its first two characters or no account at all, and optionally by cheque number, bank or
 * Jari. Calls need no particular order, because each one builds its own _a_C_mydb before use.
 */
using Telbelio.Classes.PUB.DB;
using System;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
   public partial class _a_C_Cheques_db
    {

        /// <summary>
        /// Lists type_chek=1 cheques with an exact amount, both status columns holding the same
        /// literal, mojod=0, an exact kol_no and a matching cheks.Jari. Unlike the CodeGroup
        /// variants below, kol_no must equal KolNo in full, so a KolNo of 1105 matches only 1105
        /// and not 11051.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            // A new _a_C_mydb replaces whatever _o_cmd held from an earlier call. It is closed
            // again before this method returns, so nothing carries over to the next query except
            // the field itself.
            _o_cmd = new _a_C_mydb();

            // Mablagh is appended without quotes using invariant-culture double formatting, so 1500000
            // becomes mablagh=1500000 and an exact match is required. Both date windows use
            // BETWEEN, which includes both bounds. A window whose first bound is larger than its
            // second returns no rows. The kol_onv output column joins kol_onv and cheks_kol_onv
            // with a slash between them.
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
                        " AND mojod=0 AND kol_no='" + _a_G_EscapeSql(KolNo) + "' AND cheks.Jari='" + _a_G_EscapeSql(Jari) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            // The table passed in goes to _a_G_selectReader, and whatever that call returns
            // becomes the result, so callers should use the returned reference.
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            // Close is called once per query after the read, pairing with the _a_C_mydb created at
            // the top of the method.
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Same amount, status and mojod tests as the method above but without Jari, and the
        /// account is matched by group. SUBSTRING(kol_no,1,2) takes the first two characters, so a
        /// KolNo of 11 matches kol_no values 1105 and 1199, while a longer KolNo such as 1105
        /// matches nothing.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            // The comma join with cheks.sho_chek=cheques.sho_chek gives one row per matching pair,
            // so a cheque number with two cheques rows appears twice in the listing. Columns
            // without a table prefix, such as bank, mablagh and kol_no, are resolved by the
            // database across both tables.
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
                        " AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSql(KolNo) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group-level type_chek=1 listing narrowed to one cheque number. The test is on
        /// cheques.sho_chek, which the join already ties to cheks.sho_chek, so either column would
        /// select the same rows.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // Rows come back with the earliest sarresid first, and cheques sharing a due date are
            // ordered by date_sanad. Every method in this class uses this same order, so grids fed
            // from any of them sort alike.
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
                        " AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSql(KolNo) + "' AND cheques.sho_chek='" + _a_G_EscapeSql(ShoChek) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group-level type_chek=1 listing narrowed to one bank. Bank is compared exactly against
        /// cheks.bank, so the text must match the stored value character for character.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
                        " AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSql(KolNo) + "' AND cheks.bank='" + _a_G_EscapeSql(Bank) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group-level counterpart of the first method. The amount, status, mojod and Jari tests
        /// are the same, but only the first two characters of kol_no are compared with KolNo
        /// instead of the whole code.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiVosoliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
                        " AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSql(KolNo) + "' AND cheks.Jari='" + _a_G_EscapeSql(Jari) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }



        /// <summary>
        /// First of the type_chek=0 queries. There is no amount test, and both status columns must
        /// hold a literal that differs from the one the type_chek=1 queries use. The only account
        /// filter is the exact cheks_kol_no, so every kol_no is included.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();

            // Here the date_sanad window and cheks_kol_no come before the sarresid window. The
            // order of the AND terms does not change which rows match, only how the text reads.
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                        " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور' " +
                        " AND cheques.status_chek='صدور' AND mojod=0 " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Same as the previous query plus an exact cheque number on cheques.sho_chek, so only rows
        /// for that one cheque number can come back, still subject to the date and status tests.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiMojodAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // If the cheque's date_sanad or sarresid falls outside either window, the listing is
            // empty even though the cheque number matches.
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور' " +
                                 " AND cheques.status_chek='صدور' AND mojod=0 AND cheques.sho_chek='" + _a_G_EscapeSql(ShoChek) + "' " +
                            "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows the all-account type_chek=0 listing to one cheks.bank value, keeping the
        /// cheks_kol_no, status, mojod and both date tests.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiMojodAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور' " +
                                 " AND cheques.status_chek='صدور' AND mojod=0 AND cheks.bank='" + _a_G_EscapeSql(Bank) + "' " +
                            "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows the all-account type_chek=0 listing to one cheks.Jari value. Every other test is
        /// the same as in the bank variant above.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiMojodAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور' " +
                                 " AND cheques.status_chek='صدور' AND mojod=0 AND cheks.Jari='" + _a_G_EscapeSql(Jari) + "' " +
                            "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Adds kol_no=KolNo to the cheks_kol_no test, so a row must match both account columns
        /// exactly. The two are separate parameters and are not checked against each other here;
        /// values that never occur together simply give an empty table.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور' " +
                                 " AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_G_EscapeSql(KolNo) + "' " +
                            "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact cheks_kol_no, exact kol_no and one cheque number together. This is the narrowest
        /// form of this status group.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور' " +
                                 " AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_G_EscapeSql(KolNo) + "' AND cheques.sho_chek='" + _a_G_EscapeSql(ShoChek) + "' " +
                            "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact cheks_kol_no and kol_no, narrowed to one cheks.bank value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور' " +
                                 " AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_G_EscapeSql(KolNo) + "' AND cheks.bank='" + _a_G_EscapeSql(Bank) + "' " +
                            "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact cheks_kol_no and kol_no, narrowed to one cheks.Jari value, with the same status
        /// literal and mojod=0 on both tables.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور' " +
                                 " AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_G_EscapeSql(KolNo) + "' AND cheks.Jari='" + _a_G_EscapeSql(Jari) + "' " +
                            "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group form of the type_chek=0 listing: SUBSTRING(kol_no,1,2) must equal KolNo, while
        /// cheks_kol_no is still compared in full. With a CheksKolNo of 21 and a KolNo of 11, a row
        /// needs cheks_kol_no to be exactly 21 and a kol_no that starts with 11.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور' " +
                                 " AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSql(KolNo) + "' " +
                            "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group form narrowed to one cheque number on cheques.sho_chek. The two-character kol_no
        /// test still applies, so a cheque whose kol_no starts with other digits is not returned.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور' " +
                                 " AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSql(KolNo) + "' AND cheques.sho_chek='" + _a_G_EscapeSql(ShoChek) + "' " +
                            "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group form narrowed to one cheks.bank value, combined with the first-two-characters
        /// kol_no test.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiMojodCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور' " +
                                 " AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSql(KolNo) + "' AND cheks.bank='" + _a_G_EscapeSql(Bank) + "' " +
                            "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group form narrowed to one cheks.Jari value. Apart from the kol_no test, this is the
        /// same as the CodeHesabJari query.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiMojodCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور' " +
                                 " AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSql(KolNo) + "' AND cheks.Jari='" + _a_G_EscapeSql(Jari) + "' " +
                            "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Start of the third status group. It keeps type_chek=0 as in the block above, but both
        /// status columns must hold a third literal. All other tests mirror the all-account queries
        /// of the previous group.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiEnteghaliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();

            // Apart from the status literal, this text is the same as
            // _a_G_NotMojodKolNoNotMablaghDaryaftiMojodAllHesabAllChek. A change to the selected
            // columns, the join or the ordering has to be made in every copy to keep the listings
            // consistent.
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' " +
                                 " AND cheques.status_chek='انتقال' AND mojod=0 " +
                            "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Third-status listing for one cheque number, with no kol_no filter, only the exact
        /// cheks_kol_no.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiEnteghaliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' " +
                                 " AND cheques.status_chek='انتقال' AND mojod=0 AND cheques.sho_chek='" + _a_G_EscapeSql(ShoChek) + "' " +
                            "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Third-status listing narrowed to one cheks.bank value across all kol_no values.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiEnteghaliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' " +
                                 " AND cheques.status_chek='انتقال' AND mojod=0 AND cheks.bank='" + _a_G_EscapeSql(Bank) + "' " +
                            "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Third-status listing narrowed to one cheks.Jari value across all kol_no values.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiEnteghaliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' " +
                                 " AND cheques.status_chek='انتقال' AND mojod=0 AND cheks.Jari='" + _a_G_EscapeSql(Jari) + "' " +
                            "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Third-status listing with kol_no compared in full. This block has no two-character group
        /// variant, so a prefix such as 11 matches only a kol_no that is exactly 11.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiEnteghaliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' " +
                                 " AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + _a_G_EscapeSql(KolNo) + "' " +
                            "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Third-status listing with exact cheks_kol_no and kol_no and one cheque number. At most
        /// the rows for that cheque number are returned.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiEnteghaliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' " +
                                 " AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + _a_G_EscapeSql(KolNo) + "' AND cheques.sho_chek='" + _a_G_EscapeSql(ShoChek) + "' " +
                            "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Third-status listing with exact cheks_kol_no and kol_no, narrowed to one cheks.bank
        /// value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiEnteghaliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_EscapeSql(CheksKolNo) + "' " +
                                 " AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' " +
                                 " AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + _a_G_EscapeSql(KolNo) + "' AND cheks.bank='" + _a_G_EscapeSql(Bank) + "' " +
                            "ORDER BY sarresid,date_sanad ";
            // As in every method, the table returned by _a_G_selectReader is handed back
            // unchanged, after the _a_C_mydb in _o_cmd has been closed.
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
