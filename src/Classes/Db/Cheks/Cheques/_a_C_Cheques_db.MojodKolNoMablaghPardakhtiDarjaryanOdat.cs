/*
 * Queries cheque records for one cheks_kol_no whose mablagh equals an exact amount, joining cheks
 * and cheques on sho_chek and keeping rows with type_chek=1, mojod=1, date_sanad in one range and
 * sarresid in another. The methods differ in three ways: the status text both tables must carry,
 * how kol_no is narrowed (not at all, by exact value, or by its first two characters), and an
 * optional extra match on cheque number, bank or Jari. Each method follows the same order: put a
 * new _a_C_mydb in the shared _o_cmd field, pass every text argument through _a_G_SqlText, build
 * the query, read it with _a_G_selectReader into the caller's DataTable, call _a_G_Close, and
 * return that table. Rows come back sorted by sarresid and then by date_sanad.
 */
using Telbelio.Classes.PUB.DB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Holds the helper for the current call. Every method replaces it with a new instance at
        /// its start and calls _a_G_Close on it after the read, so no call runs on a helper left by
        /// an earlier one.
        /// </summary>
        _a_C_mydb _o_cmd;
        /// <summary>
        /// Returns rows where cheks.status_chek and cheques.status_chek are both 'انتقال' and the
        /// first two characters of kol_no equal KolNo, with no further narrowing. SUBSTRING counts
        /// from 1, so for kol_no '3104' the compared prefix is '31'. KolNo '31' therefore matches,
        /// while a KolNo of three or more characters such as '310' can never equal a two-character
        /// prefix.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiEnteghaliCodeGroupAllChek(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string KolNo)
        {
            // The field is overwritten here, before any argument is converted, so this call always
            // gets its own helper.
            _o_cmd = new _a_C_mydb();
            // Each text argument goes through _a_G_SqlText and the result replaces the parameter,
            // so only the converted text is concatenated into the query below.
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            KolNo = _a_G_SqlText(KolNo);
            // Mablagh is formatted with the invariant culture, so the decimal separator is always
            // a dot: 1250.75 is written as 1250.75 and never as 1250,75 under a comma culture. The
            // amount must match exactly. Both BETWEEN ranges include their end values, and if a
            // lower bound sorts after its upper bound, no row qualifies. kol_onv and cheks_kol_onv
            // are joined with a slash into a column that keeps the alias kol_onv, so 'X' and 'Y'
            // give 'X/Y'.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks," +
                "cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND cheks.status_chek='انتقال' " +
                "AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' " +
                "AND mojod=1 " +
                "AND SUBSTRING(kol_no,1,2)='" + KolNo + "' ORDER BY sarresid,date_sanad ";
            // The SQL text and the caller's table go to _a_G_selectReader. The table it returns
            // replaces myTable and is what this method hands back.
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            // Close comes after the read because the result must be taken first. If
            // _a_G_selectReader throws, this line is not reached, since the steps are not wrapped
            // in try/finally.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Uses the same 'انتقال' status and two-character kol_no prefix filter as the method
        /// above, and adds cheques.sho_chek equal to ShoChek. The join already equates the sho_chek
        /// of both tables, so every returned row carries that cheque number. More than one row can
        /// still come back if the number appears in several joined rows.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiEnteghaliCodeGroupShoChek(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            KolNo = _a_G_SqlText(KolNo);
            // The cheque number is converted like the other text arguments and compared as a
            // quoted string, not as a number.
            ShoChek = _a_G_SqlText(ShoChek);
            // The only change from the unrestricted prefix query is the trailing cheques.sho_chek
            // condition, placed just before ORDER BY.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND cheks.status_chek='انتقال' " +
                "AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' " +
                "AND mojod=1 " +
                "AND SUBSTRING(kol_no,1,2)='" + KolNo + "' AND cheques.sho_chek='" + ShoChek + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds cheks.bank equal to Bank to the 'انتقال' status and kol_no prefix filters. The bank
        /// is compared on the cheks side of the join, so the value stored in cheks decides the
        /// match.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiEnteghaliCodeGroupBank(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            KolNo = _a_G_SqlText(KolNo);
            Bank = _a_G_SqlText(Bank);
            // The column list selects bank unqualified but filters on cheks.bank. Both name the
            // same column as long as only cheks has a bank column.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND cheks.status_chek='انتقال' " +
                "AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' " +
                "AND mojod=1 " +
                "AND SUBSTRING(kol_no,1,2)='" + KolNo + "' AND cheks.bank='" + Bank + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds cheks.Jari equal to Jari to the 'انتقال' status and kol_no prefix filters. Apart
        /// from that condition, the query is built and run the same way as the bank variant.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiEnteghaliCodeGroupJari(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            KolNo = _a_G_SqlText(KolNo);
            Jari = _a_G_SqlText(Jari);
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND cheks.status_chek='انتقال' " +
                "AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' " +
                "AND mojod=1 " +
                "AND SUBSTRING(kol_no,1,2)='" + KolNo + "' AND cheks.Jari='" + Jari + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns rows whose status in both tables is 'درجریان' in either of two spellings. The
        /// two literals differ only in the yeh letter, Persian ی in one and Arabic ي in the other,
        /// so rows stored with either form match. No kol_no condition is added, so the result is
        /// limited only by cheks_kol_no, type_chek, mablagh, mojod and the two date ranges.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiDarjaryanAllHesabAllChek(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            // Each status test is an OR of the two spellings inside parentheses. Without the
            // parentheses, AND binds tighter than OR, so the second spelling alone would let rows
            // through that fail every other filter.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks," +
                "cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان')  " +
                "AND mojod=1  " +
                "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Limits the 'درجریان' rows, with no kol_no restriction, to one cheque number through
        /// cheques.sho_chek. The status, amount and date conditions must still hold, so a matching
        /// cheque number with another status returns no row.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiDarjaryanAllHesabShoChek(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            ShoChek = _a_G_SqlText(ShoChek);
            // The cheque number condition comes last, after mojod=1, and is joined with AND. This
            // keeps it outside the parenthesised OR groups for the status spellings.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 +
                "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                "AND mojod=1  " +
                "AND cheques.sho_chek='" + ShoChek + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Limits the 'درجریان' rows, with no kol_no restriction, to one bank compared on
        /// cheks.bank. Both status spellings are accepted on each table independently, so a cheks
        /// row with one spelling can pair with a cheques row using the other.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiDarjaryanAllHesabBank(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            Bank = _a_G_SqlText(Bank);
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 +
                "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') " +
                "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                "AND mojod=1  AND cheks.bank='" + Bank + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Limits the 'درجریان' rows, with no kol_no restriction, to one Jari value compared on
        /// cheks.Jari. This is the Jari counterpart of the bank query above, with the same
        /// two-spelling status tests.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiDarjaryanAllHesabJari(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            Jari = _a_G_SqlText(Jari);
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                "AND mojod=1  AND cheks.Jari='" + Jari + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Requires kol_no to equal KolNo exactly, unlike the methods named CodeGroup, which
        /// compare only its first two characters. KolNo '31' matches kol_no '31' here but not
        /// '3104'; the prefix methods accept both.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiDarjaryanCodeHesabAllChek(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            KolNo = _a_G_SqlText(KolNo);
            // The exact kol_no test is the last condition before ORDER BY. Apart from it, this
            // query is the same as the 'درجریان' query without a kol_no filter.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                "AND mojod=1  AND kol_no='" + KolNo + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the exact kol_no match with one cheque number on cheques.sho_chek for 'درجریان'
        /// rows. Both must match, so a cheque filed under another kol_no is excluded even when its
        /// number is right.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiDarjaryanCodeHesabShoChek(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            KolNo = _a_G_SqlText(KolNo);
            // The extra cheque number is converted before the SQL text is built, like every other
            // text argument.
            ShoChek = _a_G_SqlText(ShoChek);
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                "AND mojod=1  AND kol_no='" + KolNo + "' AND cheques.sho_chek='" + ShoChek + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the exact kol_no match with cheks.bank equal to Bank for 'درجریان' rows. An
        /// empty result can come from any one of the conditions failing, including the exact
        /// amount.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiDarjaryanCodeHesabBank(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            KolNo = _a_G_SqlText(KolNo);
            Bank = _a_G_SqlText(Bank);
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                "AND mojod=1  AND kol_no='" + KolNo + "' AND cheks.bank='" + Bank + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the exact kol_no match with cheks.Jari equal to Jari for 'درجریان' rows, with
        /// results in sarresid then date_sanad order like every query here.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiDarjaryanCodeHesabJari(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            KolNo = _a_G_SqlText(KolNo);
            Jari = _a_G_SqlText(Jari);
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                "AND mojod=1  AND kol_no='" + KolNo + "' AND cheks.Jari='" + Jari + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns 'درجریان' rows, in either spelling, whose kol_no starts with the two characters
        /// in KolNo. kol_no '3104' and '3199' both match KolNo '31', while a one-character kol_no
        /// such as '3' yields a one-character prefix and can only match a one-character KolNo.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiDarjaryanCodeGroupAllChek(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            KolNo = _a_G_SqlText(KolNo);
            // The prefix test comes after the status groups and mojod, and takes KolNo as a quoted
            // literal. A KolNo longer than two characters leaves the result empty.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                "AND mojod=1  " +
                "AND SUBSTRING(kol_no,1,2)='" + KolNo + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds cheques.sho_chek equal to ShoChek to the two-character kol_no prefix and 'درجریان'
        /// filters, so only rows for one cheque number within that prefix group are returned.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiDarjaryanCodeGroupShoChek(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            KolNo = _a_G_SqlText(KolNo);
            ShoChek = _a_G_SqlText(ShoChek);
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                "AND mojod=1  " +
                "AND SUBSTRING(kol_no,1,2)='" + KolNo + "' AND cheques.sho_chek='" + ShoChek + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds cheks.bank equal to Bank to the two-character kol_no prefix and 'درجریان' filters,
        /// returning rows for one bank within that prefix group.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiDarjaryanCodeGroupBank(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            KolNo = _a_G_SqlText(KolNo);
            Bank = _a_G_SqlText(Bank);
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                "AND mojod=1  " +
                "AND SUBSTRING(kol_no,1,2)='" + KolNo + "' AND cheks.bank='" + Bank + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds cheks.Jari equal to Jari to the two-character kol_no prefix and 'درجریان' filters,
        /// returning rows for one Jari value within that prefix group.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiDarjaryanCodeGroupJari(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            KolNo = _a_G_SqlText(KolNo);
            Jari = _a_G_SqlText(Jari);
            // Only the trailing Jari condition differs from the prefix query with no extra filter.
            // All other fragments are the same text.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                "AND mojod=1  " +
                "AND SUBSTRING(kol_no,1,2)='" + KolNo + "' AND cheks.Jari='" + Jari + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns rows where both status columns equal 'عودت'. Unlike the 'درجریان' queries, there
        /// is a single spelling with no alternative form, so no OR group is needed. No kol_no
        /// condition applies.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiOdatAllHesabAllChek(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            // The status tests for 'عودت' are plain ANDs on the same line as the closing sarresid
            // parenthesis, so they need no grouping of their own.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks," +
                "cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  " +
                "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Limits the 'عودت' rows, with no kol_no restriction, to one cheque number through
        /// cheques.sho_chek. The amount and both date ranges must still hold for that cheque to
        /// appear.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiOdatAllHesabShoChek(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            ShoChek = _a_G_SqlText(ShoChek);
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  " +
                "AND cheques.sho_chek='" + ShoChek + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Limits the 'عودت' rows, with no kol_no restriction, to one bank on cheks.bank, with the
        /// same status, amount and date rules as the other 'عودت' queries.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiOdatAllHesabBank(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            Bank = _a_G_SqlText(Bank);
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  " +
                "AND cheks.bank='" + Bank + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Limits the 'عودت' rows, with no kol_no restriction, to one Jari value on cheks.Jari.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiOdatAllHesabJari(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            Jari = _a_G_SqlText(Jari);
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  " +
                "AND cheks.Jari='" + Jari + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Requires kol_no to equal KolNo exactly for 'عودت' rows. Here KolNo '31' does not match
        /// kol_no '3104', as it would under a two-character prefix test.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiOdatCodeHesabAllChek(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            KolNo = _a_G_SqlText(KolNo);
            // The exact kol_no condition is appended after mojod=1. It differs from the prefix
            // form only in comparing the whole kol_no instead of SUBSTRING(kol_no,1,2).
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  " +
                "AND kol_no='" + KolNo + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the exact kol_no match with one cheque number on cheques.sho_chek for 'عودت'
        /// rows. All seven string arguments are converted before the query is built.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiOdatCodeHesabShoChek(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            KolNo = _a_G_SqlText(KolNo);
            ShoChek = _a_G_SqlText(ShoChek);
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  " +
                "AND kol_no='" + KolNo + "' AND cheques.sho_chek='" + ShoChek + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the exact kol_no match with cheks.bank equal to Bank for 'عودت' rows. Like
        /// every method here, it builds its own helper, reads, closes, and returns the table from
        /// _a_G_selectReader.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiOdatCodeHesabBank(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            DateSnd1 = _a_G_SqlText(DateSnd1);
            DateSnd2 = _a_G_SqlText(DateSnd2);
            DateSarresid1 = _a_G_SqlText(DateSarresid1);
            DateSarresid2 = _a_G_SqlText(DateSarresid2);
            CheksKolNo = _a_G_SqlText(CheksKolNo);
            KolNo = _a_G_SqlText(KolNo);
            Bank = _a_G_SqlText(Bank);
            // Bank is the final condition before ORDER BY. The sort on sarresid and then
            // date_sanad lists cheques with equal sarresid in date_sanad order.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                " AND (date_sanad BETWEEN '" + DateSnd1 + "' AND '" + DateSnd2 + "') AND cheks_kol_no='" + CheksKolNo +
                "'  AND (sarresid BETWEEN '" + DateSarresid1 + "' AND '" + DateSarresid2 +
                "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  " +
                "AND kol_no='" + KolNo + "' AND cheks.bank='" + Bank + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
