/*
 * Builds and runs read-only SQL queries that list rows from the cheks table joined to the cheques
 * table on sho_chek, each returning a DataTable ordered by sarresid and then date_sanad. Every
 * query shares one base filter: type_chek=1, mojod=1, a matching cheks_kol_no, and inclusive
 * date_sanad and sarresid ranges. The first twelve methods require one status literal, accepted in
 * two spellings, in both tables, and the last twelve require a different status literal in both
 * tables. Beyond that, a method may add an exact kol_no match or a match on the first two
 * characters of kol_no, and may add one of a cheque number, a bank or a Jari value. Every text
 * argument passes through _a_SqlText before it is spliced into the SQL string. Each call puts a
 * fresh _a_C_mydb in the shared _o_cmd field, runs the query through it and closes it before
 * returning.
 */
using Telbelio.Classes.PUB.DB;
using System;
using System.Data;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Doubles every single quote so that an argument stays inside the quoted SQL literal it is
        /// spliced into, rather than ending that literal early; for example ab'c becomes ab''c,
        /// which the database reads back as ab'c. Every string argument of every method in this
        /// class part goes through here before concatenation.
        /// </summary>
        private static string _a_SqlText(string value)
        {
            // A null argument comes back as null, and C# string concatenation treats null as empty
            // text, so the SQL then holds an empty literal '' for that condition.
            return value == null ? null : value.Replace("'", "''");
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiDarjaryanAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            // Replaces the shared _o_cmd field with a new _a_C_mydb, so the _a_G_Close below acts
            // on the object this call created and not on one left behind by an earlier call.
            _o_cmd = new _a_C_mydb();
            // Joins cheks and cheques by equal sho_chek, so each pair of rows with the same cheque
            // number gives one result row. The cheques copy of status_chek is selected because
            // both tables have that column. The two status literals differ only in the form of one
            // letter, so rows saved with either form match, and both tables must hold that status.
            // Each BETWEEN includes both of its bounds and matches nothing when the first bound is
            // greater than the second. The two onv columns come back joined by a slash under the
            // single name kol_onv.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                       " AND mojod=1 " +
                       " ORDER BY sarresid,date_sanad ";
            // Hands the SQL text and the caller's table to _a_G_selectReader and keeps whatever
            // table it returns as the result.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // If _a_G_selectReader throws, the exception passes to the caller and this line does
            // not run.
            _o_cmd._a_G_Close();
            // Callers should use this return value, because myTable was reassigned from the
            // reader's result and need not be the object that was passed in.
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiDarjaryanAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            // Each method builds its own _a_C_mydb at the start, so two calls in sequence never
            // share a command object.
            _o_cmd = new _a_C_mydb();
            // Narrows the base query to one cheque number. Filtering on cheques.sho_chek gives the
            // same rows as filtering on cheks.sho_chek, because the join already makes the two
            // equal. A ShoChek of 123 produces the condition cheques.sho_chek='123'.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                       " AND mojod=1 " +
                       " AND cheques.sho_chek='" + _a_SqlText(ShoChek) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // The sarresid, date_sanad ordering still applies, though a single cheque number
            // usually leaves few rows to order.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiDarjaryanAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // Adds an exact match on cheks.bank. This is whole-value equality and not a LIKE
            // pattern, so passing only part of a bank value returns no rows.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                       " AND mojod=1 " +
                       " AND cheks.bank='" + _a_SqlText(Bank) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // Same read-then-close sequence as the other methods; the close happens only after the
            // reader has returned its table.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiDarjaryanAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // Adds an exact match on cheks.Jari. The value goes in as a quoted literal after quote
            // doubling, the same as every other argument in these queries.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                       " AND mojod=1 " +
                       " AND cheks.Jari='" + _a_SqlText(Jari) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // Rows still come back with the earliest sarresid first, and rows that share a
            // sarresid are ordered by date_sanad.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiDarjaryanCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // Adds an exact kol_no match, which the AllHesab methods above leave out. A KolNo of
            // 1203 selects rows whose kol_no equals 1203, and not rows with 12030 or 120.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                       " AND mojod=1 " +
                       " AND kol_no='" + _a_SqlText(KolNo) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // The result holds the same ten columns as every other query in this class part, so
            // callers can bind any of these tables the same way.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiDarjaryanCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // Both the exact kol_no and the cheque number are ANDed onto the base filter, so a
            // cheque whose number matches but whose kol_no differs returns no row.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                       " AND mojod=1 " +
                       " AND kol_no='" + _a_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_SqlText(ShoChek) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // The table passed in is given to the reader unchanged; this method neither clears it
            // nor checks it for null before the call.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiDarjaryanCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // Requires an exact kol_no and an exact cheks.bank together, so a row must satisfy
            // both as well as every base condition.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                       " AND mojod=1 " +
                       " AND kol_no='" + _a_SqlText(KolNo) + "' AND cheks.bank='" + _a_SqlText(Bank) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // Each of these methods returns after a single round trip through _a_G_selectReader,
            // with no retry or paging.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiDarjaryanCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // Pairs the exact kol_no with an exact cheks.Jari value. Leaving either argument null
            // turns its condition into a comparison with an empty literal.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                       " AND mojod=1 " +
                       " AND kol_no='" + _a_SqlText(KolNo) + "' AND cheks.Jari='" + _a_SqlText(Jari) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // Closing right after the read keeps _o_cmd from holding an open object between calls.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiDarjaryanCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // Compares only the first two characters of kol_no, since SUBSTRING starts counting at
            // 1. A KolNo of 12 matches kol_no 1203 and 1299 alike. A KolNo longer than two
            // characters can never equal a two-character substring, so it returns no rows.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                       " AND mojod=1 " +
                       " AND SUBSTRING(kol_no,1,2)='" + _a_SqlText(KolNo) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // The query text differs from the CodeHesab version only in wrapping kol_no in
            // SUBSTRING; execution and ordering are the same.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiDarjaryanCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // Uses the two-character kol_no prefix together with one cheque number. A KolNo of 12
            // and a ShoChek of 55 return cheque 55 only if its kol_no starts with 12.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                       " AND mojod=1 " +
                       " AND SUBSTRING(kol_no,1,2)='" + _a_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_SqlText(ShoChek) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // Rows for the matching cheque come back ordered by sarresid and then date_sanad.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiDarjaryanCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // Uses the two-character kol_no prefix together with an exact cheks.bank, so every
            // bank row under any kol_no that starts with that prefix is listed.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                       " AND mojod=1 " +
                       " AND SUBSTRING(kol_no,1,2)='" + _a_SqlText(KolNo) + "' AND cheks.bank='" + _a_SqlText(Bank) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // The reader receives the finished SQL string, and nothing further is escaped at this
            // step.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiDarjaryanCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // Uses the two-character kol_no prefix together with an exact cheks.Jari match; an
            // empty KolNo compares the prefix with '' and returns no rows.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                       " AND mojod=1 " +
                       " AND SUBSTRING(kol_no,1,2)='" + _a_SqlText(KolNo) + "' AND cheks.Jari='" + _a_SqlText(Jari) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // As in every method here, _o_cmd now holds this call's object until the next call
            // replaces it.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiOdatAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            // Starts the second group of twelve methods, which mirror the first twelve in order
            // and change only the status condition.
            _o_cmd = new _a_C_mydb();
            // Both tables must hold the status literal of this group, and it is compared in one
            // spelling only, so rows saved with any other letter form of that word are not
            // returned. All other base conditions, including mojod=1 and both inclusive date
            // ranges, are the same as in the first group.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                       " AND mojod=1 " +
                       " ORDER BY sarresid,date_sanad ";
            // The reader gets the same column list as in the first group, so the two groups'
            // tables have an identical shape.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiOdatAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // Narrows this status group to one cheque number through cheques.sho_chek, which the
            // join ties to cheks.sho_chek.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                       " AND mojod=1 " +
                       " AND cheques.sho_chek='" + _a_SqlText(ShoChek) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // At most the rows for that cheque within both date ranges are returned.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiOdatAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // Adds an exact cheks.bank match to this status group's base query.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                       " AND mojod=1 " +
                       " AND cheks.bank='" + _a_SqlText(Bank) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // The result is ordered by sarresid and then date_sanad, the same as in every other
            // method here.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiOdatAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // Adds an exact cheks.Jari match to this status group's base query, after the value's
            // quotes are doubled.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                       " AND mojod=1 " +
                       " AND cheks.Jari='" + _a_SqlText(Jari) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // The reader runs before the close, and the close runs only if the reader returns
            // normally.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiOdatCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // Adds the exact kol_no match for this status group. A KolNo of 1203 returns only rows
            // whose kol_no is 1203 and whose status in both tables is this group's literal.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                       " AND mojod=1 " +
                       " AND kol_no='" + _a_SqlText(KolNo) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // This call and its AllHesab counterpart return the same columns; only the filter
            // differs.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiOdatCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // Combines the exact kol_no with one cheque number; both must match, along with this
            // group's status in both tables.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                       " AND mojod=1 " +
                       " AND kol_no='" + _a_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_SqlText(ShoChek) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // An empty result means no row met every condition; the table that comes back is still
            // returned to the caller.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiOdatCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // Combines the exact kol_no with an exact cheks.bank for this status group.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                       " AND mojod=1 " +
                       " AND kol_no='" + _a_SqlText(KolNo) + "' AND cheks.bank='" + _a_SqlText(Bank) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // The SQL is fully assembled before this call, so changing a filter only means editing
            // the string above.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiOdatCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // Combines the exact kol_no with an exact cheks.Jari for this status group.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                       " AND mojod=1 " +
                       " AND kol_no='" + _a_SqlText(KolNo) + "' AND cheks.Jari='" + _a_SqlText(Jari) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // The query runs on the _a_C_mydb created at the start of this call.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiOdatCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // Matches the first two characters of kol_no for this status group. KolNo 12 covers
            // kol_no 1203 and 1299 but not 1303.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                       " AND mojod=1 " +
                       " AND SUBSTRING(kol_no,1,2)='" + _a_SqlText(KolNo) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // The prefix query returns rows in sarresid order and then date_sanad order, like the
            // exact-match version.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiOdatCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // Two-character kol_no prefix plus one cheque number, both ANDed onto this group's
            // base filter.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                       " AND mojod=1 " +
                       " AND SUBSTRING(kol_no,1,2)='" + _a_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_SqlText(ShoChek) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // The sequence is the same as everywhere else here: read into the table, close the
            // command object, return the table.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiOdatCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // Two-character kol_no prefix plus an exact cheks.bank, for rows in this group's
            // status.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                       " AND mojod=1 " +
                       " AND SUBSTRING(kol_no,1,2)='" + _a_SqlText(KolNo) + "' AND cheks.bank='" + _a_SqlText(Bank) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // The caller's table goes in, and the reader's table comes out as the return value.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //_________________________________________________________________________________________________________________
        public DataTable _a_G_MojodKolNoNotMablaghPardakhtiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // Two-character kol_no prefix plus an exact cheks.Jari, the last combination of the
            // twelve in this status group.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                       "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_SqlText(DateSnd1) + "' AND '" + _a_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_SqlText(CheksKolNo) + "' " +
                       " AND (sarresid BETWEEN '" + _a_SqlText(DateSarresid1) + "' AND '" + _a_SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                       " AND mojod=1 " +
                       " AND SUBSTRING(kol_no,1,2)='" + _a_SqlText(KolNo) + "' AND cheks.Jari='" + _a_SqlText(Jari) + "' " +
                       " ORDER BY sarresid,date_sanad ";
            // As with all twenty-four methods, the caller receives the table only after _a_G_Close
            // has run on this call's object.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
