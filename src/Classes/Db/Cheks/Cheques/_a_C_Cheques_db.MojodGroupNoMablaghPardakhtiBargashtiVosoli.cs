/*
 * Runs read-only SELECT queries that join the cheks and cheques tables on sho_chek and return the
 * matching cheque rows as a DataTable, sorted by sarresid and then date_sanad. Every method
 * follows the same steps. It puts a new _a_C_mydb into the shared _o_cmd field and builds one SQL
 * string from its arguments. It then passes that string and the caller's table to
 * _a_G_selectReader, calls _a_G_Close, and returns the table that _a_G_selectReader gave back. The
 * methods differ only in the WHERE clause: the type_chek, mojod and status literal required of
 * both tables, whether an exact mablagh is matched, whether kol_no is matched in full, by its
 * first two characters or not at all, and one optional filter on cheque number, bank or Jari.
 */
using System.Data;
using System.Web;
using Telbelio.Classes.PUB;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Returns rows with type_chek=1, mojod=1 and status 'برگشت' in both tables, mablagh equal
        /// to Mablagh, both dates inside their ranges, cheks_kol_no starting with CheksKolNo,
        /// kol_no equal to KolNo in full, and cheks.Jari equal to Jari. KolNo is compared with the
        /// whole kol_no, unlike in the CodeGroup methods below. A two-character KolNo such as '34'
        /// therefore matches only rows whose kol_no is exactly '34', not '3401'.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            // _o_cmd is a field, not a local, so each call replaces the object left by the
            // previous call on this instance. The _a_G_Close call below acts on whatever the field
            // holds when it runs.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Mablagh is formatted with the invariant culture, so 1500.5 is written as 1500.5 and
            // not as 1500,5 under a culture that uses a decimal comma; the comma form would break
            // the SQL into two tokens. The test is exact equality, so the double must equal the
            // stored amount. SUBSTRING(cheks_kol_no,1,2) takes the first two characters: for
            // '1203' it yields '12', so CheksKolNo '12' matches and '1203' matches nothing.
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            // The caller's table is passed in, and the local reference is replaced by whatever
            // _a_G_selectReader returns. That returned table, not necessarily the argument, is
            // what the caller gets back.
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            // This runs only if _a_G_selectReader returns normally. There is no try/finally, so an
            // exception from the query leaves this method before _a_G_Close is reached.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same 'برگشت', amount and date filters as the method above, minus the Jari condition, and
        /// with kol_no matched by its first two characters. KolNo '34' keeps kol_no '3401' and
        /// '3499' but drops '3501'. No bank, cheque-number or Jari filter is added, so every cheque
        /// in that two-character group that passes the other tests is returned.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The comma join with cheks.sho_chek=cheques.sho_chek acts as an inner join. A cheque
            // number present in only one table yields no row. A number with two rows in either
            // table yields one result row per matching pair.
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Prefix-matched variant that narrows the result to one cheque. cheques.sho_chek must
        /// equal ShoChek, on top of the two-character kol_no and cheks_kol_no prefixes, the exact
        /// amount and both date ranges. Because sho_chek is also the join key, this filter has the
        /// same effect as testing cheks.sho_chek.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiBargashtiCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The kol_onv output column joins kol_onv and cheks_kol_onv with a slash, so 'A' and
            // 'B' give 'A/B'. Under SQL Server's default null handling, a NULL on either side
            // makes the whole value NULL. Each string argument passes through _a_G_SqlText and is
            // then wrapped in single quotes by this string, so the quotes come from here and not
            // from the caller.
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Prefix-matched variant restricted to rows whose cheks.bank equals Bank. The comparison
        /// is against the full bank text, so part of a bank name matches nothing.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiBargashtiCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Each BETWEEN includes both end values, so a one-day range passes the same value as
            // both bounds. If the first bound sorts after the second, no row can satisfy that
            // condition.
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Prefix-matched counterpart of the first method in this group. The Jari filter is the
        /// same, but kol_no is compared only by its first two characters instead of in full.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiBargashtiCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // status_chek is tested in both cheks and cheques because both tables carry that
            // column. A cheque whose two rows hold different statuses is excluded. The status_chek
            // column in the result is the one from cheques.
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Switches the required status in both tables to 'وصول' and drops the kol_no condition
        /// entirely. What remains is type_chek=1, mojod=1, the exact amount, the cheks_kol_no
        /// prefix and the two date ranges, with no further filter.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiVosoliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Rows are ordered by sarresid, and rows with equal sarresid by date_sanad. Rows equal
            // on both columns have no defined order between them, so their order may differ from
            // one run to the next.
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1  ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'وصول' rows for a single cheque number across every kol_no. The cheks_kol_no prefix,
        /// amount and date ranges still apply, so a cheque outside any of them yields no row even
        /// if ShoChek is correct.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiVosoliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'وصول' rows across every kol_no whose cheks.bank equals Bank exactly, under the same
        /// amount, cheks_kol_no prefix and date conditions as the methods just above.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'وصول' rows across every kol_no whose cheks.Jari equals Jari. Jari is compared as quoted
        /// text, like the other string arguments.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // type_chek, mablagh, mojod and kol_no carry no table prefix, so the database resolves
            // each to whichever joined table holds that column. sho_chek and status_chek are
            // qualified because both tables have them.
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'وصول' rows with kol_no equal to KolNo in full. The CodeGroup methods further down
        /// compare only its first two characters, so the same KolNo can give different results in
        /// the two families.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'وصول' rows for one cheque number within the exact kol_no. Both KolNo and ShoChek must
        /// match, together with the amount, the cheks_kol_no prefix and both date ranges.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'وصول' rows within the exact kol_no whose cheks.bank equals Bank.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Mirror of the first method in this file with the status switched to 'وصول'. kol_no is
        /// matched in full and cheks.Jari must equal Jari.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'وصول' rows whose kol_no begins with the two characters in KolNo. A longer value such as
        /// '3401' can never equal a two-character substring, so it returns no rows.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Two-character kol_no group narrowed to the single cheque ShoChek, with status 'وصول' in
        /// both tables.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Two-character kol_no group narrowed to rows whose cheks.bank equals Bank, with status
        /// 'وصول' in both tables.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Two-character kol_no group narrowed to rows whose cheks.Jari equals Jari, with status
        /// 'وصول' in both tables.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghPardakhtiVosoliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Unlike every method above, this one requires type_chek=0, mojod=0 and status 'صدور' in
        /// both tables. It applies neither an amount filter nor a cheks_kol_no prefix, so only the
        /// two date ranges remain. That is why its parameters include no Mablagh or CheksKolNo.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // With no amount or account condition, the size of the result depends only on the date
            // ranges and the three fixed values. Wide ranges return every matching cheque from
            // both tables.
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'صدور' rows with type_chek=0 and mojod=0 for the single cheque ShoChek, inside both date
        /// ranges and across every kol_no.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiMojodAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'صدور' rows with type_chek=0 and mojod=0 whose cheks.bank equals Bank, inside both date
        /// ranges and across every kol_no.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiMojodAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'صدور' rows with type_chek=0 and mojod=0 whose cheks.Jari equals Jari, inside both date
        /// ranges and across every kol_no.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiMojodAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'صدور' rows limited to kol_no equal to KolNo in full. This family has no two-character
        /// prefix variant, so a partial code such as '34' matches only a kol_no that is exactly
        /// '34'.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'صدور' rows for one cheque number within the exact kol_no KolNo. Both values must match,
        /// and so must the date ranges and the fixed type_chek, mojod and status conditions.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// 'صدور' rows within the exact kol_no KolNo whose cheks.bank equals Bank. Like every
        /// method here, it opens a fresh _a_C_mydb in _o_cmd, runs the query, closes it and returns
        /// the table from _a_G_selectReader.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlStr = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sqlStr, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
