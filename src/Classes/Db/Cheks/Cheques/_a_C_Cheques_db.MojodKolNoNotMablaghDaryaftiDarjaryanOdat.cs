/*
 * Builds and runs read-only SQL queries that join the cheks and cheques tables on cheque number
 * and return the matching rows in a DataTable the caller passes in. Every method follows the same
 * path: it puts a fresh database helper into the shared _o_cmd field, splices its escaped string
 * arguments into a fixed SELECT text, hands that text and the table to _a_G_selectReader, closes
 * the helper and returns the table the reader gave back. The twenty-four methods differ only in
 * which status they accept and in one or two extra equality filters on kol_no, the first two
 * characters of kol_no, cheque number, bank or Jari. Because _o_cmd is an instance field replaced
 * on every call, calls on one instance must not overlap.
 */
using Telbelio.Classes.PUB;
using System;
using System.Data;
using DB = Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Doubles every single quote so a value can sit inside the single-quoted SQL literals the
        /// queries build; for example ab'c becomes ab''c, which the database reads back as ab'c. A
        /// null value comes back as null, and C# string concatenation turns null into an empty
        /// string, so a null argument ends up compared against '' in the query.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns in-progress rows for one cheks_kol_no with no further narrowing. Each row has
        /// ten columns: the cheque number taken from cheks, bank, branch, due date, amount, the
        /// status taken from cheques, document number and date, a kol_onv column joining two titles
        /// with a slash, and the description. Both BETWEEN ranges include their end values, so a
        /// cheque dated exactly DateSnd2 or due exactly DateSarresid2 is kept.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiDarjaryanAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {

            // Each call builds a new helper and overwrites _o_cmd, so the close below acts on this
            // call's helper only while no other call on the same instance runs in between.
            _o_cmd = new DB._a_C_mydb();
            // The two in-progress literals differ only in the yeh letter (the Persian and the
            // Arabic code point), so rows typed with either form match; cheks and cheques must
            // each carry one of the two forms. ORDER BY sarresid,date_sanad sorts by due date and
            // breaks ties by document date.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان')  AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 ORDER BY sarresid,date_sanad ";
            // The table the reader returns is assigned back to myTable and returned, so callers
            // should use the return value rather than rely on the argument they passed.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // Runs only after the read completes; if _a_G_selectReader throws, this line is
            // skipped and the exception reaches the caller.
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Same in-progress query as the unfiltered form, narrowed to one cheque number. The filter
        /// is on cheques.sho_chek, but the join makes it equal to cheks.sho_chek, so either column
        /// would pick the same rows. At most the rows for that cheque number within both date
        /// ranges come back.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiDarjaryanAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new DB._a_C_mydb();
            // ShoChek is compared as a quoted string, so the match is exact equality with the
            // stored value as the database compares it, with no partial matching.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 AND cheques.sho_chek='" + EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// In-progress query narrowed to a single bank by exact equality on cheks.bank. A null Bank
        /// becomes '' through concatenation and then matches only rows whose bank is stored as an
        /// empty string.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiDarjaryanAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new DB._a_C_mydb();
            // The bank filter is appended after mojod=1; all earlier conditions still apply, so a
            // bank with no in-progress cheques in the ranges returns an empty table.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND cheks.bank='" + EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// In-progress query narrowed by exact equality on cheks.Jari, passed in as Jari.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiDarjaryanAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new DB._a_C_mydb();
            // Jari is the only column name here written with a capital letter; this is the column
            // the bank-filter variant's sibling uses for the same purpose in the returned-status
            // methods too.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND cheks.Jari='" + EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// In-progress query narrowed to one full kol_no value. Unlike the group variants, the
        /// whole stored code must equal KolNo, so passing a two-character group code here returns
        /// only rows whose kol_no is exactly those two characters.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiDarjaryanCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new DB._a_C_mydb();
            // kol_no is left unqualified, so it must exist in only one of the two joined tables
            // for the database to accept the query.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND kol_no='" + EscapeSqlValue(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the exact kol_no filter with a single cheque number; both must hold, so the
        /// result is the rows for that cheque under that code.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiDarjaryanCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new DB._a_C_mydb();
            // Filters are joined with AND, so adding kol_no and sho_chek together can only shrink
            // the result compared with either filter alone.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND kol_no='" + EscapeSqlValue(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the exact kol_no filter with an exact bank match; rows must satisfy both along
        /// with the date, status and account conditions.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiDarjaryanCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND kol_no='" + EscapeSqlValue(KolNo) + "' AND cheks.bank='" + EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the exact kol_no filter with an exact Jari match.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiDarjaryanCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND kol_no='" + EscapeSqlValue(KolNo) + "' AND cheks.Jari='" + EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// In-progress query narrowed to a group of codes: SUBSTRING(kol_no,1,2) takes the first
        /// two characters of kol_no, so KolNo 12 matches stored codes such as 12, 1203 and 12045. A
        /// KolNo longer or shorter than two characters can never equal a two-character prefix and
        /// yields an empty table.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiDarjaryanCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new DB._a_C_mydb();
            // SUBSTRING starts counting at 1, so positions 1 and 2 are the first two characters; a
            // kol_no with only one character gives a one-character result that never equals a
            // two-character KolNo.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group-prefix filter plus a single cheque number; both the first two characters of kol_no
        /// and the cheque number must match.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiDarjaryanCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group-prefix filter plus an exact bank match.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiDarjaryanCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' AND cheks.bank='" + EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group-prefix filter plus an exact Jari match.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiDarjaryanCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' AND cheks.Jari='" + EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// Returned-status counterpart of the unfiltered in-progress query. Here both
        /// cheks.status_chek and cheques.status_chek must equal the one literal exactly; no
        /// alternate spelling is accepted, so a row whose status is stored in another form is left
        /// out.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiOdatAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new DB._a_C_mydb();
            // The column list, join, date ranges, account filter and sort are identical to the
            // in-progress queries, so the returned DataTable has the same shape and can be bound
            // to the same grid.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت'  AND cheques.status_chek='عودت' AND mojod=1 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returned-status query narrowed to one cheque number via cheques.sho_chek, equal to
        /// cheks.sho_chek through the join.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiOdatAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND cheques.sho_chek='" + EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Returned-status query narrowed to one bank by exact equality on cheks.bank.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiOdatAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND cheks.bank='" + EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Returned-status query narrowed by exact equality on cheks.Jari.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiOdatAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND cheks.Jari='" + EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Returned-status query narrowed to one full kol_no; the whole stored code must equal
        /// KolNo.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiOdatCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND kol_no='" + EscapeSqlValue(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Returned-status query narrowed to one full kol_no and one cheque number together.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiOdatCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND kol_no='" + EscapeSqlValue(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Returned-status query narrowed to one full kol_no and one bank together.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiOdatCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND kol_no='" + EscapeSqlValue(KolNo) + "' AND cheks.bank='" + EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Returned-status query narrowed to one full kol_no and one Jari value together.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiOdatCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND kol_no='" + EscapeSqlValue(KolNo) + "' AND cheks.Jari='" + EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Returned-status query narrowed to a code group through the first two characters of
        /// kol_no; KolNo 34 matches stored codes 34, 3401 and 34999, while KolNo 3401 matches
        /// nothing because it is compared with a two-character prefix.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiOdatCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group-prefix returned-status query further narrowed to one cheque number.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiOdatCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group-prefix returned-status query further narrowed to one bank.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiOdatCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' AND cheks.bank='" + EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group-prefix returned-status query further narrowed to one Jari value; like every method
        /// here it closes the helper after the read and returns the reader's table.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlValue(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' AND cheks.Jari='" + EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
