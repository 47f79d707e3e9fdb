/*
 * Builds and runs filtered SELECT queries that list cheque rows from the cheks and cheques tables,
 * joined on sho_chek, for reporting. Every method follows the same path: it puts a new
 * PUB.DB._a_C_mydb in the shared _o_cmd field, builds one SQL string from parameters passed
 * through EscapeSql, hands that string and the caller's DataTable to _a_G_selectReader, calls
 * _a_G_Close and returns the table. All queries select the same columns and require type_chek=1,
 * mojod=0, a cheks_kol_no match and inclusive date_sanad and sarresid ranges, and all sort by
 * sarresid then date_sanad. They differ only in the status literal that both tables must carry, in
 * the kol_no test (exact, first two characters, or none), and in an optional single cheque number,
 * bank or Jari filter.
 */
using System;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {

        /// <summary>
        /// Lists rows whose status is 'عودت' in both tables, whose kol_no equals KolNo exactly, and
        /// whose cheques.sho_chek equals ShoChek. Each of the four date parameters is a bound of an
        /// inclusive BETWEEN. If a lower bound is later than its upper bound, nothing matches and
        /// the table comes back with no new rows.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiOdatCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1 , string DateSarresid2,DataTable myTable, string CheksKolNo , string KolNo ,string ShoChek)
        {

            // A new connection object replaces whatever _o_cmd held. The read and the close below
            // both act on this field, so they must run after this assignment and in the order
            // shown.
            _o_cmd = new PUB.DB._a_C_mydb();
            

            // The comma-separated FROM list plus cheks.sho_chek=cheques.sho_chek acts as an inner
            // join, so a cheque that has no row in both tables is left out. The status is tested
            // in each table separately, so a cheque whose two status columns differ is also
            // excluded. In the result, 'kol_onv' is kol_onv and cheks_kol_onv joined with '/'; for
            // example, 'X' and 'Y' give 'X/Y'.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND kol_no='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";


            // The caller's myTable is passed in, and the reference that comes back replaces it.
            // The method therefore returns whatever table _a_G_selectReader produces, not
            // necessarily the object it was given.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // Close is called on the same object that ran the query, after the read has returned.
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Same as the ShoChek variant, except that the single-cheque filter is replaced by
        /// cheks.bank equal to Bank. The match is on the bank value stored in cheks, and kol_no
        /// must still equal KolNo exactly.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiOdatCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            // The bank filter is qualified with cheks, while the select list names bank without a
            // table prefix. The value compared is the cheks column, matched as quoted text.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND kol_no='" + EscapeSql(KolNo) + "' AND cheks.bank='" + EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        
        /// <summary>
        /// Exact-kol_no, 'عودت'-status listing narrowed to one cheks.Jari value. The other filters
        /// and the ordering are identical to the bank and cheque-number variants above.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiOdatCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            // Jari is compared as quoted text against cheks.Jari, so the caller must pass it in
            // the same form as it is stored.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND kol_no='" + EscapeSql(KolNo) + "' AND cheks.Jari='" + EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }



        /// <summary>
        /// Group form of the 'عودت' listing with no per-cheque filter. Instead of an exact kol_no
        /// match, only the first two characters of kol_no are compared with KolNo.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiOdatCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            // SUBSTRING(kol_no,1,2) starts at position 1 and takes at most two characters. For
            // example, KolNo '12' matches kol_no values '12' and '1205' but not '2112'. A KolNo
            // longer than two characters can never equal this prefix, so it returns no rows.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Two-character kol_no prefix, 'عودت' status, and exactly one cheque number, ShoChek. An
        /// empty result can mean that the cheque has a different status in one of the tables, has
        /// mojod other than 0, or falls outside either date range.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiOdatCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo , string ShoChek)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            // The cheque-number filter uses cheques.sho_chek, which the join makes equal to
            // cheks.sho_chek in every returned row.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Two-character kol_no prefix with 'عودت' status, limited to rows whose cheks.bank equals
        /// Bank. Sorting still puts the earliest sarresid first, and ties are broken by date_sanad.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiOdatCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheks.bank='" + EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Two-character kol_no prefix with 'عودت' status, limited to one cheks.Jari value. This is
        /// the last of the 'عودت' methods.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheks.Jari='" + EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// First of the 'برگشت' listings. It has no kol_no test at all, so every account under the
        /// given cheks_kol_no is included, bounded only by the two date ranges, type_chek=1 and
        /// mojod=0.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            // Only the status literal, now 'برگشت' in both tables, and the removal of the kol_no
            // condition separate this query from the group and exact forms. The column list, join
            // and ordering are unchanged, so callers can bind all these results the same way.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0  ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// 'برگشت' listing across all kol_no values, narrowed to the single cheque ShoChek. Several
        /// rows can still come back if the join yields more than one pair for that sho_chek.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            // cheks_kol_no is still required even though kol_no is not filtered here.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// 'برگشت' listing across all kol_no values, restricted to rows whose cheks.bank equals
        /// Bank.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND cheks.bank='" + EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// 'برگشت' listing across all kol_no values, restricted to one cheks.Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiBargashtiAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND cheks.Jari='" + EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// 'برگشت' listing in which kol_no must equal KolNo exactly. Unlike the group form, '12'
        /// does not match '1205' here.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiBargashtiCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + EscapeSql(KolNo) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Exact-kol_no 'برگشت' listing for one cheque number. Each of the four bounds is escaped
        /// and quoted the same way as in the other methods.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiBargashtiCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo , string ShoChek)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            // Order of conditions does not affect the result. All of them are joined with AND, so
            // every extra filter can only shrink the row set.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Exact-kol_no 'برگشت' listing for one bank, matched against cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiBargashtiCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            // In this string the KolNo and Bank pieces are concatenated without spaces around '+'.
            // The resulting SQL text is the same as in the sibling methods.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + EscapeSql(KolNo)+"' AND cheks.bank='"+EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Exact-kol_no 'برگشت' listing for one cheks.Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + EscapeSql(KolNo) + "' AND cheks.Jari='" + EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Group form of the 'برگشت' listing. The first two characters of kol_no must equal KolNo,
        /// and there is no further per-cheque filter.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            // As in the 'عودت' group query, a KolNo of any length other than the stored prefix
            // length fails the SUBSTRING comparison and yields no rows.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Two-character kol_no prefix, 'برگشت' status, and one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiBargashtiCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo , string ShoChek)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Two-character kol_no prefix, 'برگشت' status, and one cheks.bank value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiBargashtiCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheks.bank='" + EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Two-character kol_no prefix, 'برگشت' status, and one cheks.Jari value. This is the last
        /// of the 'برگشت' methods.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiBargashtiCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheks.Jari='" + EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// First of the 'وصول' listings. It has no kol_no test, so rows are limited only by
        /// cheks_kol_no, the two inclusive date ranges, type_chek=1 and mojod=0.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiVosoliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            // Both cheks.status_chek and cheques.status_chek must equal 'وصول'. A row with this
            // status in only one table is dropped, just as in the other status families.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0  ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// 'وصول' listing across all kol_no values for the single cheque ShoChek.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiVosoliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo , string ShoChek)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// 'وصول' listing across all kol_no values, restricted to rows whose cheks.bank equals
        /// Bank.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND cheks.bank='" + EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// 'وصول' listing across all kol_no values, restricted to one cheks.Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND cheks.Jari='" + EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// 'وصول' listing in which kol_no must equal KolNo exactly, with no per-cheque, bank or
        /// Jari filter. Rows come back sorted by sarresid, then date_sanad.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {

            _o_cmd = new PUB.DB._a_C_mydb();


            // The SQL shape matches the exact-kol_no queries of the other statuses, differing only
            // in the 'وصول' literal. A change to the shared column list or ordering therefore has
            // to be repeated in every method of this class for the results to stay
            // interchangeable.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') AND cheks_kol_no='" + EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + EscapeSql(KolNo) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
    }
}
