/*
 * Queries cheque data from the cheks and cheques tables and returns it to callers as DataTables, a
 * typed DataSet or a summed amount. Every public method follows the same order: it replaces the
 * shared _o_cmd field with a new _a_C_mydb, builds one SQL string, runs it, then calls _a_G_Close
 * before returning. Text arguments go through _a_G_SqlText before being spliced into the SQL, and
 * numeric amounts are formatted with the invariant culture. Most list methods return the same ten
 * columns in the same order, so their results can be loaded into one table shape.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Data.SqlClient;


namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {






        #region Cheks Report For Auto Find
        /// <summary>
        /// Joins cheks to cheques and keeps type_chek=1 cheques with mojod=0 whose amount equals
        /// Mablagh exactly. Both dates must fall in their ranges, and both status columns must
        /// equal the literal 'وصول'. kol_no must match KolNo exactly and cheks.bank must match
        /// Bank. The comma join yields one row per matching cheques row, so a cheque with two such
        /// rows appears twice.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiVosoliCodeHesabBank(string DateSnd1,string DateSnd2 
            , string DateSarresid1
            , string DateSarresid2, DataTable myTable
             , string CheksKolNo, double Mablagh,  string KolNo,string Bank)
        {
             _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
             // Mablagh is formatted with InvariantCulture so the decimal separator is always a
             // dot. For example, 1500.5 becomes 1500.5 rather than 1500,5, which SQL would not
             // read as one number. SUBSTRING(cheks_kol_no,1,2) compares only the first two
             // characters. CheksKolNo "10" matches a stored "1012", while any argument longer than
             // two characters never matches. Dates are compared with BETWEEN, and both bounds are
             // inclusive.
             string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";

             // The result of _a_G_selectReader replaces myTable, so callers must use the returned
             // table rather than rely on the one they passed in.
             myTable = _o_cmd._a_G_selectReader(sql, myTable);

             // Closing happens only on the normal path. If _a_G_selectReader throws, this line is
             // not reached.
             _o_cmd._a_G_Close();


             return myTable;
        }

        /// <summary>
        /// Same filter as the Bank variant, except that the last condition compares cheks.Jari with
        /// Jari instead of comparing the bank.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiVosoliCodeHesabJari(string DateSnd1, string DateSnd2
           , string DateSarresid1
           , string DateSarresid2, DataTable myTable
            , string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);

            _o_cmd._a_G_Close();


            return myTable;
        }


        /// <summary>
        /// Unlike the two methods above, kol_no is matched on its first two characters against
        /// KolNo, so every account sharing that prefix is included. No bank, jari or cheque-number
        /// condition is added.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2
            , string DateSarresid1
            , string DateSarresid2, DataTable myTable
             , string CheksKolNo, double Mablagh, string KolNo)
        {
             _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
             string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";

             myTable = _o_cmd._a_G_selectReader(sql, myTable);

             _o_cmd._a_G_Close();


             return myTable;
        }
        /// <summary>
        /// Prefix match on kol_no plus an exact match on cheques.sho_chek. This narrows the grouped
        /// search to a single cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2
           , string DateSarresid1
           , string DateSarresid2, DataTable myTable
            , string CheksKolNo, double Mablagh,  string KolNo,string ShoChek)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(sql, myTable);

            _o_cmd._a_G_Close();


            return myTable;
        }
         /// <summary>
         /// Prefix match on the first two characters of kol_no plus an exact match on cheks.bank.
         /// </summary>
         public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiVosoliCodeGroupBank(string DateSnd1, string DateSnd2
           , string DateSarresid1
           , string DateSarresid2, DataTable myTable
            , string CheksKolNo, double Mablagh,  string KolNo,string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);

            _o_cmd._a_G_Close();


            return myTable;
        }
        /// <summary>
        /// Prefix match on the first two characters of kol_no plus an exact match on cheks.Jari.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoMablaghPardakhtiVosoliCodeGroupJari(string DateSnd1, string DateSnd2
         , string DateSarresid1
         , string DateSarresid2, DataTable myTable
          , string CheksKolNo, double Mablagh,  string KolNo,string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);

            _o_cmd._a_G_Close();


            return myTable;
        }
        #endregion




        #region _a_G_ListVosolNashodeAll
        /// <summary>
        /// Reads only the cheks table, with no join. It lists type_chek=0 cheques whose sarresid
        /// falls in the range and whose status is not 'وصول', ordered by sarresid.
        /// </summary>
        public DataTable _a_G_ListVosolNashodeAll(string DateSarresid1, string DateSarresid2
           , DataTable myTable)
        {


            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            // The constant columns 0, '0000/00/00' and 'AAAA' stand in for the cheques-side
            // fields. This gives the result the same ten columns in the same order as the join
            // queries. Rows whose status_chek is NULL are excluded, because != against NULL is
            // never true in SQL.
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,status_chek,0 AS sho_sanad ,'0000/00/00'  AS date_sanad,cheks_kol_onv 'kol_onv','AAAA' AS sharh_chek FROM cheks WHERE type_chek=0  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek!='وصول'  ORDER BY sarresid ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);

            _o_cmd._a_G_Close();


            return myTable;

        }
        #endregion _a_G_ListVosolNashodeAll

        #region _a_G_ListVosolNashodeOnvan
        /// <summary>
        /// Same as _a_G_ListVosolNashodeAll, but cheks_kol_no must equal CheksKolNo in full here,
        /// not just its first two characters.
        /// </summary>
        public DataTable _a_G_ListVosolNashodeOnvan(string DateSarresid1, string DateSarresid2
          , DataTable myTable, string CheksKolNo)
        {


            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,status_chek,0 AS sho_sanad ,'0000/00/00'  AS date_sanad,cheks_kol_onv 'kol_onv','AAAA' AS sharh_chek FROM cheks WHERE type_chek=0 AND  cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "' AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek!='وصول'  ORDER BY sarresid ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);

            _o_cmd._a_G_Close();


            return myTable;

        }


        /// <summary>
        /// Joins cheks and cheques for type_chek=0 cheques with mojod=1, filtered on both the
        /// date_sanad and sarresid ranges. No status is checked. kol_onv is returned on its own
        /// rather than joined with cheks_kol_onv by '/'.
        /// </summary>
        public DataTable _a_G_ListCheksMojod101(string DateSnd1, string DateSnd2,string DateSarresid1, string DateSarresid2
         , DataTable myTable)
        {


            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv,sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND mojod=1 ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);

            _o_cmd._a_G_Close();


            return myTable;

        }
        #endregion _a_G_ListVosolNashodeOnvan


        #region _a_G_SumVosolNashodeOnvan
        /// <summary>
        /// Sums mablagh over every type_chek=0 cheque of the exact cheks_kol_no whose status is not
        /// 'وصول'. No date limit is applied.
        /// </summary>
        public double _a_G_SumVosolNashodeOnvan(string CheksKolNo)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            double sum = 0;
            string sql = "SELECT SUM(mablagh)FROM cheks WHERE type_chek=0 AND  cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "' AND cheks.status_chek!='وصول' ";

            try
            {
                sum = Convert.ToDouble(_o_cmd._a_G_selectMax(sql));

            }
            catch
            {
                sum = 0;
            }

            _o_cmd._a_G_Close();


            return sum;


        }

        /// <summary>
        /// Overload that adds a lower bound on sarresid. Only cheques due on or after Date are
        /// summed.
        /// </summary>
        public double _a_G_SumVosolNashodeOnvan(string CheksKolNo,string Date)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            double sum = 0;
            // The upper bound '9999/12/30' compares as text after any zero-padded date of the same
            // slash format. The range is therefore open-ended. For example, Date "1402/05/01"
            // includes a sarresid of "1402/07/15".
            string sql = "SELECT SUM(mablagh)FROM cheks WHERE type_chek=0 AND  cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "' AND cheks.status_chek!='وصول' AND (sarresid BETWEEN '"+_a_G_SqlText(Date)+"' AND '9999/12/30') ";

            try
            {
                sum = Convert.ToDouble(_o_cmd._a_G_selectMax(sql));

            }
            catch
            {
                sum = 0;
            }

            _o_cmd._a_G_Close();


            return sum;


        }
        #endregion _a_G_SumVosolNashodeOnvan


        /// <summary>
        /// Builds a mismatch list from a UNION of four branches, then keeps only rows whose kol_no
        /// exists in ONVJOZ, so that onvan_hes can be attached. Factor rows with code_kala '101' or
        /// '102' are listed when no cheques row of a type 0 or type 1 cheque, respectively, carries
        /// their serial_factor. Cheques rows of type 1 or type 0 cheques are listed with amount 0
        /// when no factor row with '102' or '101', respectively, has their serial_factor.
        /// </summary>
        public DataTable _a_G_getListMoghayeratCheks()
        {
            DataTable Dt = new DataTable();
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
   // UNION rather than UNION ALL removes identical rows across the four branches. The cheques
   // branches build sharh from sharh_chek plus a space plus status_chek.
   string sql="SELECT sho_sanad,CHK1.kol_no,onvan_hes,sharh,mablagh FROM (SELECT sho_sanad,kol_no,sharh,jam 'mablagh' FROM factor WHERE code_kala='101'  AND serial_factor NOT IN  (select serial_factor " +
"                                from cheques " +
"                                WHERE sho_chek IN (select sho_chek FROM cheks WHERE type_chek=0 ))  UNION  SELECT sho_sanad,kol_no,sharh,jam 'mablagh' FROM factor WHERE code_kala='102' AND serial_factor NOT IN  (select serial_factor " +
"                                from cheques " +
"                                WHERE sho_chek IN (select sho_chek FROM cheks WHERE type_chek=1 ))   UNION   SELECT sho_sanad,kol_no,sharh_chek+' '+status_chek 'sharh',0 'mablagh' FROM cheques WHERE sho_chek IN (select sho_chek FROM cheks WHERE type_chek=1) AND serial_factor NOT IN  (select serial_factor " +
"                                FROM factor " +
"                                WHERE code_kala='102')  UNION " +
"                                SELECT sho_sanad,kol_no,sharh_chek+' '+status_chek 'sharh',0 'mablagh' FROM cheques WHERE sho_chek IN (select sho_chek FROM cheks WHERE type_chek=0) AND serial_factor NOT IN  (select serial_factor " +
"                                FROM factor " +
"                                WHERE code_kala='101') " +
"                                ) AS CHK1,ONVJOZ WHERE ONVJOZ.kol_no=CHK1.kol_no";
             // The return value of _a_G_selectReader is not captured here. The method returns the
             // same Dt object it passed in.
             _o_cmd._a_G_selectReader(sql, Dt);

            _o_cmd._a_G_Close();


            return Dt;
        }

        #region _a_G_AllCheksExceptVosol

        /// <summary>
        /// Fills two tables of the caller's typed DataSet using one connection, then closes it.
        /// _a_C_Cheks receives every cheque whose status is not 'وصول', ordered by sarresid.
        /// _a_C_Cheques receives only the rows belonging to those same cheques.
        /// </summary>
        public Telbelio.Classes.Public.Db.DataSet _a_G_AllCheksExceptVosol(Telbelio.Classes.Public.Db.DataSet _o_ds)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            string sql = "SELECT sho_chek,bank,shobe,jari,sarresid,mablagh,mojod,code_bank,status_chek,type_chek,cheks_kol_no,cheks_kol_onv FROM CHEKS WHERE status_chek!='وصول' ORDER BY sarresid";
            // Each _a_G_selectAdapterOld result is used immediately to Fill. Rows are added to
            // whatever the table already holds, so calling this twice on one DataSet can duplicate
            // data.
            _o_cmd._a_G_selectAdapterOld(sql).Fill(_o_ds._a_C_Cheks);

            // The IN subquery repeats the first query's status filter, so every cheques row loaded
            // here refers to a sho_chek loaded into _a_C_Cheks.
            sql = "SELECT serial_cheque,sho_chek,sho_sanad,date_sanad,time_sanad,kol_no,kol_onv,sharh_chek,status_chek,serial_factor FROM CHEQUES WHERE sho_chek IN (SELECT sho_chek FROM CHEKS WHERE status_chek!='وصول') ";
            _o_cmd._a_G_selectAdapterOld(sql).Fill(_o_ds._a_C_Cheques);
            _o_cmd._a_G_Close();



            return _o_ds;
        }
        #endregion _a_G_AllCheksExceptVosol
        #region _a_G_ListChek101Mojod
        /// <summary>
        /// Lists type_chek=0 cheques with mojod=1 whose sarresid falls in the range. No sanad-date
        /// or status filter is applied.
        /// </summary>
        public DataTable _a_G_ListChek101Mojod( string DateSarresid1, string DateSarresid2
           , DataTable myTable)
        {


            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND mojod=1 ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);

            _o_cmd._a_G_Close();


            return myTable;
        }
        #endregion _a_G_ListChek101Mojod

        #region _a_G_ListChek102Mojod
        /// <summary>
        /// Same as _a_G_ListChek101Mojod except that it selects type_chek=1 cheques.
        /// </summary>
        public DataTable _a_G_ListChek102Mojod(string DateSarresid1, string DateSarresid2
           , DataTable myTable)
        {


            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND mojod=1 ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
           
            _o_cmd._a_G_Close();


            return myTable;
        }
        #endregion _a_G_ListChek102Mojod


        #region "reports"
        /// <summary>
        /// Two ordering choices for reports. No method in this part of the class reads this enum.
        /// </summary>
        public enum _OrderBy
        {
            نام,
            کد
        }
        #endregion

        #region "Fields"

        /// <summary>
        /// Private state with starting values -1, empty strings and false. None of the methods
        /// shown here read or write these fields.
        /// </summary>
        private int _HesabNo = -1;
        private string _noeSanad = "";
        private string _us_id = "";
        private bool _lk = false;

        #endregion "Fields"
    }
}
