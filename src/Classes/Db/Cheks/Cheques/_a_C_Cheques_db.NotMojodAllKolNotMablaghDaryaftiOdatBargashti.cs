/*
 * Reads cheques of type 0 with mojod=0 from a join of the cheks and cheques tables, filtered by an
 * inclusive date_sanad range and an inclusive sarresid range. Every method takes the same path: it
 * builds one SELECT string in which each caller value passes through EscapeSqlValue and sits
 * inside single quotes, stores a new PUB.DB._a_C_mydb in the shared _o_cmd field, runs the text
 * through _a_G_selectReader with the caller's DataTable, calls _a_G_Close and returns the
 * resulting table. The methods differ only in their WHERE clause. Each requires a status literal
 * on both tables, may filter kol_no by its whole value or by its first two characters, and may add
 * an exact match on cheque number, bank or Jari. All of them select the same ten columns and order
 * rows by sarresid, then date_sanad.
 */
using System;

using System.Data;
namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Handles the status given by either of two spellings of the first status literal, with a
        /// two-character account-group filter and no further narrowing. The ShoChek, Bank and Jari
        /// methods that follow repeat this query and add one more equality condition.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiDarjaryanCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            // The new connection object overwrites _o_cmd, an instance field that every method in
            // this class assigns. After the call, the field holds the object created here.
            _o_cmd = new PUB.DB._a_C_mydb();
            // The comma join with cheks.sho_chek=cheques.sho_chek pairs each cheks row with each
            // cheques row that has the same cheque number, so one cheque can appear once per
            // matching cheques row. Both BETWEEN ranges include their end values, and a range
            // whose first bound is greater than its second matches nothing. The two status
            // alternatives are in parentheses because AND binds tighter than OR; without them, the
            // second spelling alone would satisfy the whole WHERE clause. SUBSTRING(kol_no,1,2)
            // keeps the first two characters, so KolNo "12" matches kol_no "12" and "1234", and a
            // three-character KolNo never matches.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' ORDER BY sarresid,date_sanad ";
            // The method returns what _a_G_selectReader hands back. Callers should use the return
            // value instead of assuming their own myTable argument was changed in place.
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            // The close call follows the read. If _a_G_selectReader throws, the exception leaves
            // the method before this line runs.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same filter as the method above, narrowed to one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiDarjaryanCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The cheque-number test is on cheques.sho_chek. Because the join already makes it
            // equal to cheks.sho_chek, the test keeps only the joined rows of that single cheque,
            // and the account-group and status conditions still apply.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same filter as the group query above, narrowed to one bank value by exact equality on
        /// cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiDarjaryanCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The bank must match character for character in the comparison the database uses. A
            // partial bank name returns no rows because the test uses '=' rather than LIKE.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' AND cheks.bank='" + EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same filter as the group query above, narrowed by exact equality on the Jari column of
        /// cheks.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiDarjaryanCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Jari is read from cheks, not cheques, so the match uses the value stored with the
            // cheque row, not the joined cheques row.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' AND cheks.Jari='" + EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Starts the family for the second status literal. This variant has no account filter, so
        /// it returns every cheque of type 0 with mojod=0 in both date ranges whose status on both
        /// tables equals that literal.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiOdatAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Only one spelling of the status is accepted here, so the condition is a plain AND
            // chain and needs no parentheses. A row whose status is stored in another spelling is
            // not returned.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت'  AND cheques.status_chek='عودت' AND mojod=0 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Second-status query with no account filter, narrowed to one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiOdatAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // With no kol_no condition, the cheque number and the two date ranges decide which
            // rows match. A cheque outside either range is left out even when the number matches.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND cheques.sho_chek='" + EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Second-status query with no account filter, narrowed to one bank by exact equality on
        /// cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiOdatAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Rows come back ordered by due date first and issue date second, which is the same
            // order as in the other methods.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND cheks.bank='" + EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Second-status query with no account filter, narrowed by exact equality on cheks.Jari.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiOdatAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Each caller value is escaped separately before being joined into the string, so
            // every quoted value goes through the same EscapeSqlValue call.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND cheks.Jari='" + EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Second-status query for a single account. It compares the whole kol_no with KolNo,
        /// unlike the CodeGroup methods, which compare only the first two characters.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiOdatCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Exact equality means KolNo "1234" matches kol_no "1234" but not "12345" or "12". To
            // include every account that starts with the same two characters, use the CodeGroup
            // variant instead.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND kol_no='" + EscapeSqlValue(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Single-account second-status query, narrowed to one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiOdatCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Both kol_no and sho_chek must match. A cheque number that exists under another
            // account returns no rows here.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND kol_no='" + EscapeSqlValue(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Single-account second-status query, narrowed to one bank.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiOdatCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The account test and the bank test are joined by AND, so a row must satisfy both.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND kol_no='" + EscapeSqlValue(KolNo) + "' AND cheks.bank='" + EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Single-account second-status query, narrowed by Jari.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiOdatCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Apart from the status literal and the filter column, this string matches the Jari
            // variant of the in-progress group query above, so a change to the selected columns or
            // the ordering has to be made in every method to keep the results the same shape.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND kol_no='" + EscapeSqlValue(KolNo) + "' AND cheks.Jari='" + EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Second-status query for an account group. A row matches when the first two characters of
        /// kol_no equal KolNo.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiOdatCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // For example, KolNo "34" selects rows whose kol_no is "34", "3401" or "349", and
            // leaves out "43" and "3". Only the first two characters count, so KolNo should be
            // exactly two characters long to match anything longer than itself.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Account-group second-status query, narrowed to one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiOdatCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The group prefix still applies. A cheque whose kol_no starts with other characters
            // is left out even when its number matches.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Account-group second-status query, narrowed to one bank.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiOdatCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Bank, status, dates and account prefix are all conditions joined by AND, so adding a
            // filter can only shrink the result, never widen it.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' AND cheks.bank='" + EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Account-group second-status query, narrowed by Jari.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The status literal appears once for cheks and once for cheques. A cheque whose two
            // rows hold different statuses is not returned.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' AND cheks.Jari='" + EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Starts the family for the third status literal, and again there is no account filter. As
        /// in the other families, the status must be stored on both joined tables.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The third literal is compared in a single spelling, with no alternative form as in
            // the in-progress methods.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' AND mojod=0 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Third-status query with no account filter, narrowed to one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The extra spaces before mojod do not change the query. Only the conditions
            // themselves decide which rows match.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND cheques.sho_chek='" + EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Third-status query with no account filter, narrowed to one bank by exact equality.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The combined label column is built as kol_onv, a slash and cheks_kol_onv, and is
            // returned under the name kol_onv, so readers of the table find the label in a column
            // named kol_onv.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND cheks.bank='" + EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Third-status query with no account filter, narrowed by exact equality on cheks.Jari.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiBargashtiAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The mablagh column is returned as it is stored, and the query adds no totals or
            // grouping. Any sums over the rows are left to whatever reads the returned table.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND cheks.Jari='" + EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Third-status query for a single account, using whole-value equality on kol_no.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiBargashtiCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Unlike the CodeGroup variants, this query uses no SUBSTRING, so KolNo must be the
            // full account code to match.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + EscapeSqlValue(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Single-account third-status query, narrowed to one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiBargashtiCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Cheque number, account and status must all agree on the same joined row for it to be
            // returned.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + EscapeSqlValue(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Single-account third-status query, narrowed to one bank.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiBargashtiCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Bank and account are tested independently on the same row, so the method returns
            // cheques of that bank recorded under that exact account.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + EscapeSqlValue(KolNo) + "' AND cheks.bank='" + EscapeSqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Single-account third-status query, narrowed by Jari.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The sarresid bounds are the second pair of parameters and the date_sanad bounds the
            // first. Swapping the pairs filters on the wrong date column without raising any
            // error.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + EscapeSqlValue(KolNo) + "' AND cheks.Jari='" + EscapeSqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Third-status query for an account group, matching the first two characters of kol_no.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // For example, KolNo "56" matches kol_no "56" and "5610", while "65" and "5" are left
            // out.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Account-group third-status query, narrowed to one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolNotMablaghDaryaftiBargashtiCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The conditions are the same as in the group query above, plus equality on
            // cheques.sho_chek. A cheque outside the account group or outside either date range is
            // left out.
            string SQL = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + EscapeSqlValue(DateSnd1) + "' AND '" + EscapeSqlValue(DateSnd2) + "') AND (sarresid BETWEEN '" + EscapeSqlValue(DateSarresid1) + "' AND '" + EscapeSqlValue(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlValue(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(SQL, myTable);
            // Closing follows the read here as in every method. A later call on the same instance
            // creates a new connection object, so the closed one is not reused.
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
