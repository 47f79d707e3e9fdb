/*
 * Builds and runs read-only cheque report queries over the cheks and cheques tables. Each public
 * method splices its date bounds and filter values into one SELECT, passes the text and the
 * caller's DataTable to _a_G_selectReader, closes the helper and returns the table it got back.
 * Every spliced value goes through SqlText first. All queries share one shape: a join on sho_chek,
 * a fixed type_chek value, the same status required in both tables, mojod=0, two inclusive date
 * ranges, and ordering by due date then document date. The shared field _o_cmd gets a new helper
 * at the start of each call, and that call closes it before returning.
 */
using System;
using Telbelio.Classes.PUB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {


        /// <summary>
        /// Lists received cheques (type_chek=0) whose status is 'برگشت' in both tables. They are
        /// kept only when the first two characters of the ledger code equal KolNo and cheks.bank
        /// equals Bank exactly. There is no amount filter, and both date ranges must hold at once.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiBargashtiCodeGroupBank(string DateSnd1,string DateSnd2,string DateSarresid1,string DateSarresid2 ,DataTable myTable,string KolNo,string Bank)
        {

            // Replaces whatever helper the shared _o_cmd field held from an earlier call. The
            // query string is fully built before this helper is used.
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            // The comma join with the sho_chek condition is an inner join. A cheks row appears
            // once for every matching cheques row and is dropped when it has none. Both
            // status_chek columns must be 'برگشت', so a cheque whose two rows disagree is left
            // out. SUBSTRING(kol_no,1,2) yields at most two characters. For example, kol_no '1105'
            // matches KolNo '11', but a three-character KolNo such as '110' never matches. kol_onv
            // and cheks_kol_onv are joined with a slash into one column that keeps the name
            // kol_onv, e.g. 'A' and 'B' give 'A/B'.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            // The method returns what the reader returns, not necessarily the DataTable passed in,
            // so callers should use the return value.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // Runs only after the reader has returned its result, so the query completes before
            // the helper is closed.
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Same bounced received-cheque query as the bank variant above, but the second filter is
        /// cheks.Jari instead of cheks.bank. KolNo still matches only the first two characters of
        /// kol_no.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiBargashtiCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            // BETWEEN includes both bounds. If DateSarresid1 and DateSarresid2 are the same date,
            // only cheques due on that date are listed. If a first bound is greater than its
            // second, that range matches nothing and the table comes back with no rows.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            // The caller's table goes in and the reader's table comes out. Nothing in this method
            // checks whether any rows were found.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }





        ///// daryafti vosooli
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiVosoliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {

            // The broadest received-cheque query: only the fixed conditions apply. Every received
            // cheque with status 'وصول' in both tables, mojod=0 and both dates in range is
            // returned, whatever its account, number, bank or Jari.
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            // Rows are ordered by sarresid first. Cheques due on the same day then follow
            // date_sanad order. Rows equal on both keys have no fixed order between them.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' AND mojod=0 "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Adds an exact match on cheques.sho_chek. The join requires equal numbers in both tables,
        /// so this gives the same rows as filtering on cheks.sho_chek. If several cheques rows
        /// share the number, each one produces its own output row.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiVosoliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,string ShoChek)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            // The ShoChek literal is compared as text. A value with extra spaces or a different
            // form from the stored number matches nothing.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND cheques.sho_chek='" + SqlText(ShoChek) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Narrows collected received cheques to one cheks.bank value. Equality covers the whole
        /// value, so part of a bank name never matches.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND cheks.bank='" + SqlText(Bank) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Narrows collected received cheques to one cheks.Jari value. A null Jari becomes ''
        /// through concatenation and then lists only cheques whose Jari is empty.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND cheks.Jari='" + SqlText(Jari) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// CodeHesab queries compare the whole kol_no with KolNo, while CodeGroup queries compare
        /// only its first two characters. For example, KolNo '11' here matches kol_no '11' but not
        /// '1105'.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,string KolNo)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            // The status must be 'وصول' in both joined tables. A cheque marked that way in only
            // one of them is not reported.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + SqlText(KolNo) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Both filters must hold: kol_no equal to KolNo and cheques.sho_chek equal to ShoChek. A
        /// cheque number recorded under another account gives an empty result instead of falling
        /// back to the number alone.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo,string ShoChek)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Exact kol_no plus exact cheks.bank. A cheque from the right bank under a different
        /// account code, or the reverse, is excluded.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo,string Bank)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Exact kol_no plus exact cheks.Jari for collected received cheques. Both date ranges
        /// still apply on top of these two filters.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo,string Jari)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Group filter on collected received cheques, using the first two characters of kol_no.
        /// For example, KolNo '21' collects kol_no '2101', '2199' and '21' itself. A one-character
        /// kol_no such as '2' gives a one-character substring and never equals a two-character
        /// KolNo.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }
        
        /// <summary>
        /// Group prefix plus exact cheques.sho_chek. The number must fall under an account whose
        /// code starts with KolNo, or no row is returned.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }
        
        /// <summary>
        /// Same filters as the first bounced query in this class, group prefix plus cheks.bank, but
        /// with status 'وصول' instead of 'برگشت'.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Group prefix plus cheks.Jari for collected received cheques. The ordering and date rules
        /// are the same as in every other query here.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiVosoliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo,string Jari)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }




        //پرداختی


        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {

            // Issued-cheque side: type_chek=1 and status 'صدور' in both tables. Everything else
            // follows the received queries. Like every query in this class, it also requires
            // mojod=0. With no further filter, it returns all such cheques in both date ranges.
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            // Only the type_chek value and the status literal differ from the received queries. A
            // change to the select list or ordering has to be repeated in every method to keep the
            // reports' columns and order consistent.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='صدور' AND cheques.status_chek='صدور'  AND mojod=0  "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Issued cheques narrowed to one cheques.sho_chek. Because of the inner join, a number
        /// with several cheques rows appears once per row.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiMojodAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,string ShoChek)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND cheques.sho_chek='" + SqlText(ShoChek) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Issued cheques narrowed by an exact cheks.bank match. A null Bank becomes '' and matches
        /// only cheques with an empty bank value.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiMojodAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,string Bank)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND cheks.bank='" + SqlText(Bank) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Issued cheques narrowed by an exact cheks.Jari match. The two date ranges are applied
        /// independently, so both must contain the cheque.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiMojodAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND cheks.Jari='" + SqlText(Jari) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Issued cheques under exactly one kol_no. Unlike the CodeGroup form, KolNo '21' here does
        /// not pick up '2101'.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,string KolNo)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + SqlText(KolNo) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Issued cheques with exact kol_no and exact cheques.sho_chek. Both must match together,
        /// so the same cheque number under another account is not listed.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo,string ShoChek)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Issued cheques with exact kol_no and exact cheks.bank. Rows whose bank differs only in
        /// the spelling of the stored text are excluded.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo,string Bank)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Issued cheques with exact kol_no and exact cheks.Jari. The results are ordered by due
        /// date, then document date.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo,string Jari)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Issued cheques whose kol_no begins with the two characters in KolNo. For example, KolNo
        /// '31' returns rows under '3101' and '3120'. A KolNo longer than two characters always
        /// returns no rows.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Issued cheques with the two-character group prefix plus an exact cheques.sho_chek. Both
        /// conditions apply together.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Issued cheques with the group prefix plus an exact cheks.bank. This is the issued
        /// counterpart of the bank-filtered group queries on the received side.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiMojodCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }

        /// <summary>
        /// Issued cheques with the group prefix plus an exact cheks.Jari. This is the last filter
        /// combination in the class.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghPardakhtiMojodCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {

            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            // The prefix comparison and the Jari comparison both use text inserted through
            // SqlText. A quote inside either value is doubled, so it is matched literally rather
            // than ending the string.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                        + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                        + "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') "
                        + "AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') "
                        + "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' "
                        + "ORDER BY sarresid,date_sanad ";
            // The result is returned unchanged. Empty results come back as whatever table the
            // reader produced for no rows.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();


            return myTable;
        }
    }
    


}
