/*
 * Lists cheques with type_chek=1 that match one exact amount, an inclusive date_sanad range, an
 * inclusive sarresid range and mojod=0, joining cheks and cheques on sho_chek. Each status region
 * (the first literal, then برگشت, then وصول) requires that same status in both tables. Every
 * method runs the same steps: put a new _a_C_mydb in the shared _o_cmd field, pass the built SQL
 * and the caller's DataTable to _a_G_selectReader, call _a_G_Close, and return the table it gave
 * back. Variants add an exact kol_no, a two-character kol_no prefix, a cheque number, cheks.bank
 * or cheks.Jari filter.
 */
using Telbelio.Classes.PUB.DB;
using System;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {

        #region Not Mojod
        /// <summary>
        /// Matches rows whose kol_no equals KolNo exactly and whose cheks.bank equals Bank, with
        /// the status literal 'عودت' required in both cheks and cheques. Mablagh is written with
        /// InvariantCulture so the SQL literal always uses a dot. For example, 1500.75 becomes
        /// 1500.75 even under a culture whose decimal separator is a comma; a comma would change
        /// the meaning of the statement. The match is exact equality on mablagh, so 1500.75 does
        /// not match a stored 1500.7.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiOdatCodeHesabBank(string DateSnd1, string DateSnd2,string DateSarresid1,string DateSarresid2,  DataTable myTable, double Mablagh,  string KolNo, string Bank)
        {
            // _o_cmd is a field shared by every method in this class. Each call replaces it with a
            // fresh instance before querying, so calls on one instance must not overlap.
            _o_cmd = new _a_C_mydb();
            // The caller's myTable goes to _a_G_selectReader and the variable is reassigned from
            // its return value. Callers should use the returned table. BETWEEN includes both ends,
            // so DateSnd1 = DateSnd2 selects a single date_sanad value. A lower bound above the
            // upper one yields no rows. Rows come back sorted by sarresid, then date_sanad.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND kol_no='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ", myTable);
            // There is no try/finally, so if _a_G_selectReader throws, the exception leaves the
            // method before this close is reached.
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Same query as the bank variant, except that the extra filter is on cheks.Jari instead of
        /// cheks.bank. KolNo is still compared to the whole kol_no. An empty Jari only matches rows
        /// whose Jari is an empty string.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiOdatCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string KolNo, string Jari)
        {
            // A new _a_C_mydb is assigned here as well. Any instance left in _o_cmd by an earlier
            // call is no longer referenced by this class.
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND kol_no='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// The Code Group variants compare only the first two characters of kol_no, taken by
        /// SUBSTRING(kol_no,1,2), to KolNo. For example, KolNo "11" matches kol_no "1105" and
        /// "1190" but not "1211". A KolNo of three or more characters never matches, because the
        /// extracted prefix is at most two long. This one adds no bank, Jari or cheque-number
        /// filter.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiOdatCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // The select list qualifies cheks.sho_chek and cheques.status_chek because both tables
            // carry those columns. Leaving them bare would make the column references ambiguous.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Combines the two-character kol_no prefix with one cheque number. ShoChek is tested on
        /// cheques.sho_chek, and the join condition makes it equal to cheks.sho_chek. A cheque with
        /// several matching rows on either side can therefore return more than one row.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiOdatCodeGroupShoChek( string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,DataTable myTable, double Mablagh,  string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // ShoChek is compared as a quoted text literal, so "0123" and "123" are different
            // values here.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Two-character kol_no prefix plus an exact match on cheks.bank, with the same status
        /// literal required in both tables and mojod=0.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiOdatCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // The returned kol_onv column is built by joining kol_onv and cheks_kol_onv with a
            // slash, and it is aliased back to the name kol_onv. Code reading the result sees the
            // combined text under that name, not the stored kol_onv.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Two-character kol_no prefix plus an exact match on cheks.Jari. Otherwise it is identical
        /// to the Code Group bank query above.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        #endregion

        #region برگشت	
        /// <summary>
        /// First of the برگشت queries, which require that status in both cheks and cheques. This
        /// one has no account, bank, Jari or cheque-number filter, so the amount, the two date
        /// ranges and mojod=0 are its only limits.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            // The status filter ends the first literal and starts the mojod clause in a second
            // one. Together they read as a single "AND mojod=0" condition.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " + " AND mojod=0  ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Returns the برگشت rows for one cheque number at the given amount and dates, across all
        /// kol_no values.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiBargashtiAllHesabShoChek( string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // A ShoChek with no matching row, or with a matching row that has a different status,
            // mablagh or mojod, gives an empty table, not an error.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " + " AND mojod=0 AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Returns the برگشت rows for one cheks.bank value, across all kol_no values. The
        /// unqualified bank column in the select list is the one this filter restricts.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string Bank)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " + " AND mojod=0 AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Returns the برگشت rows for one cheks.Jari value, across all kol_no values. Jari appears
        /// only in the WHERE clause, not in the returned columns.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiBargashtiAllHesabJari( string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string Jari)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " + " AND mojod=0 AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Adds an exact kol_no match, unlike the prefix used by the Code Group methods. KolNo "11"
        /// here matches only kol_no "11", not "1105".
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiBargashtiCodeHesabAllChek( string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " + " AND mojod=0 AND kol_no='" + SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Exact kol_no plus one cheque number. Both must hold, so a cheque filed under another
        /// kol_no is excluded even if everything else matches.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiBargashtiCodeHesabShoChek( string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " + " AND mojod=0 AND kol_no='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Exact kol_no plus cheks.bank, for برگشت rows with mojod=0.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiBargashtiCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " + " AND mojod=0 AND kol_no='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Exact kol_no plus cheks.Jari, for برگشت rows with mojod=0.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " + " AND mojod=0 AND kol_no='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// برگشت rows whose kol_no starts with the two characters in KolNo. There is no further
        /// filter, so it is the widest of the prefix queries in this region.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // The prefix test applies SUBSTRING to every candidate row's kol_no. A KolNo shorter
            // than two characters matches only kol_no values of that same short length.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " + " AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Prefix on kol_no plus one cheque number, for برگشت rows.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiBargashtiCodeGroupShoChek( string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " + " AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Prefix on kol_no plus cheks.bank, for برگشت rows.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiBargashtiCodeGroupBank( string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " + " AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Prefix on kol_no plus cheks.Jari, for برگشت rows.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiBargashtiCodeGroupJari( string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // As in every method here, Mablagh is inserted unquoted as a number while all text
            // inputs pass through SqlText and are wrapped in single quotes.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " + " AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        #endregion

        #region وصول	
        /// <summary>
        /// First of the وصول queries, which require that status in both tables. This one has no
        /// filter beyond amount, the two date ranges and mojod=0.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiVosoliAllHesabAllChek( string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            // Both status columns must agree. A cheque marked وصول in cheks but with another
            // status in cheques is left out.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0  ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Returns the وصول rows for one cheque number, across all kol_no values.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiVosoliAllHesabShoChek(
            string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // Results are ordered by sarresid first, so several rows for the same cheque appear in
            // due-date order, then by date_sanad.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0 AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Returns the وصول rows for one cheks.bank value, across all kol_no values.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string Bank)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0 AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Returns the وصول rows for one cheks.Jari value, across all kol_no values.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string Jari)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0 AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// وصول rows with kol_no equal to KolNo in full. No bank, Jari or cheque-number restriction
        /// is applied.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiVosoliCodeHesabAllChek( string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0 AND kol_no='" + SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// وصول rows with an exact kol_no and one cheque number. Both must match for a row to
        /// appear.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiVosoliCodeHesabShoChek( string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0 AND kol_no='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// وصول rows with an exact kol_no and an exact cheks.bank. Like the others, it returns
        /// whatever table _a_G_selectReader produced, which is empty when nothing matches.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh,  string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0 AND kol_no='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
      #endregion

    }
}
