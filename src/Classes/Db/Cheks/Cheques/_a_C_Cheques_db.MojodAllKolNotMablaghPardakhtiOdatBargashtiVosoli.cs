/*
 * Runs fixed report queries over the cheks and cheques tables and hands each result back as a
 * DataTable, with one public method per combination of status literal and optional filter. Every
 * method takes the same path: put a new _a_C_mydb into the shared _o_cmd field, build the SQL text
 * by concatenating the caller's strings after passing each through _a_G_SqlEscape, give that text
 * and the caller's DataTable to _a_G_selectReader, call _a_G_Close, and return the table. The
 * fixed part of every query joins the two tables on sho_chek and keeps rows with type_chek=1 and
 * mojod=1 whose status_chek equals the same literal in both tables. It also keeps date_sanad and
 * sarresid inside inclusive ranges. The account filter takes one of two forms, an exact kol_no
 * match or a match on the first two characters of kol_no, while the bank, Jari and cheque number
 * filters are exact matches. No method needs another to run first, but each one replaces _o_cmd.
 */
using System;
using System.Data;
using Telbelio.Classes.PUB.DB;
using CrystalDecisions.Windows.Forms;


namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        //Mojod ===================================================================
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiOdatCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
                     DataTable myTable, string KolNo, string Jari)
        {
            // _o_cmd is an instance field shared by every query method in this class. Each call
            // overwrites it with a new _a_C_mydb, so the read and the _a_G_Close below both act on
            // the object made here, and after the call the field still refers to it.
            _o_cmd = new _a_C_mydb();

            // The comma-separated FROM with the sho_chek equality works as an inner join. A cheque
            // number found in only one table yields no row, and one found in several rows of
            // either table yields one row per matching pair. Both status_chek columns must hold
            // the same literal, so a cheque whose two rows disagree is dropped. This is the only
            // Odat method that compares kol_no in full; it also requires an exact Jari match.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                            "AND mojod=1 " +
                            " AND kol_no='" + _a_G_SqlEscape(KolNo) + "' " +
                            "AND cheks.Jari='" + _a_G_SqlEscape(Jari) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            // The caller receives whatever _a_G_selectReader returns. That value is assigned back
            // to myTable, so the result need not be the same object that was passed in.
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            // _a_G_Close comes after the read and before the return, so each call pairs one new
            // _a_C_mydb with exactly one _a_G_Close.
            _o_cmd._a_G_Close();
            // The query yields rows ordered by sarresid first; rows with the same sarresid are
            // then ordered by date_sanad.
            return myTable;
        }

        /// <summary>
        /// Returns Odat rows whose kol_no begins with the two-character KolNo and applies no bank,
        /// cheque or Jari condition, which makes it the widest of the Odat group-code queries.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiOdatCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            // An earlier call's _a_C_mydb has already been through _a_G_Close; this assignment
            // replaces it instead of reusing it.
            _o_cmd = new _a_C_mydb();

            // SUBSTRING(kol_no,1,2) takes the first two characters, counting positions from 1.
            // KolNo '12' therefore matches kol_no '12', '1203' and '1299', but not '2105', which
            // gives '21'. A KolNo that is not two characters long matches nothing, because the
            // substring is never longer than two. BETWEEN includes both bounds, so a cheque dated
            // exactly on DateSnd1 or DateSnd2 is kept.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "+
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                            "AND mojod=1 " +
                            "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlEscape(KolNo) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            // If no row meets every condition, the method still returns normally with the table it
            // got from the reader. A range whose first bound sorts after its second, for example,
            // selects no rows at all.
            return myTable;
        }

        /// <summary>
        /// Narrows the two-character account match to a single cheque number. If ShoChek is null,
        /// _a_G_SqlEscape returns null and C# concatenation turns it into an empty literal, so only
        /// rows with an empty sho_chek match.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiOdatCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // The cheque filter is written against cheques.sho_chek. The join already makes
            // cheks.sho_chek equal to it, so naming either table selects the same rows.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                            "AND mojod=1 " +
                            "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlEscape(KolNo) + "' " +
                            "AND cheques.sho_chek='" + _a_G_SqlEscape(ShoChek) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Like the group query above, but also limited to one bank value stored in the cheks
        /// table.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiOdatCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // The bank test uses = rather than LIKE, so a Bank value containing % or _ is compared
            // character for character, not as a pattern. A row whose bank is NULL never satisfies
            // =, so it never appears in a bank-filtered result.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                            "AND mojod=1 " +
                            "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlEscape(KolNo) + "' " +
                            "AND cheks.bank='" + _a_G_SqlEscape(Bank) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the two-character account match with an exact Jari match on the cheks table.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // Unlike the first method, which also filters on Jari, this one matches kol_no by
            // prefix. With KolNo '12' here and '1203' there, and the same dates and Jari, every
            // row that method returns also appears here, together with rows whose kol_no is, say,
            // '1250'.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                            "AND mojod=1 " +
                            "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlEscape(KolNo) + "' " +
                            "AND cheks.Jari='" + _a_G_SqlEscape(Jari) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #region===Bargashti==========================================================

        //All Hesab ===========================================================

        //GroupAll ------------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            // From here the Bargashti methods repeat the Odat pattern with a different status
            // literal; the AllHesab ones have no KolNo parameter at all.
            _o_cmd = new _a_C_mydb();

            // With no account, bank, cheque or Jari condition, only the two date ranges, the
            // shared status literal, type_chek=1 and mojod=1 limit the result. Each other
            // Bargashti AllHesab query is this one plus one more AND. The string that is just a
            // space adds nothing but whitespace to the SQL.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                            " " +
                            "AND mojod=1 " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //GroupShoNoCode ------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            // Finds one cheque number across every account, within the Bargashti status and the
            // date ranges.
            _o_cmd = new _a_C_mydb();

            // One cheque number can still produce several rows, because the join returns one row
            // for each pair of matching cheks and cheques rows. An empty result means either that
            // number has no pair in the date ranges or its status differs in one of the tables.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                            " " +
                            "AND mojod=1 " +
                            "AND cheques.sho_chek='" + _a_G_SqlEscape(ShoChek) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //GroupsBank ------------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            // Same as the AllHesab query, but limited to a single bank.
            _o_cmd = new _a_C_mydb();

            // Running this once for every distinct bank and combining the results reproduces the
            // AllHesab AllChek rows except those with a NULL bank, since = never matches NULL.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                            " " +
                            "AND mojod=1 " +
                            "AND cheks.bank='" + _a_G_SqlEscape(Bank) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //GroupsJari ------------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiBargashtiAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            // Same as the AllHesab query, but limited to a single Jari value.
            _o_cmd = new _a_C_mydb();

            // Jari and bank are both qualified with cheks, so these filters read the cheks row of
            // each joined pair, not its cheques row.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                            " " +
                            "AND mojod=1 " +
                            "AND cheks.Jari='" + _a_G_SqlEscape(Jari) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion=================================================================
        //CodeHesab ------------------------------------------------
        //GroupAll ------------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiBargashtiCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            // Bargashti rows for one account, with kol_no compared in full.
            _o_cmd = new _a_C_mydb();

            // kol_no must equal KolNo in full. KolNo '12' matches kol_no '12' but not '1203',
            // which is what sets the CodeHesab methods apart from the CodeGroup methods further
            // down, where only the first two characters are compared.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                            " " +
                            "AND mojod=1 " +
                            " AND kol_no='" + _a_G_SqlEscape(KolNo) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //GroupShoNoCode ------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiBargashtiCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            // Exact account and exact cheque number together.
            _o_cmd = new _a_C_mydb();

            // The two conditions are joined with AND, so a cheque number that exists under a
            // different kol_no returns no rows here, even though the ShoChek-only query would find
            // it.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                            " " +
                            "AND mojod=1 " +
                            "AND kol_no='" + _a_G_SqlEscape(KolNo) + "' " +
                            "AND cheques.sho_chek='" + _a_G_SqlEscape(ShoChek) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //GroupsBank ------------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiBargashtiCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            // Exact account plus one bank.
            _o_cmd = new _a_C_mydb();

            // With KolNo '1203' and a given Bank, only that bank's cheques booked under kol_no
            // '1203' come back; kol_no '1204' is excluded even if its bank matches.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                            " " +
                            "AND mojod=1 " +
                            "AND kol_no='" + _a_G_SqlEscape(KolNo) + "' " +
                            "AND cheks.bank='" + _a_G_SqlEscape(Bank) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //GroupsJari ------------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            // Exact account plus one Jari value, both of which must hold.
            _o_cmd = new _a_C_mydb();

            // Of the Bargashti methods, this one has the same shape as the first Odat method,
            // which also filters on full kol_no and Jari; only the status literal differs.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                            " " +
                            "AND mojod=1 " +
                            "AND kol_no='" + _a_G_SqlEscape(KolNo) + "' " +
                            "AND cheks.Jari='" + _a_G_SqlEscape(Jari) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        //GroupKolNo -------------------------------------------------------
        //GroupAll ------------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            // Bargashti rows for every kol_no that starts with the two-character KolNo.
            _o_cmd = new _a_C_mydb();

            // For the same dates, this query with KolNo '12' returns every row that the CodeHesab
            // AllChek query returns for '1203', '1250' or any other kol_no beginning with '12'.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                            " " +
                            "AND mojod=1 " +
                            "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlEscape(KolNo) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //GroupShoNoCode ------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiBargashtiCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            // Prefix account match narrowed to one cheque number.
            _o_cmd = new _a_C_mydb();

            // A ShoChek longer than the stored number, or with extra spaces, fails the = test,
            // since the value is escaped but not trimmed or padded.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                            " " +
                            "AND mojod=1 " +
                            "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlEscape(KolNo) + "' " +
                            "AND cheques.sho_chek='" + _a_G_SqlEscape(ShoChek) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //GroupsBank ------------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiBargashtiCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            // Prefix account match narrowed to one bank.
            _o_cmd = new _a_C_mydb();

            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                            " " +
                            "AND mojod=1 " +
                            "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlEscape(KolNo) + "' " +
                            "AND cheks.bank='" + _a_G_SqlEscape(Bank) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //GroupsJari ------------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiBargashtiCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            // Prefix account match narrowed to one Jari value, the last of the Bargashti variants.
            _o_cmd = new _a_C_mydb();

            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
                            " " +
                            "AND mojod=1 " +
                            "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlEscape(KolNo) + "' " +
                            "AND cheks.Jari='" + _a_G_SqlEscape(Jari) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //End==============================================================

        #region===Vosoli==========================================================
        //All Hesab ===========================================================
        //GroupAll ------------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiVosoliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            // The Vosoli methods repeat the same set of filters with a third status literal; this
            // one has no account, cheque, bank or Jari filter.
            _o_cmd = new _a_C_mydb();

            // Since both tables must carry this status, a cheque still showing another status in
            // either table is not counted here, even if its dates fall inside both ranges.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
                            " " +
                            "AND mojod=1 " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //GroupShoNoCode ------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiVosoliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            // Searches every account for one cheque number with the Vosoli status.
            _o_cmd = new _a_C_mydb();

            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
                            " " +
                            "AND mojod=1 " +
                            "AND cheques.sho_chek='" + _a_G_SqlEscape(ShoChek) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            // The same method body appears once per variant; only the WHERE clause differs, so a
            // change to the reading or closing steps has to be repeated in every method.
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //GroupsBank ------------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            // Vosoli rows for one bank across all accounts.
            _o_cmd = new _a_C_mydb();

            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
                            " " +
                            "AND mojod=1 " +
                            "AND cheks.bank='" + _a_G_SqlEscape(Bank) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //GroupsJari ------------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            // Vosoli rows for one Jari value across all accounts.
            _o_cmd = new _a_C_mydb();

            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
                            " " +
                            "AND mojod=1 " +
                            "AND cheks.Jari='" + _a_G_SqlEscape(Jari) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion=================================================================
        //CodeHesab ------------------------------------------------
        //GroupAll ------------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            // Vosoli rows for one account matched in full; the leading space before AND in the
            // query only adds whitespace.
            _o_cmd = new _a_C_mydb();

            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
                            " " +
                            "AND mojod=1 " +
                            " AND kol_no='" + _a_G_SqlEscape(KolNo) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //GroupShoNoCode ------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            // Exact account plus exact cheque number within the Vosoli status.
            _o_cmd = new _a_C_mydb();

            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
                            " " +
                            "AND mojod=1 " +
                            "AND kol_no='" + _a_G_SqlEscape(KolNo) + "' " +
                            "AND cheques.sho_chek='" + _a_G_SqlEscape(ShoChek) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //GroupsBank ------------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            // Exact account plus exact bank within the Vosoli status.
            _o_cmd = new _a_C_mydb();

            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
                            " " +
                            "AND mojod=1 " +
                            "AND kol_no='" + _a_G_SqlEscape(KolNo) + "' " +
                            "AND cheks.bank='" + _a_G_SqlEscape(Bank) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //GroupsJari ------------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            // Exact account plus exact Jari value within the Vosoli status.
            _o_cmd = new _a_C_mydb();

            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
                            " " +
                            "AND mojod=1 " +
                            "AND kol_no='" + _a_G_SqlEscape(KolNo) + "' " +
                            "AND cheks.Jari='" + _a_G_SqlEscape(Jari) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        //GroupKolNo -------------------------------------------------------
        //GroupAll ------------------------------------------------------------
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            // Vosoli rows for every kol_no that starts with the two-character KolNo; this is the
            // only Vosoli variant with a prefix account match.
            _o_cmd = new _a_C_mydb();

            // As in the other group queries, a KolNo of '1' or '123' returns nothing, since
            // SUBSTRING yields exactly two characters for any kol_no at least that long.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh," +
                            "cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                            "FROM cheks,cheques " +
                            "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                            "AND (date_sanad BETWEEN '" + _a_G_SqlEscape(DateSnd1) + "' AND '" + _a_G_SqlEscape(DateSnd2) + "') " +
                            "AND (sarresid BETWEEN '" + _a_G_SqlEscape(DateSarresid1) + "' AND '" + _a_G_SqlEscape(DateSarresid2) + "') " +
                            "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
                            " " +
                            "AND mojod=1 " +
                            "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlEscape(KolNo) + "' " +
                            "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            // As in every method here, the table from _a_G_selectReader is returned after
            // _a_G_Close has run.
            return myTable;
        }

        /// <summary>
        /// Doubles every single quote so that the value, placed between the quotes each caller
        /// writes around it, forms one SQL literal. A value A'B becomes A''B, which SQL reads back
        /// as A'B. A null value yields null through ?., and C# concatenation then adds it as an
        /// empty string, giving ''. Characters such as % and _ pass through unchanged; the callers
        /// compare only with = and BETWEEN, where they have no wildcard meaning.
        /// </summary>
        private static string _a_G_SqlEscape(string value)
        {
            // Replace acts on every occurrence, so two adjacent quotes become four and a value of
            // only quotes keeps its doubled length.
            return value?.Replace("'", "''");
        }
    }
}
