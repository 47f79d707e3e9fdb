/*
 * Builds and runs a family of cheque-listing SELECT queries over the joined cheks and cheques
 * tables, each returning its rows as a DataTable ordered by sarresid, then date_sanad. Every
 * method follows the same sequence: put a new _a_C_mydb in the shared _o_cmd field, concatenate a
 * SQL string from its arguments, pass it with the caller's table to _a_G_selectReader, call
 * _a_G_Close, and return the table. All queries share one column list, the sho_chek join,
 * inclusive date_sanad and sarresid ranges, a two-character prefix test on cheks_kol_no, and
 * mojod=1. They differ in type_chek (1 or 0), in the status_chek literal required on both tables,
 * in whether mablagh must match exactly, and in one or two extra filters on kol_no, sho_chek, bank
 * or Jari. Each string argument goes through _a_G_SqlText before it is quoted into the SQL.
 */
using Telbelio.Classes.PUB.DB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {

        /// <summary>
        /// Returns type_chek=1 rows with mojod=1 whose status literal matches on both joined
        /// tables, filtered by one Jari value with no kol_no restriction. DateSnd1..DateSnd2 bounds
        /// date_sanad and DateSarresid1..DateSarresid2 bounds sarresid. Both pairs are inclusive
        /// BETWEEN bounds, so equal bounds select a single value and a pair given high-first
        /// selects nothing.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            // Each call assigns a new _a_C_mydb to the _o_cmd field instead of reusing the
            // previous one. The read and the close below both go through this instance, so the
            // order create, read, close must be kept.
            _o_cmd = new _a_C_mydb();
            // The comma join with cheks.sho_chek=cheques.sho_chek acts as an inner join: a cheque
            // with no matching cheks row is dropped, and several matches give several rows.
            // SUBSTRING(cheks_kol_no,1,2) keeps the first two characters, so a cheks_kol_no of
            // 1203 matches CheksKolNo 12, while a CheksKolNo of three or more characters never
            // matches. Bare columns such as bank, mablagh and mojod must exist in only one of the
            // two tables, or the server rejects the query as ambiguous.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=1 " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 " +
                                  "AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            // The caller's DataTable goes to _a_G_selectReader and is replaced by whatever that
            // call returns, so callers should use the returned table rather than the argument they
            // passed.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // The read must finish before this call, because both use the _o_cmd instance created
            // at the top of the method.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same type_chek=1 query as the Jari method, but filtered on one exact kol_no instead of
        /// Jari, so it returns every cheque of that single code. Here kol_no is compared whole: a
        /// KolNo of 12 matches only a kol_no of exactly 12, unlike the CodeGroup methods, which
        /// compare only its first two characters.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // The kol_no condition is the only difference from the Jari query. Status, mojod,
            // type_chek, both ranges and the ordering are identical, so a change to those shared
            // conditions has to be repeated in every copy of this string in the class.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=1 " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 " +
                                  "AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Narrows the exact-kol_no type_chek=1 query to one cheque number. Because the join
        /// already equates cheques.sho_chek with cheks.sho_chek, filtering on cheques.sho_chek
        /// returns only rows joined to that one number, or none.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // sho_chek is qualified with a table name, unlike bank or mablagh, because both tables
            // carry that column and a bare reference would be ambiguous. The select list qualifies
            // it as cheks.sho_chek for the same reason.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=1 " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 " +
                                  "AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                                  "AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            // The returned table holds only rows that pass every condition at once: the date
            // ranges, the cheks_kol_no prefix, both status values, mojod, kol_no and the cheque
            // number.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns type_chek=1 rows for one exact kol_no and one bank. The select list uses bare
        /// bank while this filter names cheks.bank, so bank can only be a cheks column, and the
        /// bank shown in each row is the value being filtered on.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // Bank must equal the stored cheks.bank value as a whole. There is no partial or
            // prefix match like the one applied to cheks_kol_no.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=1 " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 " +
                                  "AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                                  "AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Returns type_chek=1 rows for one exact kol_no and one Jari value. This combines the code
        /// filter of the CodeHesab methods with the cheks.Jari filter of the first method, and both
        /// must hold, so a Jari that no row of that kol_no carries returns no rows.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // cheks.Jari is filtered but is not in the selected columns, so the result does not
            // show which Jari a row belongs to; the caller knows it only from the argument it
            // passed.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=1 " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 " +
                                  "AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                                  "AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group-level form of the all-cheque type_chek=1 query. kol_no is matched on its first two
        /// characters, so a KolNo of 12 collects rows whose kol_no is 12, 1201 or 12345 alike. Pass
        /// exactly two characters: a longer KolNo can never equal a two-character substring and
        /// returns nothing.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // The two prefix tests are independent and both must match. One compares the first two
            // characters of cheks_kol_no with CheksKolNo; the other compares the first two
            // characters of kol_no with KolNo.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=1 " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 " +
                                  "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the two-character kol_no group with one cheque number. Both are required, so a
        /// cheque outside group KolNo is not returned even when ShoChek names it.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // Rows with equal sarresid are ordered by date_sanad, and rows equal on both come back
            // in no defined order. If these columns hold text, ordering is character by character,
            // so the values must share one fixed format to sort and range correctly; as text, 9
            // sorts after 10.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=1 " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 " +
                                  "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                                  "AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the kol_no group prefix with an exact cheks.bank value. For KolNo 12 and a bank
        /// value B, a row needs a kol_no beginning with 12 and a bank equal to B.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // The computed column joins kol_onv and cheks_kol_onv with a slash, so values A and B
            // give A/B. The result is named kol_onv again, so readers of the table see the
            // combined text under the original column name.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=1 " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 " +
                                  "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                                  "AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the kol_no group prefix with one cheks.Jari value: the group-level counterpart
        /// of the CodeHesabJari method.
        /// </summary>
        public DataTable _a_G_MojodGroupNoNotMablaghPardakhtiVosoliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // The status literal is required on both cheks.status_chek and cheques.status_chek, so
            // a row whose two tables hold different statuses is excluded. The status_chek column
            // returned is the cheques one.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=1 " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 " +
                                  "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                                  "AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// The first of the type_chek=0 queries. It adds an exact mablagh match and requires a
        /// different status literal on both tables, with no kol_no or other extra filter. Mablagh
        /// is a double compared with =, so the stored amount must equal it exactly: 1250 matches a
        /// stored 1250 but not 1250.01.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            // Mablagh is formatted with InvariantCulture, so the decimal separator is always a
            // period; under a culture that uses a comma, 1250.5 would become 1250,5 and break the
            // SQL. The value goes in unquoted as a numeric literal, and a whole amount such as
            // 1250 is written without a fraction.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=0 " +
                                  "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='صدور' AND cheques.status_chek='صدور' AND mojod=1 " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact-amount type_chek=0 query limited to one cheque number across all kol_no values.
        /// The amount and the number must both match, so a correct ShoChek whose stored mablagh
        /// differs returns nothing.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiMojodAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // The same status literal appears in both status conditions, as in the method above.
            // The ShoChek filter is the only addition to that method's string.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=0 " +
                                  "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 " +
                                  "AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact amount plus one cheks.bank value, across every kol_no. As in the type_chek=1 bank
        /// method, the bare bank in the select list is the cheks column being filtered.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiMojodAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            // Compared with the AllHesabAllChek string, only the trailing cheks.bank condition is
            // new; type_chek, amount, both ranges and status are unchanged.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=0 " +
                                  "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 " +
                                  "AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact amount plus one cheks.Jari value, across every kol_no. Jari is not among the
        /// selected columns, so rows do not show it.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiMojodAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=0 " +
                                  "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 " +
                                  "AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact amount within one whole kol_no. With Mablagh 1250 and KolNo 1201, a row needs a
        /// mablagh of 1250, a kol_no of exactly 1201 and a cheks_kol_no that starts with the
        /// CheksKolNo prefix.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=0 " +
                                  "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 " +
                                  "AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact amount, whole kol_no and one cheque number together. Callers must follow the
        /// parameter order, with Mablagh before KolNo and ShoChek: KolNo, ShoChek and the four
        /// range bounds are all plain strings, so the compiler cannot catch two of them swapped.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            // Three filters beyond the shared ones must all hold here (mablagh, kol_no and
            // cheques.sho_chek), so this is the narrowest of the CodeHesab queries.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=0 " +
                                  "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 " +
                                  "AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                                  "AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact amount, whole kol_no and one cheks.bank value.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=0 " +
                                  "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 " +
                                  "AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                                  "AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact amount, whole kol_no and one cheks.Jari value.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=0 " +
                                  "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 " +
                                  "AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                                  "AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact amount within a two-character kol_no group. KolNo should be exactly two
        /// characters, for the same reason as in the type_chek=1 group methods.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=0 " +
                                  "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 " +
                                  "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact amount, kol_no group prefix and one cheque number. A ShoChek whose kol_no falls
        /// outside the group returns nothing.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=0 " +
                                  "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 " +
                                  "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                                  "AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact amount, kol_no group prefix and one cheks.bank value.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiMojodCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=0 " +
                                  "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 " +
                                  "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                                  "AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact amount, kol_no group prefix and one cheks.Jari value. Of the type_chek=0 methods
        /// shown that use the second status literal, this is the last.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiMojodCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=0 " +
                                  "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 " +
                                  "AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                                  "AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same exact-amount type_chek=0 shape as AllHesabAllChek, but it requires a third status
        /// literal on both tables. For the same arguments, the two methods therefore return
        /// disjoint sets of rows.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiEnteghaliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            // Apart from the status literal, this string matches the one in AllHesabAllChek
            // condition for condition, including the amount formatting and the cheks_kol_no prefix
            // test.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=0 " +
                                  "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' AND mojod=1 " +
                                  "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Third-status, exact-amount query limited to one cheque number across all kol_no values.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiEnteghaliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                  "FROM cheks,cheques " +
                                  "WHERE cheks.sho_chek=cheques.sho_chek " +
                                  "AND type_chek=0 " +
                                  "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                  "AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') " +
                                  "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  " +
                                  "AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') " +
                                  "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 " +
                                  "AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +
                                  "ORDER BY sarresid,date_sanad ";
            // As in every method here, the table returned by _a_G_selectReader is the one handed
            // back to the caller.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
