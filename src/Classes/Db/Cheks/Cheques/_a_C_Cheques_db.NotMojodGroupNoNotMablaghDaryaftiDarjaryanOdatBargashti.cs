/*
 * Builds SQL text that joins the cheks and cheques tables on sho_chek and returns the matching
 * cheque rows as a DataTable. Every method follows the same path. It stores a new _a_C_mydb in the
 * shared _o_cmd field and concatenates fixed clauses with caller values passed through
 * _a_G_SqlText. It then gives the text and the caller's table to _a_G_selectReader, calls
 * _a_G_Close, and returns the table it got back. The methods differ in three ways: the status both
 * tables must hold, whether kol_no is matched in full or by its first two characters, and which
 * single extra filter is appended (cheque number, bank or Jari). Because _o_cmd is one field that
 * every call reassigns, calls on one instance must not overlap, or a second call replaces the
 * object before the first has closed it.
 */
using Telbelio.Classes.PUB.DB;
using System;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        #region مانده چک ها و فهرست شماره حسابهای جاری
        /// <summary>
        /// Lists in-process cheques for one exact account code and one Jari value. kol_no must
        /// equal KolNo in full, unlike the group methods below, which compare only its first two
        /// characters. Both cheks.status_chek and cheques.status_chek are tested, so a cheque whose
        /// two status columns disagree is left out.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiDarjaryanCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            // A fresh object replaces whatever _o_cmd held from the previous call, so nothing from
            // an earlier query is reused.
            _o_cmd = new _a_C_mydb();
            // The condition cheks.sho_chek=cheques.sho_chek acts as an inner join. A cheque number
            // found in only one table never appears, and one found twice in either table gives one
            // row per matching pair. The in-process status is tested in two spellings that differ
            // only in the form of the letter yeh, so rows entered with either form match.
            // SUBSTRING is 1-based, so cheks_kol_no '1203' yields '12', and CheksKolNo must be
            // exactly two characters to match anything.
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' "+
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
            "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
            "AND mojod=0  AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            // Reassigning myTable changes only this method's parameter, not the caller's variable,
            // so callers must use the returned table.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // Called once per query. The next call builds a new _a_C_mydb instead of reopening
            // this one.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists in-process cheques for a whole account group: the first two characters of kol_no
        /// must equal KolNo. KolNo '12' therefore matches kol_no '12', '1205' and '129', while a
        /// three-character KolNo never matches. No cheque, bank or Jari filter is added.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiDarjaryanCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // BETWEEN includes both bounds. Equal DateSnd1 and DateSnd2 select that single
            // document date, and a first bound greater than the second selects nothing. Rows sort
            // by sarresid first, and date_sanad only breaks ties. Rows equal on both come back in
            // no defined order.
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
            "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
            "AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            // The table passed in goes to _a_G_selectReader with the query, and the object it
            // returns is what this method hands back.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Applies the same group filter as the previous method, narrowed to one cheque number. The
        /// test uses cheques.sho_chek, which the join already makes equal to cheks.sho_chek, so
        /// either column would select the same rows.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiDarjaryanCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // Several rows can still come back for one cheque number. No filter here makes
            // sho_chek unique, and each matching pair of cheks and cheques rows is a separate
            // result row.
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
            "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
            "AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Applies the group filter plus an equality test on cheks.bank. The value is changed only
        /// by quote doubling, so it must equal the stored text under the column's own comparison
        /// rules. No shobe filter exists, so every branch of that bank is included.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiDarjaryanCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
            "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
            "AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Applies the group filter plus cheks.Jari. This differs from the first method only in
        /// matching kol_no by its first two characters instead of in full. For KolNo '12' this one
        /// returns cheques under kol_no '1205', while the first method would not.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiDarjaryanCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
            "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
            "AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region مانده چک های عودت داده شده و فهرست  شماره حسابهای جاری
        /// <summary>
        /// Lists returned cheques across all accounts, with no kol_no condition at all. CheksKolNo,
        /// the two date ranges and the fixed type_chek=0 and mojod=0 tests are the only limits.
        /// Unlike the in-process queries, the status is tested in one spelling on each table.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiOdatAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();
            // Both status columns must hold the returned value. A cheque marked returned in cheks
            // but in process in cheques is excluded, as is any row whose status text is spelled
            // differently.
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='عودت'  AND cheques.status_chek='عودت' AND mojod=0 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists returned cheques across all accounts for one cheque number, tested on
        /// cheques.sho_chek. A cheque number that contains a quote is still matched literally
        /// because _a_G_SqlText doubles it.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiOdatAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // Each fragment starts or ends with a space where it meets the next one. Without that
            // space the words of two fragments would run together, as in mojod=0AND, and the query
            // text would no longer parse.
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0 " +
            " AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists returned cheques across all accounts, limited to one bank through cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiOdatAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0 " +
            " AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists returned cheques across all accounts for one Jari value, tested on cheks.Jari.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiOdatAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // sho_chek is selected from cheks and status_chek from cheques. Because the WHERE
            // clause demands the same status in both tables, the status returned would be
            // identical whichever table it came from.
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0 " +
            " AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Lists returned cheques for one exact account code. kol_no must equal KolNo in full, so
        /// '12' does not match '1205' here.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiOdatCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // CheksKolNo and KolNo filter different columns. The first looks at the two leading
            // characters of cheks_kol_no, the second at kol_no, and a row must satisfy both.
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0 " +
            " AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists returned cheques for one exact account code and one cheque number. Both conditions
        /// must hold, so a cheque booked under another kol_no is not found even when its number
        /// matches.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiOdatCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0 " +
            " AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists returned cheques for one exact account code and one bank named in cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiOdatCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0 " +
            " AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists returned cheques for one exact account code and one Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiOdatCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0 " +
            " AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists returned cheques for an account group. The first two characters of kol_no must
        /// equal KolNo, so KolNo '30' matches '3001' and '3099' but not '301' when it is stored
        /// with a leading space.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiOdatCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0 " +
            " AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            // The return value is the table produced by _a_G_selectReader, not necessarily the
            // object the caller passed in.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        /// <summary>
        /// Lists returned cheques for an account group and one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiOdatCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0 " +
            " AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        /// <summary>
        /// Lists returned cheques for an account group and one bank.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiOdatCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0 " +
            " AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        /// <summary>
        /// Lists returned cheques for an account group and one Jari value. The filter has the same
        /// shape as the in-process group Jari query, with only the status condition changed.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0 " +
            " AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        #endregion
        #region مانده چک های برگشتی و فهرست  شماره حسابهای جاری
        /// <summary>
        /// Lists bounced cheques across all accounts with no further filter. Apart from the status
        /// value, the query matches its returned-cheques counterpart clause for clause, so a change
        /// to the selected columns, the join or the ordering has to be repeated in every method of
        /// this class.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='برگشت'  AND cheques.status_chek='برگشت' AND mojod=0 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists bounced cheques across all accounts for one cheque number, tested on
        /// cheques.sho_chek.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='برگشت'  AND cheques.status_chek='برگشت' "+
            "AND mojod=0 "+
            "AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            // As in the other methods, the SQL is complete text at this point. No parameters are
            // bound, so all filtering depends on the values spliced in above.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists bounced cheques across all accounts, limited to one bank through cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='برگشت'  AND cheques.status_chek='برگشت' "+
            "AND mojod=0 "+
            "AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists bounced cheques across all accounts for one Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiBargashtiAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='برگشت'  AND cheques.status_chek='برگشت' "+
            "AND mojod=0 "+
            "AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists bounced cheques for one exact account code. kol_no must equal KolNo in full, with
        /// no prefix matching.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiBargashtiCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='برگشت'  AND cheques.status_chek='برگشت' "+
            "AND mojod=0 "+
            "AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists bounced cheques for one exact account code and one cheque number. A cheque that
        /// has been bounced but was not booked under that kol_no is not returned.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiBargashtiCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            String
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
            "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
            "AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
            "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "' " +
            "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
            "AND cheks.status_chek='برگشت'  AND cheques.status_chek='برگشت' "+
            "AND mojod=0 "+
            "AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            // Results arrive ordered by sarresid and then date_sanad, the same order every method
            // here uses.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion
    }
}
