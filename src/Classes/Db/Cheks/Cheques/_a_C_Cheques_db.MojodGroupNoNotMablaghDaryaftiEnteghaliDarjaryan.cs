/*
 * Runs read-only queries that join the cheks and cheques tables on check number and return the
 * matching rows as a DataTable. Each public method builds one SQL string from shared fixed
 * conditions: type_chek=0, mojod=1, inclusive date_sanad and sarresid ranges, and a two-character
 * cheks_kol_no prefix. It adds one status group and then narrows further by exact kol_no, by a
 * kol_no prefix, or by check number, bank or Jari. Every argument passes through
 * _a_G_EscapeSqlValue before it is spliced in. Each call puts a new _a_C_mydb in the shared _o_cmd
 * field, runs the select, closes it and returns the table, ordered by sarresid then date_sanad.
 */
using Telbelio.Classes.PUB.DB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Doubles every single quote so that a value can sit inside a quoted SQL literal without
        /// ending it. For example, ab'c becomes ab''c, which the server reads back as ab'c. Every
        /// method below applies it to each argument it splices into its query.
        /// </summary>
        private static string _a_G_EscapeSqlValue(string value)
        {
            // A null argument stays null, and C# string concatenation treats null as empty. A null
            // filter therefore becomes the literal '' in the query, which matches only rows whose
            // column holds an empty string, not all rows.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// First status group: both cheks.status_chek and cheques.status_chek must equal the single
        /// literal shared by the first seven methods. This method needs kol_no to equal KolNo
        /// exactly and cheques.sho_chek to equal ShoChek. Both date ranges and the cheks_kol_no
        /// prefix also apply.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiEnteghaliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            // Each call stores a fresh _a_C_mydb in the instance field _o_cmd, replacing whatever
            // an earlier call left there. The object serves this one select and is closed before
            // the method returns.
            _o_cmd = new _a_C_mydb();

            // The comma join with the equality on sho_chek acts as an inner join, so a check
            // number found in several cheques rows yields one result row per match. kol_onv and
            // cheks_kol_onv are joined with a slash and returned under the name kol_onv; for
            // example, A and B give A/B. BETWEEN includes both ends, so equal DateSnd1 and
            // DateSnd2 select that single date. SUBSTRING(cheks_kol_no,1,2) keeps the first two
            // characters: a stored 1203 matches CheksKolNo 12, but a CheksKolNo of three or more
            // characters never matches.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  " +
                "AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_G_EscapeSqlValue(KolNo) + "' " +
                "AND cheques.sho_chek='" + _a_G_EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            // The table that _a_G_selectReader returns replaces the caller's reference and is what
            // this method returns. Callers should therefore read the return value rather than rely
            // on the table they passed in.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // Close is called only after the reader has handed back the table, so the rows are
            // already in myTable when the connection object is closed.
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Uses the same status group and exact kol_no match as the method above, but narrows by
        /// cheks.bank instead of by check number. Bank must equal the stored value character for
        /// character, because the test is plain equality with no prefix or pattern.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiEnteghaliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)

        {
            _o_cmd = new _a_C_mydb();

            // Differs from the check-number query only in its final condition. When rows share the
            // same sarresid, the ORDER BY puts them in date_sanad order.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  " +
                "AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_G_EscapeSqlValue(KolNo) + "' " +
                "AND cheks.bank='" + _a_G_EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Narrows by the cheks.Jari column with an exact match. Apart from that last condition, it
        /// is the same as the two exact-kol_no methods above.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiEnteghaliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // A null Jari becomes cheks.Jari='' through the helper, so it finds only rows stored
            // with an empty Jari. The AllChek methods are the ones that leave out the per-check
            // filter entirely.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  " +
                "AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_G_EscapeSqlValue(KolNo) + "' " +
                "AND cheks.Jari='" + _a_G_EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Group form with no per-check filter. kol_no is matched on its first two characters
        /// rather than exactly, so KolNo 12 returns rows whose kol_no is 12, 1201, 1299 and so on.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiEnteghaliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            // Both SUBSTRING conditions compare two-character prefixes, so CheksKolNo and KolNo
            // are meant to be two characters long. A one-character value such as 1 matches only
            // stored values that are themselves the single character 1, because a stored 12 yields
            // the prefix 12.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  " +
                "AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSqlValue(KolNo) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Combines the two-character kol_no prefix with an exact cheques.sho_chek match, within
        /// the first status group.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiEnteghaliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  " +
                "AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSqlValue(KolNo) + "' " +
                "AND cheques.sho_chek='" + _a_G_EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Combines the two-character kol_no prefix with an exact cheks.bank match, within the
        /// first status group.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiEnteghaliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  " +
                "AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSqlValue(KolNo) + "' " +
                "AND cheks.bank='" + _a_G_EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Combines the two-character kol_no prefix with an exact cheks.Jari match. This completes
        /// the first status group. That group pairs exact kol_no with check number, bank or Jari,
        /// and pairs the kol_no prefix with no filter, check number, bank or Jari.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiEnteghaliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  " +
                "AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSqlValue(KolNo) + "' " +
                "AND cheks.Jari='" + _a_G_EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Second status group: each table's status may be either of two literals that differ only
        /// in their yeh character, Persian U+06CC or Arabic U+064A. Rows typed with either form
        /// therefore match. This AllHesab form has no kol_no condition, so only the cheks_kol_no
        /// prefix and the two date ranges limit which accounts appear.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiDarjaryanAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();

            // Each OR pair is wrapped in parentheses so it stays grouped against the surrounding
            // ANDs. Without them AND binds tighter, and rows carrying the second spelling would
            // bypass the date, prefix and mojod conditions.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان')  " +
                "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
                "ORDER BY sarresid,date_sanad ";

            // The returned status_chek column comes from cheques, so in this group it can hold
            // either spelling. Code that compares it must accept both.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Searches all accounts in the second status group, narrowed to one cheques.sho_chek. An
        /// empty result means no row with that check number also meets both date ranges and the
        /// prefix.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiDarjaryanAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // The status and mojod tests sit on one fragment here, so the check-number condition
            // is the only part that differs from the all-checks query.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
                "AND cheques.sho_chek='" + _a_G_EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Searches all accounts in the second status group, narrowed to an exact cheks.bank value.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiDarjaryanAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // The fragments are concatenated with no separator, so each one must begin or end with
            // a space. The leading space before AND cheks.bank keeps it apart from mojod=1.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
                " AND cheks.bank='" + _a_G_EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Searches all accounts in the second status group, narrowed to an exact cheks.Jari value.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiDarjaryanAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
                " AND cheks.Jari='" + _a_G_EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Second status group with an exact kol_no match and no per-check filter. The first status
        /// group has no exact-kol_no all-checks method.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiDarjaryanCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
                " AND kol_no='" + _a_G_EscapeSqlValue(KolNo) + "' ORDER BY sarresid,date_sanad ";

            // Every method here selects the same ten columns in the same order. One grid or report
            // layout can therefore show the result of any of them.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Second status group with exact kol_no plus an exact cheques.sho_chek match. Both values
        /// must equal the stored ones fully.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiDarjaryanCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
                " AND kol_no='" + _a_G_EscapeSqlValue(KolNo) + "' " +
                "AND cheques.sho_chek='" + _a_G_EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Second status group with exact kol_no plus an exact cheks.bank match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiDarjaryanCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
                " AND kol_no='" + _a_G_EscapeSqlValue(KolNo) + "' " +
                "AND cheks.bank='" + _a_G_EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Second status group with exact kol_no plus an exact cheks.Jari match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiDarjaryanCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
                " AND kol_no='" + _a_G_EscapeSqlValue(KolNo) + "' " +
                "AND cheks.Jari='" + _a_G_EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Second status group where kol_no is matched by its first two characters, with no
        /// per-check filter. It returns every qualifying check under any account whose number
        /// starts with KolNo.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiDarjaryanCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
                " AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSqlValue(KolNo) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Second status group with the kol_no prefix and an exact cheques.sho_chek. A check number
        /// that appears under several matching accounts returns one row per joined pair.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiDarjaryanCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
                " AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSqlValue(KolNo) + "' " +
                "AND cheques.sho_chek='" + _a_G_EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Second status group with the kol_no prefix and an exact cheks.bank.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiDarjaryanCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
                " AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSqlValue(KolNo) + "' " +
                "AND cheks.bank='" + _a_G_EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Second status group with the kol_no prefix and an exact cheks.Jari.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiDarjaryanCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
                " AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSqlValue(KolNo) + "' " +
                "AND cheks.Jari='" + _a_G_EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Third status group: both tables must carry a single status literal, with no second
        /// spelling accepted. None of its four methods filters on kol_no, so each one covers all
        /// accounts under the cheks_kol_no prefix.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiOdatAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND cheks.status_chek='عودت'  AND cheques.status_chek='عودت' AND mojod=1 " +
                "ORDER BY sarresid,date_sanad ";

            // The same sarresid then date_sanad ordering applies, so rows come back in due-date
            // order whichever status group the method selects.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Third status group, narrowed to one cheques.sho_chek.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiOdatAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1 " +
                " AND cheques.sho_chek='" + _a_G_EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Third status group, narrowed to an exact cheks.bank.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiOdatAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1 " +
                " AND cheks.bank='" + _a_G_EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Third status group, narrowed to an exact cheks.Jari. Like every method here, it closes
        /// its connection object before returning the table.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiOdatAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_EscapeSqlValue(DateSnd1) + "' AND '" + _a_G_EscapeSqlValue(DateSnd2) + "') " +
                "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_EscapeSqlValue(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_G_EscapeSqlValue(DateSarresid1) + "' AND '" + _a_G_EscapeSqlValue(DateSarresid2) + "') " +
                "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1 " +
                " AND cheks.Jari='" + _a_G_EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }


    }
}
