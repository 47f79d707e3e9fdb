/*
 * Builds and runs SELECT queries over the cheks and cheques tables joined on sho_chek, with each
 * public method fixing one mix of filters. Every method puts a new _a_C_mydb in the _o_cmd field
 * and concatenates SQL whose text arguments pass through EscapeSqlText. It passes that SQL and the
 * caller's DataTable to _a_G_selectReader, calls _a_G_Close and returns the table the read
 * produced. The methods form two groups of twelve by the status literal both tables must carry.
 * Within a group they vary by account scope (any, exact kol_no, or a two-character kol_no prefix)
 * and by an optional cheque number, bank or Jari match.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /////////mojodkolno
        /// notmablaghpardakhti
        /// mojod
        /// all hesab
        /// allcheque
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)//////ONV
        {
            // Lists every cheque under CheksKolNo that passes the date, status, type_chek and
            // mojod tests, with no narrowing by account, number, bank or Jari. The other eleven
            // methods of this group start from exactly these conditions and add one or two more.
            // Any earlier _o_cmd instance is replaced here rather than reused.
            _o_cmd = new _a_C_mydb();
            // Both BETWEEN ranges include their ends, so a date_sanad equal to DateSnd2 is kept.
            // If DateSnd1 sorts after DateSnd2, or DateSarresid1 after DateSarresid2, the range is
            // empty and no rows come back. The status literal must match on cheks and on cheques
            // alike, so a cheque whose two rows disagree is left out.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='صدور' And " +
                                 "cheques.status_chek='صدور' And " +
                                 "mojod=1 " +
                                 "ORDER BY sarresid,date_sanad ";
            // The finished string and myTable go to _a_G_selectReader, and whatever it returns
            // replaces myTable, so callers should keep the returned reference.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // Closing comes only after the read has returned, so the rows are already in the table
            // when _o_cmd is closed.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same conditions as the method above plus cheques.sho_chek equal to ShoChek. The join
        /// already equates cheks.sho_chek with cheques.sho_chek, so this one test pins both tables
        /// to that number. Several rows can still come back when either table holds more than one
        /// row for it.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiMojodAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)//////ONV
        {
            _o_cmd = new _a_C_mydb();
            // The column at position 8 joins kol_onv, a slash and cheks_kol_onv under the name
            // kol_onv, so values A and B show as A/B in a single column.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='صدور' And  " +
                                 "cheques.status_chek='صدور' And " +
                                 "mojod=1 AND " +
                                 "cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // The result is returned as read. A ShoChek that matches no row under these conditions
            // gives a table with zero rows.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds cheks.bank equal to Bank to the base conditions. The test names cheks.bank while
        /// the SELECT list reads bank unqualified. SQL resolves an unqualified name only when
        /// exactly one of the joined tables has that column, so a bank column added to cheques
        /// would make every query here ambiguous.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiMojodAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,string Bank)//////ONV
        {
            _o_cmd = new _a_C_mydb();
            // The SQL text is rebuilt from nothing on every call, so no filter from an earlier
            // call carries over into this one.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='صدور' AND  " +
                                 "cheques.status_chek='صدور' AND " +
                                 "mojod=1  AND " +
                                 "cheks.bank='" + EscapeSqlText(Bank) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // myTable is overwritten with the read's result before _a_G_Close runs, and that same
            // reference is what the caller receives.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds cheks.Jari equal to Jari to the base conditions. Unlike bank, Jari is not one of
        /// the ten selected columns, so the returned table does not show the value that was
        /// matched.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiMojodAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,string Jari)//////ONV
        {
            _o_cmd = new _a_C_mydb();
            // The column positions noted beside the SELECT list are identical in all twenty-four
            // methods, so code that reads columns by index can treat every result alike. Changing
            // the list in one method breaks that match.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='صدور' AND  " +
                                 "cheques.status_chek='صدور' And " +
                                 "mojod=1 AND " +
                                 "cheks.Jari='" + EscapeSqlText(Jari) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // The query runs once per call, its rows land in the returned table, and _a_G_Close
            // follows at once.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// mojodkolno
        /// notmablaghpardakhti
        /// CodeHesab
        /// all chek
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            // Narrows the base conditions to one exact kol_no. KolNo and CheksKolNo test two
            // different columns, kol_no and cheks_kol_no, and both must hold at once. Passing the
            // same text for both keeps only rows where the two columns agree.
            _o_cmd = new _a_C_mydb();
            // kol_no is compared as a whole string, so KolNo 12 matches a kol_no of exactly 12 and
            // not 1203. The CodeGroup methods further down use a prefix test for that wider match.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='صدور' And " +
                                 "cheques.status_chek='صدور' And " +
                                 "mojod=1 AND " +
                                 "kol_no='" + EscapeSqlText(KolNo) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // As in every method here, the _o_cmd created at the top of this call serves both this
            // read and the close that follows.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the exact kol_no test with cheques.sho_chek equal to ShoChek, so a row must
        /// satisfy both. A cheque number that exists only under another kol_no gives an empty
        /// table.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // Every added condition is joined with AND, so each extra argument can only shrink the
            // result of the CodeHesab all-cheque query, never widen it.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND " +
                                 "type_chek=1 AND " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' AND  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='صدور' AND  " +
                                 "cheques.status_chek='صدور' AND " +
                                 "mojod=1 AND " +
                                 "kol_no='" + EscapeSqlText(KolNo) + "' AND " +
                                 "cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // The read and close follow the same order as in every other method, and the returned
            // table holds only rows meeting all nine conditions.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact kol_no plus cheks.bank equal to Bank. Because the ORDER BY is sarresid then
        /// date_sanad, cheques from this bank that share a due date appear in order of date_sanad.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // Each string piece ends with a space or a closing parenthesis before the next
            // keyword. A piece without its trailing space would glue onto the following AND and
            // break the statement.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='صدور' AND  " +
                                 "cheques.status_chek='صدور' AND " +
                                 "mojod=1 AND " +
                                 "kol_no='" + EscapeSqlText(KolNo) + "' AND "+
                                 "cheks.bank='" + EscapeSqlText(Bank) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // The sorted rows come back in the table returned by _a_G_selectReader, and that table
            // is returned unchanged after _a_G_Close.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact kol_no plus cheks.Jari equal to Jari. The three account and Jari values are each
        /// escaped on their own, so a quote in one is doubled only inside its own literal.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // Apart from the last condition, the WHERE clause matches the CodeHesab Bank method
            // above word for word.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='صدور' AND " +
                                 "cheques.status_chek='صدور' AND " +
                                 "mojod=1 AND " +
                                 "kol_no='" + EscapeSqlText(KolNo) + "' AND " +
                                 "cheks.Jari='" + EscapeSqlText(Jari) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // The table returned here lists only rows whose Jari matches, even though Jari itself
            // is not among the returned columns.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// mojod kol no
        /// notmablaghpardakhti
        /// codegroup
        /// all chek
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)//////ONV
        {
            // Widens account scope from an exact kol_no to a group. SUBSTRING(kol_no,1,2) takes
            // the first two characters, counting from 1, and compares them with KolNo. For
            // example, kol_no 1203 and 1299 both match KolNo 12, while 2112 does not. A KolNo
            // longer than two characters never matches, because the substring holds at most two.
            _o_cmd = new _a_C_mydb();
            // Apart from the prefix test, the conditions are those of the all-account method that
            // opens this group.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='صدور' AND " +
                                 "cheques.status_chek='صدور' AND " +
                                 "mojod=1 AND " +
                                 "SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "'  " +
                                 "ORDER BY sarresid,date_sanad ";
            // The read result replaces myTable before the close, as in every other method.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group prefix plus cheques.sho_chek equal to ShoChek. A cheque is kept only when its
        /// number matches and the first two characters of its kol_no equal KolNo.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string ShoChek)//////ONV
        {
            _o_cmd = new _a_C_mydb();
            // The prefix comparison sits before the cheque-number test in the AND chain. Since all
            // conditions must hold, their order in the string does not change which rows return.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='صدور' And " +
                                 "cheques.status_chek='صدور' And " +
                                 "mojod=1 AND " +
                                 "SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "'  AND " +
                                 "cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // Zero rows come back when the cheque exists but its kol_no starts with another two
            // characters.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group prefix plus cheks.bank equal to Bank. With KolNo 12 and a given Bank, every
        /// in-range cheque of that bank under any kol_no starting with 12 is listed.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiMojodCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string Bank)//////ONV
        {
            _o_cmd = new _a_C_mydb();
            // The status literal, type_chek and mojod tests are fixed in the text and take no
            // argument, so every call of this method applies them.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='صدور' And " +
                                 "cheques.status_chek='صدور' And " +
                                 "mojod=1 AND " +
                                 "SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "'  AND " +
                                 "cheks.bank='" + EscapeSqlText(Bank) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // The table comes back after _a_G_Close has run on the _o_cmd made at the start of
            // this call.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group prefix plus cheks.Jari equal to Jari. This is the last method of the first group;
        /// the next twelve repeat the same shapes with the other status literal.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiMojodCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string Jari)//////ONV
        {
            _o_cmd = new _a_C_mydb();
            // KolNo is escaped before the prefix comparison like every other text argument, so a
            // quote inside it cannot end the literal early.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='صدور' And " +
                                 "cheques.status_chek='صدور' And  " +
                                 "mojod=1 AND " +
                                 "SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "'  AND " +
                                 "cheks.Jari='" + EscapeSqlText(Jari) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // As elsewhere, the returned reference is whatever _a_G_selectReader produced for this
            // query.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /////////mojodkolno
        /// notmablaghpardakhti
        /// enteghal
        /// all hesab
        /// allcheque
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiEnteghaliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)//////ONV
        {
            // Opens the second group with the same all-account query as the first method of the
            // file, except that both status columns must equal a different literal. No row can
            // carry both literals, so the two groups never return the same joined row.
            _o_cmd = new _a_C_mydb();
            // Column list, join, type_chek, cheks_kol_no, both date ranges and mojod are the same
            // as in the first group, so results of the two groups can be laid side by side column
            // for column.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND " +
                                 "type_chek=1 AND " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' AND  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='انتقال' AND " +
                                 "cheques.status_chek='انتقال' AND " +
                                 "mojod=1  " +
                                 "ORDER BY sarresid,date_sanad ";
            // The read runs once on the new _o_cmd, and its table replaces the one passed in.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // The close follows the read directly, leaving no open state in _o_cmd for the next
            // call, which creates its own instance anyway.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Second-group status plus cheques.sho_chek equal to ShoChek. Cheque 555, say, is returned
        /// only when it is under CheksKolNo, has both dates in range and shows this group's literal
        /// on both tables.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiEnteghaliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)//////ONV
        {
            _o_cmd = new _a_C_mydb();
            // The status is tested on cheques.status_chek more than once; all tests compare with
            // the same literal, so together they have the effect of one.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND " +
                                 "type_chek=1 AND " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' AND  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='انتقال' AND " +
                                 "cheques.status_chek='انتقال' And " +
                                 "cheques.status_chek='انتقال' AND " +
                                 "mojod=1 AND " +
                                 "cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // A cheque that holds the first group's status instead comes back as an empty table
            // here.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Second-group status plus cheks.bank equal to Bank, across all accounts under CheksKolNo.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiEnteghaliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,string Bank)//////ONV
        {
            _o_cmd = new _a_C_mydb();
            // Because the status tests are all ANDed with one literal, they keep exactly the rows
            // a single test on each table would keep.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND " +
                                 "type_chek=1 AND " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='انتقال' And " +
                                 "cheques.status_chek='انتقال' And  " +
                                 "cheques.status_chek='انتقال' And " +
                                 "mojod=1 AND " +
                                 "cheks.bank='" + EscapeSqlText(Bank) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // The rows, ordered by sarresid and then date_sanad, reach the caller through the
            // returned table.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Second-group status plus cheks.Jari equal to Jari, with no kol_no narrowing.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiEnteghaliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,string Jari)//////ONV
        {
            _o_cmd = new _a_C_mydb();
            // Only Jari is added to the all-account conditions of this group, so rows for every
            // kol_no under CheksKolNo remain eligible.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='انتقال' AND " +
                                 "cheques.status_chek='انتقال' And " +
                                 "cheques.status_chek='انتقال' AND " +
                                 "mojod=1 AND " +
                                 "cheks.Jari='" + EscapeSqlText(Jari) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // As with every method, the result depends only on the arguments of this call; nothing
            // else in the class feeds the query text.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// mojod kol no
        /// notmablaghpardakhti
        /// enteghal
        /// CodeHesab
        /// all chek
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiEnteghaliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)//////ONV
        {
            // Second-group status with an exact kol_no equal to KolNo, matched as a whole string
            // as in the first group's CodeHesab methods.
            _o_cmd = new _a_C_mydb();
            // With KolNo 12, a row whose kol_no is 1203 is not returned here; the CodeGroup
            // variant of this group would return it.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='انتقال' AND " +
                                 "cheques.status_chek='انتقال' And " +
                                 "cheques.status_chek='انتقال' AND " +
                                 "mojod=1 AND " +
                                 "kol_no='" + EscapeSqlText(KolNo) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // The table returned by the read is handed back unchanged.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Second-group status, exact kol_no and cheques.sho_chek equal to ShoChek. Only a cheque
        /// meeting all three, plus the shared date and flag tests, is listed.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiEnteghaliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)//////ONV
        {
            _o_cmd = new _a_C_mydb();
            // The cheque-number test is the last AND in the chain, placed right before ORDER BY,
            // which keeps the sort by sarresid then date_sanad.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='انتقال' AND " +
                                 "cheques.status_chek='انتقال' AND " +
                                 "cheques.status_chek='انتقال' AND " +
                                 "mojod=1 AND " +
                                 "kol_no='" + EscapeSqlText(KolNo) + "' AND " +
                                 "cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // The read fills the returned table, and _a_G_Close follows.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Second-group status, exact kol_no and cheks.bank equal to Bank. Cheques from other banks
        /// under the same kol_no are excluded.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiEnteghaliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string Bank)//////ONV
        {
            _o_cmd = new _a_C_mydb();
            // The bank test names cheks.bank explicitly, which ties the filter to the cheks side
            // of the join.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='انتقال' AND " +
                                 "cheques.status_chek='انتقال' AND " +
                                 "cheques.status_chek='انتقال' AND " +
                                 "mojod=1 AND " +
                                 "kol_no='" + EscapeSqlText(KolNo) + "' AND " +
                                 "cheks.bank='" + EscapeSqlText(Bank) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // The read fills the returned table, and _a_G_Close follows it as in every method.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Second-group status, exact kol_no and cheks.Jari equal to Jari.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiEnteghaliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string Jari)//////ONV
        {
            _o_cmd = new _a_C_mydb();
            // KolNo, Jari and CheksKolNo each pass through EscapeSqlText before being quoted, like
            // all the date bounds.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='انتقال' AND " +
                                 "cheques.status_chek='انتقال' AND " +
                                 "cheques.status_chek='انتقال' AND " +
                                 "mojod=1 AND " +
                                 "kol_no='" + EscapeSqlText(KolNo) + "' AND " +
                                 "cheks.Jari='" + EscapeSqlText(Jari) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // The result table is returned as produced by the read.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// mojod kol no
        /// notmablaghpardakhti
        /// enteghal
        /// code group
        /// all chek
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiEnteghaliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)//////ONV
        {
            // Second-group status with the two-character prefix test on kol_no. For example, KolNo
            // 34 keeps kol_no 3401 and 3499 but drops 3540; a KolNo of one character only matches
            // a kol_no that is itself one character long.
            _o_cmd = new _a_C_mydb();
            // Apart from the prefix, this is the second group's all-account query.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='انتقال' AND " +
                                 "cheques.status_chek='انتقال' AND " +
                                 "cheques.status_chek='انتقال' AND " +
                                 "mojod=1 AND " +
                                 "SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // Rows come back sorted by due date with date_sanad breaking ties.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Second-group status, kol_no prefix and cheques.sho_chek equal to ShoChek.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiEnteghaliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string ShoChek)//////ONV
        {
            _o_cmd = new _a_C_mydb();
            // Mixed-case AND and and appear in the string; SQL keywords are case-insensitive, so
            // they read the same.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='انتقال' and " +
                                 "cheques.status_chek='انتقال' And " +
                                 "cheques.status_chek='انتقال' AND " +
                                 "mojod=1 And " +
                                 "SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND " +
                                 "cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // An empty table results when the cheque's kol_no falls outside the group or its
            // status is not this group's literal.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Second-group status, kol_no prefix and cheks.bank equal to Bank. With KolNo 34, every
        /// in-range cheque of that bank under a kol_no starting 34 is listed.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiEnteghaliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string Bank)//////ONV
        {
            _o_cmd = new _a_C_mydb();
            // All three status tests compare with the same literal, so rows pass or fail them
            // together.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek And " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='انتقال' And " +
                                 "cheques.status_chek='انتقال' and " +
                                 "cheques.status_chek='انتقال' AND " +
                                 "mojod=1 And " +
                                 "SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND " +
                                 "cheks.bank='" + EscapeSqlText(Bank) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // The read replaces myTable, and the close follows before the return.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Second-group status, kol_no prefix and cheks.Jari equal to Jari; this completes the grid
        /// of account scope and extra filter for the second group.
        /// </summary>
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiEnteghaliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string Jari)//////ONV
        {
            _o_cmd = new _a_C_mydb();
            // The join here is the same implicit inner join as in every method, so a cheque number
            // missing from either table never appears.
            string mySql = "SELECT cheks.sho_chek," +//0
                               "bank," +//1
                               "shobe," +//2
                               "sarresid," +//3
                               "mablagh," +//4
                               "cheques.status_chek," +//5
                               "sho_sanad," +//6
                               "date_sanad," +//7
                               "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +//8
                               "sharh_chek " +//9
                                 "FROM cheks,cheques " +
                                 "WHERE cheks.sho_chek=cheques.sho_chek AND " +
                                 "type_chek=1 And " +
                                 "(date_sanad Between '" + EscapeSqlText(DateSnd1) + "' And '" + EscapeSqlText(DateSnd2) + "') AND " +
                                 "cheks_kol_no='" + EscapeSqlText(CheksKolNo) + "' And  " +
                                 "(sarresid Between '" + EscapeSqlText(DateSarresid1) + "' And '" + EscapeSqlText(DateSarresid2) + "') AND " +
                                 "cheks.status_chek='انتقال' And " +
                                 "cheques.status_chek='انتقال' And " +
                                 "cheques.status_chek='انتقال' And " +
                                 "mojod=1 And " +
                                 "SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND " +
                                 "cheks.Jari='" + EscapeSqlText(Jari) + "' " +
                                 "ORDER BY sarresid,date_sanad ";
            // The table returned here is the last product of this pattern: one new _o_cmd, one
            // read, one close.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
