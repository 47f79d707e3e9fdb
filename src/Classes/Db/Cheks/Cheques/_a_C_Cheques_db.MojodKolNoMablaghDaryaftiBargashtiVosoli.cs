/*
 * Runs one fixed-shape SELECT over the joined cheks and cheques tables for each combination of
 * filters, and returns the matching rows sorted by due date. Every public method follows the same
 * path: it puts a new _a_C_mydb into the shared _o_cmd member, builds the query text with each
 * string argument passed through _a_G_SqlText, and hands that text and the caller's DataTable to
 * _a_G_selectReader. It then calls _a_G_Close and returns the table that the read gave back. The
 * methods differ only in the status literal required on both tables and in one or two trailing
 * conditions. Those conditions are an exact or two-character test on kol_no, and a match on
 * cheques.sho_chek, cheks.bank or cheks.Jari.
 */
using System;
using System.Data;
using System.Globalization;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Doubles every single quote so that the value can sit between the quotes of a SQL text
        /// literal without ending it early. For example, ab'c becomes ab''c, which the server reads
        /// back as ab'c. A null value comes back as null, and C# string concatenation turns null
        /// into empty text. A null argument therefore becomes '' in the query and matches only
        /// empty column values; it never acts as "any".
        /// </summary>
        private static string _a_G_SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Rows must have the first status literal on both tables, a kol_no that starts with the
        /// two characters in KolNo, and a cheks.bank equal to Bank. An empty Bank matches only rows
        /// whose bank is empty; it does not mean "any bank".
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiOdatCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
             string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            // A new object replaces _o_cmd on every call, so the member only ever refers to the
            // latest query's object. Two overlapping calls on one instance would share it and
            // overwrite each other.
            _o_cmd = new _a_C_mydb();
            // Mablagh is added by concatenation, formatted with the invariant culture so the
            // decimal separator is a dot; 250000 appears as 250000, and the test is exact equality. Both BETWEEN
            // ranges include their end points, and a range whose first bound is greater than its
            // second matches nothing. SUBSTRING(kol_no,1,2) keeps the first two characters, so
            // KolNo 11 matches kol_no 1103 and 1190, while a KolNo of any other length never
            // matches. The comma join with cheks.sho_chek=cheques.sho_chek yields one row for each
            // matching pair.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            // The caller's table goes into _a_G_selectReader, and that call's return value
            // replaces myTable. The method returns this reference.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // _a_G_Close is reached only when the read returns normally. There is no try/finally,
            // so an exception from _a_G_selectReader leaves the method before this line and goes
            // to the caller.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same query as the Bank variant above, except that the last condition compares cheks.Jari
        /// with Jari. An empty or null Jari matches only rows whose Jari is empty.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
             string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Applies only the fixed conditions, with the second status literal required on both
        /// cheks.status_chek and cheques.status_chek. A cheque whose two status columns hold
        /// different values is left out.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
           string CheksKolNo, double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            // kol_onv+'/'+cheks_kol_onv is returned under the name kol_onv, so a reader of that
            // column gets the joined text. For example, parts A and B give A/B.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' AND mojod=1  ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Narrows the AllChek query above to one cheque number, still requiring the amount, both
        /// date ranges and the status literal on both tables.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
          string CheksKolNo, double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // ShoChek is compared with cheques.sho_chek as text. The join makes cheks.sho_chek
            // equal to it as well, so only rows for that one number can come back.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds an exact match of cheks.bank against Bank to the fixed conditions, with no account
        /// test. A bank spelled differently, even by spacing, is not found.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
           string CheksKolNo, double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // ORDER BY sorts by sarresid first and only uses date_sanad among equal due dates.
            // Rows equal on both keys come back in no set order.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same as the Bank variant above, except that cheks.Jari is compared with Jari.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiBargashtiAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
           string CheksKolNo, double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// kol_no must equal KolNo in full, unlike the CodeGroup methods, which test only its first
        /// two characters. With KolNo 1103, only kol_no 1103 matches here, and kol_no 1190 is
        /// excluded.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiBargashtiCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
          string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // kol_no, bank, mablagh and the other unprefixed columns are written without a table
            // name. Each must exist in only one of cheks and cheques, or the server rejects the
            // query as ambiguous.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Both extra conditions must hold: kol_no equal to KolNo and cheques.sho_chek equal to
        /// ShoChek. If the cheque number belongs to a different account, the result is empty.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiBargashtiCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
          string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the exact kol_no match with an exact cheks.bank match, on top of the fixed
        /// status, amount and date conditions.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiBargashtiCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
          string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // The query text differs from the CodeGroupBank one only in testing the whole kol_no
            // instead of SUBSTRING(kol_no,1,2).
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the exact kol_no match with an exact cheks.Jari match; an empty Jari matches
        /// only empty values.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
       string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Tests only the first two characters of kol_no. KolNo 11 covers every account whose code
        /// starts with 11, while a one-character KolNo such as 1 matches nothing.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
          string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // No bank, current-account or cheque-number condition is added here, so every account
            // in the two-character group is returned.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Requires cheques.sho_chek to equal ShoChek and kol_no to start with the two characters
        /// in KolNo. Both tests run on the same joined row.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiBargashtiCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
          string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Requires cheks.bank to equal Bank and kol_no to start with KolNo's two characters.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiBargashtiCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
          string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Requires cheks.Jari to equal Jari and kol_no to start with KolNo's two characters.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiBargashtiCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
         string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Applies only the fixed conditions, with the third status literal on both tables.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiVosoliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            // type_chek=0 and mojod=1 are fixed in every query, so rows with other values never
            // appear, whatever the arguments.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' AND mojod=1  ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Limits the query above to the single cheque number in ShoChek, compared with
        /// cheques.sho_chek.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiVosoliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
           string CheksKolNo, double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds an exact cheks.bank match with no account test. Bank passes through _a_G_SqlText,
        /// so a quote inside a bank name is matched literally.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds an exact cheks.Jari match with no account test.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
            string CheksKolNo, double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Requires kol_no to equal KolNo in full. The CodeGroup variant below tests only its first
        /// two characters.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
          string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Requires both an exact kol_no match and cheques.sho_chek equal to ShoChek.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
          string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Requires both an exact kol_no match and cheks.bank equal to Bank.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
           string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Requires both an exact kol_no match and cheks.Jari equal to Jari.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
           string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Tests SUBSTRING(kol_no,1,2) against KolNo, so only a two-character KolNo can match.
        /// KolNo 11 returns every account whose code starts with 11.
        /// </summary>
        public DataTable _a_G_MojodKolNoMablaghDaryaftiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable,
         string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // As in every method here, the result keeps sarresid then date_sanad order, and the
            // status literal must match on both tables.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

    }
}
