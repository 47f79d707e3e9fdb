/*
 * Builds SQL Server queries that produce per-account balance tables from the moein and VMoeinArz
 * ledgers and the vRiz_factor2 item view, fills the caller's DataTable with the result and returns
 * the same table. Each public method puts a new _a_C_mydb into the shared _o_cmd field and escapes
 * the text it splices into SQL with EscapeSql. It then picks a query by TypeHesab and TypeDaftar,
 * loads rows with _a_G_selectReader, post-processes the table with AriaControls and AriaFormat,
 * and calls _a_G_Close. Debit and credit are netted inside the SQL, so the debit-named columns
 * hold signed balances and the credit-named ones are always 0. Titles come from ONVJOZ for full
 * account numbers, or from ONVKOL for two-character prefixes.
 */
using WelriBex;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.PUB.DB;
using System;
using System.Data;
using System.Globalization;

namespace Telbelio.Classes.Db.Daftar.Taraz
{
    public partial class _a_C_Taraz_db
    {
        /// <summary>
        /// Returns item-level balances for accounts whose first two kol_no characters fall between
        /// KolNo1 and KolNo2. Each result row is one account and item code, with a net weight in
        /// vorod and a net amount in jvorod. Code is not used in the SQL. It is passed only to the
        /// AriaControls step after loading.
        /// </summary>
        public DataTable _a_G_TarazCode2Filter(string date1, string date2, string KolNo1, string KolNo2, DataTable myTable, string Code)
        {
            // Replaces whatever command object an earlier call left in the shared field, so each
            // call starts with its own connection object.
            _o_cmd = new _a_C_mydb();

            // Doubles single quotes so a value such as a'b becomes a''b and stays inside the
            // quoted SQL literal it is concatenated into.
            date1 = EscapeSql(date1);
            date2 = EscapeSql(date2);
            KolNo1 = EscapeSql(KolNo1);
            KolNo2 = EscapeSql(KolNo2);

            // Invoice rows count when noe_factor is neither of the two listed types, or when
            // kol_no starts with '10' or '16'. Codes 151 to 160 are grouped per account and code.
            // Codes 150 and 115 are merged into one row per account under code 150. For example,
            // 115 with vorod 30 and 150 with khroj 12 give vorod 18 and khroj 0. Rows whose sums
            // are both zero are dropped. The prefix range is a string comparison, so '10' to '16'
            // also admits '1A'.
            var _a__l_sql = "SELECT TARAZ_CODE.kol_no,onvan_hes 'onvan',"
                + "code_kala 'code',khroj,vorod,jkhroj,jvorod,tel1   "
                + "FROM ( SELECT kol_no,code_kala,vorod-khroj 'vorod',0 'khroj',jvorod-jkhroj 'jvorod',0 'jkhroj' FROM "
                + "(SELECT kol_no,code_kala,SUM(vazn_vorod)'vorod',SUM(vazn_khroj)'khroj',SUM(jam_vorod)'jVorod',SUM(jam_khroj)'jKhroj' "
                + "FROM vRiz_factor2  WHERE ((noe_factor!='خريد' AND noe_factor!='فروش') OR (SUBSTRING(kol_no,1,2)='10' OR SUBSTRING(kol_no,1,2)='16'))"
                + " AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no,code_kala) AS tKala WHERE CONVERT(int,code_kala)>150 "
                + "AND CONVERT(int,code_kala)<161 AND (vorod!=0 OR khroj!=0)  UNION   SELECT kol_no,code_kala,vorod-khroj 'vorod',0 'khroj',jvorod-jkhroj 'jvorod',0 'jkhroj' FROM "
                + "(SELECT kol_no,150 'code_kala',SUM(vazn_vorod)'vorod',SUM(vazn_khroj)'khroj',SUM(jam_vorod)'jVorod',SUM(jam_khroj)'jKhroj' "
                + "FROM vRiz_factor2  WHERE (CONVERT(int,code_kala)=150 OR CONVERT(int,code_kala)=115) AND ((noe_factor!='خريد' AND noe_factor!='فروش') OR (SUBSTRING(kol_no,1,2)='10' OR SUBSTRING(kol_no,1,2)='16')) "
                + "AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS tKala WHERE  (vorod!=0 OR khroj!=0) ) AS TARAZ_CODE,ONVJOZ "
                + "WHERE ONVJOZ.kol_no=TARAZ_CODE.kol_no "
                + " AND SUBSTRING(TARAZ_CODE.kol_no,1,2) BETWEEN '" + KolNo1 + "' AND '" + KolNo2 + "' ORDER BY ONVAN_HES collate Persian_100_CI_AI";

            // This method has no try block. A failing query throws out to the caller, and the
            // formatting and _a_G_Close steps after it do not run.
            _o_cmd._a_G_selectReader(_a__l_sql, myTable);

            new AriaControls()._a_g_SetTarazCodeMande2ColumnGoldRial(myTable, Code);
            // Formats the columns at positions 5 and 6 of myTable as they stand after the
            // AriaControls call.
            new AriaFormat()._a_g_SeprateColmn(myTable, new[] { 5, 6 });
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Returns a trial balance from moein between date1 and date2 on date_sanad. Each row holds
        /// an account, its title, and net gns and nag balances. Accounts are included only when at
        /// least one of the two nets is nonzero. The result is ordered by title with the
        /// Persian_100_CI_AI collation, which ignores case and accents.
        /// </summary>
        public DataTable _a_G_Taraz2(string date1, string date2, string TypeDaftar, DataTable myTable, string TypeHesab)
        {
            _o_cmd = new _a_C_mydb();

            // TypeDaftar is not escaped because it only selects a branch and is never concatenated
            // into the SQL text.
            date1 = EscapeSql(date1);
            date2 = EscapeSql(date2);
            TypeHesab = EscapeSql(TypeHesab);

            string _a__l_sql;
            // Escaping leaves "118" unchanged, so this comparison sees the caller's value. Only
            // this branch looks at TypeDaftar, and it applies no type_hesab filter.
            if (TypeHesab == "118")
            {
                // With "kol", sums are regrouped by the first two characters of kol_no and titled
                // from ONVKOL. For example, accounts 1012 and 1034 with nets 300 and -100 become
                // one row 10 with 200. Any other TypeDaftar keeps full account numbers titled from
                // ONVJOZ.
                if (TypeDaftar == "kol")
                    _a__l_sql = "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT SUBSTRING(Taraz.kol_no,1,2) 'kol_no',ONVKOL.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM     "
                        + "	(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein "
                        + "	 WHERE flag=0 AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "'  "
                        + "	 GROUP BY kol_no UNION " + " SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVKOL WHERE SUBSTRING(Taraz.kol_no,1,2)=ONVKOL.kol_no "
                        + " GROUP BY SUBSTRING(Taraz.kol_no,1,2),ONVKOL.onvan_hes)  AS Taraz8 WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY "
                        + "onvan collate Persian_100_CI_AI";
                else
                    _a__l_sql = "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM     "
                        + "	(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein "
                        + "	 WHERE flag=0 AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "'  "
                        + "	 GROUP BY kol_no UNION "
                        + " SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no "
                        + " GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes)  AS Taraz8 WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY "
                       + " onvan collate Persian_100_CI_AI";
            }
            else
            {
                // Every other TypeHesab reports full accounts restricted to those whose ONVJOZ
                // type_hesab equals TypeHesab. TypeDaftar is ignored here. Rows with flag=0 feed
                // the debit side and flag=1 the credit side. For example, flag=0 nag 500 and
                // flag=1 nag 200 give mbed_nag 300, and reversed amounts give -300. UNION removes
                // identical rows, but two rows for one account can only match when both are all
                // zero, so totals are unaffected.
                _a__l_sql = "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM     "
                    + "	(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein "
                    + "	 WHERE flag=0 AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "'  "
                    + "	 GROUP BY kol_no UNION "
                    + " SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no "
                    + " AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" + TypeHesab + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes)  AS Taraz8 WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY "
                    + " onvan collate Persian_100_CI_AI";
            }
            // Any exception is swallowed here. myTable is then returned with whatever it held when
            // the failure happened, and the later steps, including _a_G_Close, are skipped.
            try
            {
                _o_cmd._a_G_selectReader(_a__l_sql, myTable);
                new AriaControls()._a_g_SetTarazMande2ColumnGoldRial(myTable);
                new AriaFormat()._a_g_SeprateColmn(myTable, new[] { 4, 5 });
                _o_cmd._a_G_Close();
            }
            catch
            {
            }

            return myTable;
        }
        /// <summary>
        /// Same as _a_G_Taraz2, but the period filter uses the moein column named date2 instead of
        /// date_sanad. Only the quoted values come from the date1 and date2 parameters.
        /// </summary>
        public DataTable _a_G_Taraz2Date2(string date1, string date2, string TypeDaftar, DataTable myTable, string TypeHesab)
        {
            _o_cmd = new _a_C_mydb();

            date1 = EscapeSql(date1);
            date2 = EscapeSql(date2);
            TypeHesab = EscapeSql(TypeHesab);

            string _a__l_sql;
            if (TypeHesab == "118")
            {
                // The same prefix regrouping into ONVKOL titles as in _a_G_Taraz2, filtered on the
                // date2 column.
                if (TypeDaftar == "kol")
                    _a__l_sql = "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT SUBSTRING(Taraz.kol_no,1,2) 'kol_no',ONVKOL.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM     "
                        + "	(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein "
                        + "	 WHERE flag=0 AND date2 BETWEEN '" + date1 + "' AND '" + date2 + "'  "
                        + "	 GROUP BY kol_no UNION "
                        + " SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date2 BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVKOL WHERE SUBSTRING(Taraz.kol_no,1,2)=ONVKOL.kol_no "
                        + " GROUP BY SUBSTRING(Taraz.kol_no,1,2),ONVKOL.onvan_hes)  AS Taraz8 WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY "
                        + "onvan collate Persian_100_CI_AI";
                else
                    _a__l_sql = "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM     "
                        + "	(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein "
                        + "	 WHERE flag=0 AND date2 BETWEEN '" + date1 + "' AND '" + date2 + "'  "
                        + "	 GROUP BY kol_no UNION "
                        + " SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date2 BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no "
                        + " GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes)  AS Taraz8 WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY "
                       + " onvan collate Persian_100_CI_AI";
            }
            else
            {
                // Non-"118" types filter by ONVJOZ type_hesab and ignore TypeDaftar, as in
                // _a_G_Taraz2.
                _a__l_sql = "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM     "
                    + "	(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein "
                    + "	 WHERE flag=0 AND date2 BETWEEN '" + date1 + "' AND '" + date2 + "'  "
                    + "	 GROUP BY kol_no UNION "
                    + " SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date2 BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no "
                    + " AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" + TypeHesab + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes)  AS Taraz8 WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY "
                    + " onvan collate Persian_100_CI_AI";
            }
            // Failures are swallowed as in _a_G_Taraz2. Whatever myTable already held is returned,
            // and _a_G_Close is skipped.
            try
            {
                _o_cmd._a_G_selectReader(_a__l_sql, myTable);
                new AriaControls()._a_g_SetTarazMande2ColumnGoldRial(myTable);
                new AriaFormat()._a_g_SeprateColmn(myTable, new[] { 4, 5 });
                _o_cmd._a_G_Close();
            }
            catch
            {
            }
            return myTable;
        }
        /// <summary>
        /// Runs one currency query per row of the currency list and accumulates every result into
        /// myTable. Each row is tagged with the currency text in type_arz and its numeric code in
        /// type_arz_code. An account therefore appears once for each currency in which its net gns
        /// balance is nonzero.
        /// </summary>
        public DataTable _a_G_TarazAllArz(string date1, string date2, string TypeDaftar, DataTable myTable, string TypeHesab)
        {
            _o_cmd = new _a_C_mydb();

            date1 = EscapeSql(date1);
            date2 = EscapeSql(date2);
            TypeHesab = EscapeSql(TypeHesab);

            // The new empty table is passed to _a_G_GetArzList, and the table it returns replaces
            // the local reference.
            DataTable _a__l_dt_Arz = new DataTable();
            _a__l_dt_Arz = new _a_C_Tala_db()._a_G_GetArzList(_a__l_dt_Arz);

            string _a__l_arzType = "";
            string _a__l_arzCode = "";
            string _a__l_sql = "";
            // With an empty currency list no query runs, and myTable is returned untouched and
            // unformatted.
            for (int _a__i_row = 0; _a__i_row < _a__l_dt_Arz.Rows.Count; _a__i_row++)
            {
                // Column 0 is spliced into the SQL unquoted, so it must convert to a number. A row
                // whose code fails conversion is skipped without a query.
                _a__l_arzCode = SqlNumber(_a__l_dt_Arz.Rows[_a__i_row][0]);
                if (_a__l_arzCode == null)
                    continue;
                // Column 1 is escaped because it is placed inside quotes both as the noe_arz
                // filter and as the type_arz output literal.
                _a__l_arzType = EscapeSql(_a__l_dt_Arz.Rows[_a__i_row][1].ToString());

                if (TypeHesab == "118")
                {
                    // Only the gns side is filtered by noe_arz. The nag sums cover every currency
                    // in the period, so an account with two currencies shows the same mbed_nag on
                    // both of its rows. CONVERT(NUMERIC, ...) without precision gives scale 0, so
                    // fractional parts are not kept. Only mbed_gns != 0 keeps a row, so an account
                    // with a zero gns net is dropped even when its nag net is nonzero.
                    if (TypeDaftar == "kol")
                        _a__l_sql = "SELECT kol_no,onvan,CONVERT(NUMERIC,mbed_gns) 'mbed_gns',CONVERT(NUMERIC,mbes_gns) 'mbes_gns',CONVERT(NUMERIC,mbed_nag) 'mbed_nag',CONVERT(NUMERIC,mbes_nag) 'mbes_nag',"
                            + "'" + _a__l_arzType + "' 'type_arz'," + _a__l_arzCode + " 'type_arz_code' FROM (SELECT SUBSTRING(Taraz.kol_no,1,2) 'kol_no',ONVKOL.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM     "
                            + "	(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns'        FROM VMoeinArz "
                            + "	 WHERE noe_arz='" + _a__l_arzType + "' AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "'  "
                            + "	 GROUP BY kol_no UNION "
                            + " SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0 'bed_gns',0 'bes_gns' FROM VMoeinArz WHERE  date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVKOL WHERE SUBSTRING(Taraz.kol_no,1,2)=ONVKOL.kol_no"
                            + " GROUP BY SUBSTRING(Taraz.kol_no,1,2),ONVKOL.onvan_hes)  AS Taraz8 WHERE mbed_gns!=0 ORDER BY "
                            + "onvan collate Persian_100_CI_AI";
                    else
                        _a__l_sql = "SELECT kol_no,onvan,CONVERT(NUMERIC,mbed_gns) 'mbed_gns',CONVERT(NUMERIC,mbes_gns) 'mbes_gns',CONVERT(NUMERIC,mbed_nag) 'mbed_nag',CONVERT(NUMERIC,mbes_nag) 'mbes_nag',"
                            + "'" + _a__l_arzType + "' 'type_arz'," + _a__l_arzCode + " 'type_arz_Code' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM     "
                            + "	(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns'        FROM VMoeinArz "
                            + "	 WHERE  noe_arz='" + _a__l_arzType + "' AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "'  "
                            + "	 GROUP BY kol_no UNION "
                            + " SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0 'bed_gns',0 'bes_gns' FROM VMoeinArz WHERE    date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no "
                            + " GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes)  AS Taraz8 WHERE mbed_gns!=0 ORDER BY "
                           + " onvan  collate Persian_100_CI_AI";
                }
                else
                {
                    // Non-"118" types add the ONVJOZ type_hesab restriction and ignore TypeDaftar.
                    // The currency tagging and numeric conversion match the other branches.
                    _a__l_sql = "SELECT kol_no,onvan,CONVERT(NUMERIC,mbed_gns) 'mbed_gns',CONVERT(NUMERIC,mbes_gns) 'mbes_gns',CONVERT(NUMERIC,mbed_nag) 'mbed_nag',CONVERT(NUMERIC,mbes_nag) 'mbes_nag',"
                        + "'" + _a__l_arzType + "' 'type_arz'," + _a__l_arzCode + " 'type_arz_code' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM     "
                        + "	(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns'        FROM VMoeinArz "
                        + "	 WHERE  noe_arz='" + _a__l_arzType + "' AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "'  "
                        + "	 GROUP BY kol_no UNION "
                        + " SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0 'bed_gns',0 'bes_gns' FROM VMoeinArz WHERE    date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no "
                        + " AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" + TypeHesab + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes)  AS Taraz8 WHERE mbed_gns!=0 ORDER BY "
                        + " onvan collate Persian_100_CI_AI ";
                }
                // A failing currency is swallowed, and the loop goes on to the next one. The
                // _o_cmd object created at the top is reused for every iteration.
                try
                {
                    _o_cmd._a_G_selectReader(_a__l_sql, myTable);
                    _o_cmd._a_G_Close();
                }
                catch
                {

                }
            }
            // Post-processing runs once, after all currencies are loaded, and only when at least
            // one row came back.
            if (myTable.Rows.Count > 0)
            {
                new AriaControls()._a_g_SetTarazMande2ColumnGoldRial(myTable);
                new AriaFormat()._a_g_SeprateColmn(myTable, new[] { 4, 5 });
            }


