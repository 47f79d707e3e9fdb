/*
 * Runs a family of read-only reports that join the cheks and cheques tables on sho_chek and return
 * cheque rows with mojod equal to 0. Each method builds one SELECT text and hands it, together
 * with the caller's DataTable, to an _a_C_mydb object. Every query keeps the same core: type_chek
 * equal to 1, an inclusive date_sanad range, an inclusive sarresid range, and a two-character
 * prefix match on cheks_kol_no. The methods fall into three blocks by the status_chek literal
 * required on both tables. Within a block they differ only in how kol_no is filtered (not at all,
 * exactly, or by its first two characters) and in one optional narrowing by cheque number, bank or
 * Jari. Each call stores a fresh _a_C_mydb in the shared field _o_cmd, reads, closes, and returns
 * the table the reader hands back, sorted by sarresid and then date_sanad.
 */
using Telbelio.Classes.PUB.DB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        #region CheQues _a_G_Not Apa_Chek 
        /// <summary>
        /// Returns first-block rows for one exact kol_no and one exact cheks.bank. Every caller
        /// string passes through EscapeSqlText and is spliced between single quotes, so it must be
        /// in the same text form the column holds. For example, KolNo '1205' matches only a kol_no
        /// of exactly '1205', while CheksKolNo '12' matches any cheks_kol_no that starts with '12',
        /// such as '1203'. A CheksKolNo longer than two characters can never equal a two-character
        /// substring, so such a call yields no rows.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1,
              string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            // A new _a_C_mydb replaces whatever _o_cmd held from an earlier call, so after this
            // line the field refers to the object this query reads through and then closes.
            _o_cmd = new _a_C_mydb();
            // The comma join with the equality in WHERE acts as an inner join: a cheks row without
            // a matching cheques row is dropped, and a sho_chek with two matching cheques rows
            // yields two result rows. BETWEEN includes both ends, so a row whose date_sanad equals
            // DateSnd2 is kept, and a range whose first bound is greater than its second returns
            // nothing. The select list joins kol_onv and cheks_kol_onv with a slash under the name
            // kol_onv; for example, 'A' and 'B' give 'A/B'.
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' " +
                                              "AND mojod=0 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.bank='" + EscapeSqlText(Bank) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            // The table passed in goes to the reader, and the reader's return value replaces the
            // local reference, so callers should use the returned DataTable.
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            // The close runs only after the read returns. There is no try/finally, so an exception
            // thrown by the read leaves the method before this call.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same query as the bank variant above, except the last narrowing compares cheks.Jari
        /// instead of cheks.bank, still with an exact kol_no. Unprefixed columns such as bank,
        /// shobe and mablagh work only while each name exists in just one of the two joined tables;
        /// otherwise the database rejects the reference as ambiguous.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1,
              string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' " +
                                              "AND mojod=0 AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='" + EscapeSqlText(Jari) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            // Rows come back ordered by sarresid, and rows that share a due date are ordered by
            // date_sanad.
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Widens the account filter to a group. SUBSTRING(kol_no,1,2) takes the first two
        /// characters, so KolNo '12' matches kol_no values '1201', '1299' and '12' alike. No bank,
        /// Jari or cheque-number narrowing is applied, so this returns every first-block row for
        /// that group that passes the shared conditions.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // Apart from the kol_no prefix, the WHERE text matches the exact-account methods
            // clause for clause. A row that the exact bank method returns for kol_no '1205' is
            // therefore also returned here when KolNo is '12' and the other arguments are equal.
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' " +
                                              "AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            // SUBSTRING counts from position 1, so the arguments (1,2) select the first two
            // characters of the column; a value shorter than two characters is compared as it
            // stands.
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Narrows the group query to one cheque number compared against cheques.sho_chek. Because
        /// the join already makes cheks.sho_chek equal to it, filtering on either table gives the
        /// same rows. More than one row can still come back when several cheques rows carry that
        /// number.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' " +
                                              "AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group-level counterpart of the first method: the kol_no prefix replaces the exact match,
        /// while the cheks.bank equality stays exact, so Bank must match the stored text in full.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiMojodCodeGroupBank(string DateSnd1, string DateSnd2,
              string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' " +
                                              "AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.bank='" + EscapeSqlText(Bank) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            // As in every method here, the result is whatever _a_G_selectReader returns for the
            // given table and query text.
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group-level counterpart of the Jari method: KolNo is compared with the first two
        /// characters of kol_no, and Jari is compared with cheks.Jari in full. This is the last
        /// method of the first status block.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiMojodCodeGroupJari(string DateSnd1, string DateSnd2,
              string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' " +
                                              "AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='" + EscapeSqlText(Jari) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //----Enteghali------
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiEnteghaliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            // Opens the second status block. This method takes no KolNo, so rows from every kol_no
            // are returned as long as the cheks_kol_no prefix, both date ranges, mojod equal to 0
            // and the second status literal on both tables all hold. Every other method of this
            // block adds conditions with AND, so each of their results is a subset of this one for
            // the same shared arguments.
            _o_cmd = new _a_C_mydb();
            // The select list and ordering are the same as in the first block, so every method of
            // this class returns the same ten columns in the same order.
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                              "AND mojod=0   " +
                                              "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Narrows the second block to one cheque number across all accounts. With no kol_no
        /// filter, a cheque number filed under several kol_no values returns a row for each,
        /// ordered by due date.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiEnteghaliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                              "AND cheques.status_chek='انتقال' AND mojod=0 " +
                                              "AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            // The reader receives the same ten-column query shape as every other method, so the
            // returned table's columns do not depend on which narrowing was chosen.
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// All-account version filtered on cheks.bank. The value is escaped and quoted like every
        /// other argument, so only rows whose bank column holds exactly that text match.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiEnteghaliAllHesabBank(
            string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                              "AND cheques.status_chek='انتقال' AND mojod=0 " +
                                              "AND cheks.bank='" + EscapeSqlText(Bank) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// All-account version filtered on cheks.Jari instead of the bank. Otherwise its WHERE
        /// clause equals the bank variant's, so the two results differ only through that one
        /// column.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiEnteghaliAllHesabJari(
            string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                              "AND cheques.status_chek='انتقال' AND mojod=0 " +
                                              "AND cheks.Jari='" + EscapeSqlText(Jari) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            // Read and close follow the same order as in the other methods: the query finishes
            // before the database object is closed.
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Second-block query for one exact kol_no with no further narrowing. Compared with the
        /// all-account version it adds only the kol_no equality, so its rows are a subset of that
        /// method's rows for the same other arguments.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiEnteghaliCodeHesabAllChek(string DateSnd1, string DateSnd2,
              string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                              "AND cheques.status_chek='انتقال' AND mojod=0 " +
                                              "AND kol_no='" + EscapeSqlText(KolNo) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Requires both an exact kol_no and one cheque number. A cheque filed under another
        /// account returns nothing here, even though the all-account cheque-number method above
        /// would list it.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiEnteghaliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                              "AND cheques.status_chek='انتقال' AND mojod=0 " +
                                              "AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact kol_no plus an exact cheks.bank. All text filters and both date ranges are joined
        /// with AND, so each extra argument can only remove rows, never add them.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiEnteghaliCodeHesabBank(
            string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                              "AND cheques.status_chek='انتقال' AND mojod=0 " +
                                              "AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.bank='" + EscapeSqlText(Bank) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact kol_no plus an exact cheks.Jari; this mirrors the bank method just above, with
        /// only the last column changed.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiEnteghaliCodeHesabJari(
            string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                              "AND cheques.status_chek='انتقال' AND mojod=0 " +
                                              "AND kol_no='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='" + EscapeSqlText(Jari) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group-level second-block query: KolNo '12' matches every kol_no that begins with those
        /// two characters. A one-character KolNo such as '1' never equals a two-character prefix,
        /// so it matches only rows whose kol_no is itself that single character.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiEnteghaliCodeGroupAllChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                              "AND cheques.status_chek='انتقال' AND mojod=0 " +
                                              "AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group prefix plus cheque number. The KolNo prefix is tested on kol_no and the separate
        /// CheksKolNo prefix on cheks_kol_no, so both two-character codes must agree before the
        /// cheque-number test can matter.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiEnteghaliCodeGroupShoChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                              "AND cheques.status_chek='انتقال' AND mojod=0 " +
                                              "AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group prefix plus an exact cheks.bank; a bank value differing in any character,
        /// including spacing, excludes the row.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiEnteghaliCodeGroupBank(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                              "AND cheques.status_chek='انتقال' AND mojod=0 " +
                                              "AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.bank='" + EscapeSqlText(Bank) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group prefix plus an exact cheks.Jari. This is the last method of the second status
        /// block.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiEnteghaliCodeGroupJari(
              string DateSnd1, string DateSnd2, string DateSarresid1,
              string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                                              "AND cheques.status_chek='انتقال' AND mojod=0 " +
                                              "AND SUBSTRING(kol_no,1,2)='" + EscapeSqlText(KolNo) + "' AND cheks.Jari='" + EscapeSqlText(Jari) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            // As with the other methods, the result is returned straight from the reader without
            // further filtering in C#.
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        //----Darjaryan------
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiDarjaryanAllHesabAllChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            // Opens the third status block. Each status test accepts two literals that differ only
            // in the form of one letter, so rows stored with either spelling are returned. The two
            // tables are tested independently, so cheks may hold one spelling and cheques the
            // other. No kol_no filter is applied.
            _o_cmd = new _a_C_mydb();
            // The OR pairs sit inside parentheses; without them AND would bind first, and a row
            // matching only the second spelling of the cheks test would skip every other condition
            // in the chain.
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                                              "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                                              "AND mojod=0  " +
                                              "ORDER BY sarresid,date_sanad ";
            // The third block keeps the same ordering by sarresid and then date_sanad, so its
            // results line up with those of the other two blocks.
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Third block narrowed to one cheque number across all accounts; both two-spelling status
        /// tests still apply, one to each table.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiDarjaryanAllHesabShoChek(string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                                              "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                                              "AND mojod=0  " +
                                              "AND cheques.sho_chek='" + EscapeSqlText(ShoChek) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Third block narrowed to one exact cheks.bank across all accounts. Rows must also pass
        /// the cheks_kol_no prefix and both date ranges.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiDarjaryanAllHesabBank(
            string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                                              "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                                              "AND mojod=0  " +
                                              "AND cheks.bank='" + EscapeSqlText(Bank) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            // The reader gets the full query text in one piece; nothing is passed as a separate
            // parameter, so every filter value is already part of the string.
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Third block narrowed to one exact cheks.Jari across all accounts. It has the same shape
        /// as the bank variant above, with only the compared column changed.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiDarjaryanAllHesabJari(
            string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                                              "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                                              "AND mojod=0  " +
                                              "AND cheks.Jari='" + EscapeSqlText(Jari) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Third block for one exact kol_no with no further narrowing. Its rows are the subset of
        /// the all-account version whose kol_no equals KolNo; for example, KolNo '1205' keeps only
        /// rows stored under '1205'.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiDarjaryanCodeHesabAllChek(
              string DateSnd1, string DateSnd2, string DateSarresid1,
              string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string Mysql =
            "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
            "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek " +
                                              "AND type_chek=1 " +
                                              "AND (date_sanad BETWEEN '" + EscapeSqlText(DateSnd1) + "' AND '" + EscapeSqlText(DateSnd2) + "') " +
                                              "AND SUBSTRING(cheks_kol_no,1,2)='" + EscapeSqlText(CheksKolNo) + "'  " +
                                              "AND (sarresid BETWEEN '" + EscapeSqlText(DateSarresid1) + "' AND '" + EscapeSqlText(DateSarresid2) + "') " +
                                              "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                                              "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                                              "AND mojod=0  " +
                                              "AND kol_no='" + EscapeSqlText(KolNo) + "' " +
                                              "ORDER BY sarresid,date_sanad ";
            // The pattern stays the same to the end: a fresh database object per call, one read,
            // then a close before the table is returned.
            myTable = _o_cmd._a_G_selectReader(Mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
    }
}
