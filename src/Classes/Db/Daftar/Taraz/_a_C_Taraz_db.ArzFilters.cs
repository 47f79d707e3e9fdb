/*
 * Builds balance tables per kol_no by running SQL against VMoeinArz, moein, ONVJOZ and FACTOR, and
 * derives an ageing table of outstanding balances. The six filter methods share one pattern. Each
 * replaces the shared _o_cmd object and escapes its string arguments with _a_G_SqlText. It then
 * picks one of two SQL texts depending on whether TypeHesab is "118", fills a typed table of a
 * fresh KarbarDataSet, post-processes it with AriaControls and AriaFormat, and closes _o_cmd in
 * finally. The Date2 variants differ from their twins only by filtering on the date2 column
 * instead of date_sanad. _a_G_SetDirkardTalaBed takes balances from _a_G_Taraz2, walks each
 * qualifying account's ledger backwards to split the balance into dated pieces, and writes them
 * into _a_C_Dirkard.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WelriBex;
using Telbelio.Classes.PUB;
using Telbelio.Classes.PUB.DB;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Utils;
using KarbarDataSet = Telbelio.Classes.Public.Db.DataSet;


namespace Telbelio.Classes.Db.Daftar.Taraz
{
    /// <summary>
    /// نام کامپوننت: کامپوننت تراز
    /// نام فایل: _a_C_Taraz_db
    /// </summary>
    public partial class _a_C_Taraz_db
    {
        /// <summary>
        /// Prepares a value for placement inside a single-quoted SQL literal by doubling every
        /// single quote, so O'Neil becomes O''Neil. A null argument stays null, and C# string
        /// concatenation then inserts nothing, so the SQL sees ''.
        /// </summary>
        private static string _a_G_SqlText(string value)
        {
            // Only quotes are changed; the value is still concatenated into the SQL text by the
            // callers, so any other character passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per kol_no with its net gns balance for the given noe_arz and its net
        /// nag balance across all noe_arz values, both within the date_sanad range. The
        /// two-character kol_no prefix must fall between KolNo1 and KolNo2. Rows whose gns balance
        /// is zero are dropped, and the rest are sorted by title with a Persian collation.
        /// </summary>
        public DataTable _a_G_TarazArzFilter(string date1, string date2, string KolNo1, string KolNo2, string TypeArz, string TypeHesab)
        {

            // _o_cmd is a field of the partial class, so each call replaces whatever object an
            // earlier call left there; the finally block below closes this new one.
            _o_cmd = new _a_C_mydb();
            // A new dataset per call means the returned table never carries rows from an earlier
            // call.
            KarbarDataSet resDB = new KarbarDataSet();
            // All six arguments go through _a_G_SqlText before any of them is concatenated into
            // the query text.
            date1 = _a_G_SqlText(date1);
            date2 = _a_G_SqlText(date2);
            KolNo1 = _a_G_SqlText(KolNo1);
            KolNo2 = _a_G_SqlText(KolNo2);
            TypeArz = _a_G_SqlText(TypeArz);
            TypeHesab = _a_G_SqlText(TypeHesab);
            string sql = "";
            // With "118" no account-type restriction is added. Any other value, including null,
            // adds an IN subquery keeping only kol_no values whose ONVJOZ.type_hesab equals
            // TypeHesab. In the inner UNION the first branch sums only gns columns for the chosen
            // noe_arz and the second only nag columns for every noe_arz, each padding the other
            // pair with zeros. The outer GROUP BY merges the two halves. For example, gns debits
            // 10 and credits 4 with nag debits 100 and credits 150 give mbed_gns 6 and mbed_nag
            // -50, while mbes_gns and mbes_nag are always 0.
            if (TypeHesab == "118")
                sql =
                   "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag'" +
                   "       FROM   " +
                   "	(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns' " +
                   "        FROM VMoeinArz   " +
                   "	 WHERE noe_arz='" + TypeArz + "' AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "'   " +
                   "	 GROUP BY kol_no UNION  SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0'bed_gns',0'bes_gns' FROM vMoeinArz WHERE  date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND  " +
                   "(SUBSTRING(Taraz.kol_no,1,2) BETWEEN '" + KolNo1 + "' AND '" + KolNo2 + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes ) AS TARAZ8  WHERE mbed_gns!=0 ORDER BY onvan collate Persian_100_CI_AI";
            else
                sql =
                   "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag'" +
                  "       FROM   " +
                  "	(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns' " +
                  "        FROM VMoeinArz   " +
                  "	 WHERE noe_arz='" + TypeArz + "' AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "'   " +
                  "	 GROUP BY kol_no UNION  SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0'bed_gns',0'bes_gns' FROM vMoeinArz WHERE  date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "'  GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND  " +
                  "(SUBSTRING(Taraz.kol_no,1,2) BETWEEN '" + KolNo1 + "' AND '" + KolNo2 + "') AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" + TypeHesab + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes ) AS TARAZ8  WHERE mbed_gns!=0 ORDER BY onvan collate Persian_100_CI_AI";
               
            
            // Any exception from the fill or the post-processing is swallowed, so callers get an
            // empty or partly filled table instead of an error.
            try
            {
                // Fills _a_C_Taraz2 from the query; the two calls after it work on the filled
                // table in place.
                _o_cmd._a_G_selectReader(sql, resDB._a_C_Taraz2);
                // Runs only after a successful fill, because an exception in the line above skips
                // it.
                new AriaControls()._a_g_SetTarazMande2ColumnGoldRial(resDB._a_C_Taraz2);
                // Indexes 4 and 5 are the positions the SELECT list gives to mbed_nag and
                // mbes_nag.
                new AriaFormat()._a_g_SeprateColmn(resDB._a_C_Taraz2, new int[] { 4, 5 });
            }
            catch { }
            finally
            {
                // Runs on success and failure alike, so the object created above is closed on
                // every path.
                _o_cmd._a_G_Close();
            }

            // Returns the typed table itself, not a copy, so it is still tied to resDB.
            return resDB._a_C_Taraz2;

        }

        
        /// <summary>
        /// Same result shape and rules as _a_G_TarazArzFilter, but both union branches compare the
        /// view's date2 column with the range instead of date_sanad. Inside the SQL text date2 is
        /// that column name, while the quoted values come from the date1 and date2 parameters.
        /// </summary>
        public DataTable _a_G_TarazArzFilterDate2(string date1, string date2, string KolNo1, string KolNo2, string TypeArz, string TypeHesab)
        {

            // Replaces the shared _o_cmd field for this call; it is closed in the finally block.
            _o_cmd = new _a_C_mydb();
            KarbarDataSet resDB = new KarbarDataSet();
            date1 = _a_G_SqlText(date1);
            date2 = _a_G_SqlText(date2);
            KolNo1 = _a_G_SqlText(KolNo1);
            KolNo2 = _a_G_SqlText(KolNo2);
            TypeArz = _a_G_SqlText(TypeArz);
            TypeHesab = _a_G_SqlText(TypeHesab);
            string sql = "";
            // The "118" test is the same as in _a_G_TarazArzFilter: that value skips the
            // type_hesab subquery.
            if (TypeHesab == "118")
                sql =
                   "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag'" +
                   "       FROM   " +
                   "	(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns' " +
                   "        FROM VMoeinArz   " +
                   "	 WHERE noe_arz='" + TypeArz + "' AND date2 BETWEEN '" + date1 + "' AND '" + date2 + "'   " +
                   "	 GROUP BY kol_no UNION  SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0'bed_gns',0'bes_gns' FROM vMoeinArz WHERE  date2 BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND  " +
                   "(SUBSTRING(Taraz.kol_no,1,2) BETWEEN '" + KolNo1 + "' AND '" + KolNo2 + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes ) AS TARAZ8  WHERE mbed_gns!=0 ORDER BY onvan collate Persian_100_CI_AI";
            else
                sql =
                   "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag'" +
                  "       FROM   " +
                  "	(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns' " +
                  "        FROM VMoeinArz   " +
                  "	 WHERE noe_arz='" + TypeArz + "' AND date2 BETWEEN '" + date1 + "' AND '" + date2 + "'   " +
                  "	 GROUP BY kol_no UNION  SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0'bed_gns',0'bes_gns' FROM vMoeinArz WHERE  date2 BETWEEN '" + date1 + "' AND '" + date2 + "'  GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND  " +
                  "(SUBSTRING(Taraz.kol_no,1,2) BETWEEN '" + KolNo1 + "' AND '" + KolNo2 + "') AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" + TypeHesab + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes ) AS TARAZ8  WHERE mbed_gns!=0 ORDER BY onvan collate Persian_100_CI_AI";
                
            // Errors are swallowed here too; the finally still closes _o_cmd.
            try
            {
                _o_cmd._a_G_selectReader(sql, resDB._a_C_Taraz2);
                new AriaControls()._a_g_SetTarazMande2ColumnGoldRial(resDB._a_C_Taraz2);
                new AriaFormat()._a_g_SeprateColmn(resDB._a_C_Taraz2, new int[] { 4, 5 });
            }
            catch { }
            finally
            {
                _o_cmd._a_G_Close();
            }

            // May be empty when the query or the post-processing failed.
            return resDB._a_C_Taraz2;

        }




        
        /// <summary>
        /// Builds balances from the moein table, where flag chooses the side. Rows with flag=0 add
        /// bedbesnag and bedbesgns to the debit sums, and rows with flag=1 add them to the credit
        /// sums. The extra output columns are tel, taken from ONVJOZ.tel1, and madrak, the constant
        /// text '0'. Unlike the Arz methods, no noe_arz filter applies. A row is kept when either
        /// the gns or the nag balance is nonzero.
        /// </summary>
        public DataTable _a_G_TarazFilter22(string date1, string date2, string KolNo1, string KolNo2, string TypeHesab)
        {

            // Replaces the shared _o_cmd field; closed in finally below.
            _o_cmd = new _a_C_mydb();
            // Fresh dataset, so _a_C_Taraz22 starts empty on every call.
            KarbarDataSet resDB = new KarbarDataSet();
            date1 = _a_G_SqlText(date1);
            date2 = _a_G_SqlText(date2);
            KolNo1 = _a_G_SqlText(KolNo1);
            KolNo2 = _a_G_SqlText(KolNo2);
            TypeHesab = _a_G_SqlText(TypeHesab);
            string sql = "";
            // tel1 is part of the inner GROUP BY, so an account listed in ONVJOZ with different
            // tel1 values yields one row per value. For example, flag=0 amounts 7 and 5 against
            // flag=1 amount 2 give a balance of 10.
            if (TypeHesab == "118")
                sql =
                   "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag,tel1 'tel','0' 'madrak' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag',tel1" +
                   "       FROM   " +
                   "	(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns' " +
                   "        FROM moein   " +
                   "	 WHERE flag=0 AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "'   " +
                   "	 GROUP BY kol_no UNION  SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND  " +
                   "(SUBSTRING(Taraz.kol_no,1,2) BETWEEN '" + KolNo1 + "' AND '" + KolNo2 + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes,ONVJOZ.tel1 ) AS TARAZ8  WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY onvan collate Persian_100_CI_AI";
            else
                sql =
                   "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag,tel1 'tel','0' 'madrak' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag',tel1" +
                  "       FROM   " +
                  "	(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns' " +
                  "        FROM moein   " +
                  "	 WHERE flag=0 AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "'   " +
                  "	 GROUP BY kol_no UNION  SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "'  GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND  " +
                  "(SUBSTRING(Taraz.kol_no,1,2) BETWEEN '" + KolNo1 + "' AND '" + KolNo2 + "') AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" + TypeHesab + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes,ONVJOZ.tel1 ) AS TARAZ8  WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY onvan collate Persian_100_CI_AI";
               
            
            // Exceptions are swallowed and the partly filled table is still returned.
            try
            {
                // Fills _a_C_Taraz22 rather than _a_C_Taraz2 because this query returns the extra
                // tel and madrak columns.
                _o_cmd._a_G_selectReader(sql, resDB._a_C_Taraz22);
                new AriaControls()._a_g_SetTarazMande2ColumnGoldRial(resDB._a_C_Taraz22);
                // Index positions 4 and 5 again match mbed_nag and mbes_nag; the added tel and
                // madrak columns come after them.
                new AriaFormat()._a_g_SeprateColmn(resDB._a_C_Taraz22,new int[] {4,5});
            }
            catch { }
            finally
            {
                // Closes the object created for this call even when the fill failed.
                _o_cmd._a_G_Close();
            }

            // Returns the live typed table of resDB.
            return resDB._a_C_Taraz22;

        }

        
        /// <summary>
        /// Twin of _a_G_TarazFilter22 that filters the moein rows on the date2 column instead of
        /// date_sanad; the grouping, tel and madrak columns and the nonzero rule are unchanged.
        /// </summary>
        public DataTable _a_G_TarazFilter22Date2(string date1, string date2, string KolNo1, string KolNo2, string TypeHesab)
        {

            // Shared _o_cmd is replaced here and closed in finally.
            _o_cmd = new _a_C_mydb();
            KarbarDataSet resDB = new KarbarDataSet();
            date1 = _a_G_SqlText(date1);
            date2 = _a_G_SqlText(date2);
            KolNo1 = _a_G_SqlText(KolNo1);
            KolNo2 = _a_G_SqlText(KolNo2);
            TypeHesab = _a_G_SqlText(TypeHesab);
            string sql = "";
            // Only the "118" value omits the type_hesab subquery.
            if (TypeHesab == "118")
                sql =
                   "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag,tel1 'tel','0' 'madrak' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag',tel1" +
                   "       FROM   " +
                   "	(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns' " +
                   "        FROM moein   " +
                   "	 WHERE flag=0 AND date2 BETWEEN '" + date1 + "' AND '" + date2 + "'   " +
                   "	 GROUP BY kol_no UNION  SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date2 BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND  " +
                   "(SUBSTRING(Taraz.kol_no,1,2) BETWEEN '" + KolNo1 + "' AND '" + KolNo2 + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes,ONVJOZ.tel1 ) AS TARAZ8  WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY onvan collate Persian_100_CI_AI";
            else
                sql =
                   "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag,tel1 'tel','0' 'madrak' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag',tel1" +
                  "       FROM   " +
                  "	(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns' " +
                  "        FROM moein   " +
                  "	 WHERE flag=0 AND date2 BETWEEN '" + date1 + "' AND '" + date2 + "'   " +
                  "	 GROUP BY kol_no UNION  SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date2 BETWEEN '" + date1 + "' AND '" + date2 + "'  GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND  " +
                  "(SUBSTRING(Taraz.kol_no,1,2) BETWEEN '" + KolNo1 + "' AND '" + KolNo2 + "') AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" + TypeHesab + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes,ONVJOZ.tel1 ) AS TARAZ8  WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY onvan collate Persian_100_CI_AI";
                
            
            // Failure anywhere in this block leaves the table as it was at that point.
            try
            {
                _o_cmd._a_G_selectReader(sql, resDB._a_C_Taraz22);
                new AriaControls()._a_g_SetTarazMande2ColumnGoldRial(resDB._a_C_Taraz22);
                new AriaFormat()._a_g_SeprateColmn(resDB._a_C_Taraz22, new int[] { 4, 5 });
            }
            catch { }
            finally
            {
                // Always closes the command object regardless of outcome.
                _o_cmd._a_G_Close();
            }

            // Returned even when empty.
            return resDB._a_C_Taraz22;

        }






        
        /// <summary>
        /// Combines the noe_arz-based sums of _a_G_TarazArzFilter with the tel and madrak columns
        /// of _a_G_TarazFilter22. As in the Arz methods, only rows with a nonzero gns balance are
        /// kept, even when the nag balance is nonzero.
        /// </summary>
        public DataTable _a_G_TarazArzFilter22(string date1, string date2, string KolNo1, string KolNo2, string TypeArz, string TypeHesab)
        {

            // Replaces the shared _o_cmd for this call.
            _o_cmd = new _a_C_mydb();
            KarbarDataSet resDB = new KarbarDataSet();
            date1 = _a_G_SqlText(date1);
            date2 = _a_G_SqlText(date2);
            KolNo1 = _a_G_SqlText(KolNo1);
            KolNo2 = _a_G_SqlText(KolNo2);
            TypeArz = _a_G_SqlText(TypeArz);
            TypeHesab = _a_G_SqlText(TypeHesab);
            string sql = "";
            // TypeArz restricts only the gns branch; the nag branch sums every noe_arz in the date
            // range.
            if (TypeHesab == "118")
                sql =
                   "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag,tel1 'tel','0' 'madrak' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag',tel1" +
                   "       FROM   " +
                   "	(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns' " +
                   "        FROM VMoeinArz   " +
                   "	 WHERE noe_arz='" + TypeArz + "' AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "'   " +
                   "	 GROUP BY kol_no UNION  SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0 'bed_gns',0 'bes_gns' FROM VMoeinArz WHERE date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND  " +
                   "(SUBSTRING(Taraz.kol_no,1,2) BETWEEN '" + KolNo1 + "' AND '" + KolNo2 + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes,ONVJOZ.tel1 ) AS TARAZ8  WHERE mbed_gns!=0 ORDER BY onvan collate Persian_100_CI_AI";
            else
                sql =
                   "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag,tel1 'tel','0' 'madrak' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag',tel1" +
                  "       FROM   " +
                  "	(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns' " +
                  "        FROM VMoeinArz   " +
                  "	 WHERE noe_arz='" + TypeArz + "' AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "'   " +
                  "	 GROUP BY kol_no UNION  SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0 'bed_gns',0 'bes_gns' FROM VMoeinArz WHERE date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND  " +
                  "(SUBSTRING(Taraz.kol_no,1,2) BETWEEN '" + KolNo1 + "' AND '" + KolNo2 + "') AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" + TypeHesab + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes,ONVJOZ.tel1 ) AS TARAZ8  WHERE mbed_gns!=0 ORDER BY onvan collate Persian_100_CI_AI";
               
            
            // Exceptions are swallowed; the returned table reflects whatever completed.
            try
            {
                // Uses _a_C_Taraz22 because the result has the tel and madrak columns.
                _o_cmd._a_G_selectReader(sql, resDB._a_C_Taraz22);
                new AriaControls()._a_g_SetTarazMande2ColumnGoldRial(resDB._a_C_Taraz22);
                new AriaFormat()._a_g_SeprateColmn(resDB._a_C_Taraz22, new int[] { 4, 5 });
            }
            catch { }
            finally
            {
                // Closes the command object on every path.
                _o_cmd._a_G_Close();
            }

            // Returns resDB's table directly.
            return resDB._a_C_Taraz22;

        }

        
        /// <summary>
        /// Same as _a_G_TarazArzFilter22 but filtered on the date2 column of VMoeinArz instead of
        /// date_sanad.
        /// </summary>
        public DataTable _a_G_TarazArzFilter22Date2(string date1, string date2, string KolNo1, string KolNo2, string TypeArz, string TypeHesab)
        {

            // New command object stored in the shared field; closed in finally.
            _o_cmd = new _a_C_mydb();
            KarbarDataSet resDB = new KarbarDataSet();
            date1 = _a_G_SqlText(date1);
            date2 = _a_G_SqlText(date2);
            KolNo1 = _a_G_SqlText(KolNo1);
            KolNo2 = _a_G_SqlText(KolNo2);
            TypeArz = _a_G_SqlText(TypeArz);
            TypeHesab = _a_G_SqlText(TypeHesab);
            string sql = "";
            // "118" again skips the ONVJOZ type_hesab subquery.
            if (TypeHesab == "118")
                sql =
                   "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag,tel1 'tel','0' 'madrak' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag',tel1" +
                   "       FROM   " +
                   "	(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns' " +
                   "        FROM VMoeinArz   " +
                   "	 WHERE noe_arz='" + TypeArz + "' AND date2 BETWEEN '" + date1 + "' AND '" + date2 + "'   " +
                   "	 GROUP BY kol_no UNION  SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0 'bed_gns',0 'bes_gns' FROM VMoeinArz WHERE date2 BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND  " +
                   "(SUBSTRING(Taraz.kol_no,1,2) BETWEEN '" + KolNo1 + "' AND '" + KolNo2 + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes,ONVJOZ.tel1 ) AS TARAZ8  WHERE mbed_gns!=0 ORDER BY onvan collate Persian_100_CI_AI";
            else
                sql =
                   "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag,tel1 'tel','0' 'madrak' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag',tel1" +
                  "       FROM   " +
                  "	(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns' " +
                  "        FROM VMoeinArz   " +
                  "	 WHERE noe_arz='" + TypeArz + "' AND date2 BETWEEN '" + date1 + "' AND '" + date2 + "'   " +
                  "	 GROUP BY kol_no UNION  SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0 'bed_gns',0 'bes_gns' FROM VMoeinArz WHERE date2 BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND  " +
                  "(SUBSTRING(Taraz.kol_no,1,2) BETWEEN '" + KolNo1 + "' AND '" + KolNo2 + "') AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" + TypeHesab + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes,ONVJOZ.tel1 ) AS TARAZ8  WHERE mbed_gns!=0 ORDER BY onvan collate Persian_100_CI_AI";
                
            
            // Errors here are swallowed like in the other filters.
            try
            {
                _o_cmd._a_G_selectReader(sql, resDB._a_C_Taraz22);
                new AriaControls()._a_g_SetTarazMande2ColumnGoldRial(resDB._a_C_Taraz22);
                new AriaFormat()._a_g_SeprateColmn(resDB._a_C_Taraz22, new int[] { 4, 5 });
            }
            catch { }
            finally
            {
                // Closed even after a failed fill.
                _o_cmd._a_G_Close();
            }

            // Possibly empty when the query failed.
            return resDB._a_C_Taraz22;

        }




        /// <summary>
        /// Fills the caller's table with kol_no, date_sanad and sho_madrak for every FACTOR row
        /// whose serial_factor is the largest serial_factor of some kol_no group. The caller owns
        /// myTable; it is filled in place and the same reference is returned.
        /// </summary>
        public DataTable _a_G_GetListLastMadrakAndDate(DataTable myTable)
        {

            // Replaces the shared _o_cmd; no user input is involved, so nothing is escaped.
            _o_cmd = new _a_C_mydb();
            
            // The subquery takes MAX(serial_factor) per kol_no, and the outer query matches on
            // serial_factor only.
            string sql = "SELECT kol_no,date_sanad,sho_madrak FROM FACTOR WHERE serial_factor IN (SELECT MAX(serial_factor) FROM FACTOR GROUP BY kol_no)";
            
            // A failed query leaves myTable as it was and is not reported.
            try
            {
                _o_cmd._a_G_selectReader(sql, myTable);
            }
            catch { }
            finally
            {
                // Closes the command object even after an exception.
                _o_cmd._a_G_Close();
            }

            // Same instance that was passed in.
            return myTable;

        }




        /// <summary>
        /// Builds ageing rows for accounts with a nonzero balance. Each balance is split across the
        /// most recent nonzero column-4 ledger amounts that add up to it. Each piece is paired with
        /// a value from AriaDate.minusDateNew, and pieces are written six pairs per output row into
        /// columns 4 to 15. myKolNo "-1" processes every qualifying account, while any other value
        /// processes only that kol_no. myRooz is the threshold compared with the date values, and
        /// isTajmiei is passed through to the ledger query.
        /// </summary>
        public KarbarDataSet._a_C_DirkardDataTable _a_G_SetDirkardTalaBed(string myDate,string myKolNo, int myRooz, bool isTajmiei)
        {
            KarbarDataSet resDB = new KarbarDataSet();
            // Fills _a_C_Taraz2 through _a_G_Taraz2 for the span from the first value of
            // _a_G_MIN_MAX up to myDate, over moein with "118". The loop below reads this table by
            // column index: 0 kol_no, 1 title, 2 balance, 4 and 5 amounts.
            _a_G_Taraz2(new _a_C_Daftar_db()._a_G_MIN_MAX()[0], myDate, "moein", resDB._a_C_Taraz2, "118");
            // Holds (amount, date value) pairs: even indexes are amounts, odd indexes the matching
            // minusDateNew results.
            double[] ret;
            string kolNo = "";
            string kolOnvan = "";
            double account = 0;
            double account2= 0;
            double account3 = 0;
            double amount = 0;
            double sumAmount = 0;
            // i is the index in _a_C_Dirkard of the row currently being written. It starts at -1,
            // rises once per processed account and once per extra row, and falls back when an
            // account is dropped.
            int i = -1;
            string date1 = "";
            int j = -1;
            // forEmpty1 ends up as the index of the last used amount slot in ret. -1 marks an
            // account that must produce no row.
            int forEmpty1 = 0;
            int forExit = 0;
            int forExit2 = 0;

            // Accounts are processed in the order _a_G_Taraz2 returned them.
            for (int n = 0; n < resDB._a_C_Taraz2.Rows.Count; n++)
            {
                
                // The balance text must not be empty, "0" or "0.000". The first two characters of
                // kol_no must parse as an integer above 20; a kol_no shorter than two characters
                // or non-numeric makes Substring or Convert.ToInt32 throw here, and nothing
                // catches it. The && chain evaluates the kol_no parse only after the balance
                // checks pass.
                if (resDB._a_C_Taraz2[n][2].ToString() != "" && resDB._a_C_Taraz2[n][2].ToString() != "0.000" && resDB._a_C_Taraz2[n][2].ToString() != "0" && Convert.ToInt32(resDB._a_C_Taraz2[n][0].ToString().Trim().Substring(0, 2)) > 20  && (myKolNo == "-1" || resDB._a_C_Taraz2[n][0].ToString().Trim() == myKolNo) )
                {
                    // Advances to the row index this account will start at.
                    i++;
                    forEmpty1 = 0;
                    j = -1;
                    kolNo = resDB._a_C_Taraz2[n][0].ToString().Trim();
                    kolOnvan = resDB._a_C_Taraz2[n][1].ToString().Trim();
                    // account is consumed while walking the ledger; account2 keeps the full
                    // balance for the later threshold step.
                    account = Convert.ToDouble(resDB._a_C_Taraz2[n][2].ToString().Trim());
                    account2 = Convert.ToDouble(resDB._a_C_Taraz2[n][2].ToString().Trim());
                    account3 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(resDB._a_C_Taraz2[n][4].ToString().Trim()));
                    if (account3==0 && Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(resDB._a_C_Taraz2[n][5].ToString().Trim()))!=0)
                      account3 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(resDB._a_C_Taraz2[n][5].ToString().Trim()))*-1;

                    try
                    {
                        // The ledger table is reused for every account, so it is emptied before
                        // refilling.
                        resDB._a_C_Daftar.Rows.Clear();
                    }
                    catch
                    {
                        resDB._a_C_Daftar.Rows.Clear();
                    }

                    // Loads this account's ledger rows for the full period up to myDate, with
                    // "TALA" and isTajmiei passed through.
                    new BelvaTro()._a_G_setTables(resDB._a_C_Daftar, new _a_C_Daftar_db()._a_G_DaftarKolMoein(kolNo, new _a_C_Daftar_db()._a_G_MIN_MAX()[0], myDate, true, "TALA", isTajmiei));
                    // Both calls run before any amount is read, because the loop below takes
                    // amounts from column 4.
                    _a_G_SetMarjoeiMinusFactor(resDB._a_C_Daftar, 4, 5);
                    _a_G_SetMarjoeiMinusFactor(resDB._a_C_Daftar, 5, 4);
                    // Two slots per ledger row is enough, since each row adds at most one pair.
                    ret = new double[resDB._a_C_Daftar.Rows.Count * 2];

                    #region اگر اقدام به برداشت کرده شکل دهی جدول جدیدی که تاثیر مانده حسابها در ان اعمال شده باشد
                    // z, forRow and forCols are declared here; forRow and forCols are only set
                    // after the ledger walk.
                    int z = 0;
                    int forRow; int forCols;int X;
                    // Walks from the last ledger row back to the first, so the newest amounts
                    // absorb the balance first.
                    for (X = resDB._a_C_Daftar.Rows.Count - 1; X >= 0; X--)
                    {
                        try
                        {
                            // Non-numeric or empty column-4 values count as 0 and add no pair.
                            amount = Convert.ToDouble(resDB._a_C_Daftar[X][4].ToString());
                        }
                        catch
                        {
                            amount = 0;
                        }

                        // Zero amounts are skipped, but the balance check below still runs for
                        // them.
                        if (amount != 0)
                        {
                            j++;
                            // If the balance drops below zero, the piece stored is what was left
                            // before this row (account+amount). For example, balance 10 with
                            // newest amounts 4, 3, 5 gives pieces 4, 3, 3.
                            account = account - amount;
                            if (account >= 0)
                                ret[j] = new AriaFormat()._a_G_Rounding(amount,FrParameters._isNotRounding);
                            else
                                ret[j] = new AriaFormat()._a_G_Rounding(account+amount, FrParameters._isNotRounding);

                            // Column 0 holds the row's date, passed with myDate to minusDateNew.
                            date1 = resDB._a_C_Daftar[X][0].ToString();
                            forExit = new AriaDate().minusDateNew(date1, myDate);
                            j++;
                            ret[j] = forExit;
                        }

                        // Stops once the balance is used up. A balance that is zero or negative
                        // from the start stops at the first row with j still -1.
                        if (account <= 0)
                        {
                            forExit2 = X;
                            break;
                        }

                    }
                    
                    #endregion
                    // j points at the last date slot, so j-1 is the last amount slot; no pairs
                    // gives -2.
                    forEmpty1 = j - 1;
                    // Removes pairs whose amount is 0, such as a rounded remainder. Later pairs
                    // shift down two slots and forEmpty1 shrinks by 2; a zero pair at the end is
                    // dropped by shrinking alone.
                    for (int j2 = forEmpty1; j2 >= 0; j2-=2)
                    {
                        if (ret[j2] == 0)
                        {
                            for (int x = j2; x < forEmpty1; x++)
                            {
                                ret[x] = ret[x + 2];
                                
                            }
                            forEmpty1 -= 2;
                        }
                    }

                    // Pairs run newest first. Pairs below the myRooz threshold are subtracted from
                    // account2; the first pair at or above the threshold becomes the new start.
                    for (int x = 0; x <= forEmpty1; x+=2)
                    {//به دست آوردن روز کرد
                        #region به دست آوردن میانگین روز کرد یک حساب
                        // For example, balance 10 with pairs (4,5), (3,20), (3,40) and myRooz 30:
                        // account2 falls to 6, then 3, then the pair (3,40) moves to the front and
                        // forEmpty1 becomes 0.
                        if (ret[x + 1] >= myRooz)
                        {

                            // Copies the kept pairs, from index x onward, to the front of ret.
                            for (int x2 = 0; x2 <= forEmpty1 - x; x2+=2)
                            {
                                ret[x2] = ret[x2 + x];
                                ret[x2 + 1] = ret[x2 + x + 1];
                            }
                            // Zeroes the slots left behind after the shift.
                            for (int x2 = forEmpty1 - (x) + 2; x2 <= forEmpty1; x2+=2)
                            {
                                ret[x2] = 0;
                                ret[x2 + 1] = 0;
                            }

                            forEmpty1 -= (x);
                            break;
                        }
                        #endregion
                        // Subtracts the newer piece from the remaining balance, rounded as
                        // FrParameters._isNotRounding dictates.
                        account2 = new AriaFormat()._a_G_Rounding(account2 - ret[x],FrParameters._isNotRounding);
                        // If the newer pieces cover the whole balance, the account is dropped.
                        // forEmpty1 = -1 also ends the loop, since x <= -1 fails.
                        if (account2 == 0)
                        {
                            ret[x] = 0;
                            ret[x + 1] = 0;
                            forEmpty1 = -1;
                            try
                            {
                                // Undoes the earlier i++, because no row will be added for this
                                // account.
                                i--;
                            }
                            catch
                            {
                                i = 0;
                            }
                            
                        }
                    }
                    // Only -1 skips; -2 (no pairs found) continues and adds one row with no amount
                    // columns.
                    if (forEmpty1 == -1)
                        continue;
                    // Each row holds six pairs, which is 12 ret slots. forEmpty1 10 (six pairs)
                    // gives one row, and 12 (seven pairs) gives two.
                    forRow = forEmpty1 / 12;
                    forRow++;

                    for (int e = 0; e < forRow; e++)
                    {
                        // Every row of the account repeats kol_no, title, the remaining balance
                        // account2 and account3 with separators.
                        DataRow dr = resDB._a_C_Dirkard.New_a_C_DirkardRow();
                        dr[0] = kolNo;
                        dr[1] = kolOnvan;
                        dr[2] = account2;
                        dr[3] = new AriaFormat()._a_g_SetSeprator(account3.ToString());
                        resDB._a_C_Dirkard.Rows.Add(dr);
                    }
                    // forCols starts at 2 and is raised by 2 before each write, so the first pair
                    // lands in columns 4 and 5.
                    forCols = 2;
                    // Writes from the last pair back to the first, so the oldest piece fills the
                    // leftmost columns.
                    for (int w = forEmpty1; w >= 0; w-=2)
                    {

                        forCols += 2;
                        // Columns 4 to 15 hold six pairs; reaching 16 moves to the next row
                        // created above.
                        if (forCols < 16)
                        {

                            resDB._a_C_Dirkard[i][forCols] = ret[w];
                            resDB._a_C_Dirkard[i][forCols + 1] = ret[w + 1];
                        }
                        else
                        {
                            forCols = 2;
                            // Advancing i here keeps it aligned with the row count, so the next
                            // account's i++ lands on its own first row.
                            i++;
                            // The overflow pair goes into columns 4 and 5 of the new row, and
                            // forCols is set to 4 so the next pair lands in 6 and 7.
                            resDB._a_C_Dirkard[i][forCols+2] = ret[w];
                            resDB._a_C_Dirkard[i][(forCols+2)+1] = ret[w + 1];
                            forCols += 2;
                        }

                    }
                }
            }

            // Rows of all processed accounts, in the order _a_G_Taraz2 returned the accounts.
            return resDB._a_C_Dirkard;
        }

    }

}