            return myTable;
        }

        /// <summary>
        /// Single-currency version of _a_G_TarazAllArz for TypeArz. The gns side is limited to that
        /// noe_arz, while nag sums still span all currencies. Rows are kept only when the net gns
        /// is nonzero. Values are returned without NUMERIC conversion and without currency columns.
        /// </summary>
        public DataTable _a_G_Taraz2Arz(string date1, string date2, string TypeDaftar, DataTable myTable, string TypeArz, string TypeHesab)
        {
            _o_cmd = new _a_C_mydb();

            date1 = EscapeSql(date1);
            date2 = EscapeSql(date2);
            TypeArz = EscapeSql(TypeArz);
            TypeHesab = EscapeSql(TypeHesab);

            string _a__l_sql;
            // The branch rules match _a_G_Taraz2: "118" with "kol" regroups by two-character
            // prefix through ONVKOL, "118" alone lists full accounts, and other types filter by
            // ONVJOZ type_hesab.
            if (TypeHesab == "118")
            {
                if (TypeDaftar == "kol")
                    _a__l_sql = "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT SUBSTRING(Taraz.kol_no,1,2) 'kol_no',ONVKOL.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM     "
                        + "	(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns'        FROM VMoeinArz "
                        + "	 WHERE noe_arz='" + TypeArz + "' AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "'  "
                        + "	 GROUP BY kol_no UNION "
                        + " SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0 'bed_gns',0 'bes_gns' FROM VMoeinArz WHERE  date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVKOL WHERE SUBSTRING(Taraz.kol_no,1,2)=ONVKOL.kol_no"
                        + " GROUP BY SUBSTRING(Taraz.kol_no,1,2),ONVKOL.onvan_hes)  AS Taraz8 WHERE mbed_gns!=0 ORDER BY "
                        + "onvan collate Persian_100_CI_AI";
                else
                    _a__l_sql = "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM     "
                        + "	(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns'        FROM VMoeinArz "
                        + "	 WHERE  noe_arz='" + TypeArz + "' AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "'  "
                        + "	 GROUP BY kol_no UNION "
                        + " SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0 'bed_gns',0 'bes_gns' FROM VMoeinArz WHERE    date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no "
                        + " GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes)  AS Taraz8 WHERE mbed_gns!=0 ORDER BY "
                       + " onvan collate Persian_100_CI_AI";
            }
            else
            {
                _a__l_sql = "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM     "
                    + "	(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns'        FROM VMoeinArz "
                    + "	 WHERE  noe_arz='" + TypeArz + "' AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "'  "
                    + "	 GROUP BY kol_no UNION "
                    + " SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0 'bed_gns',0 'bes_gns' FROM VMoeinArz WHERE    date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no "
                    + " AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" + TypeHesab + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes)  AS Taraz8 WHERE mbed_gns!=0 ORDER BY "
                    + " onvan collate Persian_100_CI_AI";
            }

            // As in the other methods, an exception leaves myTable as it was at the failure and
            // skips formatting and _a_G_Close.
            try
            {
                _o_cmd._a_G_selectReader(_a__l_sql, myTable);
                new AriaControls()._a_g_SetTarazMande2ColumnGoldRial(myTable);
                new AriaFormat()._a_g_SeprateColmn(myTable, new[] { 4, 5 });
                _o_cmd._a_G_Close();
            }
            catch
            {

            }
            return myTable;
        }

        /// <summary>
        /// Same as _a_G_Taraz2Arz, but the period filter uses the VMoeinArz column named date2
        /// instead of date_sanad.
        /// </summary>
        public DataTable _a_G_Taraz2ArzDate2(string date1, string date2, string TypeDaftar, DataTable myTable, string TypeArz, string TypeHesab)
        {
            _o_cmd = new _a_C_mydb();

            date1 = EscapeSql(date1);
            date2 = EscapeSql(date2);
            TypeArz = EscapeSql(TypeArz);
            TypeHesab = EscapeSql(TypeHesab);

            string _a__l_sql;
            if (TypeHesab == "118")
            {
                if (TypeDaftar == "kol")
                    _a__l_sql = "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT SUBSTRING(Taraz.kol_no,1,2) 'kol_no',ONVKOL.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM     "
                        + "	(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns'        FROM VMoeinArz "
                        + "	 WHERE noe_arz='" + TypeArz + "' AND date2 BETWEEN '" + date1 + "' AND '" + date2 + "'  "
                        + "	 GROUP BY kol_no UNION "
                        + " SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0 'bed_gns',0 'bes_gns' FROM VMoeinArz WHERE  date2 BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVKOL WHERE SUBSTRING(Taraz.kol_no,1,2)=ONVKOL.kol_no"
                        + " GROUP BY SUBSTRING(Taraz.kol_no,1,2),ONVKOL.onvan_hes)  AS Taraz8 WHERE mbed_gns!=0 ORDER BY "
                        + "onvan collate Persian_100_CI_AI";
                else
                    _a__l_sql = "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM     "
                        + "	(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns'        FROM VMoeinArz "
                        + "	 WHERE  noe_arz='" + TypeArz + "' AND date2 BETWEEN '" + date1 + "' AND '" + date2 + "'  "
                        + "	 GROUP BY kol_no UNION "
                        + " SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0 'bed_gns',0 'bes_gns' FROM VMoeinArz WHERE    date2 BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no"
                        + " GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes)  AS Taraz8 WHERE mbed_gns!=0 ORDER BY "
                       + " onvan collate Persian_100_CI_AI";
            }
            else
            {
                // Non-"118" types filter by ONVJOZ type_hesab and ignore TypeDaftar.
                _a__l_sql = "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag' FROM     "
                    + "	(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns'        FROM VMoeinArz "
                    + "	 WHERE  noe_arz='" + TypeArz + "' AND date2 BETWEEN '" + date1 + "' AND '" + date2 + "'  "
                    + "	 GROUP BY kol_no UNION "
                    + " SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0 'bed_gns',0 'bes_gns' FROM VMoeinArz WHERE    date2 BETWEEN '" + date1 + "' AND '" + date2 + "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no "
                    + " AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" + TypeHesab + "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes)  AS Taraz8 WHERE mbed_gns!=0 ORDER BY "
                    + " onvan collate Persian_100_CI_AI";
            }

            // Errors are swallowed as in _a_G_Taraz2Arz.
            try
            {
                _o_cmd._a_G_selectReader(_a__l_sql, myTable);
                new AriaControls()._a_g_SetTarazMande2ColumnGoldRial(myTable);
                new AriaFormat()._a_g_SeprateColmn(myTable, new[] { 4, 5 });
                _o_cmd._a_G_Close();
            }
            catch
            {
            }
            return myTable;
        }

        /// <summary>
        /// Prepares a value for splicing between single quotes in SQL text by doubling each quote.
        /// A null stays null, and C# string concatenation then inserts it as an empty string, so
        /// the literal becomes ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a cell value into an invariant-culture number string for unquoted use in SQL, or
        /// returns null when it is not numeric. For example, "12.50" gives "12.50" and "1,250"
        /// gives "1250", because the invariant comma is a group separator. A null object converts
        /// to 0 and gives "0".
        /// </summary>
        private static string SqlNumber(object value)
        {
            try
            {
                return Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                // Non-numeric text such as "abc" lands here.
                return null;
            }
            catch (InvalidCastException)
            {
                // DBNull and other values that cannot convert to decimal land here.
                return null;
            }
            catch (OverflowException)
            {
                // Values outside the decimal range land here.
                return null;
            }
        }
    }
}
