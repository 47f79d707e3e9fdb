/*
 * Lists cheques by joining the cheks and cheques tables. Every query keeps only rows with
 * type_chek=0, mojod=1, one exact mablagh, a date_sanad range and a sarresid range, and with both
 * tables' status_chek equal to the status literal fixed in that method. The methods differ only in
 * that literal and in extra filters: none, an exact kol_no, or the first two characters of kol_no,
 * each optionally combined with a cheque number, a bank or a Jari value. Each public method puts a
 * new _a_C_mydb in the shared _o_cmd field, hands it the SQL and the caller's DataTable through
 * _a_G_selectReader, calls _a_G_Close, and returns the table that reader call gave back. Every
 * text argument passes through EscapeSqlText before it is spliced into the SQL string.
 */
using System;
using Telbelio.Classes.PUB.DB;
using System.Data;
using System.Windows.Forms;
namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Prepares a caller string to sit inside a single-quoted SQL literal. It doubles each
        /// apostrophe, so the input a'b becomes a''b, which the server reads back as a'b. It does
        /// nothing else to the text, and every string argument in this file reaches the SQL only
        /// through this helper.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Null comes back as null, and C# string concatenation treats null as empty, so a null
            // argument becomes the literal '' in the query. For example, a null DateSnd2 gives
            // date_sanad BETWEEN 'x' AND ''.
            return value == null ? null : value.Replace("'", "''");
        }
        #region G_MojodAllKolMablaghDaryaftiOdatCodeGroupBank
        /// <summary>
        /// Returns cheques whose kol_no starts with the two-character KolNo and whose cheks.bank
        /// equals Bank, with both status columns equal to the first status literal. Along with the
        /// next method, it is one of only two methods in this file that use this literal. The
        /// caller supplies inclusive bounds for date_sanad and sarresid, an exact mablagh, and the
        /// DataTable that receives the rows.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiOdatCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            // _o_cmd is a field shared by the class rather than a local, so each call replaces
            // whatever object it held. _a_G_Close below acts on the object the field holds at that
            // moment.
            _o_cmd = new _a_C_mydb();
            // The comma join with cheks.sho_chek=cheques.sho_chek pairs rows that share a cheque
            // number, so a number that appears twice in one table yields two result rows.
            // kol_onv+'/'+cheks_kol_onv joins the two texts with a slash under the alias kol_onv.
            // Mablagh is formatted with the invariant culture so that 1500.5 is written as 1500.5
            // and not 1500,5, which would change the SQL. Results are sorted by sarresid, then by
            // date_sanad.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            // The caller's table goes in, and the method keeps whatever table _a_G_selectReader
            // returns. Callers should use the return value rather than assume their own reference
            // was filled.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // Close comes after the read and before return. If _a_G_selectReader throws, this line
            // is never reached and the exception goes to the caller.
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiOdatCodeGroupJari
        /// <summary>
        /// Same query as the Bank variant above, with the same status literal and the same
        /// two-character KolNo test. The last condition compares cheks.Jari with Jari instead of
        /// cheks.bank with Bank.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // Only the final condition differs from the Bank variant: the quoted Jari value must
            // equal cheks.Jari exactly. Whether letter case counts is decided by the database
            // collation.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='" + EscapeSqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
            #endregion
        }
        #region _a_G_MojodAllKolMablaghDaryaftiBargashtiAllHesabAllChek
        /// <summary>
        /// This is the broadest query for the second status literal. There is no account or cheque
        /// filter, so only the shared conditions apply: type_chek=0, mojod=1, exact mablagh, both
        /// date ranges and matching statuses in both tables.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            // BETWEEN includes both ends, so the bounds '1' and '5' match the values '1' and '5'
            // themselves. Bounds given high-then-low match no rows, because x BETWEEN a AND b
            // means a<=x AND x<=b.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' AND mojod=1  ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiBargashtiAllHesabShoChek
        /// <summary>
        /// Narrows the second-status listing to a single cheque number and ignores the account.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // The condition is written on cheques.sho_chek, but the join already forces
            // cheks.sho_chek to the same value. Filtering either column therefore returns the same
            // rows.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiBargashtiAllHesabBank
        /// <summary>
        /// Second-status listing limited to rows whose cheks.bank equals Bank exactly, with no
        /// account filter.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // The value is matched whole, not as a prefix. A Bank of ab does not match the stored
            // value abc.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiBargashtiAllHesabJari
        /// <summary>
        /// Second-status listing limited to one cheks.Jari value, with no account filter.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiBargashtiAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND cheks.Jari='" + EscapeSqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiBargashtiCodeHesabAllChek
        /// <summary>
        /// Second-status listing for one account, where kol_no must equal KolNo in full. The
        /// CodeGroup methods below compare only the first two characters instead.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiBargashtiCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // A stored kol_no of 1203 matches only the KolNo 1203. KolNo values 12 and 120 do not
            // match it.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiBargashtiCodeHesabShoChek
        /// <summary>
        /// Combines the exact kol_no test with a single cheque number. A row has to pass both
        /// tests, plus every shared condition, to be listed.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiBargashtiCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiBargashtiCodeHesabBank
        /// <summary>
        /// Combines the exact kol_no test with an exact cheks.bank match.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiBargashtiCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiBargashtiCodeHesabJari
        /// <summary>
        /// Combines the exact kol_no test with an exact cheks.Jari match.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='" + EscapeSqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiBargashtiCodeGroupAllChek
        /// <summary>
        /// Second-status listing for every account whose kol_no starts with KolNo. The group is
        /// defined by the first two characters of kol_no.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // SUBSTRING in SQL counts from 1, so SUBSTRING(kol_no,1,2) takes the first two
            // characters. A kol_no of 1203 yields 12 and matches a KolNo of 12. A KolNo of any
            // other length never matches, because a two-character value cannot equal it.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiBargashtiCodeGroupShoChek
        /// <summary>
        /// Two-character account group combined with a single cheque number.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiBargashtiCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiBargashtiCodeGroupBank
        /// <summary>
        /// Two-character account group combined with an exact cheks.bank value.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiBargashtiCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiBargashtiCodeGroupJari
        /// <summary>
        /// Two-character account group combined with an exact cheks.Jari value.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiBargashtiCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='" + EscapeSqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiVosoliAllHesabAllChek
        /// <summary>
        /// Broadest query for the third status literal. The SQL matches the second-status AllHesab
        /// AllChek query except that both status_chek conditions use this literal.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiVosoliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            // Both tables must carry the same status. A row whose cheks.status_chek has this
            // literal but whose cheques.status_chek has another is excluded.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' AND mojod=1  ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiVosoliAllHesabShoChek
        /// <summary>
        /// Third-status listing for a single cheque number, with no account filter.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiVosoliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            // The table returned here is the one produced by _a_G_selectReader, which may be a
            // different object from the one passed in.
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiVosoliAllHesabBank
        /// <summary>
        /// Third-status listing limited to an exact cheks.bank value, with no account filter.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiVosoliAllHesabJari
        /// <summary>
        /// Third-status listing limited to an exact cheks.Jari value, with no account filter.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheks.Jari='" + EscapeSqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiVosoliCodeHesabAllChek
        /// <summary>
        /// Third-status listing for one account, where kol_no must equal KolNo in full.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiVosoliCodeHesabShoChek
        /// <summary>
        /// Third-status listing for one account, matched in full, and one cheque number.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiVosoliCodeHesabBank
        /// <summary>
        /// Third-status listing for one account, matched in full, and an exact cheks.bank value.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiVosoliCodeHesabJari

        /// <summary>
        /// Third-status listing for one account, matched in full, and an exact cheks.Jari value.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='" + EscapeSqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiVosoliCodeGroupAllChek
        /// <summary>
        /// Third-status listing for every account whose first two kol_no characters equal KolNo.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiVosoliCodeGroupShoChek
        /// <summary>
        /// Third-status listing for a two-character account group and one cheque number.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region _a_G_MojodAllKolMablaghDaryaftiVosoliCodeGroupBank
        /// <summary>
        /// Third-status listing for a two-character account group and an exact cheks.bank value. It
        /// follows the same steps as every other method here: new connection object, one SELECT,
        /// close, then return.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {

            _o_cmd = new _a_C_mydb();
            // This is the Bank query of the second-status CodeGroup family with the status literal
            // swapped. Any change to the shared column list, joins or ordering has to be repeated
            // in every method of this file to keep the results consistent.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
    }
}
