/*
 * Builds summary tables from the moein table and the vRiz_factor2 and vRiz_factor5 views, grouped
 * by kol_no and joined to ONVKOL or ONVJOZ so each row carries an onvan_hes title sorted with
 * Persian_100_CI_AI. Each public method follows the same sequence: put a fresh _a_C_mydb into the
 * shared _o_cmd field, build SQL text with every caller string passed through SqlText, run it into
 * a DataTable with _a_G_selectReader, hand most results to AriaControls and AriaFormat helpers,
 * then call _a_G_Close. The _a_G_TarazCode overloads taking a KolNo return one cell instead: a
 * signed total prefixed with a label. Because _o_cmd is reassigned on every call, each call
 * replaces the command object left by the previous one.
 */
using WelriBex;
using Telbelio.Classes.PUB.DB;
using System;
using System.Data;

namespace Telbelio.Classes.Db.Daftar.Taraz
{
    public partial class _a_C_Taraz_db
    {
        /// <summary>
        /// Backing store for _a_P_kolNo; no query in this class reads it.
        /// </summary>
        int _kol_no;
        bool _tik;
        Telbelio.Classes.Public.Db.DataSet _o_ds;
        /// <summary>
        /// Reassigned at the start of every public method and closed at its end, so it only holds a
        /// live command for the length of one call.
        /// </summary>
        _a_C_mydb _o_cmd;

        public int _a_P_kolNo { get => _kol_no; set => _kol_no = value; }

