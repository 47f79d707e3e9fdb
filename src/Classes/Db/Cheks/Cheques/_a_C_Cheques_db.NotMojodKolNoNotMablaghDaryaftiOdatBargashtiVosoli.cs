/*
 * Runs read-only report queries over received cheques by joining the cheks and cheques tables on
 * sho_chek. Every query keeps rows with type_chek=0 and mojod=0, an exact cheks_kol_no match, and
 * document and due dates inside inclusive caller ranges. The methods form a grid: a status literal
 * required on both tables; an account filter that is absent, exact on kol_no, or a two-character
 * prefix of kol_no; and an optional match on bank, Jari or sho_chek. Each call replaces the shared
 * _o_cmd with a new _a_C_mydb, passes the SQL and the caller's DataTable to _a_G_selectReader,
 * calls _a_G_Close and returns the table the reader gave back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Selects rows whose status is 'عودت' on both tables, whose kol_no equals KolNo exactly
        /// and whose cheks.bank equals Bank. A null or empty Bank becomes the empty string, so it
        /// matches only rows whose bank is empty, never every bank. To list all banks for one
        /// account, use a method without the Bank term.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiOdatCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            // _o_cmd is a class field, and every method overwrites it here. No query reuses the
            // instance a previous call left behind.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Each text value first turns null into the empty string and then doubles its single
            // quotes, so O'B is embedded as O''B and stays inside its quoted literal. The column
            // list, the kol_onv + '/' + cheks_kol_onv expression aliased as kol_onv, and the ORDER
            // BY are repeated in every method. Any change to them must be made in all methods, or
            // the result tables will no longer share one shape.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND kol_no='" + (KolNo ?? "").Replace("'", "''") + "' AND cheks.bank='" + (Bank ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            // The table passed in goes to _a_G_selectReader, and the table it returns is what this
            // method hands back. Callers should use the return value.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same as the bank query above, except that the last term compares cheks.Jari with Jari.
        /// No method combines a bank term and a Jari term, so filtering on both at once needs a new
        /// query.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiOdatCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Both ranges use BETWEEN, which includes both ends. For example, date_sanad from
            // '1400/01/01' to '1400/01/31' keeps rows dated exactly on either day. If a lower
            // bound sorts after its upper bound, no row can match and the query returns nothing.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND kol_no='" + (KolNo ?? "").Replace("'", "''") + "' AND cheks.Jari='" + (Jari ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// Matches an account group instead of a single account. SUBSTRING(kol_no,1,2) takes the
        /// first two characters, so kol_no '1103' gives '11' and matches KolNo '11'. A KolNo longer
        /// than two characters can never equal that prefix, so the query returns no rows. No bank,
        /// Jari or cheque-number term is added.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiOdatCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The comma join, with cheks.sho_chek=cheques.sho_chek in the WHERE clause, pairs each
            // cheks row with every cheques row of the same number. If a number occurs twice in
            // cheques, its cheks row appears twice in the result.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + (KolNo ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds an exact match of cheques.sho_chek against ShoChek on top of the group prefix.
        /// Because the join makes cheks.sho_chek equal to it, the result is limited to that one
        /// cheque number within the group and the date ranges.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiOdatCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // ShoChek is compared as a quoted text literal. A value with extra spaces or a
            // different format will not match, even if it names the same cheque.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + (KolNo ?? "").Replace("'", "''") + "' AND cheques.sho_chek='" + (ShoChek ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group-prefix query with an exact cheks.bank match. It is useful when one bank's returned
        /// cheques are wanted across all accounts that share the same first two kol_no characters.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiOdatCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo , string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The bank term compares with '=', not LIKE, so a partial bank name returns no rows.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + (KolNo ?? "").Replace("'", "''") + "' AND cheks.bank='" + (Bank ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group-prefix query narrowed by an exact cheks.Jari match. With KolNo '11' and Jari 'X',
        /// only rows whose kol_no starts with '11' and whose Jari is exactly 'X' survive.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + (KolNo ?? "").Replace("'", "''") + "' AND cheks.Jari='" + (Jari ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Broadest query for status 'برگشت'. There is no kol_no term, so rows from every account
        /// are returned as long as the status, date ranges, cheks_kol_no, type_chek and mojod terms
        /// all hold.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The status literal must match on both cheks and cheques. A row whose two tables hold
            // different statuses is left out, even if one of them is 'برگشت'.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' AND mojod=0 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Status 'برگشت' for all accounts, narrowed to one cheque number through cheques.sho_chek.
        /// This is the only account-wide lookup here that targets a single cheque.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND cheques.sho_chek='" + (ShoChek ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Status 'برگشت' for all accounts, limited to rows whose cheks.bank equals Bank exactly.
        /// An empty Bank matches only rows with an empty bank.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Rows are ordered by sarresid and then by date_sanad. Two cheques due on the same day
            // therefore appear in document-date order.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND cheks.bank='" + (Bank ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Status 'برگشت' for all accounts, filtered by an exact cheks.Jari match. It mirrors the
        /// bank variant above, with only the last term changed.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiBargashtiAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND cheks.Jari='" + (Jari ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Status 'برگشت' for one account. kol_no must equal KolNo in full, so KolNo '1103' matches
        /// kol_no '1103' but not '110301'. Use the group methods for prefix matching.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiBargashtiCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // No bank, Jari or cheque-number term is added, so every qualifying cheque of that one
            // account is returned.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + (KolNo ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Status 'برگشت' for one exact kol_no and one cheque number. Both terms must hold, so a
        /// cheque booked under a different account returns nothing even when ShoChek is right.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiBargashtiCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + (KolNo ?? "").Replace("'", "''") + "' AND cheques.sho_chek='" + (ShoChek ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Status 'برگشت' for one exact kol_no and one exact cheks.bank. Both values are compared
        /// as quoted literals after quote doubling.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiBargashtiCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + (KolNo ?? "").Replace("'", "''") + "' AND cheks.bank='" + (Bank ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Status 'برگشت' for one exact kol_no and one exact cheks.Jari. This is the same query as
        /// the bank variant above, with Jari as the last term.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // kol_no is unqualified and is compared with '=', in contrast to the SUBSTRING used by
            // the group methods that follow.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + (KolNo ?? "").Replace("'", "''") + "' AND cheks.Jari='" + (Jari ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// Status 'برگشت' for an account group, matched by the first two characters of kol_no. For
        /// example, KolNo '21' keeps kol_no '2101' and '2199' but drops '2210'.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // With no further term, the group queries can return far more rows than the
            // single-account ones. Only the two date ranges and cheks_kol_no bound the result.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + (KolNo ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Status 'برگشت' for an account group, narrowed to one cheque number. The prefix test and
        /// the sho_chek test must both pass.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiBargashtiCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + (KolNo ?? "").Replace("'", "''") + "' AND cheques.sho_chek='" + (ShoChek ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Status 'برگشت' for an account group with an exact cheks.bank match. A null Bank is sent
        /// as the empty string, not as SQL NULL.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiBargashtiCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Because null becomes '' before embedding, the comparison is bank='' and never
            // bank=NULL. Rows whose bank is NULL are therefore never returned by this term.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + (KolNo ?? "").Replace("'", "''") + "' AND cheks.bank='" + (Bank ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Status 'برگشت' for an account group with an exact cheks.Jari match. This completes the
        /// four variants for this status and scope.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiBargashtiCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + (KolNo ?? "").Replace("'", "''") + "' AND cheks.Jari='" + (Jari ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Broadest query for status 'وصول'. There is no account term, so only the status, date
        /// ranges, cheks_kol_no, type_chek and mojod terms limit the rows.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiVosoliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The status literal changes from 'برگشت' to 'وصول' here, and it is again required on
            // both tables, following the same rule as the other statuses.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' AND mojod=0 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Status 'وصول' for all accounts, narrowed to one cheque number through cheques.sho_chek.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiVosoliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND cheques.sho_chek='" + (ShoChek ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Status 'وصول' for all accounts, limited to an exact cheks.bank value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND cheks.bank='" + (Bank ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Status 'وصول' for all accounts, limited to an exact cheks.Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The query mirrors the 'برگشت' account-wide Jari query, with the status literal as
            // the only difference.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND cheks.Jari='" + (Jari ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Status 'وصول' for one account. kol_no must equal KolNo in full; no prefix matching is
        /// done.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Apart from the kol_no term, this query carries no extra filter, so every qualifying
            // cheque of that account inside both date ranges is returned.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + (KolNo ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Status 'وصول' for one exact kol_no and one cheque number. At most that cheque's joined
        /// rows are returned, ordered by due date and then by document date.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghDaryaftiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // As in every method, the SQL is built fresh on each call from the current arguments,
            // and nothing from an earlier query is reused.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + (DateSnd1 ?? "").Replace("'", "''") + "' AND '" + (DateSnd2 ?? "").Replace("'", "''") + "') AND cheks_kol_no='" + (CheksKolNo ?? "").Replace("'", "''") + "'  AND (sarresid BETWEEN '" + (DateSarresid1 ?? "").Replace("'", "''") + "' AND '" + (DateSarresid2 ?? "").Replace("'", "''") + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + (KolNo ?? "").Replace("'", "''") + "' AND cheques.sho_chek='" + (ShoChek ?? "").Replace("'", "''") + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
