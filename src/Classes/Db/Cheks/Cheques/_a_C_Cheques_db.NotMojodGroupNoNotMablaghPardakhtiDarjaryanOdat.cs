/*
 * Lists cheques from the cheks and cheques tables, joined on cheque number, for three status
 * groups: in progress, handed back and bounced. Each method runs the same steps. It escapes each
 * caller value with SqlText and splices it into a SELECT string. It then passes that string and
 * the caller's DataTable to a new _a_C_mydb kept in the shared _o_cmd field, closes that instance
 * and returns the table it got back. All methods share the issue-date, due-date, type_chek, mojod
 * and two-character cheks_kol_no conditions, the column list and the sort order. They differ only
 * in the status literal and in the account and cheque filters they add.
 */
using Telbelio.Classes.PUB.DB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {

        #region PardakhtDarjaryan


        #region NotMojodReceived

        /// <summary>
        /// Finds in-progress cheques for one exact account code and one cheque number. A row counts
        /// only if both cheks and cheques carry the in-progress status. That literal is tested in
        /// two spellings that differ only in the yeh character (Persian ی versus Arabic ي), so rows
        /// stored with either form match. kol_no must equal KolNo in full, while cheks_kol_no is
        /// compared only on its first two characters.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiDarjaryanCodeHesabShoChek(string DateSnd1,string DateSnd2,string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            // Every call stores a new _a_C_mydb in the shared _o_cmd field, replacing whatever
            // instance an earlier query left there. The read and the close below both use this
            // same instance.
            _o_cmd = new _a_C_mydb();
            string mySql;
            // The comma join with cheks.sho_chek=cheques.sho_chek pairs rows by cheque number, so
            // a number held in several rows of either table yields one result row per pair. The
            // computed column joins kol_onv and cheks_kol_onv with a slash: values 'A' and 'B'
            // give 'A/B'. The quoted name after the expression makes this column reach the table
            // as kol_onv.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
              "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
              "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
              "AND '" + SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0  " +
                "AND kol_no='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            // Passes the query and the caller's table to _a_G_selectReader. Whatever table comes
            // back replaces myTable and becomes this method's result.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // Runs the close on the same _o_cmd instance after the read has returned and before
            // the table goes back to the caller.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds in-progress cheques for one exact account code drawn on one bank. cheks.bank must
        /// equal Bank exactly, so a bank name written differently from the stored value returns no
        /// rows.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiDarjaryanCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            // BETWEEN includes both bounds for the issue date (date_sanad) and the due date
            // (sarresid). Setting DateSnd1 equal to DateSnd2 selects a single issue day, and a
            // first bound greater than the second selects nothing. A row must fall inside both
            // ranges at once.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
              "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
              "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
              "AND '" + SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0  " +
                "AND kol_no='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds in-progress cheques for one exact account code and one current account, matched by
        /// equality on cheks.Jari.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiDarjaryanCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            // SQL SUBSTRING counts from 1, so SUBSTRING(cheks_kol_no,1,2) keeps the first two
            // characters. A stored '1203' becomes '12' and matches only when CheksKolNo is '12'. A
            // CheksKolNo longer than two characters, such as '1203', can never match.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
              "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
              "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
              "AND '" + SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0  " +
                "AND kol_no='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Finds in-progress cheques for a whole account group, with no cheque filter. Only the
        /// first two characters of kol_no are compared with KolNo, so every account code starting
        /// with that prefix is included. For example, KolNo '21' takes in kol_no '2105' and '2190'
        /// but not '2201'.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiDarjaryanCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            // Compared with the exact-code methods above, only the kol_no condition changes. The
            // in-progress status must still appear, in either spelling, in both cheks and cheques.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
              "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
              "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
              "AND '" + SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0  " +
                "AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds in-progress cheques under a two-character account group prefix, narrowed to one
        /// cheque number. The filter is on cheques.sho_chek, which the join forces to equal
        /// cheks.sho_chek.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiDarjaryanCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            // Every condition is joined with AND, so a cheque whose number matches is still
            // dropped if its issue date, due date, group prefix or status falls outside the other
            // conditions.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
              "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
              "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
              "AND '" + SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0  " +
                "AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds in-progress cheques under a two-character account group prefix, drawn on one bank;
        /// cheks.bank must equal Bank exactly.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiDarjaryanCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
              "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
              "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
              "AND '" + SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0  " +
                "AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds in-progress cheques under a two-character account group prefix for one current
        /// account. Like every in-progress method here, it needs both CheksKolNo and KolNo.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiDarjaryanCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
              "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
              "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
              "AND '" + SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0  " +
                "AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion
        #endregion
        #region PardakhtOdat
        #region Odat
        /// <summary>
        /// Finds handed-back cheques across all accounts. There is no kol_no condition, so only the
        /// two date ranges, the cheks_kol_no prefix, type_chek = 1 and mojod = 0 limit the rows.
        /// The handed-back literal is matched in a single spelling and must be present in both
        /// tables.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiOdatAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            // The query body matches the in-progress methods except for the status test. A change
            // to the column list or the ordering made in one method therefore has to be repeated
            // in all of them for the reports to stay alike.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
               "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
               "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
               "AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds handed-back cheques across all accounts for one cheque number. The date ranges and
        /// the cheks_kol_no prefix still apply, so a matching number outside either date range is
        /// not returned.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiOdatAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                 "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
                 "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
                 "AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  " +
                     "AND cheques.sho_chek='" + SqlText(ShoChek) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds handed-back cheques across all accounts drawn on one bank.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiOdatAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            // The bank filter reads cheks.bank, so it is the cheks row of each joined pair that
            // must hold the bank value.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
               "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
               "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
               "AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  " +
                     "AND cheks.bank='" + SqlText(Bank) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds handed-back cheques across all accounts for one current account, where cheks.Jari
        /// equals Jari.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiOdatAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
               "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
               "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
               "AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  " +
                     "AND cheks.Jari='" + SqlText(Jari) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds handed-back cheques for one exact account code. kol_no must equal KolNo in full,
        /// so '2105' matches only kol_no '2105', and neither '21' nor '21050'.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiOdatCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
              "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
              "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
              "AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  " +
                "AND kol_no='" + SqlText(KolNo) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds handed-back cheques for one exact account code and one cheque number. Both filters
        /// are added on top of the shared date, prefix and status conditions.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiOdatCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
              "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
              "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
              "AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  " +
                "AND kol_no='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds handed-back cheques for one exact account code drawn on one bank.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiOdatCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
              "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
              "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
              "AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  " +
                "AND kol_no='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds handed-back cheques for one exact account code and one current account
        /// (cheks.Jari).
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiOdatCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
              "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
              "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
              "AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  " +
                "AND kol_no='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Finds handed-back cheques under a two-character account group prefix, with no further
        /// filter. KolNo is compared with the first two characters of kol_no, so '21' covers '2105'
        /// and '2190'.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiOdatCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            // Both prefix tests use the same two-character cut, one on cheks_kol_no against
            // CheksKolNo and one on kol_no against KolNo. A row must pass both.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
              "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
              "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
              "AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  " +
                "AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds handed-back cheques under a two-character account group prefix, narrowed to one
        /// cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiOdatCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
              "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
              "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
              "AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  " +
                "AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds handed-back cheques under a two-character account group prefix, drawn on one bank.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiOdatCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
              "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
              "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
              "AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  " +
                "AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds handed-back cheques under a two-character account group prefix for one current
        /// account.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
              "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
              "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
              "AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0  " +
                "AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion
        #region Bargashti
        #region AllHesab
        /// <summary>
        /// Finds bounced cheques across all accounts, with no account code filter. The bounced
        /// literal must be present in both cheks and cheques.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            // Sorting is by due date first, then issue date. Two cheques due on the same day
            // therefore appear with the earlier-issued one first.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
              "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
              "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
              "AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0  " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds bounced cheques across all accounts for one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            // Each status group tests a single status, and a row must carry that same status in
            // both tables. A cheque listed here therefore never also appears in the handed-back or
            // in-progress results.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                 "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
                 "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
                 "AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 " +
                     "AND cheques.sho_chek='" + SqlText(ShoChek) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds bounced cheques across all accounts drawn on one bank, where cheks.bank equals
        /// Bank.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
               "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
               "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
               "AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 " +
                     "AND cheks.bank='" + SqlText(Bank) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Finds bounced cheques across all accounts for one current account, where cheks.Jari
        /// equals Jari. Like the other methods, it sorts by due date, then issue date.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiBargashtiAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql;
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv " +
                     "'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
              "AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') " +
              "AND SUBSTRING(cheks_kol_no,1,2)='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' " +
              "AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 " +
                     "AND cheks.Jari='" + SqlText(Jari) + "' " +
                     "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion
        #endregion
        #endregion
    }
}
