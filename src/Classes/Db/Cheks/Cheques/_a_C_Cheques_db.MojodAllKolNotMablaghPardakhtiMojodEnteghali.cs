/*
 * Builds and runs read-only SELECT queries over the joined cheks and cheques tables and returns
 * the rows in a DataTable for cheque reports. Every method takes the same steps: it puts a new
 * _a_C_mydb in the shared _o_cmd field and builds a query string whose caller values pass through
 * _a_G_SqlText. It then hands that string and the caller's table to _a_G_selectReader, calls
 * _a_G_Close and returns the table. The methods form a grid: a status family (type_chek plus
 * status literals) crossed with an account scope (exact kol_no, two-character kol_no prefix, or
 * none) and an optional filter on cheque number, bank or Jari. All queries need the date ranges
 * and mojod=1, and all sort by due date.
 */
using System;
using System.Data;
using System.Data.Sql;

    
using Telbelio.Classes.PUB.DB;

using System.Data.SqlClient;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {

        /// <summary>
        /// Received-cheque query (type_chek=0) for one exact ledger code with no further filter.
        /// Both joined rows must hold the same status literal. A cheque is left out if its cheks
        /// row has that status but its matching cheques row has another, and the reverse case is
        /// left out as well.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            // A new _a_C_mydb replaces whatever the shared _o_cmd field held, so each call works
            // on its own instance and the close below acts on that instance; every method in this
            // class repeats this step.
            _o_cmd = new _a_C_mydb();
            // Both ranges use BETWEEN, which includes its ends: with DateSnd1 and DateSnd2 equal
            // only that one document date matches, and with the lower bound above the upper
            // nothing matches. The join is written as a WHERE condition on sho_chek, so a cheks
            // row appears once for each cheques row it pairs with that passes every test.
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            // The caller's table is passed to _a_G_selectReader, and the reference that call
            // returns is what this method hands back, so callers should keep the return value
            // rather than rely on their argument.
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            // Closing here, after the read and before the return, ends this call's use of _o_cmd;
            // the next query builds its own instance anyway.
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact-ledger received query narrowed to a single cheque number from the cheques side; an
        /// unknown number, or one filed under another ledger code, gives no rows.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // Every caller value is quoted after passing through _a_G_SqlText, which doubles
            // apostrophes: a cheque number typed as 12'3 becomes 12''3 in the text, which SQL
            // reads back as the literal 12'3 and compares whole.
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact-ledger received query narrowed to one bank. The bank is matched with = against
        /// cheks.bank, so a partial bank name matches nothing and case handling follows the
        /// column's collation.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact-ledger received query narrowed to one Jari value on the cheks side; the Jari test
        /// is added to the ledger test, not put in its place.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // The kol_onv output column joins kol_onv and cheks_kol_onv with a slash, e.g. Cash
            // and Bank A give Cash/Bank A; under SQL Server's default null handling a NULL in
            // either part makes the whole column NULL.
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group variant of the received query: rather than an exact ledger code, it keeps rows
        /// whose kol_no starts with the two characters passed as KolNo.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // SUBSTRING(kol_no,1,2) takes the first two characters, so KolNo 12 matches kol_no
            // 1201 and 1299 but not 2112. A KolNo longer than two characters can never match, and
            // a one-character kol_no only matches a one-character KolNo.
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group received query limited to one cheque number; the prefix test and the number test
        /// must both pass, so it returns a subset of the group-wide received query.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group received query limited to one bank value taken from cheks.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // Ordering by sarresid and then date_sanad puts cheques due on the same day in
            // document-date order; any further tie is left to the server.
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group received query limited to one Jari value; like the other received variants it
        /// returns the same ten-column layout, so any of them can fill the same report table.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiVosoliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // Each query also requires mojod=1; rows where mojod holds any other value, or NULL,
            // never pass that comparison.
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Paid-cheque query (type_chek=1) across all ledger codes with no further filter. Unlike
        /// its neighbours, it accepts two status literals, as long as cheks and cheques agree on
        /// the same one. It returns seven columns, leaving out document number, document date and
        /// description, and its kol_onv holds cheks_kol_onv alone.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();
            // The parentheses around the OR are needed because AND binds tighter than OR; without
            // them the second status pair would match whatever the dates and type. GROUP BY over
            // every selected column collapses duplicates, e.g. cheque 500 paired with two passing
            // cheques rows yields one output row. Sorting is by due date only.
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheks.status_chek,cheks_kol_onv 'kol_onv' FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND ((cheks.status_chek='عودت' AND cheques.status_chek='عودت') OR (cheks.status_chek='صدور' AND cheques.status_chek='صدور'))  AND mojod=1  GROUP BY cheks.sho_chek,bank,shobe,sarresid,mablagh,cheks.status_chek,cheks_kol_onv ORDER BY sarresid ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Paid all-ledger query for one cheque number; unlike the unfiltered query above, it keeps
        /// a single status literal and returns the full ten-column layout, so its result shape
        /// differs from that query's.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiMojodAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // No kol_no test appears, so the cheque can belong to any ledger code; the cheque
            // number alone narrows the set.
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Paid all-ledger query for one bank value, escaped and compared whole.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiMojodAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Paid all-ledger query for one Jari value; no ledger filter applies.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiMojodAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Paid query for one exact ledger code with no further filter. A group prefix passed here
        /// matches only a kol_no exactly equal to it, e.g. KolNo 12 finds kol_no 12 but not 1201.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Paid exact-ledger query for one cheque number.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // The number is compared on cheques.sho_chek; because the join makes it equal to
            // cheks.sho_chek, the result is the same as testing the cheks side.
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Paid exact-ledger query for one bank value.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Paid exact-ledger query for one Jari value.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Paid group query: same status and date rules, with kol_no matched on its first two
        /// characters, e.g. KolNo 31 takes in 3101 and 3150.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Paid group query for one cheque number.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Paid group query for one bank value.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiMojodCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Paid group query for one Jari value; it ends the run of paid variants that share the
        /// ten-column layout.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiMojodCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Transfer-family query: type_chek=1 with one status literal required on both tables,
        /// across all ledger codes and with no extra filter. It shares type_chek with the paid
        /// queries and differs only in the status literal, so the same joined row never appears in
        /// both a paid and a transfer result.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiEnteghaliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();
            // No kol_no test appears, so every ledger code is covered; the date, type and status
            // tests alone bound the result.
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' AND mojod=1   ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Transfer query for one cheque number across all ledger codes.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiEnteghaliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // Both cheks.status_chek and cheques.status_chek must equal the same literal, so a
            // joined pair in which either side carries another status is dropped.
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Transfer query for one bank value across all ledger codes.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiEnteghaliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Transfer query for one Jari value across all ledger codes.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiEnteghaliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Transfer query for one exact ledger code; as with the other exact-code forms, kol_no
        /// must equal KolNo in full.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiEnteghaliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Transfer query for one exact ledger code and one cheque number; both tests must pass.
        /// </summary>
        public DataTable _a_G_MojodAllKolNotMablaghPardakhtiEnteghaliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

    }
}