        /// <summary>
        /// Doubles each single quote so the value can sit inside the '...' literals the queries
        /// concatenate, e.g. O'Neil becomes O''Neil; null stays null and concatenates as an empty
        /// literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Returns per-account totals for moein rows whose date_sanad lies in [date1, date2],
        /// inclusive at both ends and compared as whatever type date_sanad has. The table is the
        /// shared _a_C_Taraz4 of a new DataSet, so each call starts from a fresh one.
        /// </summary>
        public DataTable _a_G_Taraz4(string date1, string date2, string TypeDaftar, string TypeHesab)
        {
            _o_cmd = new _a_C_mydb();
            Telbelio.Classes.Public.Db.DataSet myDataSet = new Telbelio.Classes.Public.Db.DataSet();
            string myQuery;
            // TypeHesab "118" chooses between the two unfiltered queries below; any other value
            // runs the query restricted to that type_hesab.
            if (TypeHesab == "118")
            {
                // "kol" groups by the first two characters of kol_no and titles rows from ONVKOL;
                // any other TypeDaftar keeps the full kol_no and titles from ONVJOZ. E.g. kol_no
                // 1012 and 1034 both land in row 10 in the first case.
                if (TypeDaftar == "kol")
                {
                    // The inner UNION splits moein by flag: flag=0 sums into bed_nag and bed_gns,
                    // flag=1 into bes_nag and bes_gns, with zeros in the other pair. The outer
                    // GROUP BY merges those two rows per account, and mbed is bed minus bes, e.g.
                    // bed_gns 100 and bes_gns 40 give mbed_gns 60 while mbes_gns is a literal 0.
                    myQuery = "SELECT Taraz.kol_no 'kol_no',ONVKOL.onvan_hes 'onvan',SUM(bed_gns)'bed_gns',SUM(bes_gns)'bes_gns',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns', SUM(bes_gns)'bes_gns',SUM(bed_nag)'bed_nag',SUM(bes_nag)'bes_nag',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM   \t(SELECT SUBSTRING(kol_no,1,2) 'kol_no',SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein   \t WHERE flag=0 AND date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "'   \t GROUP BY SUBSTRING(kol_no,1,2) UNION  SELECT SUBSTRING(kol_no,1,2)'kol_no',0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "' GROUP BY SUBSTRING(kol_no,1,2)) AS Taraz,ONVKOL WHERE Taraz.kol_no=ONVKOL.kol_no GROUP BY Taraz.kol_no,ONVKOL.onvan_hes ORDER BY ONVKOL.onvan_hes collate Persian_100_CI_AI";
                }
                else
                {
                    // Same flag split as the kol query but grouped on the whole kol_no, so the
                    // join to ONVJOZ is one row per detailed account.
                    myQuery = "SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns)'bed_gns',SUM(bes_gns)'bes_gns',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns', SUM(bes_gns)'bes_gns',SUM(bed_nag)'bed_nag',SUM(bes_nag)'bes_nag',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM   \t(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein   \t WHERE flag=0 AND date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "'   \t GROUP BY kol_no UNION  SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes ORDER BY ONVJOZ.onvan_hes collate Persian_100_CI_AI";
                }

            }
            else
            {
                // Adds an IN filter keeping only kol_no values whose ONVJOZ row has type_hesab
                // equal to TypeHesab; accounts without a matching type drop out entirely.
                myQuery = "SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns)'bed_gns',SUM(bes_gns)'bes_gns',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns', SUM(bes_gns)'bes_gns',SUM(bed_nag)'bed_nag',SUM(bes_nag)'bes_nag',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM   \t(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein   \t WHERE flag=0 AND date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "'   \t GROUP BY kol_no UNION  SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" + SqlText(TypeHesab) + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes ORDER BY ONVJOZ.onvan_hes collate Persian_100_CI_AI";

            }
            // Fills the DataTable before any helper runs; _a_g_SetTarazMande and _a_g_SeprateColmn
            // both work on the rows already loaded.
            _o_cmd._a_G_selectReader(myQuery, myDataSet._a_C_Taraz4);
            new AriaControls()._a_g_SetTarazMande(myDataSet._a_C_Taraz4);
            // The index list is positional over the query's select order, so it covers the numeric
            // columns after kol_no (0) and onvan (1); reordering the SELECT shifts what these
            // helpers touch.
            new AriaFormat()._a_g_SeprateColmn(myDataSet._a_C_Taraz4, new int[] { 2, 3, 4, 5, 6, 7, 8, 9, 10 });
            _o_cmd._a_G_Close();
            return myDataSet._a_C_Taraz4;
        }
        /// <summary>
        /// Same three-way query choice as _a_G_Taraz4, but the date window is tested against the
        /// moein column date2 instead of date_sanad.
        /// </summary>
        public DataTable _a_G_Taraz4Date2(string date1, string date2, string TypeDaftar, string TypeHesab)
        {
            _o_cmd = new _a_C_mydb();
            Telbelio.Classes.Public.Db.DataSet myDataSet = new Telbelio.Classes.Public.Db.DataSet();
            string myQuery;
            if (TypeHesab == "118")
            {
                if (TypeDaftar == "kol")
                {
                    // Identical in shape to the kol query of _a_G_Taraz4; only the filtered date
                    // column differs.
                    myQuery = "SELECT Taraz.kol_no 'kol_no',ONVKOL.onvan_hes 'onvan',SUM(bed_gns)'bed_gns',SUM(bes_gns)'bes_gns',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns', SUM(bes_gns)'bes_gns',SUM(bed_nag)'bed_nag',SUM(bes_nag)'bes_nag',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM   \t(SELECT SUBSTRING(kol_no,1,2) 'kol_no',SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein   \t WHERE flag=0 AND date2 BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "'   \t GROUP BY SUBSTRING(kol_no,1,2) UNION  SELECT SUBSTRING(kol_no,1,2)'kol_no',0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date2 BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "' GROUP BY SUBSTRING(kol_no,1,2)) AS Taraz,ONVKOL WHERE Taraz.kol_no=ONVKOL.kol_no GROUP BY Taraz.kol_no,ONVKOL.onvan_hes ORDER BY ONVKOL.onvan_hes collate Persian_100_CI_AI";
                }
                else
                {
                    myQuery = "SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns)'bed_gns',SUM(bes_gns)'bes_gns',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns', SUM(bes_gns)'bes_gns',SUM(bed_nag)'bed_nag',SUM(bes_nag)'bes_nag',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM   \t(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein   \t WHERE flag=0 AND date2 BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "'   \t GROUP BY kol_no UNION  SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date2 BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes ORDER BY ONVJOZ.onvan_hes collate Persian_100_CI_AI";
                }
            }
            else
            {
                // The type_hesab IN filter here also works on date2, so the same TypeHesab can
                // return different accounts than _a_G_Taraz4 for the same range.
                myQuery = "SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns)'bed_gns',SUM(bes_gns)'bes_gns',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns', SUM(bes_gns)'bes_gns',SUM(bed_nag)'bed_nag',SUM(bes_nag)'bes_nag',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM   \t(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein   \t WHERE flag=0 AND date2 BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "'   \t GROUP BY kol_no UNION  SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date2 BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" + SqlText(TypeHesab) + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes ORDER BY ONVJOZ.onvan_hes collate Persian_100_CI_AI";

            }
            _o_cmd._a_G_selectReader(myQuery, myDataSet._a_C_Taraz4);
            new AriaControls()._a_g_SetTarazMande(myDataSet._a_C_Taraz4);
            // Index 10 is absent from this list, unlike _a_G_Taraz4, so the last select column is
            // left as the helper returns it.
            new AriaFormat()._a_g_SeprateColmn(myDataSet._a_C_Taraz4, new int[] { 2, 3, 4, 5, 6, 7, 8, 9 });
            _o_cmd._a_G_Close();
            return myDataSet._a_C_Taraz4;
        }

        /// <summary>
        /// Lists per-account, per-code_kala net amounts from vRiz_factor5 into the caller's table
        /// and returns that same table; Code is forwarded only to the AriaControls helper.
        /// </summary>
        public DataTable _a_G_TarazCode(string date1, string date2, DataTable myTable, string Code)
        {
            _o_cmd = new _a_C_mydb();
            // Rows pass the noe_factor test if it is neither of the two listed values, or if
            // kol_no starts with 10 or 16. code_kala 151 to 170 each get their own row, while 150
            // and 115 are summed into one row labelled 150. Rows whose summed vorod and khroj are
            // both zero are dropped, then vorod becomes vorod minus khroj with khroj 0, e.g. 30
            // and 12 give vorod 18, khroj 0; jvorod and jkhroj are netted the same way.
            string myQuery = "SELECT TARAZ_CODE.kol_no,onvan_hes 'onvan',code_kala 'code',khroj,vorod,jkhroj,jvorod   FROM ( SELECT kol_no,code_kala,vorod-khroj 'vorod',0 'khroj',jvorod-jkhroj 'jvorod',0 'jkhroj' FROM (SELECT kol_no,code_kala,SUM(vazn_vorod)'vorod',SUM(vazn_khroj)'khroj',SUM(jam_vorod)'jVorod',SUM(jam_khroj)'jKhroj' FROM vRiz_factor5  WHERE ((noe_factor!='خريد' AND noe_factor!='فروش') OR (SUBSTRING(kol_no,1,2)='10' OR SUBSTRING(kol_no,1,2)='16')) AND date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "' GROUP BY kol_no,code_kala) AS tKala WHERE CONVERT(int,code_kala)>150 AND CONVERT(int,code_kala)<171 AND (vorod!=0 OR khroj!=0)  UNION   SELECT kol_no,code_kala,vorod-khroj 'vorod',0 'khroj',jvorod-jkhroj 'jvorod',0 'jkhroj' FROM (SELECT kol_no,150 'code_kala',SUM(vazn_vorod)'vorod',SUM(vazn_khroj)'khroj',SUM(jam_vorod)'jVorod',SUM(jam_khroj)'jKhroj' FROM vRiz_factor5  WHERE (CONVERT(int,code_kala)=150 OR CONVERT(int,code_kala)=115) AND ((noe_factor!='خريد' AND noe_factor!='فروش') OR (SUBSTRING(kol_no,1,2)='10' OR SUBSTRING(kol_no,1,2)='16')) AND  date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "'  GROUP BY kol_no) AS tKala WHERE  (vorod!=0 OR khroj!=0) ) AS TARAZ_CODE,ONVJOZ WHERE ONVJOZ.kol_no=TARAZ_CODE.kol_no ORDER BY ONVAN_HES collate Persian_100_CI_AI";
            _o_cmd._a_G_selectReader(myQuery, myTable);
            // Runs on the filled table with Code; the formatting step after it targets indexes 5
            // and 6, which in the select order are jkhroj and jvorod.
            new AriaControls()._a_g_SetTarazCodeMande2ColumnGoldRial(myTable, Code);
            new AriaFormat()._a_g_SeprateColmn(myTable, new int[] { 5, 6 });
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Returns a new one-column table holding a single labelled total for one kol_no, computed
        /// from the vazn750 columns of vRiz_factor2 for the given date range.
        /// </summary>
        public DataTable _a_G_TarazCode(string date1, string date2, string Code, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            #region kol
            DataTable myTable = new DataTable();
            DataTable myResult = new DataTable();
            double vazn = 0;
            string result = "";
            // Codes 115 and 150 through 170 are excluded, and everything else is summed per kol_no
            // with vorod netted as above, so khroj is 0 and SUM(khroj-vorod) is minus the net
            // vorod. E.g. vazn750_vorod 5 and vazn750_khroj 20 give net vorod -15 and vazn 15. The
            // outer WHERE then keeps only the requested KolNo.
            string myQuery = "SELECT SUM(khroj-vorod) 'vazn' FROM(" +
                "SELECT TARAZ_CODE.kol_no 'kol_no',onvan_hes 'onvan','118' 'code',khroj,vorod,jkhroj,jvorod   FROM ( SELECT kol_no,vorod-khroj 'vorod',0 'khroj',jvorod-jkhroj 'jvorod',0 'jkhroj' FROM (SELECT kol_no,SUM(vazn750_vorod)'vorod',SUM(vazn750_khroj)'khroj',SUM(jam_vorod)'jVorod',SUM(jam_khroj)'jKhroj' FROM vRiz_factor2  WHERE CONVERT(int,code_kala)!=115 AND (CONVERT(int,code_kala)<150 OR CONVERT(int,code_kala)>170) AND ((noe_factor!='خريد' AND noe_factor!='فروش') OR (SUBSTRING(kol_no,1,2)='10' OR SUBSTRING(kol_no,1,2)='16')) AND date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "' GROUP BY kol_no) AS tKala WHERE  (vorod!=0 OR khroj!=0)  ) AS TARAZ_CODE,ONVJOZ WHERE ONVJOZ.kol_no=TARAZ_CODE.kol_no " +
                ") AS LIST1 WHERE kol_no='" + SqlText(KolNo) + "' ";
            _o_cmd._a_G_selectReader(myQuery, myTable);
            // The command is closed right after the read, before the value is parsed, since the
            // rest of the method only touches in-memory tables.
            _o_cmd._a_G_Close();
            myResult.Columns.Add("Value");
            DataRow dr = myResult.NewRow();
            try
            {
                vazn = Convert.ToDouble(myTable.Rows[0][0].ToString());
            }
            catch
            {
                vazn = 0;
            }
            // Positive totals get the first label, negative totals are flipped to their absolute
            // value and get the second, zero gets none. E.g. -12.5 becomes the second label
            // followed by 12.5.
            if (vazn > 0)
                result = "بد";
            else if (vazn < 0)
            {
                vazn *= -1;
                result = "بس";
            }
            else
                result = "";
            // With an empty label the cell still starts with the separating space, e.g. " 0".
            dr[0] = result + " " + vazn.ToString();
            myResult.Rows.Add(dr);
            return myResult;
            #endregion kol
        }

        /// <summary>
        /// Same calculation as the overload above, but appends the row to the caller's table.
        /// Columns.Add throws DuplicateNameException if that table already has a column named
        /// Value, so it must arrive without one.
        /// </summary>
        public DataTable _a_G_TarazCode(string date1, string date2, string Code, string KolNo, DataTable myResult)
        {
            _o_cmd = new _a_C_mydb();
            #region kol
            DataTable myTable = new DataTable();
            double vazn = 0;
            string result = "";
            string myQuery = "SELECT SUM(khroj-vorod) 'vazn' FROM(" +
                "SELECT TARAZ_CODE.kol_no 'kol_no',onvan_hes 'onvan','118' 'code',khroj,vorod,jkhroj,jvorod   FROM ( SELECT kol_no,vorod-khroj 'vorod',0 'khroj',jvorod-jkhroj 'jvorod',0 'jkhroj' FROM (SELECT kol_no,SUM(vazn750_vorod)'vorod',SUM(vazn750_khroj)'khroj',SUM(jam_vorod)'jVorod',SUM(jam_khroj)'jKhroj' FROM vRiz_factor2  WHERE CONVERT(int,code_kala)!=115 AND (CONVERT(int,code_kala)<150 OR CONVERT(int,code_kala)>170) AND ((noe_factor!='خريد' AND noe_factor!='فروش') OR (SUBSTRING(kol_no,1,2)='10' OR SUBSTRING(kol_no,1,2)='16')) AND date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "' GROUP BY kol_no) AS tKala WHERE  (vorod!=0 OR khroj!=0)  ) AS TARAZ_CODE,ONVJOZ WHERE ONVJOZ.kol_no=TARAZ_CODE.kol_no " +
                ") AS LIST1 WHERE kol_no='" + SqlText(KolNo) + "' ";
            _o_cmd._a_G_selectReader(myQuery, myTable);
            _o_cmd._a_G_Close();
            // Adds the column by name only, so its index depends on how many columns the caller's
            // table already has; dr[0] below still writes the first column.
            myResult.Columns.Add("Value");
            DataRow dr = myResult.NewRow();
            try
            {
                vazn = Convert.ToDouble(myTable.Rows[0][0].ToString());
            }
            catch
            {
                vazn = 0;
            }
            // Same sign handling as the other KolNo overload: positive keeps its label, negative
            // is flipped and gets the other.
            if (vazn > 0)
                result = "بد";
            else if (vazn < 0)
            {
                vazn *= -1;
                result = "بس";
            }
            else
                result = "";
            dr[0] = result + " " + vazn.ToString();
            myResult.Rows.Add(dr);
            return myResult;
            #endregion kol
        }

        /// <summary>
        /// Per-account totals over the vazn750 columns, excluding codes 115 and 150 through 170 and
        /// labelling every row with the literal code 118; the AriaControls helper is called without
        /// a Code argument here.
        /// </summary>
        public DataTable _a_G_TarazCode(string date1, string date2, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();
            // One row per kol_no, not per code, since the inner query groups on kol_no alone and
            // the code column is a constant.
            string myQuery = "SELECT TARAZ_CODE.kol_no,onvan_hes 'onvan','118' 'code',khroj,vorod,jkhroj,jvorod   FROM ( SELECT kol_no,vorod-khroj 'vorod',0 'khroj',jvorod-jkhroj 'jvorod',0 'jkhroj' FROM (SELECT kol_no,SUM(vazn750_vorod)'vorod',SUM(vazn750_khroj)'khroj',SUM(jam_vorod)'jVorod',SUM(jam_khroj)'jKhroj' FROM vRiz_factor2  WHERE CONVERT(int,code_kala)!=115 AND (CONVERT(int,code_kala)<150 OR CONVERT(int,code_kala)>170) AND ((noe_factor!='خريد' AND noe_factor!='فروش') OR (SUBSTRING(kol_no,1,2)='10' OR SUBSTRING(kol_no,1,2)='16')) AND date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "' GROUP BY kol_no) AS tKala WHERE  (vorod!=0 OR khroj!=0)  ) AS TARAZ_CODE,ONVJOZ WHERE ONVJOZ.kol_no=TARAZ_CODE.kol_no ORDER BY ONVAN_HES collate Persian_100_CI_AI";
            _o_cmd._a_G_selectReader(myQuery, myTable);
            new AriaControls()._a_g_SetTarazCodeMande2ColumnGoldRial(myTable);
            new AriaFormat()._a_g_SeprateColmn(myTable, new int[] { 5, 6 });
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Same vRiz_factor5 query as the first _a_G_TarazCode overload; Sal is not placed in the
        /// SQL, and the helper is called without a Code.
        /// </summary>
        public DataTable _a_G_TarazCodeAll(string date1, string date2, DataTable myTable, string Sal)
        {
            _o_cmd = new _a_C_mydb();
            string myQuery = "SELECT TARAZ_CODE.kol_no,onvan_hes 'onvan',code_kala 'code',khroj,vorod,jkhroj,jvorod   FROM ( SELECT kol_no,code_kala,vorod-khroj 'vorod',0 'khroj',jvorod-jkhroj 'jvorod',0 'jkhroj' FROM (SELECT kol_no,code_kala,SUM(vazn_vorod)'vorod',SUM(vazn_khroj)'khroj',SUM(jam_vorod)'jVorod',SUM(jam_khroj)'jKhroj' FROM vRiz_factor5  WHERE ((noe_factor!='خريد' AND noe_factor!='فروش') OR (SUBSTRING(kol_no,1,2)='10' OR SUBSTRING(kol_no,1,2)='16')) AND date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "' GROUP BY kol_no,code_kala) AS tKala WHERE CONVERT(int,code_kala)>150 AND CONVERT(int,code_kala)<171 AND (vorod!=0 OR khroj!=0)  UNION   SELECT kol_no,code_kala,vorod-khroj 'vorod',0 'khroj',jvorod-jkhroj 'jvorod',0 'jkhroj' FROM (SELECT kol_no,150 'code_kala',SUM(vazn_vorod)'vorod',SUM(vazn_khroj)'khroj',SUM(jam_vorod)'jVorod',SUM(jam_khroj)'jKhroj' FROM vRiz_factor5  WHERE (CONVERT(int,code_kala)=150 OR CONVERT(int,code_kala)=115) AND ((noe_factor!='خريد' AND noe_factor!='فروش') OR (SUBSTRING(kol_no,1,2)='10' OR SUBSTRING(kol_no,1,2)='16')) AND  date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "'  GROUP BY kol_no) AS tKala WHERE  (vorod!=0 OR khroj!=0) ) AS TARAZ_CODE,ONVJOZ WHERE ONVJOZ.kol_no=TARAZ_CODE.kol_no ORDER BY ONVAN_HES collate Persian_100_CI_AI";
            _o_cmd._a_G_selectReader(myQuery, myTable);
            new AriaControls()._a_g_SetTarazCodeMande2ColumnGoldRial(myTable);
            new AriaFormat()._a_g_SeprateColmn(myTable, new int[] { 5, 6 });
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Like the first _a_G_TarazCode overload but reads vRiz_factor2 and appends tel1 as an
        /// eighth column after jvorod.
        /// </summary>
        public DataTable _a_G_TarazCode2(string date1, string date2, DataTable myTable, string Code)
        {
            _o_cmd = new _a_C_mydb();
            // The per-code range here stops at 160 (code_kala below 161), so codes 161 to 170 that
            // the vRiz_factor5 queries list drop out; 150 and 115 are still merged under 150.
            string myQuery = "SELECT TARAZ_CODE.kol_no,onvan_hes 'onvan',code_kala 'code',khroj,vorod,jkhroj,jvorod,tel1   FROM ( SELECT kol_no,code_kala,vorod-khroj 'vorod',0 'khroj',jvorod-jkhroj 'jvorod',0 'jkhroj' FROM (SELECT kol_no,code_kala,SUM(vazn_vorod)'vorod',SUM(vazn_khroj)'khroj',SUM(jam_vorod)'jVorod',SUM(jam_khroj)'jKhroj' FROM vRiz_factor2  WHERE ((noe_factor!='خريد' AND noe_factor!='فروش') OR (SUBSTRING(kol_no,1,2)='10' OR SUBSTRING(kol_no,1,2)='16')) AND date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "' GROUP BY kol_no,code_kala) AS tKala WHERE CONVERT(int,code_kala)>150 AND CONVERT(int,code_kala)<161 AND (vorod!=0 OR khroj!=0)  UNION   SELECT kol_no,code_kala,vorod-khroj 'vorod',0 'khroj',jvorod-jkhroj 'jvorod',0 'jkhroj' FROM (SELECT kol_no,150 'code_kala',SUM(vazn_vorod)'vorod',SUM(vazn_khroj)'khroj',SUM(jam_vorod)'jVorod',SUM(jam_khroj)'jKhroj' FROM vRiz_factor2  WHERE (CONVERT(int,code_kala)=150 OR CONVERT(int,code_kala)=115) AND ((noe_factor!='خريد' AND noe_factor!='فروش') OR (SUBSTRING(kol_no,1,2)='10' OR SUBSTRING(kol_no,1,2)='16')) AND date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "' GROUP BY kol_no) AS tKala WHERE  (vorod!=0 OR khroj!=0) ) AS TARAZ_CODE,ONVJOZ WHERE ONVJOZ.kol_no=TARAZ_CODE.kol_no ORDER BY ONVAN_HES collate Persian_100_CI_AI ";
            _o_cmd._a_G_selectReader(myQuery, myTable);
            new AriaControls()._a_g_SetTarazCodeMande2ColumnGoldRial(myTable, Code);
            new AriaFormat()._a_g_SeprateColmn(myTable, new int[] { 5, 6 });
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Per-code listing from vRiz_factor2, limited to accounts whose first two kol_no
        /// characters fall between KolNo1 and KolNo2.
        /// </summary>
        public DataTable _a_G_TarazCodeFilter(string date1, string date2, string KolNo1, string KolNo2, DataTable myTable, string Code)
        {
            _o_cmd = new _a_C_mydb();
            // The account range is a string BETWEEN, inclusive at both ends and compared character
            // by character, e.g. 10 to 16 keeps 10, 12 and 16 but not 17; the code range is 151 to
            // 160 plus the merged 150 row.
            string myQuery = "SELECT TARAZ_CODE.kol_no,onvan_hes 'onvan',code_kala 'code',khroj,vorod,jkhroj,jvorod   FROM ( SELECT kol_no,code_kala,vorod-khroj 'vorod',0 'khroj',jvorod-jkhroj 'jvorod',0 'jkhroj' FROM (SELECT kol_no,code_kala,SUM(vazn_vorod)'vorod',SUM(vazn_khroj)'khroj',SUM(jam_vorod)'jVorod',SUM(jam_khroj)'jKhroj' FROM vRiz_factor2  WHERE ((noe_factor!='خريد' AND noe_factor!='فروش') OR (SUBSTRING(kol_no,1,2)='10' OR SUBSTRING(kol_no,1,2)='16')) AND date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "' GROUP BY kol_no,code_kala) AS tKala WHERE CONVERT(int,code_kala)>150 AND CONVERT(int,code_kala)<161 AND (vorod!=0 OR khroj!=0)  UNION   SELECT kol_no,code_kala,vorod-khroj 'vorod',0 'khroj',jvorod-jkhroj 'jvorod',0 'jkhroj' FROM (SELECT kol_no,150 'code_kala',SUM(vazn_vorod)'vorod',SUM(vazn_khroj)'khroj',SUM(jam_vorod)'jVorod',SUM(jam_khroj)'jKhroj' FROM vRiz_factor2  WHERE (CONVERT(int,code_kala)=150 OR CONVERT(int,code_kala)=115) AND ((noe_factor!='خريد' AND noe_factor!='فروش') OR (SUBSTRING(kol_no,1,2)='10' OR SUBSTRING(kol_no,1,2)='16')) AND date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "' GROUP BY kol_no) AS tKala WHERE  (vorod!=0 OR khroj!=0) ) AS TARAZ_CODE,ONVJOZ WHERE ONVJOZ.kol_no=TARAZ_CODE.kol_no AND SUBSTRING(TARAZ_CODE.kol_no,1,2) BETWEEN '" + SqlText(KolNo1) + "' AND '" + SqlText(KolNo2) + "' ORDER BY ONVAN_HES collate Persian_100_CI_AI ";
            _o_cmd._a_G_selectReader(myQuery, myTable);
            new AriaControls()._a_g_SetTarazCodeMande2ColumnGoldRial(myTable, Code);
            new AriaFormat()._a_g_SeprateColmn(myTable, new int[] { 5, 6 });
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Same account-range filter as the overload above, applied to the vazn750 totals labelled
        /// 118 with codes 115 and 150 through 170 excluded.
        /// </summary>
        public DataTable _a_G_TarazCodeFilter(string date1, string date2, string KolNo1, string KolNo2, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();
            // Grouping is on the full kol_no, so several rows can share the same two-character
            // prefix that the BETWEEN tests.
            string myQuery = "SELECT TARAZ_CODE.kol_no,onvan_hes 'onvan','118' 'code',khroj,vorod,jkhroj,jvorod   FROM ( SELECT kol_no,vorod-khroj 'vorod',0 'khroj',jvorod-jkhroj 'jvorod',0 'jkhroj' FROM (SELECT kol_no,SUM(vazn750_vorod)'vorod',SUM(vazn750_khroj)'khroj',SUM(jam_vorod)'jVorod',SUM(jam_khroj)'jKhroj' FROM vRiz_factor2  WHERE CONVERT(int,code_kala)!=115 AND (CONVERT(int,code_kala)<150 OR CONVERT(int,code_kala)>170) AND ((noe_factor!='خريد' AND noe_factor!='فروش') OR (SUBSTRING(kol_no,1,2)='10' OR SUBSTRING(kol_no,1,2)='16')) AND date_sanad BETWEEN '" + SqlText(date1) + "' AND '" + SqlText(date2) + "' GROUP BY kol_no) AS tKala WHERE  (vorod!=0 OR khroj!=0)  ) AS TARAZ_CODE,ONVJOZ WHERE ONVJOZ.kol_no=TARAZ_CODE.kol_no AND SUBSTRING(TARAZ_CODE.kol_no,1,2) BETWEEN '" + SqlText(KolNo1) + "' AND '" + SqlText(KolNo2) + "' ORDER BY ONVAN_HES collate Persian_100_CI_AI";
            _o_cmd._a_G_selectReader(myQuery, myTable);
            // No Code is passed, matching the other queries that label every row 118.
            new AriaControls()._a_g_SetTarazCodeMande2ColumnGoldRial(myTable);
            new AriaFormat()._a_g_SeprateColmn(myTable, new int[] { 5, 6 });
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
