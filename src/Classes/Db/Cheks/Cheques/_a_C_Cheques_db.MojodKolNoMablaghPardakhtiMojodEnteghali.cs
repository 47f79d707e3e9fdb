/*
 * Looks up cheque rows with one exact amount by joining the cheks and cheques tables on the cheque
 * number. Every query filters by two inclusive date ranges, a required cheks_kol_no, the same
 * status text in both tables and mojod=1. Each method takes the same three steps: it puts a fresh
 * _a_C_mydb into the shared _o_cmd field, runs one SELECT through _a_G_selectReader into the
 * caller's table, then calls _a_G_Close and returns the table. The methods differ only in
 * type_chek (0 for the first three, 1 for the rest), the status literal, and one or two extra
 * conditions: the whole kol_no, its first two characters, the cheque number, the bank or Jari.
 */
using System.Data;
using AForge.Video.DirectShow;
using System.Management;
using System.Net.Sockets;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Returns type_chek=0 rows whose status is 'وصول' in both tables, narrowed to one account
        /// group (the first two characters of kol_no) and one cheque number from cheques.sho_chek.
        /// The arguments come in this order: document date range, due date (sarresid) range, the
        /// table to fill, cheks_kol_no, amount, group code, and the last filter value.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            // Every call overwrites _o_cmd with a new connection object, so this instance holds
            // only one query handle at a time. Two calls running at once on the same instance
            // would share and replace that field.
            _o_cmd = new PUB.DB._a_C_mydb();
            // The SQL is built by concatenation. Each string argument passes through _a_G_SqlText
            // before it goes between single quotes. Mablagh is formatted with the invariant
            // culture, so 1234.5 becomes "1234.5" even where the current culture writes "1234,5",
            // which would split the number inside the SQL. The amount is unquoted and compared
            // with =, so only rows with exactly that stored value match. BETWEEN includes both
            // ends, so passing the same value as DateSnd1 and DateSnd2 selects a single document
            // date.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ", myTable);
            // _a_G_Close is reached only when _a_G_selectReader returns normally. If the query
            // throws, the exception goes to the caller before this line runs.
            _o_cmd._a_G_Close();
            // The caller gets back whatever _a_G_selectReader returned. This is not necessarily
            // the object passed in as myTable, so callers should read the return value rather than
            // their own argument.
            return myTable;
        }
        /// <summary>
        /// Uses the same filters as the method above, with the cheque-number condition replaced by
        /// an exact match on cheks.bank.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // SUBSTRING(kol_no,1,2) takes the first two characters of kol_no and compares them
            // with KolNo. With KolNo "12", accounts "1203" and "1299" both match, so KolNo is
            // meant to be a two-character group code, not a full account code.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same 'وصول', type_chek=0 group query as the two above, with the last condition on
        /// cheks.Jari instead of the bank or cheque number.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiVosoliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The selected column kol_onv is built from kol_onv, a slash and cheks_kol_onv, and
            // keeps the name kol_onv. For example, "A" and "B" come back as "A/B". Code that reads
            // the result by column name sees only this combined value, not the two parts.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// This is the widest of the type_chek=1 'صدور' queries. It has no account, cheque, bank or
        /// Jari condition, so it returns every row that matches cheks_kol_no, the amount and both
        /// date ranges. The AllHesab methods that follow each add exactly one more equality
        /// condition.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Both cheks.status_chek and cheques.status_chek must equal 'صدور', so a cheque whose
            // status text differs between the two tables is left out. Rows come earliest due date
            // first, and rows with the same due date are ordered by document date.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور'  AND mojod=1  ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds an exact string match on cheques.sho_chek to the AllHesabAllChek filter, so at most
        /// the rows for that one cheque number come back.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiMojodAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The SELECT reads cheks.sho_chek while the filter tests cheques.sho_chek. The join
            // condition makes the two equal on every returned row, so the output column always
            // holds the requested cheque number.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds an exact match on cheks.bank to the AllHesabAllChek filter. The bank column in the
        /// select list is unqualified and comes back alongside shobe for each row.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiMojodAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Only the final bank condition differs from the query in the method before. The date,
            // amount, status and mojod conditions are word for word the same.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds an exact match on cheks.Jari to the AllHesabAllChek filter. Otherwise it is
        /// identical to the 'صدور' AllHesab queries above.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiMojodAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// The CodeHesab variants compare the whole kol_no with KolNo, unlike the CodeGroup
        /// variants that look only at its first two characters. KolNo "1203" matches only accounts
        /// stored as "1203", while "12" would match only an account stored as "12".
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // mojod=1 appears in every query here, so rows with any other mojod value never come
            // back whatever the other arguments are.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the full kol_no match with an exact cheques.sho_chek match, which narrows the
        /// result to one account and one cheque number.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the full kol_no match with an exact cheks.bank match for 'صدور' rows.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the full kol_no match with an exact cheks.Jari match for 'صدور' rows.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns 'صدور' rows for a two-character account group, with no cheque, bank or Jari
        /// condition. It is the group-level counterpart of the CodeHesabAllChek method.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The same first-two-characters rule as in the 'وصول' group queries applies here. If
            // KolNo is a full account code such as "1203", it cannot equal the two-character slice
            // and the result is empty.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group code plus an exact cheques.sho_chek match. It is the type_chek=1 'صدور' twin of
        /// the first method in this class, which uses type_chek=0 and 'وصول'.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group code plus an exact cheks.bank match for 'صدور' rows.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiMojodCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group code plus an exact cheks.Jari match for 'صدور' rows.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiMojodCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// The Enteghali methods use the SQL shape of the 'صدور' queries with both statuses set to
        /// 'انتقال' and type_chek=1. This one has no account, cheque, bank or Jari condition.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiEnteghaliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
              // The only differences from the AllHesabAllChek query for 'صدور' are the status
              // literal and extra spaces, which do not change the result.
              myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' AND mojod=1   ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds an exact cheques.sho_chek match to the 'انتقال' AllHesab filter.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiEnteghaliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The cheques.status_chek='انتقال' condition appears twice. Joining the same condition
            // with AND returns the same rows as writing it once.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds an exact cheks.bank match to the 'انتقال' AllHesab filter.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiEnteghaliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds an exact cheks.Jari match to the 'انتقال' AllHesab filter.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiEnteghaliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Matches the whole kol_no for 'انتقال' rows, with no cheque, bank or Jari condition.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiEnteghaliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Full kol_no plus an exact cheques.sho_chek match for 'انتقال' rows.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiEnteghaliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Full kol_no plus an exact cheks.bank match for 'انتقال' rows.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiEnteghaliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Full kol_no plus an exact cheks.Jari match for 'انتقال' rows. This is the last
        /// combination of status and filter in this class.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghPardakhtiEnteghaliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The select list, its column order and the ORDER BY clause are the same in every
            // method here. Any of them returns the same ten columns, so code reading the table by
            // name or position works with each.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
