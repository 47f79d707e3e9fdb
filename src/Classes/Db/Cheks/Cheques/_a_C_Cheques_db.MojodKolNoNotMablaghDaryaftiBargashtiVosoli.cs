/*
 * Builds and runs one SELECT for each combination of cheque status, account scope and extra
 * filter, and returns the filled DataTable. Every method uses the same column list and the same
 * join of cheks to cheques on sho_chek. Each also applies the fixed type_chek=0 and mojod=1
 * conditions, inclusive date_sanad and sarresid ranges, and an exact cheks_kol_no match. The
 * methods differ only in the status literal both tables must carry and in up to two added
 * conditions. Each caller-supplied value goes through EscapeSqlLiteral before it is placed between
 * quotes. Every call stores a fresh _a_C_mydb in the shared _o_cmd field, reads through it and
 * closes it before returning.
 */
using Telbelio.Classes.PUB.DB;
using System.Data;
namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Doubles every apostrophe so a value stays inside the single-quoted SQL literal it is
        /// placed in: a'b becomes a''b, which the server reads back as a'b. A null input returns
        /// null, and concatenating null in C# adds nothing, so a null argument becomes the empty
        /// literal '' rather than NULL. A condition built that way matches only empty-string
        /// values.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns every joined row whose status is 'برگشت' in both cheks and cheques, inside both
        /// date ranges and under CheksKolNo, with no account, cheque-number, bank or Jari
        /// condition. The other 'برگشت' methods add one or two conditions to exactly this text, so
        /// a change to the column list, join or ordering here must be repeated in all of them to
        /// keep the reports consistent.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            // A new _a_C_mydb replaces whatever _o_cmd held from an earlier call. The read and the
            // close below both use this same object, so creating it must come first.
            _o_cmd = new _a_C_mydb();

            // The comma join keeps only pairs with equal sho_chek, so a cheque with no matching
            // cheques row is dropped. sho_chek and status_chek exist in both tables, which is why
            // they carry a table prefix. kol_onv and cheks_kol_onv are joined with a slash under
            // the name kol_onv, so 'A' and 'B' come back as 'A/B'. BETWEEN includes both ends:
            // with bounds 'a' and 'c', a date_sanad of 'a' or 'c' is kept, and if the first bound
            // sorts after the second, nothing matches.
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' AND mojod=1 ORDER BY sarresid,date_sanad " +
                            "";

            // This method returns the DataTable handed back by _a_G_selectReader, so callers
            // should use the returned table rather than assume the one they passed in was filled.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // Runs on the same _o_cmd that performed the read, after the rows are already in
            // myTable.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds cheques.sho_chek = ShoChek. The join already equates cheks.sho_chek with
        /// cheques.sho_chek, so qualifying with cheques rather than cheks selects the same rows. A
        /// number that matches several joined pairs still returns each pair, so the result is not
        /// guaranteed to be a single row.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND cheques.sho_chek='" + EscapeSqlLiteral(ShoChek) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds an exact match of cheks.bank against Bank. There is no prefix matching, unlike the
        /// CodeGroup account filter, so the bank value must be passed exactly as stored; the only
        /// change is the apostrophe doubling that EscapeSqlLiteral adds and the server undoes.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND cheks.bank='" + EscapeSqlLiteral(Bank) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds cheks.Jari = Jari to the 'برگشت' base query. This AllHesab set never filters on
        /// kol_no, so any account under CheksKolNo can appear. To combine a Jari filter with one
        /// account or account prefix, use the CodeHesab and CodeGroup methods below.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiBargashtiAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Adds kol_no = KolNo as a whole-value match, separate from the cheks_kol_no = CheksKolNo
        /// condition; the two parameters test different columns and both must hold. With KolNo
        /// '1203', a row with kol_no '120301' is excluded, whereas the CodeGroup methods compare
        /// only the first two characters.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiBargashtiCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + EscapeSqlLiteral(KolNo) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Three equality filters apply together: cheks_kol_no, kol_no and cheques.sho_chek. A
        /// cheque whose number matches but whose kol_no differs from KolNo is left out. An empty
        /// table can therefore mean the number is absent, or that it sits under another account or
        /// carries another status.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiBargashtiCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + EscapeSqlLiteral(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlLiteral(ShoChek) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the exact kol_no match with cheks.bank = Bank. Both conditions narrow the same
        /// result, so a bank value that never occurs for that account yields an empty table rather
        /// than an error.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiBargashtiCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + EscapeSqlLiteral(KolNo) + "' AND cheks.bank='" + EscapeSqlLiteral(Bank) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        /// <summary>
        /// Exact-account query narrowed by cheks.Jari = Jari. Rows still sort by sarresid and then
        /// date_sanad, so within one current account the earliest sarresid comes first.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + EscapeSqlLiteral(KolNo) + "' AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Treats KolNo as a two-character account-group prefix compared against the start of
        /// kol_no. With KolNo '12', rows with kol_no '1203' and '1299' both match, while '2112'
        /// does not. A KolNo of any other length, say '120', can never equal a two-character
        /// prefix, so the table comes back empty.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // SUBSTRING positions start at 1, so SUBSTRING(kol_no,1,2) reads the first two
            // characters of kol_no.
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the group prefix with cheques.sho_chek = ShoChek. The cheque number is found
        /// only when its kol_no starts with the two characters in KolNo, so the same number can be
        /// found through one group and missed through another.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiBargashtiCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlLiteral(ShoChek) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the group prefix with an exact cheks.bank match. Every row returned shares both
        /// the account group and the bank, ordered by sarresid and then date_sanad.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiBargashtiCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' AND cheks.bank='" + EscapeSqlLiteral(Bank) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        /// <summary>
        /// Combines the group prefix with cheks.Jari = Jari. The prefix test applies SUBSTRING to
        /// each candidate row's kol_no, whereas the CodeHesab variants compare kol_no directly.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiBargashtiCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Starts the 'وصول' set: the same twelve queries as above, with 'وصول' in place of 'برگشت'
        /// for both cheks.status_chek and cheques.status_chek. Because both tables must agree, a
        /// cheque marked 'برگشت' in one table and 'وصول' in the other appears in neither set of
        /// results.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiVosoliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' AND mojod=1 ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds cheques.sho_chek = ShoChek to the 'وصول' base query. The cheque must also fall
        /// inside both date ranges; a correct number with a date_sanad or sarresid outside the
        /// bounds returns an empty table.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiVosoliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheques.sho_chek='" + EscapeSqlLiteral(ShoChek) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds cheks.bank = Bank to the 'وصول' base query. EscapeSqlLiteral keeps an apostrophe in
        /// a bank value from ending the literal early: a value a'b is sent as 'a''b' and compared
        /// as a'b.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheks.bank='" + EscapeSqlLiteral(Bank) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        /// <summary>
        /// Adds cheks.Jari = Jari with no account restriction beyond CheksKolNo. Passing null for
        /// Jari yields Jari='' through EscapeSqlLiteral and string concatenation, so only rows with
        /// an empty Jari are returned, not all rows.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Applies an exact kol_no = KolNo match to the 'وصول' rows. CheksKolNo and KolNo are
        /// inserted separately, each through EscapeSqlLiteral, so an apostrophe in either stays
        /// inside its own literal.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + EscapeSqlLiteral(KolNo) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// The narrowest 'وصول' lookup by account. An exact cheks_kol_no, an exact kol_no and
        /// cheques.sho_chek must all match, in addition to the two inclusive date ranges.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + EscapeSqlLiteral(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlLiteral(ShoChek) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Applies exact kol_no and exact cheks.bank filters to 'وصول' rows. Ties on sarresid are
        /// broken by date_sanad; rows equal on both have no defined order between them.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + EscapeSqlLiteral(KolNo) + "' AND cheks.bank='" + EscapeSqlLiteral(Bank) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        /// <summary>
        /// Applies an exact kol_no match and cheks.Jari = Jari to 'وصول' rows. Returns the table
        /// produced by _a_G_selectReader after _a_G_Close runs on the same _o_cmd.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + EscapeSqlLiteral(KolNo) + "' AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Applies the two-character group prefix to 'وصول' rows. KolNo is escaped but not trimmed
        /// or shortened, so it must already be exactly the two characters compared against the
        /// prefix; a full account number such as '1203' matches nothing.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Applies the group prefix and cheques.sho_chek = ShoChek to 'وصول' rows. The prefix and
        /// the cheque number must both match, along with CheksKolNo and both date ranges.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlLiteral(ShoChek) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Applies the group prefix and an exact cheks.bank match to 'وصول' rows, sorted by
        /// sarresid and then date_sanad.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' AND cheks.bank='" + EscapeSqlLiteral(Bank) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        /// <summary>
        /// The last variant: the group prefix with cheks.Jari = Jari on 'وصول' rows. Like every
        /// method here, it builds the full SQL text afresh on each call, so no filter from an
        /// earlier call carries into this one.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghDaryaftiVosoliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "" +
                            "SELECT " +
                            "cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='"
                            + EscapeSqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "' ORDER BY sarresid,date_sanad " +
                            "";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

    }
}
