/*
 * Builds and runs report queries that list cheque rows from the cheks and cheques tables, matched
 * on sho_chek, and returns them as a DataTable. Every method uses the same query shape: the same
 * ten output columns, inclusive date_sanad and sarresid ranges, a two-character prefix match of
 * cheks_kol_no against CheksKolNo, mojod=1, and the same status_chek literal required in both
 * tables, ordered by sarresid then date_sanad. The methods differ on three points: type_chek and
 * the status literal, how kol_no is matched (exactly, by its first two characters, or not at all),
 * and one optional filter on cheque number, bank or Jari. Each call stores a new _a_C_mydb in the
 * shared _o_cmd field, reads into the caller's table, then closes it.
 */
using System.Data;


namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {


        /// <summary>
        /// Lists type_chek 0 rows whose status_chek is 'وصول' in both tables and whose kol_no
        /// equals KolNo in full, with no further narrowing. Both ranges are inclusive at each end,
        /// so a row whose date_sanad equals DateSnd2 or whose sarresid equals DateSarresid1 is
        /// kept. If a lower bound sorts after its upper bound, BETWEEN matches nothing and the
        /// table comes back empty. CheksKolNo is compared only with the first two characters of
        /// cheks_kol_no. For example, cheks_kol_no '1105' yields '11', so CheksKolNo '11' matches
        /// it and '110' matches nothing.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The comma join with cheks.sho_chek=cheques.sho_chek produces one output row for each
            // pair of matching rows. A cheque number that appears in several cheques rows can
            // therefore be listed more than once. The returned kol_onv column is built from
            // kol_onv, a slash, then cheks_kol_onv, and it keeps the name kol_onv.
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + EscapeSql(KolNo) + "' " +
            "ORDER BY sarresid,date_sanad ";

            // _a_G_selectReader receives the caller's table, and its result replaces myTable. That
            // result is what the method returns, so callers should read the returned table and not
            // rely on the argument they passed in.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // Close runs on the _a_C_mydb created at the start of this call. Because _o_cmd is a
            // field, overlapping calls on the same object would overwrite each other's instance
            // before it is closed.
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Uses the exact-kol_no 'وصول' filter and narrows it to one cheque, where cheques.sho_chek
        /// equals ShoChek. The result holds only that number's rows, and it is empty when that
        /// cheque fails any of the date, prefix, status or mojod conditions.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Keeps the exact kol_no match and adds cheks.bank equal to Bank. Rows from different
        /// branches of that bank stay mixed together in sarresid order, because shobe is returned
        /// but not used for sorting.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + EscapeSql(KolNo) + "' AND cheks.bank='" + EscapeSql(Bank) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Adds an exact match on cheks.Jari to the exact kol_no filter. Jari is not among the ten
        /// returned columns, so the caller cannot regroup or check the result by it afterwards.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + EscapeSql(KolNo) + "' AND cheks.Jari='" + EscapeSql(Jari) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group form of the 'وصول' listing: kol_no is matched on its first two characters instead
        /// of in full. KolNo '11' therefore takes in kol_no values such as '11', '1101' and '1199'
        /// together, while a KolNo longer than two characters returns nothing.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the two-character kol_no prefix with a single cheque number. A cheque whose
        /// kol_no starts with different characters is left out even when ShoChek names it.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the kol_no prefix with an exact cheks.bank match. For the same filter with
        /// kol_no matched in full, use the CodeHesab bank method instead.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheks.bank='" + EscapeSql(Bank) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the kol_no prefix with an exact cheks.Jari match. Its type_chek 0 and 'وصول'
        /// pair of conditions is the last use of that pair. The methods that follow all use
        /// type_chek 1.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghDaryaftiVosoliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheks.Jari='" + EscapeSql(Jari) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }



        /// <summary>
        /// The first of the type_chek 1 queries. Both status_chek columns must be 'صدور', and there
        /// is no kol_no condition. Only CheksKolNo, the two date ranges and mojod limit the rows,
        /// which is why this method takes one parameter fewer than the kol_no-matching ones.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور'  AND mojod=1  " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Uses the 'صدور' filter with no kol_no condition and narrows it to the single cheque
        /// number ShoChek. The number is matched against cheques.sho_chek, which equals
        /// cheks.sho_chek for every joined row, so either column would give the same result here.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiMojodAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Uses the 'صدور' filter with no kol_no condition and adds cheks.bank equal to Bank. This
        /// suits listing one bank's 'صدور' rows across every kol_no within the CheksKolNo prefix.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiMojodAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheks.bank='" + EscapeSql(Bank) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Uses the 'صدور' filter with no kol_no condition and adds cheks.Jari equal to Jari. This
        /// is the broadest Jari query of the type_chek 1 'صدور' set.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiMojodAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheks.Jari='" + EscapeSql(Jari) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Uses type_chek 1 with 'صدور' in both tables and requires kol_no to equal KolNo in full.
        /// Passing a two-character group code here therefore only matches rows whose kol_no is
        /// exactly those two characters.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + EscapeSql(KolNo) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the full kol_no match, a single cheque number and the 'صدور' status. Each of
        /// the seven string arguments must be satisfied at once, so a mismatch in any one of them
        /// gives an empty table.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the full kol_no match with an exact cheks.bank match on 'صدور' rows. Rows are
        /// sorted by sarresid first, so rows sharing a sarresid are then sorted by date_sanad.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + EscapeSql(KolNo) + "' AND cheks.bank='" + EscapeSql(Bank) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the full kol_no match with an exact cheks.Jari match on 'صدور' rows. The
        /// parameters have the same order as the 'وصول' Jari method, but the type_chek and the
        /// status literal differ.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + EscapeSql(KolNo) + "' AND cheks.Jari='" + EscapeSql(Jari) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Matches 'صدور' rows on the first two characters of kol_no. For example, KolNo '21' takes
        /// in kol_no '2105' but not '2210'. The date, CheksKolNo and mojod conditions stay as in
        /// the other methods.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the kol_no prefix and 'صدور' with one cheque number, so it returns the rows for
        /// that cheque only when it falls under the KolNo prefix.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the kol_no prefix with an exact cheks.bank match on 'صدور' rows. The prefix and
        /// the bank must both hold for a row to be kept.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiMojodCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheks.bank='" + EscapeSql(Bank) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the kol_no prefix with an exact cheks.Jari match on 'صدور' rows. This is the
        /// last query in the file that filters on kol_no.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiMojodCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheks.Jari='" + EscapeSql(Jari) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Has the same shape as the 'صدور' listing with no kol_no condition, but both status_chek
        /// columns must equal 'انتقال'. type_chek stays 1, and kol_no is not tested by this method
        /// or the three after it.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiEnteghaliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' AND mojod=1   " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Uses the 'انتقال' filter with no kol_no condition and narrows it to the single cheque
        /// number ShoChek. The result is empty when that cheque's rows have a different status in
        /// either table.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiEnteghaliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Uses the 'انتقال' filter with no kol_no condition and adds an exact cheks.bank match. It
        /// returns the same columns and ordering as every other method, so callers can load the
        /// results into the same table layout.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiEnteghaliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheks.bank='" + EscapeSql(Bank) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Uses the 'انتقال' filter with no kol_no condition and adds an exact cheks.Jari match. As
        /// in every method, the query is rebuilt from the arguments on each call, and _o_cmd is
        /// replaced before the read.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiEnteghaliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques " +
            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheks.Jari='" + EscapeSql(Jari) + "' " +
            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
