/*
 * Runs filtered SELECT queries over the cheks and cheques tables, joined on sho_chek, and loads
 * the matching rows into a DataTable. Every query requires an exact amount, a cheks_kol_no, a
 * date_sanad range, a sarresid range and mojod=0. Every method follows the same sequence: store a
 * new _a_C_mydb in the shared _o_cmd field, build the SQL text, read it into the caller's table
 * through _a_G_selectReader, call _a_G_Close, and return the table. The methods split into two
 * families by type_chek (0 or 1) and by the status literal both tables must carry. Within a family
 * they differ by account scope (none, exact kol_no, or the first two characters of kol_no) and by
 * check scope (none, cheques.sho_chek, cheks.bank or cheks.Jari). Every result has the same ten
 * columns and is ordered by sarresid, then date_sanad.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {


        /// <summary>
        /// Returns rows with type_chek=0 whose amount equals Mablagh, whose date_sanad and sarresid
        /// fall inside the given ranges, and whose cheks_kol_no equals CheksKolNo. Both tables must
        /// carry the same status literal, mojod must be 0, and the check number must equal ShoChek.
        /// No kol_no condition is applied, so the check number and cheks_kol_no are the only
        /// identity filters.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiVosoliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string ShoChek)
        {
                // A fresh _a_C_mydb replaces whatever _o_cmd held before, so each query runs on
                // its own object. After the call returns, the field refers to the object this call
                // has just closed.
                _o_cmd = new _a_C_mydb();

                // The comma join with cheks.sho_chek=cheques.sho_chek gives one output row per
                // matching pair, so a check with several qualifying cheques rows appears several
                // times. Mablagh is written with the invariant culture so the literal always uses
                // a dot: 1250.5 becomes 1250.5, not 1250,5, which would split the comparison into
                // two tokens. BETWEEN includes both bounds, so passing the same value twice
                // matches that one value; if the first bound is greater than the second, no row
                // matches.
                string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0 and cheques.sho_chek='"+SqlText(ShoChek)+"' ORDER BY sarresid,date_sanad ";
                // The caller's table goes into _a_G_selectReader, and whatever that call hands
                // back is what this method returns, so callers should use the return value.
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                // Close runs only once the read has returned, and before the table leaves the
                // method.
                _o_cmd._a_G_Close();
                return myTable;
        }
        /// <summary>
        /// Same filters as the ShoChek variant above, but it narrows by cheks.bank instead of the
        /// check number. The comparison is exact string equality, so an empty Bank matches only
        /// rows whose bank is an empty string, never rows where bank is NULL.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Bank)
        {
                _o_cmd = new _a_C_mydb();

                // The select list joins kol_onv and cheks_kol_onv with a slash under the alias
                // kol_onv. Under SQL Server's default null handling, that combined column is NULL
                // whenever either part is NULL. The status literal is tested on cheks and cheques
                // separately, so a row is kept only when both tables agree.
                string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0 and cheks.bank='"+SqlText(Bank)+"' ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }

        /// <summary>
        /// Narrows the type_chek=0 listing by cheks.Jari, with no kol_no condition. Jari is
        /// qualified with cheks, so it is compared against the cheks row of each joined pair.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Jari)
        {
                _o_cmd = new _a_C_mydb();

                 // Only the final AND differs from the bank variant. Changing the shared prefix in
                 // one method without the others would make results in this family inconsistent.
                 string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0 and cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }

        /// <summary>
        /// Adds an exact kol_no match to the type_chek=0 base filters, with no check-level
        /// narrowing. Both CheksKolNo and KolNo must match, so a row is returned only when its
        /// cheks_kol_no and its kol_no equal the two arguments at the same time.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
                _o_cmd = new _a_C_mydb();
                      string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0 and kol_no='" + SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }
        /// <summary>
        /// Combines the exact kol_no match with cheques.sho_chek equal to ShoChek. Because of the
        /// join condition, cheques.sho_chek also equals cheks.sho_chek. The result therefore holds
        /// at most the joined pairs for that one check number.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo,string ShoChek)
        {
                _o_cmd = new _a_C_mydb();
                      string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0 and kol_no='" + SqlText(KolNo) + "' and cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }
        /// <summary>
        /// Requires kol_no equal to KolNo and cheks.bank equal to Bank, on top of the shared
        /// amount, date, cheks_kol_no, status and mojod conditions.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo,string Bank)
        {
                _o_cmd = new _a_C_mydb();

                // Each string argument passes through SqlText before it is placed between single
                // quotes. The numeric Mablagh is inserted unquoted, since it is compared with
                // mablagh as a number.
                string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0 and kol_no='" + SqlText(KolNo) + "' and cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }
        /// <summary>
        /// Requires kol_no equal to KolNo and cheks.Jari equal to Jari within the type_chek=0
        /// listing. The doubled space before the last AND has no effect on the query.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo,string Jari)
        {
                _o_cmd = new _a_C_mydb();
                 string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0 and kol_no='" + SqlText(KolNo) + "'  and cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }

        /// <summary>
        /// Matches on the first two characters of kol_no instead of the whole code. SUBSTRING in
        /// SQL is 1-based, so substring(kol_no,1,2) on a kol_no of 1203 gives 12, and that row
        /// matches when KolNo is 12. A KolNo of any length other than two never equals the
        /// two-character slice, so it returns no rows.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
                _o_cmd = new _a_C_mydb();
                string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0 and substring(kol_no,1,2)='" + SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }
        /// <summary>
        /// Same two-character kol_no prefix match as above, further limited to cheques.sho_chek
        /// equal to ShoChek.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo,string ShoChek)
        {
                _o_cmd = new _a_C_mydb();
                     string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0 and substring(kol_no,1,2)='" + SqlText(KolNo) + "' and cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }
        /// <summary>
        /// Same two-character kol_no prefix match, limited to rows whose cheks.bank equals Bank.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo,string Bank)
        {
                _o_cmd = new _a_C_mydb();
                 string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0 and substring(kol_no,1,2)='" + SqlText(KolNo) + "' and cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }

        /// <summary>
        /// Same two-character kol_no prefix match, limited to rows whose cheks.Jari equals Jari.
        /// This is the last of the type_chek=0 methods; the methods that follow switch to
        /// type_chek=1.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiVosoliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo,string Jari)
        {
                _o_cmd = new _a_C_mydb();
                 string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " + " AND mojod=0 and substring(kol_no,1,2)='" + SqlText(KolNo) + "'  and cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }

        /// <summary>
        /// Opens the type_chek=1 family. Both cheks.status_chek and cheques.status_chek must equal
        /// the second status literal, which differs from the one used by the methods above. This is
        /// the widest query of its family: only the shared amount, date ranges, cheks_kol_no and
        /// mojod=0 apply.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh)
        {
                _o_cmd = new _a_C_mydb();
                // The type_chek value and the status literal must change together. Editing just
                // one of them would mix rows from the two families or return nothing.
                string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور' " + " AND mojod=0 " + " ORDER BY sarresid,date_sanad ";

                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }
        /// <summary>
        /// Adds cheques.sho_chek equal to ShoChek to the type_chek=1 base filters, with no kol_no
        /// condition.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiMojodAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh,string ShoChek)
        {
                _o_cmd = new _a_C_mydb();
                string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور' " + " AND mojod=0 and cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }

        /// <summary>
        /// Adds cheks.bank equal to Bank to the type_chek=1 base filters. The ordering by sarresid
        /// then date_sanad means rows with equal sarresid are listed by date_sanad.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiMojodAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Bank)
        {
                _o_cmd = new _a_C_mydb();
                string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور' " + " AND mojod=0 and cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }

        /// <summary>
        /// Adds cheks.Jari equal to Jari to the type_chek=1 base filters, with no kol_no condition.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiMojodAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Jari)
        {
                _o_cmd = new _a_C_mydb();
                 string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور' " + " AND mojod=0 and cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }

        /// <summary>
        /// Requires an exact kol_no match in the type_chek=1 family, with no check-level narrowing.
        /// Both KolNo and CheksKolNo must match the same joined row.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
                _o_cmd = new _a_C_mydb();
                 string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور' " + " AND mojod=0  and kol_no='" + SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
                 myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }
        /// <summary>
        /// Combines exact kol_no with cheques.sho_chek equal to ShoChek in the type_chek=1 family.
        /// This yields at most the joined pairs for that one check number.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo,string ShoChek)
        {
                _o_cmd = new _a_C_mydb();
                 string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور' " + " AND mojod=0  and kol_no='" + SqlText(KolNo) + "'  and cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
                 myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }
        /// <summary>
        /// Combines exact kol_no with cheks.bank equal to Bank in the type_chek=1 family.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo,string Bank)
        {
                _o_cmd = new _a_C_mydb();
                    string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور' " + " AND mojod=0  and kol_no='" + SqlText(KolNo) + "'  and cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }

        /// <summary>
        /// Combines exact kol_no with cheks.Jari equal to Jari in the type_chek=1 family.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo,string Jari)
        {
                _o_cmd = new _a_C_mydb();
                    string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور' " + " AND mojod=0  and kol_no='" + SqlText(KolNo) + "' and cheks.Jari='" + SqlText(Jari) + "'  ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }

        /// <summary>
        /// Uses the two-character kol_no prefix in the type_chek=1 family. For example, a KolNo of
        /// 34 matches kol_no values 3401 and 3499 but not 3340. The extra spaces before ORDER BY
        /// and after date_sanad do not change the query.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
                _o_cmd = new _a_C_mydb();
                   string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور' " + " AND mojod=0  and substring(kol_no,1,2)='" + SqlText(KolNo) + "'      ORDER BY sarresid,date_sanad   ";
                 myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }
        /// <summary>
        /// Two-character kol_no prefix plus cheques.sho_chek equal to ShoChek, in the type_chek=1
        /// family.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo,string ShoChek)
        {
                _o_cmd = new _a_C_mydb();
                      string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور' " + " AND mojod=0  and substring(kol_no,1,2)='" + SqlText(KolNo) + "' and cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }
        /// <summary>
        /// Two-character kol_no prefix plus cheks.bank equal to Bank, in the type_chek=1 family.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiMojodCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo,string Bank)
        {
                _o_cmd = new _a_C_mydb();
                    string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور' " + " AND mojod=0  and substring(kol_no,1,2)='" + SqlText(KolNo) + "' and cheks.bank='" + SqlText(Bank) + "'    ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }

        /// <summary>
        /// Two-character kol_no prefix plus cheks.Jari equal to Jari, in the type_chek=1 family.
        /// Like every method here, it hands back the table from _a_G_selectReader after closing the
        /// connection object.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiMojodCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo,string Jari)
        {
                _o_cmd = new _a_C_mydb();
                    string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad " + " BETWEEN " + "'" + SqlText(DateSnd1) + "' AND " + "'" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور' " + " AND mojod=0  and substring(kol_no,1,2)='" + SqlText(KolNo) + "' and cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
                myTable = _o_cmd._a_G_selectReader(mySql, myTable);
                _o_cmd._a_G_Close();
                return myTable;
        }
    }
}
