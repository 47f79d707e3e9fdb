/*
 * Builds and runs one fixed SELECT for each filter combination. Each query joins cheks to cheques
 * on sho_chek and keeps only rows with mojod=1 whose status literal matches on both tables. Every
 * method takes the same path: it replaces the shared _o_cmd field with a new _a_C_mydb, pastes the
 * caller's text arguments into the SQL after passing each through EscapeSqlText, hands the query
 * and the caller's DataTable to _a_G_selectReader, calls _a_G_Close, and returns the table the
 * reader call gave back. The method name lists the filters: the status block, then AllHesab,
 * CodeHesab or CodeGroup for the account, then AllChek, ShoChek, Bank or Jari for the extra
 * column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db 
    {
        #region Select MojodGroup Mojodi
        /// <summary>
        /// Requires a status literal on both tables that differs from the one the Vosoli and
        /// Pardakhti methods use. It then narrows twice: the first two characters of kol_no must
        /// equal KolNo, and cheks.Jari must equal Jari exactly. For example, KolNo '31' keeps rows
        /// whose kol_no is '3105' but drops a row whose kol_no is '3205'.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiBargashtiCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            // Each call assigns a new _a_C_mydb to the shared _o_cmd field, so after the call the
            // field refers to the object created here, not to any earlier one.
            _o_cmd = new _a_C_mydb();
            string query;
            // The comma join with the sho_chek equality works as an inner join. A cheks row with
            // no matching cheques row is omitted, and one with several matching rows appears once
            // per match. Both status_chek columns must hold the same literal, so a pair whose
            // statuses differ is dropped. Columns named without a table prefix, such as mablagh,
            // sarresid and kol_no, must exist in only one of the two tables, or the server rejects
            // the query as ambiguous.
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='" + EscapeSqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            // The caller's DataTable goes into _a_G_selectReader, and its return value replaces
            // myTable, so callers should use the returned table rather than rely on their
            // argument. _a_G_Close follows the read, before the table is returned.
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// The widest Vosoli query. Beyond the shared amount, date range, cheks_kol_no prefix,
        /// status and mojod conditions, it has no account, cheque number, bank or Jari filter.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiVosoliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            // Mablagh is pasted in unquoted in double's invariant-culture string form, so 2500000 becomes
            // mablagh=2500000, and only rows with exactly that amount match. BETWEEN includes both
            // bounds: a row dated exactly DateSnd1 or DateSnd2 is kept, and a pair given in
            // reverse order matches nothing. SUBSTRING(cheks_kol_no,1,2) takes the first two
            // characters, so cheks_kol_no '1204' matches CheksKolNo '12'.
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' AND mojod=1  ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Adds an exact match on cheques.sho_chek. The join already equates the two sho_chek
        /// columns, so this equals filtering cheks.sho_chek, and only rows for that one cheque
        /// number can come back.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiVosoliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh,string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            // Rows are sorted by sarresid first, and cheques sharing a due date are then sorted by
            // date_sanad.
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Adds an exact match on cheks.bank, with the text compared as given, so it must be
        /// spelled as stored.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            // The select list names bank without a prefix, while this filter uses cheks.bank, so
            // the query runs only when bank exists in cheks alone.
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Adds an exact match on cheks.Jari to the widest Vosoli query, with no account code
        /// filter.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            // The returned kol_onv column is not the raw field. The select list joins kol_onv, a
            // slash and cheks_kol_onv under that alias, so a row holding A and B shows 'A/B'.
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheks.Jari='" + EscapeSqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Filters on the whole kol_no rather than its first two characters, so only cheques booked
        /// to that single account are returned.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            // kol_no is compared whole here, so KolNo must be the full code. A two-character value
            // such as '12' matches only rows whose kol_no equals '12'.
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Combines the exact account code with one cheque number, giving the narrowest Vosoli
        /// lookup. Every condition is ANDed, so a cheque filed under another kol_no returns no row.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo,string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Exact account code plus an exact cheks.bank match. Both must hold together with the
        /// amount, date and prefix filters.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Exact account code plus an exact cheks.Jari match, under the same status and mojod
        /// conditions as the other Vosoli methods.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='" + EscapeSqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Same as its CodeHesab counterpart, except that kol_no is matched on its first two
        /// characters. One call can therefore return cheques from every account that shares that
        /// prefix.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            // The two prefixes are checked independently: CheksKolNo against cheks_kol_no and
            // KolNo against kol_no. With CheksKolNo '12' and KolNo '31', a row is kept only if
            // cheks_kol_no starts with '12' and kol_no starts with '31'.
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// The kol_no prefix plus one cheque number. Because sho_chek is also fixed, the result
        /// holds at most the rows of that single cheque.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo,string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// The kol_no prefix plus an exact cheks.bank match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Differs from the first method of the region only in its status literal. The kol_no
        /// prefix and cheks.Jari filters are built the same way.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiVosoliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='" + EscapeSqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// First of the Pardakhti methods. These select type_chek=1 instead of 0 and require their
        /// own status literal on both tables; the amount, date, prefix and mojod filters are
        /// unchanged.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            // mojod=1 is required in addition to the status match. A row whose status matches but
            // whose mojod holds any other value is left out.
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور'  AND mojod=1  ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Pardakhti rows narrowed to one cheques.sho_chek, with no account code filter.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiMojodAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Pardakhti rows narrowed to an exact cheks.bank value, with no account code filter.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiMojodAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Pardakhti rows narrowed to an exact cheks.Jari value, with no account code filter.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiMojodAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheks.Jari='" + EscapeSqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Pardakhti rows for one whole kol_no. A prefix-only value matches only a kol_no equal to
        /// it.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Pardakhti rows for one whole kol_no and one cheque number, both required together.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo,string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Pardakhti rows for one whole kol_no and one cheks.bank value.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.bank='" + EscapeSqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Pardakhti rows for one whole kol_no and one cheks.Jari value.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='" + EscapeSqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Pardakhti rows whose kol_no starts with the two characters in KolNo. For example, '31'
        /// gathers '3101' and '3102' in one result.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        /// <summary>
        /// Pardakhti rows for a kol_no prefix and one cheque number.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo,string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string query;
            // ShoChek goes through EscapeSqlText like the other text arguments, so a cheque number
            // such as 12'3 is sent as '12''3' and compared as the literal 12'3.
            query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='"+EscapeSqlText(ShoChek)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable); _o_cmd._a_G_Close(); return myTable;
        }
        #endregion

    }
}
