/*
 * Lists cheques by running one fixed SELECT per combination of status and filters, and returns the
 * rows in the DataTable the caller passes in. Every method joins cheks to cheques on sho_chek and
 * keeps only rows with type_chek=1 and mojod=1. The issue date (date_sanad) and the due date
 * (sarresid) must each fall inside an inclusive BETWEEN range, and the status must match in both
 * tables. Each method then adds its own mix of an exact or two-character ledger-account match, a
 * cheque number, a bank or a Jari value. Every caller-supplied value passes through _a_G_SqlText
 * before it is spliced into the SQL text. Each call creates a fresh _a_C_mydb, reads through
 * _a_G_selectReader, then calls _a_G_Close, so calls need no set order and share no results.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    /// <summary>
    /// The only state is _o_cmd, and every method replaces it before use. Any method can therefore
    /// be called on its own, in any order, without setup. Method names follow one pattern: the
    /// status section, then AllHesab for no account filter, CodeHesab for an exact kol_no or
    /// CodeGroup for a two-character kol_no prefix, then AllChek, ShoChek, Bank or Jari for the
    /// extra filter.
    /// </summary>
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Holds the _a_C_mydb of the call in progress. Each query method overwrites it at its
        /// start and calls _a_G_Close on it before returning, so nothing read through it carries
        /// over to the next call.
        /// </summary>
        //********************************************انتقال
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiEnteghaliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            // Transferred cheques for one exact ledger account (kol_no equal to KolNo) drawn on
            // the bank named in Bank. A new _a_C_mydb is created here so this call never reuses
            // the object from an earlier one.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Both cheks.status_chek and cheques.status_chek must equal the transferred status, so
            // a cheque whose two rows disagree is left out. kol_onv in the result is kol_onv and
            // cheks_kol_onv joined by a slash. Because BETWEEN includes both ends, a cheque dated
            // exactly DateSnd2 or due exactly DateSarresid2 is still listed. Rows with the same
            // sarresid are ordered by date_sanad.
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            // The caller's table is handed in with the query, and whatever _a_G_selectReader
            // returns replaces myTable. The caller must therefore use the return value rather than
            // rely on its own reference.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // This runs only after _a_G_selectReader returns. If the read throws, the exception
            // goes to the caller and this line is not reached.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same as the bank variant above, except that the last filter compares cheks.Jari with
        /// Jari instead of cheks.bank. Every other condition, and the ordering, is identical.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiEnteghaliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The account match here is exact: KolNo "1205" matches only kol_no "1205", not
            // "12050" or "12".
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Transferred cheques for a whole account group. SUBSTRING(kol_no,1,2) takes the first two
        /// characters, so KolNo "12" matches kol_no "1205" and "1299". A KolNo longer or shorter
        /// than two characters can never equal that substring, so it returns no rows.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiEnteghaliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Apart from the prefix match, this query applies no cheque, bank or Jari filter. It
            // lists every transferred cheque of the group within both date ranges.
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group-prefix match plus one cheque number. The join makes cheques.sho_chek equal
        /// cheks.sho_chek, so filtering on the cheques column gives the same rows as filtering on
        /// cheks.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiEnteghaliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // If cheques holds more than one row with this sho_chek, the comma join returns one
            // result row per matching pair. The result can therefore repeat the same cheque
            // number.
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group-prefix match on kol_no combined with an exact match on cheks.bank.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiEnteghaliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Bank is compared with '=' rather than LIKE, so the whole stored bank value must
            // equal the argument.
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group-prefix match on kol_no combined with an exact match on cheks.Jari.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiEnteghaliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //********************************************درجریان
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiDarjaryanAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            // In-progress cheques with no account, cheque, bank or Jari filter, limited only by
            // the two date ranges and the fixed type_chek and mojod conditions.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Each table's status is tested against two literals that differ only in the yeh
            // letter, one Persian and one Arabic. A row stored with either spelling is therefore
            // accepted. The same pair appears in every in-progress query below.
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان')  AND mojod=1  ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// In-progress cheques across all accounts, narrowed to the single cheque number ShoChek.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiDarjaryanAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // If ShoChek is null, _a_G_SqlText returns null, and string concatenation turns that
            // into nothing between the quotes. The filter then compares sho_chek with an empty
            // literal.
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// In-progress cheques across all accounts whose cheks.bank equals Bank.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiDarjaryanAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// In-progress cheques across all accounts whose cheks.Jari equals Jari.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiDarjaryanAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// In-progress cheques for one exact ledger account, using kol_no equal to KolNo with no
        /// prefix matching.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiDarjaryanCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact ledger account plus one cheque number. Both conditions must hold, so a number
        /// booked under another account yields no rows.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiDarjaryanCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact ledger account plus an exact bank match on cheks.bank.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiDarjaryanCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact ledger account plus an exact match on cheks.Jari.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiDarjaryanCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// In-progress cheques for an account group, where the first two characters of kol_no must
        /// equal KolNo. For example, "31" matches "3104" but not "0310".
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiDarjaryanCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group prefix plus one cheque number, checked against cheques.sho_chek.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiDarjaryanCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group prefix plus an exact match on cheks.bank.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiDarjaryanCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group prefix plus an exact match on cheks.Jari.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiDarjaryanCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //********************************************عودت
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiOdatAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            // Returned cheques with no account, cheque, bank or Jari filter. Only the date ranges
            // and the fixed type_chek and mojod conditions apply.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Unlike the in-progress queries, the returned status is compared with a single
            // literal in each table. A row is listed only when both cheks and cheques hold exactly
            // that text.
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returned cheques across all accounts, narrowed to the cheque number ShoChek.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiOdatAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returned cheques across all accounts whose cheks.bank equals Bank.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiOdatAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returned cheques across all accounts whose cheks.Jari equals Jari.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiOdatAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returned cheques for one exact ledger account, matching kol_no as a whole.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiOdatCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact ledger account plus one cheque number for returned cheques. The rows are still
        /// sorted by due date, then issue date, even when only one cheque can match.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiOdatCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact ledger account plus an exact cheks.bank match for returned cheques.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiOdatCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank," +
                                        "shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                        "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                        "AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                        "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

    }
}
