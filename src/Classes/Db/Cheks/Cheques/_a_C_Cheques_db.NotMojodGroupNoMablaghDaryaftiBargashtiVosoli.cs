/*
 * Builds and runs read-only SQL queries that list received cheques (type_chek=0) no longer on hand
 * (mojod=0) whose status_chek in both the cheks and cheques tables equals one fixed status word.
 * Every query also requires an exact amount, inclusive date_sanad and sarresid ranges, and a match
 * on the first two characters of cheks_kol_no. Each public method adds at most one or two
 * conditions: the account code (exact or by two-character prefix), the cheque number, the bank, or
 * Jari. All methods follow one path: text arguments pass through _a_G_Sql, the query string is
 * assembled, a new DB._a_C_mydb is stored in the shared _o_cmd field, _a_G_selectReader returns
 * the filled table, and _a_G_Close runs before that table is returned. Rows always come back
 * ordered by sarresid, then date_sanad.
 */
using System;
using DB = Telbelio.Classes.PUB.DB;
using System.Data;
using Telbelio.Classes.PUB;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db

    {
        #region DbCommand

        #region این برگشتی
        #region بدون شعبه
        #region Group
        /// <summary>
        /// Lists cheques with status 'عودت' in both tables that are not on hand and match the
        /// amount, both date ranges and the cheks_kol_no prefix. It also requires the first two
        /// characters of kol_no to equal KolNo and cheks.Jari to equal Jari. The incoming myTable
        /// is handed to the reader and replaced by what the reader returns.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiOdatCodeGroupJari(
               string DateSnd1,
               string DateSnd2,
               string DateSarresid1,
               string DateSarresid2,
               DataTable myTable,
               string CheksKolNo,
               double Mablagh,
               string KolNo,
               string Jari)
        {
            // A new connection object is created on every call and stored in the class-wide _o_cmd
            // field, replacing any earlier instance held there. _o_cmd is then used for exactly
            // one select followed by one close.
            _o_cmd = new DB._a_C_mydb();
            // The comma join with cheks.sho_chek=cheques.sho_chek pairs each cheque with its
            // matching cheques rows, so a cheque with several matching rows appears once per
            // match. The status test runs on both tables, so a row is kept only when both carry
            // the same status word. Mablagh is inserted with double's invariant-culture string conversion,
            // for example 2500000 gives mablagh=2500000, and only exact equality matches.
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت'" +
                        " AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' AND cheks.Jari='" + _a_G_Sql(Jari) + "'" + " ORDER BY sarresid,date_sanad ";

            // The reader receives both the finished query and the caller's table. Its result
            // replaces myTable, and that result is what the method returns.
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            // The connection is closed right after the single read and before returning; nothing
            // else in the method uses _o_cmd afterwards.
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #region Cheking
        /// <summary>
        /// Lists cheques with status 'برگشت' in both tables that are not on hand, using only the
        /// shared conditions: exact amount, inclusive date_sanad and sarresid ranges, and the first
        /// two characters of cheks_kol_no. It takes no account, cheque, bank or Jari filter, so it
        /// is the broadest query for that status.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiBargashtiAllHesabAllChek(
               string DateSnd1,
               string DateSnd2,
               string DateSarresid1,
               string DateSarresid2,
               DataTable myTable,
               string CheksKolNo,
               double Mablagh)
        {
            // Same per-call connection pattern as every method here: the field is overwritten,
            // used for one read, then closed.
            _o_cmd = new DB._a_C_mydb();
            // SUBSTRING(cheks_kol_no,1,2) keeps only the first two characters, so with
            // cheks_kol_no '1203' the value '12' matches while '120' never can. BETWEEN includes
            // both bounds, and if DateSnd1 sorts after DateSnd2 no row qualifies.
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'" +
                        " AND mojod=0  ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Narrows the 'برگشت' query to one cheque number, matched exactly on cheques.sho_chek.
        /// Because the join equates the two sho_chek columns, this gives the same result as
        /// matching cheks.sho_chek.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiBargashtiAllHesabShoChek(
       string DateSnd1,
       string DateSnd2,
       string DateSarresid1,
       string DateSarresid2,
       DataTable myTable,
       string CheksKolNo,
       double Mablagh,
       string ShoChek)
        {
            _o_cmd = new DB._a_C_mydb();
            // The ShoChek condition is spliced in after mojod=0. The leading space of each added
            // piece and the space before ORDER BY keep the concatenated keywords apart.
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'" +
                        " AND mojod=0 AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Narrows the 'برگشت' query to cheques whose cheks.bank equals Bank exactly; no prefix or
        /// partial match is done.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiBargashtiAllHesabBank(
               string DateSnd1,
               string DateSnd2,
               string DateSarresid1,
               string DateSarresid2,
               DataTable myTable,
               string CheksKolNo,
               double Mablagh,
               string Bank)
        {
            _o_cmd = new DB._a_C_mydb();
            // Bank is escaped with _a_G_Sql like every other text argument, so a bank name
            // containing an apostrophe stays inside its quoted literal.
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'" +
                        " AND mojod=0 AND cheks.bank='" + _a_G_Sql(Bank) + "'" + " ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows the 'برگشت' query to one value of cheks.Jari. Unlike the 'عودت' method at the
        /// top, which requires both an account group and Jari, this method has no account-code
        /// filter.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiBargashtiAllHesabJari(
   string DateSnd1,
   string DateSnd2,
   string DateSarresid1,
   string DateSarresid2,
   DataTable myTable,
   string CheksKolNo,
   double Mablagh,
   string Jari)
        {
            _o_cmd = new DB._a_C_mydb();
            // Apart from the Jari condition at the end, this text is identical to the other
            // 'برگشت' queries. Any change to the shared select list, join or ordering must be
            // copied into every method so the report columns stay consistent.
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'" +
                        " AND mojod=0 AND cheks.Jari='" + _a_G_Sql(Jari) + "'" + " ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion
        #region AlphaCode
        /// <summary>
        /// Restricts the 'برگشت' query to a single account: kol_no must equal KolNo in full,
        /// whereas the CodeGroup methods below compare only its first two characters. For example,
        /// KolNo '1201' matches kol_no '1201' but not '1202'.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiBargashtiCodeHesabAllChek(
               string DateSnd1,
               string DateSnd2,
               string DateSarresid1,
               string DateSarresid2,
               DataTable myTable,
               string CheksKolNo,
               double Mablagh,
               string KolNo)
        {
            _o_cmd = new DB._a_C_mydb();
            // Two independent account tests apply here, and both must hold: CheksKolNo is compared
            // with the two-character prefix of cheks_kol_no, and KolNo with the whole of kol_no.
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'" +
                        " AND mojod=0 AND kol_no='" + _a_G_Sql(KolNo) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Combines the exact kol_no match with an exact cheque number, making this the narrowest
        /// 'برگشت' query; it returns only rows joined to that one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiBargashtiCodeHesabShoChek(
              string DateSnd1,
              string DateSnd2,
              string DateSarresid1,
              string DateSarresid2,
              DataTable myTable,
              string CheksKolNo,
              double Mablagh,
              string KolNo,
              string ShoChek)
        {
            _o_cmd = new DB._a_C_mydb();
            // The kol_no and sho_chek conditions are joined with AND. Their order changes only the
            // query text, not the rows returned.
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'" +
                        " AND mojod=0 AND kol_no='" + _a_G_Sql(KolNo) + "' AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists 'برگشت' cheques not on hand for one exact account and one exact bank, on top of
        /// the shared amount, date and cheks_kol_no prefix conditions.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiBargashtiCodeHesabBank(
      string DateSnd1,
      string DateSnd2,
      string DateSarresid1,
      string DateSarresid2,
      DataTable myTable,
      string CheksKolNo,
      double Mablagh,
      string KolNo,
      string Bank)
        {
            _o_cmd = new DB._a_C_mydb();
            // The bank filter reads cheks.bank, the same table whose status_chek is tested, so
            // bank and status come from the same cheks row.
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'" +
                        " AND mojod=0 AND kol_no='" + _a_G_Sql(KolNo) + "' AND cheks.bank='" + _a_G_Sql(Bank) + "'" + " ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists 'برگشت' cheques for one exact account and one Jari value. Both added conditions
        /// are text equality tests.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiBargashtiCodeHesabJari(
      string DateSnd1,
      string DateSnd2,
      string DateSarresid1,
      string DateSarresid2,
      DataTable myTable,
      string CheksKolNo,
      double Mablagh,
      string KolNo,
      string Jari)
        {
            _o_cmd = new DB._a_C_mydb();
            // kol_no is unqualified, so the query can only run if exactly one of the two joined
            // tables has a column by that name.
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'" +
                        " AND mojod=0 AND kol_no='" + _a_G_Sql(KolNo) + "' AND cheks.Jari='" + _a_G_Sql(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Account-group variant of the 'برگشت' query: only the first two characters of kol_no are
        /// compared with KolNo. So KolNo '12' matches kol_no '1201' and '1299' alike, while a KolNo
        /// longer than two characters matches nothing.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiBargashtiCodeGroupAllChek(
      string DateSnd1,
      string DateSnd2,
      string DateSarresid1,
      string DateSarresid2,
      DataTable myTable,
      string CheksKolNo,
      double Mablagh,
      string KolNo)
        {
            _o_cmd = new DB._a_C_mydb();
            // Both prefix tests take SUBSTRING from position 1 for 2 characters. A kol_no shorter
            // than two characters yields a shorter substring, which can only equal a KolNo of the
            // same length.
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'" +
                        " AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists 'برگشت' cheques for an account group, by the two-character kol_no prefix, plus one
        /// exact cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiBargashtiCodeGroupShoChek(
     string DateSnd1,
     string DateSnd2,
     string DateSarresid1,
     string DateSarresid2,
     DataTable myTable,
     string CheksKolNo,
     double Mablagh,
     string KolNo,
     string ShoChek)
        {
            _o_cmd = new DB._a_C_mydb();
            // The cheque number is tested on cheques.sho_chek while the select list shows
            // cheks.sho_chek; the join makes the two equal in every returned row.
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'" +
                        " AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists 'برگشت' cheques for an account group, by the two-character kol_no prefix, plus one
        /// exact cheks.bank value.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiBargashtiCodeGroupBank(
    string DateSnd1,
    string DateSnd2,
    string DateSarresid1,
    string DateSarresid2,
    DataTable myTable,
    string CheksKolNo,
    double Mablagh,
    string KolNo,
    string Bank)
        {
            _o_cmd = new DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'" +
                        " AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' AND cheks.bank='" + _a_G_Sql(Bank) + "'" + " ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists 'برگشت' cheques for an account group plus one exact cheks.Jari value. It matches
        /// the 'عودت' method at the top except for the status word.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiBargashtiCodeGroupJari(
string DateSnd1,
string DateSnd2,
string DateSarresid1,
string DateSarresid2,
DataTable myTable,
string CheksKolNo,
double Mablagh,
string KolNo,
string Jari)
        {
            _o_cmd = new DB._a_C_mydb();
            // Only the status literal differs between this query and the first method's, and both
            // tables must carry it for a row to be kept.
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'" +
                        " AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' AND cheks.Jari='" + _a_G_Sql(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        #endregion



        #region این وصولی

        #region بدون شعبه
        #region Group
        /// <summary>
        /// Starts the 'وصول' family, which repeats the 'برگشت' queries with that status word
        /// required in both tables. This method applies only the shared amount, date and
        /// cheks_kol_no prefix conditions.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiVosoliAllHesabAllChek(
               string DateSnd1,
               string DateSnd2,
               string DateSarresid1,
               string DateSarresid2,
               DataTable myTable,
               string CheksKolNo,
               double Mablagh)
        {
            _o_cmd = new DB._a_C_mydb();
            // mojod=0 is tested on an unqualified column and keeps only cheques not on hand, so a
            // cheque with this status that is still on hand is not listed.
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'" +
                        " AND mojod=0  ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists 'وصول' cheques not on hand that match one exact cheque number on cheques.sho_chek,
        /// besides the shared conditions.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiVosoliAllHesabShoChek(
           string DateSnd1,
           string DateSnd2,
           string DateSarresid1,
           string DateSarresid2,
           DataTable myTable,
           string CheksKolNo,
           double Mablagh,
           string ShoChek)
        {
            _o_cmd = new DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'" +
                        " AND mojod=0 AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists 'وصول' cheques not on hand whose cheks.bank equals Bank exactly, with no account
        /// filter.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiVosoliAllHesabBank(
              string DateSnd1,
              string DateSnd2,
              string DateSarresid1,
              string DateSarresid2,
              DataTable myTable,
              string CheksKolNo,
              double Mablagh,
              string Bank)
        {
            _o_cmd = new DB._a_C_mydb();
            // The method does not check the row count: whatever table the reader returns, even an
            // empty one, goes back to the caller unchanged.
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'" +
                        " AND mojod=0 AND cheks.bank='" + _a_G_Sql(Bank) + "'" + " ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Lists 'وصول' cheques not on hand for one exact cheks.Jari value, with no account filter.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiVosoliAllHesabJari(
   string DateSnd1,
   string DateSnd2,
   string DateSarresid1,
   string DateSarresid2,
   DataTable myTable,
   string CheksKolNo,
   double Mablagh,
   string Jari)
        {
            _o_cmd = new DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'" +
                        " AND mojod=0 AND cheks.Jari='" + _a_G_Sql(Jari) + "'" + " ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion
        #region AlphaCode
        /// <summary>
        /// Lists 'وصول' cheques for one account, with kol_no required to equal KolNo in full rather
        /// than by prefix.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiVosoliCodeHesabAllChek(
               string DateSnd1,
               string DateSnd2,
               string DateSarresid1,
               string DateSarresid2,
               DataTable myTable,
               string CheksKolNo,
               double Mablagh,
               string KolNo)
        {
            _o_cmd = new DB._a_C_mydb();
            // The result depends on the whole concatenated string. Each spliced condition begins
            // with ' AND' so that its keyword stays separated from the text before it.
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'" +
                        " AND mojod=0 AND kol_no='" + _a_G_Sql(KolNo) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists 'وصول' cheques for one exact account and one exact cheque number, the narrowest
        /// query of this status.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiVosoliCodeHesabShoChek(
              string DateSnd1,
              string DateSnd2,
              string DateSarresid1,
              string DateSarresid2,
              DataTable myTable,
              string CheksKolNo,
              double Mablagh,
              string KolNo,
              string ShoChek)
        {
            _o_cmd = new DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'" +
                        " AND mojod=0 AND kol_no='" + _a_G_Sql(KolNo) + "' AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists 'وصول' cheques for one exact account and one exact cheks.bank value.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiVosoliCodeHesabBank(
     string DateSnd1,
     string DateSnd2,
     string DateSarresid1,
     string DateSarresid2,
     DataTable myTable,
     string CheksKolNo,
     double Mablagh,
     string KolNo,
     string Bank)
        {
            _o_cmd = new DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'" +
                        " AND mojod=0 AND kol_no='" + _a_G_Sql(KolNo) + "' AND cheks.bank='" + _a_G_Sql(Bank) + "'" + " ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists 'وصول' cheques for one exact account and one exact cheks.Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiVosoliCodeHesabJari(
      string DateSnd1,
      string DateSnd2,
      string DateSarresid1,
      string DateSarresid2,
      DataTable myTable,
      string CheksKolNo,
      double Mablagh,
      string KolNo,
      string Jari)
        {
            _o_cmd = new DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'" +
                        " AND mojod=0 AND kol_no='" + _a_G_Sql(KolNo) + "' AND cheks.Jari='" + _a_G_Sql(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists 'وصول' cheques for an account group: KolNo is compared with the first two
        /// characters of kol_no, so '12' covers every kol_no starting with 12.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiVosoliCodeGroupAllChek(
      string DateSnd1,
      string DateSnd2,
      string DateSarresid1,
      string DateSarresid2,
      DataTable myTable,
      string CheksKolNo,
      double Mablagh,
      string KolNo)
        {
            _o_cmd = new DB._a_C_mydb();
            // ORDER BY sarresid,date_sanad sorts by sarresid and breaks ties by date_sanad. The
            // database chooses the order of rows that are equal in both.
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'" +
                        " AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Lists 'وصول' cheques for an account group plus one exact cheque number, following the
        /// same build, select, close and return sequence as every other method.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghDaryaftiVosoliCodeGroupShoChek(
     string DateSnd1,
     string DateSnd2,
     string DateSarresid1,
     string DateSarresid2,
     DataTable myTable,
     string CheksKolNo,
     double Mablagh,
     string KolNo,
     string ShoChek)
        {
            _o_cmd = new DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek," +
                        "bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                        "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE " +
                        "cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND" +
                        " mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_Sql(DateSnd1) + "' AND '" + _a_G_Sql(DateSnd2) + "') " +
                        "AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_Sql(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_Sql(DateSarresid1) + "' AND '" + _a_G_Sql(DateSarresid2) + "') " +
                        "AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'" +
                        " AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + _a_G_Sql(KolNo) + "' AND cheques.sho_chek='" + _a_G_Sql(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            // The returned table is the one produced by _a_G_selectReader, so callers should use
            // the return value rather than rely on the table they passed in.
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #endregion

        #endregion
        #endregion
        #endregion
        #endregion
    }
}
