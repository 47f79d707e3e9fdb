/*
 * Builds and runs read-only SELECT queries that join the cheks and cheques tables on sho_chek and
 * keep rows whose document date and due date fall within caller ranges and whose cheks_kol_no
 * starts with a two-character group value. Every public method takes the same path. It puts a new
 * _a_C_mydb in _o_cmd, passes each caller string through SqlText into one SQL text, sends that
 * text with the caller's DataTable to _a_G_selectReader, calls _a_G_Close, and returns the table.
 * The methods differ in the status literal that both tables must carry and in which extra equality
 * filter, if any, they add: exact kol_no, kol_no prefix, cheque number, bank or Jari. Because
 * _o_cmd is overwritten at the start of each call, one query and its close must finish before the
 * next query on the same instance begins.
 */
using System;
using Telbelio.Classes.PUB.DB;
using System.Data;
using System.Data.OleDb;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {

        #region موجودی چک های مشتری گروه معین خاص
        #region حساب خاص
        /// <summary>
        /// Lists cheques that carry this region's status literal in both tables, inside the
        /// CheksKolNo group, where cheks.Jari equals Jari exactly. No kol_no condition is applied.
        /// Callers must use the returned table, because reassigning the myTable parameter inside
        /// the method does not change the caller's variable.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiOdatAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            // A new _a_C_mydb replaces whatever _o_cmd held before. The _a_G_Close call below
            // therefore acts on the object created for this query, not on one left over from an
            // earlier call.
            _o_cmd = new _a_C_mydb();
            // The comma join with cheks.sho_chek=cheques.sho_chek keeps only cheque numbers
            // present in both tables, and a number stored more than once on either side gives one
            // row per matching pair. SUBSTRING(cheks_kol_no,1,2) takes the first two characters,
            // so a cheks_kol_no of 1205 matches a CheksKolNo of 12, while a three-character
            // CheksKolNo can never match. Both BETWEEN ranges include their end points, and a
            // lower bound above the upper bound returns no rows.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='عودت' AND " +
                 "cheques.status_chek='عودت' AND " +
                 "mojod=1  AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            // The finished SQL text and the caller's table go to _a_G_selectReader, and its
            // returned table replaces myTable. That returned table is what the method hands back.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // The close is called on the same _o_cmd instance that ran the query, after the result
            // table has been obtained.
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region کد حساب
        #region همه چک ها
        /// <summary>
        /// Lists cheques in the CheksKolNo group whose kol_no equals KolNo exactly, with this
        /// region's status literal required on both tables. No cheque number, bank or Jari filter
        /// is added.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiOdatCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // kol_no is compared in full here, so a KolNo of 12 matches only kol_no 12 and not
            // 1205. The code-group methods further down compare only the first two characters.
            // ORDER BY sarresid, date_sanad puts cheques with the same due date in document-date
            // order.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='عودت' AND " +
                 "cheques.status_chek='عودت' AND " +
                 "mojod=1  AND kol_no='" + SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            // Same hand-off as in the other queries: text and table go in together, and the table
            // that comes back is the one returned.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region شماره چک
        /// <summary>
        /// Adds an exact cheque-number match to the exact kol_no filter. The join already makes
        /// cheques.sho_chek equal cheks.sho_chek, so filtering on the cheques side gives the same
        /// rows as filtering on the cheks side.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiOdatCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // The result holds only rows for the one ShoChek value. It can still hold more than
            // one row when either table stores that number more than once, because the join pairs
            // every match.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='عودت' AND " +
                 "cheques.status_chek='عودت' AND " +
                 "mojod=1  AND kol_no='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            // The table passed in is the one filled and returned, through _a_G_selectReader.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region بانک
        /// <summary>
        /// Narrows the exact-kol_no query to one bank, compared for exact equality against
        /// cheks.bank. The bank value is spliced through SqlText like every other argument.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiOdatCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // The bank test is a plain equality on the full text, so a partial bank value matches
            // nothing. The date, group and status conditions are the same as in the method above.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='عودت' AND " +
                 "cheques.status_chek='عودت' AND " +
                 "mojod=1  AND kol_no='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            // The result comes from _a_G_selectReader, as in every query here.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region شعبه
        /// <summary>
        /// Combines an exact kol_no match with an exact cheks.Jari match. A row is listed only when
        /// both values agree with the arguments, alongside the shared date, group and status
        /// conditions.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiOdatCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // Compared with the first method in this file, this one also requires kol_no, so it
            // can only return a subset of that method's rows for the same arguments.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='عودت' AND " +
                 "cheques.status_chek='عودت' AND " +
                 "mojod=1  AND kol_no='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #endregion
        #region کد گروه
        #region همه چک ها
        /// <summary>
        /// This is the code-group variant: kol_no is matched on its first two characters. A KolNo
        /// of 12 selects every account whose kol_no begins with 12, for example 1201 and 1299, in
        /// one query.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiOdatCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // Two independent prefix tests apply here: cheks_kol_no must start with CheksKolNo and
            // kol_no must start with KolNo. When the two arguments name different groups, only
            // rows that pass both tests appear, which may be none.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='عودت' AND " +
                 "cheques.status_chek='عودت' AND " +
                 "mojod=1  AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            // As in the other queries, the returned table is the one passed back to the caller.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region شماره چک
        /// <summary>
        /// Adds an exact cheque-number match to the kol_no prefix filter, so the cheque must also
        /// belong to an account whose kol_no begins with KolNo.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiOdatCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // If the cheque exists but its kol_no starts with other characters, the query returns
            // no rows, even though the number itself matches.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='عودت' AND " +
                 "cheques.status_chek='عودت' AND " +
                 "mojod=1  AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region بانک
        /// <summary>
        /// Lists cheques of one bank whose kol_no starts with KolNo, with the same status literal
        /// required in both tables.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiOdatCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // The bank filter uses cheks.bank; the unqualified bank column in the SELECT list is
            // what the result shows.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='عودت' AND " +
                 "cheques.status_chek='عودت' AND " +
                 "mojod=1  AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region شعبه
        /// <summary>
        /// Lists cheques whose kol_no starts with KolNo and whose cheks.Jari equals Jari exactly,
        /// under this region's status literal.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // This is the last query of the first region. All of its filters are joined with AND,
            // so each extra argument can only shrink the result set.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='عودت' AND " +
                 "cheques.status_chek='عودت' AND " +
                 "mojod=1  AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #endregion
        #endregion

        #region موجودی چک های برگشتی گروه معین خاص
        #region حساب خاص
        #region همه حساب ها
        /// <summary>
        /// The second region switches to another status literal, which both tables must carry, and
        /// otherwise reuses the same structure. This first method has no filter beyond the group
        /// prefix, the two date ranges, type_chek 1 and mojod 1, so it is the widest query in its
        /// region.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();
            // The column list and ORDER BY are the same as in the first region, so result tables
            // from both regions have the same columns in the same order, including the composed
            // kol_onv column that joins the two names with a slash. The separate " AND " segment
            // only adds spaces to the text.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='برگشت' AND " +
                 "cheques.status_chek='برگشت' " +
                 " AND " +
                 "mojod=1  ORDER BY sarresid,date_sanad ";
            // The filled table comes back from _a_G_selectReader and is returned unchanged.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region شماره چک
        /// <summary>
        /// Adds an exact cheque-number match to the widest query of this region, with no account
        /// filter.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // Without a kol_no filter, only the CheksKolNo prefix, the two date ranges and the
            // status limit which cheques this number can return.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='برگشت' AND " +
                 "cheques.status_chek='برگشت' " +
                 " AND " +
                 "mojod=1 AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region بانک
        /// <summary>
        /// Lists cheques of one bank in the CheksKolNo group under this region's status literal,
        /// across all accounts.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // The bank condition is appended right after mojod=1, with a single space before AND.
            // Any new condition must keep that spacing so the SQL words stay apart.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='برگشت' AND " +
                 "cheques.status_chek='برگشت' " +
                 " AND " +
                 "mojod=1 AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region شعبه
        /// <summary>
        /// Lists cheques in the CheksKolNo group whose cheks.Jari equals Jari exactly, across all
        /// accounts, under this region's status literal.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiBargashtiAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // It follows the first method of the file, with only the status literal changed.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='برگشت' AND " +
                 "cheques.status_chek='برگشت' " +
                 " AND " +
                 "mojod=1 AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #endregion
        #region کد حساب
        #region همه چک ها
        /// <summary>
        /// Exact kol_no variant for this status: a KolNo of 12 matches kol_no 12 only, not 1205.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiBargashtiCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // This region repeats the conditions of the exact-kol_no method in the first region,
            // with the status literal on both tables changed.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='برگشت' AND " +
                 "cheques.status_chek='برگشت' " +
                 " AND " +
                 "mojod=1 AND kol_no='" + SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region شماره چک
        /// <summary>
        /// Adds an exact cheque number to the exact kol_no filter for this status.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiBargashtiCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // Either filter on its own can exclude the cheque, so an empty result does not show
            // which condition failed.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='برگشت' AND " +
                 "cheques.status_chek='برگشت' " +
                 " AND " +
                 "mojod=1 AND kol_no='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region بانک
        /// <summary>
        /// Narrows the exact-kol_no query for this status to one bank, compared against cheks.bank.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiBargashtiCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // The bank literal sits before ORDER BY, so the sort by due date and then document
            // date is applied to the filtered rows only.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='برگشت' AND " +
                 "cheques.status_chek='برگشت' " +
                 " AND " +
                 "mojod=1 AND kol_no='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region شعبه
        /// <summary>
        /// Exact kol_no plus exact cheks.Jari, under this region's status literal.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // The status condition is written for both tables, so a cheque whose cheks row has
            // already changed status while its cheques row has not is left out.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='برگشت' AND " +
                 "cheques.status_chek='برگشت' " +
                 " AND " +
                 "mojod=1 AND kol_no='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #endregion
        #region کد گروه
        #region همه چک ها
        /// <summary>
        /// Code-group variant for this status: kol_no is matched on its first two characters, so
        /// one KolNo covers every account in that group.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // With both prefix tests present, a CheksKolNo of 12 and a KolNo of 34 return only
            // rows whose cheks_kol_no starts with 12 and whose kol_no starts with 34.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='برگشت' AND " +
                 "cheques.status_chek='برگشت' " +
                 " AND " +
                 "mojod=1 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region شماره چک
        /// <summary>
        /// Adds an exact cheque number to the kol_no prefix filter for this status.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiBargashtiCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // The ShoChek value is compared in full against cheques.sho_chek; it gets no prefix
            // treatment.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='برگشت' AND " +
                 "cheques.status_chek='برگشت' " +
                 " AND " +
                 "mojod=1 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region بانک
        /// <summary>
        /// Lists one bank's cheques whose kol_no starts with KolNo, under this region's status
        /// literal.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiBargashtiCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // The bank equality is tested against the cheks side, while the status must match on
            // both sides.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='برگشت' AND " +
                 "cheques.status_chek='برگشت' " +
                 " AND " +
                 "mojod=1 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region شعبه
        /// <summary>
        /// kol_no prefix plus exact cheks.Jari, under this region's status literal.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiBargashtiCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // This is the last query of the second region; it matches its first-region twin except
            // for the status literal.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='برگشت' AND " +
                 "cheques.status_chek='برگشت' " +
                 " AND " +
                 "mojod=1 AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            // The table that _a_G_selectReader returns is passed back to the caller.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #endregion
        #endregion

        #region موجودی چک های وصولی گروه معین خاص
        #region حساب خاص
        #region همه حساب ها
        /// <summary>
        /// The third region uses a third status literal, again required on both tables. This method
        /// lists every matching cheque in the CheksKolNo group within the two date ranges, with no
        /// account, bank or cheque filter.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiVosoliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();
            // Apart from the status literal, the conditions, columns and sort order match the
            // widest query of the second region, so the same result-table layout applies.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='وصول' AND " +
                 "cheques.status_chek='وصول' " +
                 " AND " +
                 "mojod=1  ORDER BY sarresid,date_sanad ";
            // The filled table is returned as in the other queries.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region شماره چک
        /// <summary>
        /// Adds an exact cheque-number match to the widest query of this region, across all
        /// accounts in the group.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiVosoliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // The cheque number is spliced through SqlText, so an apostrophe in it is doubled
            // rather than ending the literal early.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='وصول' AND " +
                 "cheques.status_chek='وصول' " +
                 " AND " +
                 "mojod=1 AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region بانک
        /// <summary>
        /// Lists one bank's cheques in the CheksKolNo group under this region's status literal,
        /// across all accounts.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // The bank filter is the only condition added to the widest query of this region; rows
            // still must carry type_chek 1 and mojod 1.
            string mySql = "SELECT " +
                 "cheks.sho_chek," +
                 "bank," +
                 "shobe," +
                 "sarresid," +
                 "mablagh," +
                 "cheques.status_chek," +
                 "sho_sanad," +
                 "date_sanad," +
                 "kol_onv+'/'+cheks_kol_onv 'kol_onv'," +
                 "sharh_chek " +
                 "FROM cheks,cheques WHERE " +
                 "cheks.sho_chek=cheques.sho_chek AND " +
                 "type_chek=1 AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND " +
                 "SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND " +
                 "(sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND " +
                 "cheks.status_chek='وصول' AND " +
                 "cheques.status_chek='وصول' " +
                 " AND " +
                 "mojod=1 AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            // _a_G_selectReader receives the finished text and the caller's table, and the result
            // it returns replaces myTable.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            // Returning the table is the only way results reach the caller; the method does not
            // keep it in any member.
            return myTable;
        }
        #endregion
        #endregion

        #endregion

    }
}
