/*
 * Runs report queries that list cheques joined from the cheks and cheques tables and returns them
 * as a DataTable. Every method keeps rows with type_chek=0 and mojod=0, a cheks_kol_no equal to
 * CheksKolNo, and date_sanad and sarresid inside the two inclusive ranges. Each method then adds
 * one status filter and optional filters on kol_no, cheque number, bank or Jari. Each method
 * builds the SQL text by quoting values returned by _a_G_Sql, runs it through a new _a_C_mydb held
 * in _o_cmd, closes that object and returns the table it produced. The methods keep no state of
 * their own between calls, apart from the _o_cmd member they overwrite.
 */
using Telbelio.Classes.PUB.DB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {

        #region Kol_No 
        #region Sel Chek
        /// <summary>
        /// Lists cheques whose status is 'انتقال' in both tables and whose kol_no equals KolNo
        /// exactly, narrowed further to one cheks.Jari value. The CodeGroup methods below compare
        /// only the first two characters of kol_no.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiEnteghaliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string KolNo, string Jari)
        {
            // A new _a_C_mydb replaces whatever _o_cmd held before, so each query works through
            // its own object. The same object is then used for the read and the close below.
            _o_cmd = new _a_C_mydb();

            // The comma join with cheks.sho_chek=cheques.sho_chek acts as an inner join, so a
            // cheque with several matching cheques rows returns one row for each match. The
            // combined column is named kol_onv, so callers read 'A' and 'B' as 'A/B' under that
            // name. Columns named without a table prefix work only if just one of the two tables
            // has that name. Both BETWEEN ranges include their ends and compare the quoted text.
            // If DateSnd1 is greater than DateSnd2, no row can match.
            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
"AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='"
                + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                " AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='"
                + _a_G_Sql(KolNo) + "' AND cheks.Jari='" + _a_G_Sql(Jari) + "' ORDER BY sarresid,date_sanad ";

            // The table returned by _a_G_selectReader is assigned back to myTable, and that is
            // what the method returns. Callers should use the return value rather than the table
            // they passed in.
            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            // The close comes after the read has returned its table, so the rows are already in
            // myTable when _o_cmd is closed.
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Returns every 'انتقال' cheque in a kol_no group, with no further filter.
        /// SUBSTRING(kol_no,1,2) takes the first two characters. A kol_no of '1305' matches KolNo
        /// '13'. A KolNo longer than two characters can never be equal to that substring, so such a
        /// call returns no rows.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiEnteghaliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            // The status has to match on both the cheks row and the cheques row. A cheque that
            // carries the status in only one of the two tables is left out.
            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
"AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  " +
"AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                " AND cheques.status_chek='انتقال' AND mojod=0 " +
                "AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Narrows the kol_no group query to one cheque number. The join makes cheques.sho_chek
        /// equal to cheks.sho_chek, so this filter picks the same cheque whichever table it names.
        /// A number that occurs in several cheques rows still returns several rows.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiEnteghaliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
"AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                " AND cheques.status_chek='انتقال' AND mojod=0 " +
                "AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Narrows the kol_no group query to a single cheks.bank value, compared as exact quoted
        /// text.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiEnteghaliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
"AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND " +
"cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
" AND cheques.status_chek='انتقال' AND mojod=0 " +
"AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' AND cheks.bank='" + _a_G_Sql(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Narrows the kol_no group query to a single cheks.Jari value. The CodeHesabJari method
        /// above uses an exact kol_no instead of this two-character prefix.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiEnteghaliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
"AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='انتقال' " +
"AND cheques.status_chek='انتقال' " +
" AND cheques.status_chek='انتقال' AND mojod=0 " +
"AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' AND cheks.Jari='" + _a_G_Sql(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Moves to the 'درجریان' status and has no kol_no filter. The rows are limited only by
        /// CheksKolNo, the two date ranges and the fixed type_chek and mojod flags.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiDarjaryanAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();

            // Each status test accepts two literals that differ only in the letter yeh, U+06CC in
            // one and U+064A in the other, so either spelling in the data matches. The parentheses
            // are needed because AND binds tighter than OR. Without them, a row with the second
            // spelling would bypass every condition joined before it.
            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND " +
"type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
" AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0 ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Same 'درجریان' filter with no kol_no condition, limited to one cheque number compared on
        /// cheques.sho_chek.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiDarjaryanAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // This query keeps only the parenthesised pair of status tests, one per table. That is
            // enough to require the status on both the cheks row and the cheques row.
            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
"AND mojod=0 " +
"AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Same 'درجریان' filter with no kol_no condition, limited to one cheks.bank value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiDarjaryanAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
"AND mojod=0  AND cheks.bank='" + _a_G_Sql(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Same 'درجریان' filter with no kol_no condition, limited to one cheks.Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiDarjaryanAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
"AND mojod=0  AND cheks.Jari='" + _a_G_Sql(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// 'درجریان' cheques whose kol_no equals KolNo exactly. A kol_no of '1305' is matched only
        /// by KolNo '1305', not by '13'.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiDarjaryanCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
"AND mojod=0  " +
"AND kol_no='" + _a_G_Sql(KolNo) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Exact kol_no with the 'درجریان' filter, narrowed to one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiDarjaryanCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
"AND mojod=0  " +
"AND kol_no='" + _a_G_Sql(KolNo) + "' AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Exact kol_no with the 'درجریان' filter, narrowed to one cheks.bank value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiDarjaryanCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
"AND mojod=0  " +
"AND kol_no='" + _a_G_Sql(KolNo) + "' AND cheks.bank='" + _a_G_Sql(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Exact kol_no with the 'درجریان' filter, narrowed to one cheks.Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiDarjaryanCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
"AND mojod=0  " +
"AND kol_no='" + _a_G_Sql(KolNo) + "' AND cheks.Jari='" + _a_G_Sql(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// 'درجریان' cheques whose kol_no starts with the two characters in KolNo, using the same
        /// SUBSTRING rule as the 'انتقال' group methods.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiDarjaryanCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
"AND mojod=0  " +
"AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Two-character kol_no group with the 'درجریان' filter, narrowed to one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiDarjaryanCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
"AND mojod=0  " +
"AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Two-character kol_no group with the 'درجریان' filter, narrowed to one cheks.bank value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiDarjaryanCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
"AND mojod=0  " +
"AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' AND cheks.bank='" + _a_G_Sql(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Two-character kol_no group with the 'درجریان' filter, narrowed to one cheks.Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiDarjaryanCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
"AND mojod=0  " +
"AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' AND cheks.Jari='" + _a_G_Sql(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Moves to the 'عودت' status with no kol_no filter. Each table is checked against that
        /// single literal, with no alternate spelling in an OR.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiOdatAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND cheks.status_chek='عودت'  AND cheques.status_chek='عودت' AND mojod=0 ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// 'عودت' cheques with no kol_no filter, narrowed to one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiOdatAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  " +
"AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// 'عودت' cheques with no kol_no filter, narrowed to one cheks.bank value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiOdatAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // The literal ending in "A" and the one starting with "ND" join into the keyword AND.
            // The resulting SQL therefore reads the same as in the other methods.
            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') A" +
"ND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  " +
"AND cheks.bank='" + _a_G_Sql(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// 'عودت' cheques with no kol_no filter, narrowed to one cheks.Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiOdatAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') A" +
"ND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  " +
"AND cheks.Jari='" + _a_G_Sql(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// 'عودت' cheques whose kol_no equals KolNo exactly. Unlike the other statuses, no
        /// two-character group variant appears for 'عودت'.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiOdatCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') A" +
"ND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  " +
"AND kol_no='" + _a_G_Sql(KolNo) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Exact kol_no with the 'عودت' filter, narrowed to one cheque number compared on
        /// cheques.sho_chek.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiOdatCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable
            , string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string mySQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
"FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') A" +
"ND cheks_kol_no='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
"AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  " +
"AND kol_no='" + _a_G_Sql(KolNo) + "' AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySQL, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        #endregion
        #endregion
    }
}
