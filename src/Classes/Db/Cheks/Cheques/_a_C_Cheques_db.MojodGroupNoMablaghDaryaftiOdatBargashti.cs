/*
 * Lists cheques from the cheks and cheques tables, joined on sho_chek, that have type_chek 0,
 * mojod 1, one exact amount, a matching status in both tables, and dates inside two ranges. Every
 * public method takes the same path. It stores a new _a_C_mydb in the class field _o_cmd and
 * builds the SQL text by concatenation, passing each string argument through
 * EscapeMojodNoMablaghValue. It then hands the text and the caller's DataTable to
 * _a_G_selectReader, calls _a_G_Close and returns the table. The methods differ only in the status
 * literal, the kol_no filter (none, exact, or first two characters) and at most one extra filter
 * on cheque number, bank or Jari. Rows always come back ordered by sarresid, then date_sanad.
 */
using Telbelio.Classes.PUB.DB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Doubles each single quote so that a value placed between quotes in the SQL text stays
        /// one literal. For example, ab'c becomes ab''c, which the database reads back as ab'c. A
        /// null input returns null. C# concatenation turns null into an empty string, so a null
        /// argument ends up as the literal '' in the query. No other character, length or format
        /// check is made, so dates and codes reach the database exactly as the caller typed them.
        /// </summary>
        private static string EscapeMojodNoMablaghValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns every row whose status is 'عودت' in both tables and that meets the shared
        /// amount, date, CheksKolNo and mojod conditions, with no account, cheque, bank or Jari
        /// filter. Each other 'عودت' method below reuses this query text and only adds one or two
        /// AND clauses before ORDER BY. A change to the shared part must therefore be copied into
        /// all of them and into the 'برگشت' group.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiOdatAllHesabAllChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh)
        {
            // Each call overwrites _o_cmd, so after any query the field refers to the object
            // created by the most recent call in this class.
            _o_cmd = new _a_C_mydb();

            // Mablagh is formatted with the invariant culture, so the decimal separator is always
            // a dot: 1250.5 becomes 1250.5, never 1250,5 under a comma culture. The test is exact
            // equality, so only that precise stored amount matches. Both BETWEEN ranges include
            // their end points. SUBSTRING(cheks_kol_no,1,2) compares only the first two
            // characters, so a CheksKolNo longer than two characters never matches. The output
            // column kol_onv joins kol_onv, a slash and cheks_kol_onv, so A and B give A/B.
            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1 ORDER BY sarresid,date_sanad ";
            // The caller's table goes in, and whatever _a_G_selectReader returns replaces the
            // local reference and is what this method returns. Callers should use the return value
            // rather than rely on their own object.
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            // The close comes after the read, so the rows are already in myTable when the
            // connection object is closed.
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Same as the unfiltered 'عودت' query, plus cheques.sho_chek equal to ShoChek, which
        /// narrows the result to one cheque number.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiOdatAllHesabShoChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // The filter names cheques.sho_chek explicitly because the join condition shows that
            // both tables have a sho_chek column. Since the join makes the two equal, filtering on
            // either table would return the same rows.
            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  AND cheques.sho_chek='" + EscapeMojodNoMablaghValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Adds an exact match of cheks.bank against Bank to the shared 'عودت' conditions. The
        /// value is spliced in as a quoted literal after quote doubling.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiOdatAllHesabBank(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // Only the final clause differs from the unfiltered 'عودت' query. The bank test sits
            // just before ORDER BY, where any new filter must also go.
            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  AND cheks.bank='" + EscapeMojodNoMablaghValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Adds an exact match of cheks.Jari against Jari to the shared 'عودت' conditions; no
        /// account filter is applied.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiOdatAllHesabJari(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  AND cheks.Jari='" + EscapeMojodNoMablaghValue(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Restricts the 'عودت' rows to one full kol_no equal to KolNo. The CodeGroup methods
        /// instead compare only the first two characters of kol_no.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiOdatCodeHesabAllChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            // Here kol_no is compared whole. A KolNo of 12 matches only the stored value 12, not
            // 1204.
            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  AND kol_no='" + EscapeMojodNoMablaghValue(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the exact kol_no filter with a single cheque number, so both KolNo and ShoChek
        /// must match for a 'عودت' row to be returned.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiOdatCodeHesabShoChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // The two extra clauses are joined with AND, so swapping their order does not change
            // the result.
            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  AND kol_no='" + EscapeMojodNoMablaghValue(KolNo) + "' AND cheques.sho_chek='" + EscapeMojodNoMablaghValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the exact kol_no filter with an exact cheks.bank match for 'عودت' rows.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiOdatCodeHesabBank(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  AND kol_no='" + EscapeMojodNoMablaghValue(KolNo) + "' AND cheks.bank='" + EscapeMojodNoMablaghValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the exact kol_no filter with an exact cheks.Jari match for 'عودت' rows.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiOdatCodeHesabJari(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // Like the other methods, it returns the same ten columns in the same order, so any
            // caller binding columns by position sees an identical layout across all variants.
            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  AND kol_no='" + EscapeMojodNoMablaghValue(KolNo) + "' AND cheks.Jari='" + EscapeMojodNoMablaghValue(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Matches a group of accounts. SUBSTRING(kol_no,1,2) must equal KolNo, so KolNo 12 matches
        /// kol_no 1204 and 1299, while a three-character KolNo such as 120 matches nothing.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiOdatCodeGroupAllChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            // The first-two-characters rule now applies to both cheks_kol_no (through CheksKolNo)
            // and kol_no (through KolNo), and each is checked independently.
            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + EscapeMojodNoMablaghValue(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Account-group filter plus one cheque number, for rows with status 'عودت' in both tables.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiOdatCodeGroupShoChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + EscapeMojodNoMablaghValue(KolNo) + "' AND cheques.sho_chek='" + EscapeMojodNoMablaghValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Account-group filter plus an exact cheks.bank match, for rows with status 'عودت' in both
        /// tables.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiOdatCodeGroupBank(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + EscapeMojodNoMablaghValue(KolNo) + "' AND cheks.bank='" + EscapeMojodNoMablaghValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Account-group filter plus an exact cheks.Jari match. It is the last of the twelve 'عودت'
        /// methods.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiOdatCodeGroupJari(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                "AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + EscapeMojodNoMablaghValue(KolNo) + "' AND cheks.Jari='" + EscapeMojodNoMablaghValue(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //برگشت
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh)
        {
            // First of the 'برگشت' methods. They mirror the 'عودت' methods above, with the status
            // literal in both tables changed to 'برگشت'. This one has no account, cheque, bank or
            // Jari filter. Rows whose status is 'عودت' are never returned by this group, and the
            // reverse holds for the group above.
            _o_cmd = new _a_C_mydb();

            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                "AND mojod=1  ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// 'برگشت' rows narrowed to one cheque number compared against cheques.sho_chek.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                " AND mojod=1 AND cheques.sho_chek='" + EscapeMojodNoMablaghValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// 'برگشت' rows narrowed by an exact cheks.bank match, across all accounts.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiBargashtiAllHesabBank(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                " AND mojod=1 AND cheks.bank='" + EscapeMojodNoMablaghValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// 'برگشت' rows narrowed by an exact cheks.Jari match, across all accounts.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiBargashtiAllHesabJari(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                " AND mojod=1 AND cheks.Jari='" + EscapeMojodNoMablaghValue(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// 'برگشت' rows for one full kol_no equal to KolNo, with no cheque, bank or Jari filter.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiBargashtiCodeHesabAllChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                " AND mojod=1 AND kol_no='" + EscapeMojodNoMablaghValue(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// 'برگشت' rows for one exact kol_no and one cheque number. Both must match.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiBargashtiCodeHesabShoChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                " AND mojod=1 AND kol_no='" + EscapeMojodNoMablaghValue(KolNo) + "' AND cheques.sho_chek='" + EscapeMojodNoMablaghValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// 'برگشت' rows for one exact kol_no and an exact cheks.bank.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiBargashtiCodeHesabBank(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                " AND mojod=1 AND kol_no='" + EscapeMojodNoMablaghValue(KolNo) + "' AND cheks.bank='" + EscapeMojodNoMablaghValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// 'برگشت' rows for one exact kol_no and an exact cheks.Jari.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                " AND mojod=1 AND kol_no='" + EscapeMojodNoMablaghValue(KolNo) + "' AND cheks.Jari='" + EscapeMojodNoMablaghValue(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// 'برگشت' rows whose kol_no starts with the two characters in KolNo. For example, 34
        /// matches 3401 but not 4340.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeMojodNoMablaghValue(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// 'برگشت' rows for an account group and one cheque number.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiBargashtiCodeGroupShoChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeMojodNoMablaghValue(KolNo) + "' AND cheques.sho_chek='" + EscapeMojodNoMablaghValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// 'برگشت' rows for an account group and an exact cheks.bank. It follows the same create,
        /// read, close and return order as every other method here.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiBargashtiCodeGroupBank(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh,string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // An empty Bank yields the literal '', which matches only rows whose bank is stored as
            // an empty string.
            string sSQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + EscapeMojodNoMablaghValue(DateSnd1) + "' AND '" + EscapeMojodNoMablaghValue(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeMojodNoMablaghValue(CheksKolNo) + "' " +
                " AND (sarresid BETWEEN '" + EscapeMojodNoMablaghValue(DateSarresid1) + "' AND '" + EscapeMojodNoMablaghValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeMojodNoMablaghValue(KolNo) + "' AND cheks.bank='" + EscapeMojodNoMablaghValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            // As in the other methods, the reference returned by _a_G_selectReader becomes the
            // method's result.
            myTable = _o_cmd._a_G_selectReader(sSQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
