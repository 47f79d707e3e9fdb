/*
 * Pulls cheque rows for report grids: each public method joins the cheks and cheques tables on
 * sho_chek, keeps rows with type_chek 0, mojod 0, the given exact mablagh, and a sho_sanad date
 * and sarresid date inside two inclusive ranges, then sorts by sarresid and date_sanad. The
 * methods differ in only three ways: which status text both tables must carry (عودت, برگشت or
 * وصول), whether kol_no is unfiltered, matched exactly, or matched on its first two characters,
 * and whether one more exact filter on cheque number, bank or Jari is added. Every call replaces
 * the shared _o_cmd field with a new _a_C_mydb, runs the text through _a_G_selectReader together
 * with the caller's DataTable, closes, and hands back whatever table the reader returned.
 */
using System.Data;
using System.Data.SqlClient;



namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {

        //--------------------مانده |عودت | عودت خورده
        //--------------مشترک
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiOdatCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            // A new database helper is stored in the instance field _o_cmd on every call, so two
            // calls running at once on the same _a_C_Cheques_db object would overwrite each
            // other's helper; each method expects to own _o_cmd from here until its close call.
            _o_cmd = new PUB.DB._a_C_mydb();
            // The comma join plus cheks.sho_chek=cheques.sho_chek yields one row per matching
            // pair, so a cheque number that appears twice in either table returns duplicated rows.
            // Mablagh is written with the invariant culture so the decimal mark is always a
            // period: 1500000 becomes 1500000 and 1250.75 becomes 1250.75 even under a culture
            // that writes 1250,75. The match is exact equality on the amount. kol_onv and
            // cheks_kol_onv are joined with a slash under the alias kol_onv; with + concatenation
            // a NULL in either column normally makes the whole value NULL.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
               "AND mojod=0  " +
               "AND kol_no='" + _a_G_SqlText(KolNo) + "' " +

               "ORDER BY sarresid,date_sanad ";
            // The result must be taken from the return value, because the method returns what
            // _a_G_selectReader gives back rather than relying on the argument object; callers
            // that ignore the return and read their own table variable may see a different object.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // Close runs only after the read returns; nothing wraps the read in try/finally, so an
            // exception from _a_G_selectReader reaches the caller without this line running.
            _o_cmd._a_G_Close();
            return myTable;
        }




        /// <summary>
        /// Same query as the account-wide عودت list, narrowed to one cheque number matched exactly
        /// on cheques.sho_chek; because the join already equates both sho_chek columns, filtering
        /// on cheques is equivalent to filtering on cheks here.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiOdatCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Both status columns must equal the same literal; a cheque whose cheks row and
            // cheques row carry different statuses is left out, and the status shown in the grid
            // comes from cheques.status_chek.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
               "AND mojod=0  " +
               "AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                 "AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +

               "ORDER BY sarresid,date_sanad ";
            // The reader receives the finished SQL text; every text argument was passed through
            // _a_G_SqlText before being placed between quotes in the query.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Adds an exact match on cheks.bank to the kol_no and عودت filters, so the bank name must
        /// be spelled exactly as stored; a partial name returns no rows because = is used, not
        /// LIKE.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiOdatCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // BETWEEN includes both ends. With DateSnd1 '1402/01/01' and DateSnd2 '1402/01/31', a
            // date_sanad equal to either bound is kept. If a first bound is greater than its
            // second bound, BETWEEN matches nothing and the table comes back with no rows.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
               "AND mojod=0  " +
               "AND kol_no='" + _a_G_SqlText(KolNo) + "' " +

                 "AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +
               "ORDER BY sarresid,date_sanad ";
            // Every method in this class follows the same create, read, close, return sequence, so
            // a change to how results are read belongs in each copy.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows the exact-kol_no عودت list to rows whose cheks.Jari equals the given text; the
        /// column is read from cheks, not cheques.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiOdatCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // mojod=0 is applied in every query in this class, so only rows with that flag at zero
            // ever appear in these lists.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
               "AND mojod=0  " +
               "AND kol_no='" + _a_G_SqlText(KolNo) + "' " +

                 "AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +
               "ORDER BY sarresid,date_sanad ";
            // Same read and close sequence; the table passed in is handed to the reader and the
            // reader's result replaces the local reference.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }




        /// <summary>
        /// The CodeGroup variants compare only the first two characters of kol_no, so one call
        /// covers every account that shares a two-character prefix. Example: KolNo '12' matches
        /// kol_no '1201', '1299' and '12', but not '1320'.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiOdatCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Because SUBSTRING(kol_no,1,2) yields at most two characters, a KolNo of three or
            // more characters can never equal it and the query returns no rows; a one-character
            // KolNo only matches kol_no values that are one character long.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
               "AND mojod=0  " +
               "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +

               "ORDER BY sarresid,date_sanad ";
            // Results still come back ordered by sarresid and then date_sanad; rows equal on both
            // keys have no defined order.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }




        /// <summary>
        /// Prefix match on kol_no as in the group list, plus one cheque number; a call with KolNo
        /// '12' and ShoChek '556677' returns only that cheque, and only if its account code starts
        /// with 12.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiOdatCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Apart from the extra cheques.sho_chek condition, this text is identical to the group
            // list above, so any change to the shared conditions must be copied here too.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
               "AND mojod=0  " +
               "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                 "AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +

               "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the two-character kol_no prefix with an exact cheks.bank match, listing عودت
        /// cheques of one bank across every account in the group.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiOdatCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The filters are all joined with AND, so each one narrows the set; none of them
            // widens it.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
               "AND mojod=0  " +
               "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +

                 "AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +
               "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the two-character kol_no prefix with an exact cheks.Jari match for عودت
        /// cheques.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Last of the عودت variants; the status literal appears twice in the text, once for
            // each table, and both copies must stay equal or no row can match.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
               "AND mojod=0  " +
               "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +

                 "AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +
               "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }




        //--------------مشترک[برگشت]
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh)
        {
            // From here on the status literal is برگشت instead of عودت; everything else in the
            // join, amount, date and mojod conditions is the same as in the methods above.
            _o_cmd = new PUB.DB._a_C_mydb();
            // No kol_no condition appears in the AllHesab variants, so rows from every account are
            // returned as long as the amount, both date ranges, status and mojod match.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
               "AND mojod=0  " +


               "ORDER BY sarresid,date_sanad ";
            // The DataTable given by the caller goes straight to the reader; this method never
            // checks whether it is null or already holds rows.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }




        /// <summary>
        /// برگشت cheques across all accounts, narrowed to one exact cheques.sho_chek value; since
        /// cheque numbers are compared as text, '0012' and '12' are different values.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The status condition sits before mojod=0 in this copy; the order of AND conditions
            // does not change which rows match.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +

               "AND mojod=0 " +
                 "AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +

               "ORDER BY sarresid,date_sanad ";
            // Same read and close pair as every other method; the returned table is the only
            // result the caller receives.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// برگشت cheques across all accounts from one bank, matched exactly on cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Only the bank condition differs from the all-accounts برگشت list; ordering by
            // sarresid then date_sanad is unchanged.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +

               "AND mojod=0 " +
                 "AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +
               "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// برگشت cheques across all accounts whose cheks.Jari equals the given text exactly.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiBargashtiAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Jari is compared against the cheks side of the join, as are bank in the Bank
            // variants and sho_chek in none of them.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +

               "AND mojod=0 " +
                 "AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +
               "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }




        /// <summary>
        /// برگشت cheques for one account code, matched on the whole kol_no value rather than its
        /// first two characters.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiBargashtiCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // KolNo '1201' here matches only kol_no '1201'; the CodeGroup variants below would
            // match it with KolNo '12' instead.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +

               "AND mojod=0 " +
                 "AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
               "ORDER BY sarresid,date_sanad ";
            // The reader result, not the argument, is what gets returned.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }




        /// <summary>
        /// One account code and one cheque number together; a row is returned only if both match
        /// exactly along with the amount, both date ranges and the برگشت status on both tables.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiBargashtiCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // kol_no is written without a table prefix, so it is resolved to whichever joined
            // table holds that column.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +

               "AND mojod=0 " +
                 "AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                "AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +

               "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// برگشت cheques for one exact account code and one exact bank name.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiBargashtiCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The bank condition comes last before ORDER BY; adding further filters means
            // inserting them before that clause and keeping the trailing space in each fragment so
            // words do not run together.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +

               "AND mojod=0 " +
                 "AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                "AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +

               "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// برگشت cheques for one exact account code whose cheks.Jari equals the given text.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Each string fragment ends with a space before the next is appended; removing one
            // would glue two keywords together and the query would fail at the server.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +

               "AND mojod=0 " +
                 "AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                "AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +

               "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }




        /// <summary>
        /// برگشت cheques for every account whose kol_no starts with the two given characters,
        /// without any further filter.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // As in the عودت group lists, a KolNo longer than two characters cannot match the
            // two-character prefix.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +

               "AND mojod=0 " +
                 "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +

               "ORDER BY sarresid,date_sanad ";
            // Close follows the read directly; the helper object stays in _o_cmd after closing
            // until the next call replaces it.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }




        /// <summary>
        /// برگشت cheques in a two-character account group, narrowed to one exact cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiBargashtiCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // A cheque whose kol_no falls outside the given prefix is left out even if its number
            // matches ShoChek.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +

               "AND mojod=0 " +
                 "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                "AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +

               "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// برگشت cheques in a two-character account group, narrowed to one exact bank name on
        /// cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiBargashtiCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Same text as the group list plus the bank condition; both amount and dates are still
            // required, so a caller cannot leave them out to widen the search.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +

               "AND mojod=0 " +
                 "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                "AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +

               "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// برگشت cheques in a two-character account group whose cheks.Jari equals the given text.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiBargashtiCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Last of the برگشت variants; the amount filter still uses exact equality, so a
            // Mablagh of 0 returns only rows whose stored amount is exactly zero.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +

               "AND mojod=0 " +
                 "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                "AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +

               "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }




        //--------------مشترک[وصول]
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiVosoliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh)
        {
            // The وصول methods repeat the same pattern with that status literal; this section has
            // the four all-accounts variants and only the plain exact-kol_no list.
            _o_cmd = new PUB.DB._a_C_mydb();
            // With no kol_no condition this returns وصول cheques of every account that match the
            // amount, both date ranges and mojod 0.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
               "AND mojod=0  " +


               "ORDER BY sarresid,date_sanad ";
            // Returned rows have the same ten columns in the same order as every other method
            // here, so one grid layout can show any of these results.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }




        /// <summary>
        /// وصول cheques across all accounts, narrowed to one exact cheques.sho_chek value.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiVosoliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Both status columns must read وصول; a cheque collected on one side only is not
            // listed.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +

               "AND mojod=0 " +
               "AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +

                 "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// وصول cheques across all accounts from one bank, matched exactly on cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Apart from the status literal this is the same text as the all-accounts Bank
            // variants of the other two statuses.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +

               "AND mojod=0 " +
               "AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +

                 "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// وصول cheques across all accounts whose cheks.Jari equals the given text exactly.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The Jari filter is combined by AND with every shared condition, so it can only
            // shrink the all-accounts وصول list.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +

               "AND mojod=0 " +
               "AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +

                 "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }




        /// <summary>
        /// وصول cheques for one account code matched on the whole kol_no value; no ShoChek, Bank or
        /// Jari variant of it appears here.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Example: Mablagh 750000, KolNo '1201' and both date ranges covering the whole year
            // return every وصول cheque of that account with exactly that amount, earliest sarresid
            // first.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +

               "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
               "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +

               "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +

               "AND mojod=0 " +
               "AND kol_no='" + _a_G_SqlText(KolNo) + "' " +

                 "ORDER BY sarresid,date_sanad ";
            // Same read, close and return sequence as all the methods above; the caller's
            // DataTable goes in and the reader's result comes back.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
