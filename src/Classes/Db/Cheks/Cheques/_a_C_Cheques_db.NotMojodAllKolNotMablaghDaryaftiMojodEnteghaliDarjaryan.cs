/*
 * Runs read-only cheque reports. Each public method builds one SELECT that inner-joins cheks to
 * cheques on sho_chek and keeps rows with type_chek=0 and mojod=0 whose date_sanad and sarresid
 * fall inside the two given inclusive ranges. It then adds a status test on both tables and
 * optional account, cheque-number, bank or Jari filters, and sorts by sarresid, then date_sanad.
 * Every value from the caller goes through _a_G_Sql before it is spliced between quotes. Each
 * method makes a fresh _a_C_mydb, stores it in _o_cmd, passes the SQL and the caller's DataTable
 * to _a_G_selectReader, calls _a_G_Close, and returns the table it got back.
 */
using System.Data;
using Telbelio.Classes.PUB.DB;
namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each apostrophe,
        /// so ab'c becomes ab''c and the literal ends where the query expects. A null input returns
        /// null, and C# string concatenation treats that null as empty, so the query gets two
        /// adjacent quotes in its place.
        /// </summary>
        private static string _a_G_Sql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Lists rows whose status_chek is 'صدور' on both cheks and cheques, for one exact kol_no
        /// and one exact cheks.Jari value. A cheque whose two joined rows carry different statuses
        /// is left out, because each table is tested separately.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            string mySql;
            // _o_cmd is an instance field, so each call replaces the object stored there. The
            // _a_G_Close call below acts on the object created on this line.
            _o_cmd = new _a_C_mydb();
            // The column alias 'kol_onv' names the joined text kol_onv + '/' + cheks_kol_onv, so
            // values A and B give A/B. Unqualified names such as bank, mablagh, kol_no and
            // type_chek must exist in only one of the two tables, or the database rejects the
            // query as ambiguous. BETWEEN includes both end values.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='صدور' " + " AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_G_Sql(KolNo) + "' AND cheks.Jari='" + _a_G_Sql(Jari) + "' ORDER BY sarresid,date_sanad ";
            // Whatever _a_G_selectReader returns replaces myTable. Callers should use the returned
            // table rather than rely on the reference they passed in.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same 'صدور' filter as above, but it matches accounts by group. SUBSTRING(kol_no,1,2)
        /// takes the first two characters, with SQL positions starting at 1, so KolNo '11' matches
        /// kol_no '1101' and '1199'. A KolNo longer than two characters can never equal that prefix
        /// and returns no rows. No cheque, bank or Jari filter is added.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            // With reversed bounds, such as DateSnd1 later than DateSnd2, BETWEEN selects nothing,
            // so callers must pass the earlier value first in both ranges.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='صدور' " + " AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group-prefix variant narrowed to one cheque number compared with cheques.sho_chek. The
        /// join makes it equal to cheks.sho_chek. Several rows can still return if either table
        /// holds more than one row for that number, since each matching pair is a row.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='صدور' " + " AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group-prefix variant narrowed to one cheks.bank value. The test is plain text equality,
        /// so the argument must match the stored bank value exactly as the database compares
        /// strings.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiMojodCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='صدور' " + " AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' AND cheks.bank='" + _a_G_Sql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same cheks.Jari filter as the first method, but kol_no is matched on its first two
        /// characters instead of in full. A KolNo of '11' therefore covers every account in that
        /// group for the given Jari.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiMojodCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='صدور' " + " AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' AND cheks.Jari='" + _a_G_Sql(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Switches the status test to 'انتقال' on both tables and adds no account, cheque, bank or
        /// Jari filter. It returns every such row with type_chek=0 and mojod=0 inside the two date
        /// ranges.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiEnteghaliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            // cheques.status_chek is tested twice with the same value. Because the two tests are
            // ANDed, changing the status means editing both copies, or the query returns no rows.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='انتقال'" + " AND cheques.status_chek='انتقال'" + @" AND cheques.status_chek='انتقال' AND mojod=0 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'انتقال' rows for all accounts, narrowed to one number matched on cheques.sho_chek.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiEnteghaliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            // The status test on cheques appears twice here as well, so any change to the status
            // must be made in both places.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='انتقال'" + " AND cheques.status_chek='انتقال'" + @" AND cheques.status_chek='انتقال' AND mojod=0 AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'انتقال' rows for all accounts, narrowed to one exact cheks.bank value.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiEnteghaliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='انتقال'" + " AND cheques.status_chek='انتقال'" + @" AND cheques.status_chek='انتقال' AND mojod=0 AND cheks.bank='" + _a_G_Sql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'انتقال' rows for all accounts, narrowed to one exact cheks.Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiEnteghaliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='انتقال'" + " AND cheques.status_chek='انتقال'" + @" AND cheques.status_chek='انتقال' AND mojod=0 AND cheks.Jari='" + _a_G_Sql(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'انتقال' rows for one account matched in full on kol_no, so KolNo '1101' excludes
        /// '1102'. This differs from the CodeGroup methods, which compare only two leading
        /// characters.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiEnteghaliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='انتقال'" + " AND cheques.status_chek='انتقال'" + @" AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + _a_G_Sql(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Full kol_no match plus one cheque number. Both filters must hold, so a cheque posted to
        /// another account returns nothing even when its number matches.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiEnteghaliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='انتقال'" + " AND cheques.status_chek='انتقال'" + @" AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + _a_G_Sql(KolNo) + "' AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Full kol_no match plus one exact cheks.bank value.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiEnteghaliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='انتقال'" + " AND cheques.status_chek='انتقال'" + @" AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + _a_G_Sql(KolNo) + "' AND cheks.bank='" + _a_G_Sql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Full kol_no match plus one exact cheks.Jari value. This is the 'انتقال' counterpart of
        /// the first method in this class.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiEnteghaliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='انتقال'" + " AND cheques.status_chek='انتقال'" + @" AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + _a_G_Sql(KolNo) + "' AND cheks.Jari='" + _a_G_Sql(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'انتقال' rows for every account whose kol_no starts with the two-character KolNo, with
        /// no further filter.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiEnteghaliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            // The prefix comparison uses SUBSTRING(kol_no,1,2), so a kol_no of one character is
            // compared as is and can match a one-character KolNo.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='انتقال'" + " AND cheques.status_chek='انتقال'" + @" AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group-prefix 'انتقال' rows narrowed to one cheques.sho_chek value.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiEnteghaliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='انتقال'" + " AND cheques.status_chek='انتقال'" + @" AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group-prefix 'انتقال' rows narrowed to one exact cheks.bank value.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiEnteghaliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='انتقال'" + " AND cheques.status_chek='انتقال'" + @" AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' AND cheks.bank='" + _a_G_Sql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group-prefix 'انتقال' rows narrowed to one exact cheks.Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiEnteghaliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND cheks.status_chek='انتقال'" + " AND cheques.status_chek='انتقال'" + @" AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' AND cheks.Jari='" + _a_G_Sql(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Matches 'درجریان' written in two spellings that differ in one letter, ی or ي. Each table
        /// has its own OR group, so a row passes when each of its two tables holds either spelling,
        /// even if they differ. No account or other filter is added.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiDarjaryanAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            // The cheques OR group is repeated. Both copies are ANDed, so adding or changing a
            // spelling must be done in both, or rows with the new spelling are dropped.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان')" + " AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان')" + @" AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'درجریان' rows for all accounts, narrowed to one cheques.sho_chek value.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiDarjaryanAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            // Here the cheques OR group appears once, so a change to the accepted spellings
            // touches one place per table.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان')" + " AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان')" + @" AND mojod=0 AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'درجریان' rows for all accounts, narrowed to one exact cheks.bank value. Both spellings
        /// are still accepted on each table.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiDarjaryanAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان')" + " AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان')" + @" AND mojod=0  AND cheks.bank='" + _a_G_Sql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'درجریان' rows for all accounts, narrowed to one exact cheks.Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiDarjaryanAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان')" + " AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان')" + @" AND mojod=0  AND cheks.Jari='" + _a_G_Sql(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'درجریان' rows for one account matched in full on kol_no, with no cheque, bank or Jari
        /// filter.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiDarjaryanCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            // The two-spelling OR groups are wrapped in parentheses. Without them, AND would bind
            // tighter than OR and the date and type filters would apply to one spelling only.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان')" + " AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان')" + @" AND mojod=0  AND kol_no='" + _a_G_Sql(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Full kol_no match plus one cheques.sho_chek value. Both must hold for a row to return.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiDarjaryanCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان')" + " AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان')" + @" AND mojod=0  AND kol_no='" + _a_G_Sql(KolNo) + "' AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Full kol_no match plus one exact cheks.bank value.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiDarjaryanCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان')" + " AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان')" + @" AND mojod=0  AND kol_no='" + _a_G_Sql(KolNo) + "' AND cheks.bank='" + _a_G_Sql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Full kol_no match plus one exact cheks.Jari value. This is the 'درجریان' counterpart of
        /// the first and the CodeHesabJari 'انتقال' methods.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiDarjaryanCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            string mySql;
            _o_cmd = new _a_C_mydb();
            // As in every method here, the caller's table goes to _a_G_selectReader, _a_G_Close
            // runs on the object created just above, and the table from the reader is returned.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " + @" FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان')" + " AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان')" + @" AND mojod=0  AND kol_no='" + _a_G_Sql(KolNo) + "' AND cheks.Jari='" + _a_G_Sql(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
