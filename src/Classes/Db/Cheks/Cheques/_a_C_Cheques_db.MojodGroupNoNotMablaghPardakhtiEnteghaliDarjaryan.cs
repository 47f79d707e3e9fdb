/*
 * Builds SQL SELECT text that joins the cheks and cheques tables, runs it through a new _a_C_mydb
 * stored in the shared _o_cmd field, closes that object and returns the DataTable it gives back.
 * Every method uses the same base filters: type_chek=1, mojod=1, inclusive date_sanad and sarresid
 * ranges, a two-character prefix match on cheks_kol_no, and one status value that both tables must
 * hold. The three regions differ only in that status. Within a region, kol_no is matched in full
 * (account), by its first two characters (group), or not at all, and at most one extra filter is
 * added: cheque number, cheks.bank or cheks.Jari. Every string argument passes through
 * _a_EscapeSql before it is placed between quotes, and rows always come back ordered by sarresid,
 * then date_sanad.
 */
using System;
using Telbelio.Classes.PUB.DB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        #region انتقال
        //با کد حساب


        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiEnteghaliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)///كد كل پس از عمليات گروهي
        {
            // Lists transferred cheques for one exact kol_no. The call first replaces the shared
            // _o_cmd with a new _a_C_mydb, so after any method runs, the field refers to the
            // object used by the latest query of this class.
            _o_cmd = new _a_C_mydb();
            // The comma join with cheks.sho_chek=cheques.sho_chek keeps only cheque numbers found
            // in both tables. A number with several rows on either side yields one row per
            // matching pair. BETWEEN includes both ends, so DateSnd1 equal to DateSnd2 selects a
            // single document date, and a lower bound above the upper bound returns no rows.
            // SUBSTRING(cheks_kol_no,1,2) takes the first two characters, so cheks_kol_no '1103'
            // matches CheksKolNo '11', while a CheksKolNo of any other length never matches.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_EscapeSql(KolNo) + "' ORDER BY sarresid,date_sanad ";
            // The query and the caller's table go to _a_G_selectReader, and the parameter is
            // rebound to whatever comes back. Because myTable is passed by value, the caller's own
            // variable is not reassigned, so callers must use the returned DataTable.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // Close runs on the same instance that ran the read, and only after the read has
            // returned. Swapping the two steps would read through an object that is already
            // closed.
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiEnteghaliCodeHesabAllChek




        /// <summary>
        /// The transferred, single-account query, narrowed to one cheque number. The filter is on
        /// cheques.sho_chek, which the join makes equal to cheks.sho_chek, so testing either side
        /// gives the same rows. A number outside the ranges returns an empty table, not an error.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiEnteghaliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)///كد كل پس از عمليات گروهي
        {
            _o_cmd = new _a_C_mydb();
            // The output column kol_onv is built as kol_onv + '/' + cheks_kol_onv, so the values
            // 'A' and 'B' appear as 'A/B'. The alias reuses the name kol_onv for the joined text.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_EscapeSql(KolNo) + "' AND cheques.sho_chek='" + _a_EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            // Each method assigns _o_cmd before using it, so no method depends on an earlier call
            // of another and they can run in any order. They share that one field, so they run one
            // at a time.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiEnteghaliCodeHesabShoChek


        /// <summary>
        /// Transferred cheques of one exact kol_no, kept only where cheks.bank equals Bank as a
        /// whole value. Bank is not matched as a prefix or a pattern, so part of a bank name
        /// selects nothing.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiEnteghaliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)///كد كل پس از عمليات گروهي
        {
            _o_cmd = new _a_C_mydb();
            // _a_EscapeSql doubles any apostrophe inside Bank, so it stays part of the literal
            // instead of ending it early and changing the rest of the WHERE clause.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_EscapeSql(KolNo) + "' AND cheks.bank='" + _a_EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiEnteghaliCodeHesabBank


        /// <summary>
        /// Transferred cheques of one exact kol_no whose cheks.Jari equals Jari. Like the bank
        /// variant, it adds one equality on the cheks side of the join.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiEnteghaliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)///كد كل پس از عمليات گروهي
        {
            _o_cmd = new _a_C_mydb();
            // Rows are sorted by sarresid first, and date_sanad breaks ties between cheques that
            // have the same sarresid value.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_EscapeSql(KolNo) + "' AND cheks.Jari='" + _a_EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiEnteghaliCodeHesabJari




        //با کد گروه
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiEnteghaliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)///كد كل پس از عمليات گروهي
        {
            // Group variant of the transferred list. kol_no is cut to its first two characters and
            // compared with KolNo, so kol_no '1201' and '1205' both pass for KolNo '12'. Here
            // KolNo must be two characters, while the account variants need the full code.
            _o_cmd = new _a_C_mydb();
            // Apart from the SUBSTRING on kol_no, this text matches the exact-account query. A
            // change to the shared filters has to be made in every copy, or the lists will no
            // longer agree.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_EscapeSql(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiEnteghaliCodeGroupAllChek




        /// <summary>
        /// Transferred cheques in a two-character kol_no group, narrowed to one cheque number on
        /// the cheques side of the join.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiEnteghaliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)///كد كل پس از عمليات گروهي
        {
            _o_cmd = new _a_C_mydb();
            // Two separate two-character tests apply here, one on cheks_kol_no against CheksKolNo
            // and one on kol_no against KolNo. A row must pass both, so the two codes can be set
            // independently.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_EscapeSql(KolNo) + "' AND cheques.sho_chek='" + _a_EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiEnteghaliCodeGroupShoChek


        /// <summary>
        /// Transferred cheques in a two-character kol_no group whose cheks.bank equals Bank.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiEnteghaliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)///كد كل پس از عمليات گروهي
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_EscapeSql(KolNo) + "' AND cheks.bank='" + _a_EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiEnteghaliCodeGroupBank



        /// <summary>
        /// Transferred cheques in a two-character kol_no group whose cheks.Jari equals Jari. In
        /// every transfer variant, both tables must show the transfer status.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiEnteghaliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)///كد كل پس از عمليات گروهي
        {
            _o_cmd = new _a_C_mydb();
            // type_chek, mojod, kol_no and the date columns are written without a table name.
            // Standard SQL rejects an unqualified name found in both joined tables, so each of
            // these must exist in only one of cheks and cheques.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_EscapeSql(KolNo) + "' AND cheks.Jari='" + _a_EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiEnteghaliCodeGroupJari
        #endregion








        #region درجریان
        //همه حساب

        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiDarjaryanAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)///كد كل پس از عمليات گروهي
        {
            // Lists cheques out for collection with no kol_no filter, so only the cheks_kol_no
            // prefix limits the ledger. Each status test accepts two spellings that differ only in
            // the yeh letter, the Persian ی and the Arabic ي. Rows stored with either form match,
            // and both tables must carry one of them.
            _o_cmd = new _a_C_mydb();
            // The ORs are grouped in parentheses per table. Without them, AND would bind tighter
            // than OR, and the date, ledger and mojod tests would apply to only one spelling.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان')  AND mojod=1  ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiDarjaryanAllHesabAllChek

        /// <summary>
        /// Cheques out for collection across all accounts, narrowed to one cheque number.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiDarjaryanAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)///كد كل پس از عمليات گروهي
        {
            _o_cmd = new _a_C_mydb();
            // There is no account filter here, so a cheque number that recurs in the joined tables
            // within the date and prefix filters can still return several rows.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND cheques.sho_chek='" + _a_EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiDarjaryanAllHesabShoChek
        /// <summary>
        /// Cheques out for collection across all accounts whose cheks.bank equals Bank.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiDarjaryanAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)///كد كل پس از عمليات گروهي
        {
            _o_cmd = new _a_C_mydb();
            // The bank test sits after mojod=1 and after both bracketed status groups, so it
            // narrows the rows that have already passed the status check rather than joining an OR
            // branch.
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND cheks.bank='" + _a_EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiDarjaryanAllHesabBank
        /// <summary>
        /// Cheques out for collection across all accounts whose cheks.Jari equals Jari.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiDarjaryanAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)///كد كل پس از عمليات گروهي
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND cheks.Jari='" + _a_EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiDarjaryanAllHesabJari



        //كد حساب
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiDarjaryanCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)///كد كل پس از عمليات گروهي
        {
            // Cheques out for collection for one exact kol_no. The full account code must be
            // passed: a two-character group code matches only a kol_no that is itself two
            // characters long.
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND kol_no='" + _a_EscapeSql(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiDarjaryanCodeHesabAllChek


        /// <summary>
        /// Cheques out for collection for one exact kol_no, narrowed to one cheque number.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiDarjaryanCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)///كد كل پس از عمليات گروهي
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND kol_no='" + _a_EscapeSql(KolNo) + "' AND cheques.sho_chek='" + _a_EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiDarjaryanCodeHesabShoChek


        /// <summary>
        /// Cheques out for collection for one exact kol_no whose cheks.bank equals Bank.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiDarjaryanCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)///كد كل پس از عمليات گروهي
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND kol_no='" + _a_EscapeSql(KolNo) + "' AND cheks.bank='" + _a_EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiDarjaryanCodeHesabBank


        /// <summary>
        /// Cheques out for collection for one exact kol_no whose cheks.Jari equals Jari.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiDarjaryanCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)///كد كل پس از عمليات گروهي
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND kol_no='" + _a_EscapeSql(KolNo) + "' AND cheks.Jari='" + _a_EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiDarjaryanCodeHesabJari




        //با کد گروه
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiDarjaryanCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)///كد كل پس از عمليات گروهي
        {
            // Cheques out for collection in a kol_no group matched on the first two characters.
            // For example, KolNo '31' takes kol_no '3104' and '3190' but not '3310'.
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + _a_EscapeSql(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiDarjaryanCodeGroupAllChek

        /// <summary>
        /// Cheques out for collection in a two-character kol_no group, narrowed to one cheque
        /// number.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiDarjaryanCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)///كد كل پس از عمليات گروهي
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + _a_EscapeSql(KolNo) + "' AND cheques.sho_chek='" + _a_EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiDarjaryanCodeGroupShoChek

        /// <summary>
        /// Cheques out for collection in a two-character kol_no group whose cheks.bank equals Bank.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiDarjaryanCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)///كد كل پس از عمليات گروهي
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + _a_EscapeSql(KolNo) + "' AND cheks.bank='" + _a_EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiDarjaryanCodeGroupBank


        /// <summary>
        /// Cheques out for collection in a two-character kol_no group whose cheks.Jari equals Jari.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiDarjaryanCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)///كد كل پس از عمليات گروهي
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + _a_EscapeSql(KolNo) + "' AND cheks.Jari='" + _a_EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiDarjaryanCodeGroupJari


        #endregion





        #region عودت


        //همه حساب


        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiOdatAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)///كد كل پس از عمليات گروهي
        {
            // Returned cheques across all accounts. Only one spelling of the status literal is
            // tested here, and both cheks and cheques must hold it. This region has only
            // all-accounts lists, with no account or group variant.
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiOdatAllHesabAllChek




        /// <summary>
        /// Returned cheques across all accounts, narrowed to one cheque number on the cheques side
        /// of the join.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiOdatAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)///كد كل پس از عمليات گروهي
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND cheques.sho_chek='" + _a_EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiOdatAllHesabShoChek
        /// <summary>
        /// Returned cheques across all accounts whose cheks.bank equals Bank. This region has no
        /// Jari variant.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiOdatAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)///كد كل پس از عمليات گروهي
        {
            _o_cmd = new _a_C_mydb();
            string mySql =
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                 + "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_EscapeSql(DateSnd1) + "' AND '" + _a_EscapeSql(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeSql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_EscapeSql(DateSarresid1) + "' AND '" + _a_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND cheks.bank='" + _a_EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }//End of M05040_1042_MojodGroupNoNotMablaghPardakhtiOdatAllHesabBank


        #endregion

        /// <summary>
        /// Prepares a value to sit between single quotes in SQL text by doubling each apostrophe,
        /// the standard SQL escape. ab'c becomes ab''c, so the literal ends only at the closing
        /// quote the query adds. Nothing else in the value changes, including characters such as %
        /// that are plain text under the = and BETWEEN comparisons used here.
        /// </summary>
        private static string _a_EscapeSql(string value)
        {
            // A null value is returned unchanged instead of calling Replace on it, which would
            // throw. When that null is concatenated into the query, C# inserts nothing, so the
            // comparison is made against an empty literal.
            return value == null ? value : value.Replace("'", "''");
        }

    }
}
