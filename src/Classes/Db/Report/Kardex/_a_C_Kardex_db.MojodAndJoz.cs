/*
 * Builds balance lists and per-account movement reports from the FACTOR table, returning each as a
 * DataTable. Each public method puts a fresh _a_C_mydb into the shared _o_cmd field, runs one
 * concatenated SQL string through _a_G_selectReader into a new table, then closes it. The four
 * list methods net signed vazn, vazn750 and tedad per code_kala and ayar, keep either the positive
 * or the negative balances, and then fill the karmozd and darsad columns row by row through
 * _a_C_Tala_db after the connection is closed. The three Joz methods return one row per matching
 * factor line for one account within a date range, with each amount placed in varedat or saderat,
 * and with account titles from onvjoz. Text arguments pass through EscapeSqlValue, and Ayar is
 * written in the invariant culture before it is concatenated.
 */
using System;
using System.Data;
using System.Globalization;

using Telbelio.Classes.PUB;
using Telbelio.Classes.PUB.DB;
using Telbelio.Classes.Db.Onvan.Kala;
namespace Telbelio.Classes.Db.Report.Kardex
{
    public partial class _a_C_Kardex_db
    {
        /// <summary>
        /// Doubles every single quote so a value stays inside the '...' literal it is concatenated
        /// into; for example a'b becomes a''b. A null argument is returned unchanged.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Lists code_kala/ayar pairs whose net vazn or net tedad is above zero, limited to TALA
        /// names containing Name. Columns 5 and 6 start as the placeholders -1000.99 and -1.1 and
        /// are then overwritten per row by the lookups below.
        /// </summary>
        public DataTable _a_G_ListMojodKardexKolLike(string Name)
        {
            // _o_cmd is a shared field, so each call replaces whatever connection object an
            // earlier call left there.
            _o_cmd = new _a_C_mydb();
            DataTable dt = new DataTable();

            // Each FACTOR row is signed by which side of it starts with '10'. For the
            // پرداخت/فروش/ورود set, taraf starting with '10' counts negative and kol_no starting
            // with '10' counts positive; for the دریافت/خرید/خروج set it is the other way round. A
            // row whose taraf and kol_no both start with '10' enters twice with opposite signs and
            // nets to zero. UNION drops rows that are identical in every selected column, so two
            // such lines are summed only once. The code_kala bounds are quoted literals, and '118'
            // is matched exactly.
            string sql = "SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn,kardex.tedad,-1000.99'karmozd',-1.1 'darsad' " +
                        "FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad' " +
                                "FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd " +
                                    "FROM FACTOR " +
                                    "WHERE ((noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND (SUBSTRING(taraf,1,2)='10')) " +
                                    "UNION SELECT serial_factor,code_kala,sharh,vazn  'vazn',ayar,vazn750  'vazn750',tedad  'tedad',karmozd " +
                                    "FROM FACTOR " +
                                    "WHERE((noe_factor= 'پرداخت' OR noe_factor = 'فروش' OR noe_factor = 'ورود') AND(SUBSTRING(kol_no, 1, 2) = '10')) " +
                                    "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd " +
                                    "FROM FACTOR " +
                                    "WHERE ((noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND (SUBSTRING(taraf,1,2)='10')) " +
                                    "UNION SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd " +
                                    "FROM FACTOR " +
                                    "WHERE ((noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND (SUBSTRING(kol_no,1,2)='10')) " +
                                    ") AS FACT1 GROUP BY code_kala,ayar)AS Kardex , TALA " +
                        "WHERE kardex.code_kala=tala.code_kala AND tala.name_kala LIKE '%" + EscapeSqlValue(Name) + "%' AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') OR kardex.code_kala>='150') AND (kardex.vazn>0 OR kardex.tedad>0) ORDER BY kardex.code_kala,kardex.ayar";
            // _a_G_selectReader fills dt and must run before _a_G_Close. The loop below runs only
            // after the close.
            _o_cmd._a_G_selectReader(sql, dt);
            _o_cmd._a_G_Close();

            // Column 0 is code_kala, trimmed before the lookup. Column 2 is ayar, turned into a
            // string and parsed back with the current culture. Each lookup creates its own
            // _a_C_Tala_db.
            for(int i=0;i< dt.Rows.Count; i++)
            {
                try
                {
                    // If the lookup or the number conversion throws, the empty catch keeps
                    // -1000.99 in column 5, and the darsad lookup below still runs on its own.
                    dt.Rows[i][5] = (new _a_C_Tala_db())._a_G_getLastKarmozdKarAnyTypeArz(dt.Rows[i][0].ToString().Trim(), Convert.ToDouble(dt.Rows[i][2].ToString()));
                }
                catch
                {
                }

                try
                {
                     // On any exception, column 6 keeps -1.1 for this row.
                     dt.Rows[i][6] = (new _a_C_Tala_db())._a_G_getLastDarsadKar(dt.Rows[i][0].ToString().Trim(), Convert.ToDouble(dt.Rows[i][2].ToString()));
                }
                catch
                {
                }
            }

            return dt;
        }

        /// <summary>
        /// Nets every row in the پرداخت/فروش/ورود set as negative and every row in the
        /// دریافت/خرید/خروج set as positive, with no '10' prefix test on taraf or kol_no. It then
        /// keeps positive balances with ayar at or above Ayar, so Ayar 0 keeps any non-negative
        /// ayar. The code_kala ranges are the same as in _a_G_ListMojodKardexKolLike.
        /// </summary>
        public DataTable _a_G_ListMojodKardexKol(double Ayar)
        {
            _o_cmd = new _a_C_mydb();
            DataTable dt = new DataTable();
            // Ayar is concatenated into the SQL text in the invariant culture.
            string sql = "SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn,kardex.tedad,-1000.99'karmozd',-1.1 'darsad' " +
                        "FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad' " +
                                "FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd " +
                                "FROM FACTOR " +
                                "WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') " +
                                "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd " +
                                "FROM FACTOR " +
                                "WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') ) AS FACT1 " +
                                "GROUP BY code_kala,ayar)AS Kardex , TALA " +
                        "WHERE kardex.code_kala=tala.code_kala AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') OR kardex.code_kala>='150') AND (kardex.vazn>0 OR kardex.tedad>0) AND kardex.ayar>=" + Ayar.ToString(CultureInfo.InvariantCulture) + "  ORDER BY kardex.code_kala,kardex.ayar";
            // The query has to be read and closed before the enrichment loop, which opens its own
            // lookups.
            _o_cmd._a_G_selectReader(sql, dt);
            _o_cmd._a_G_Close();

            // Same per-row karmozd/darsad fill as in _a_G_ListMojodKardexKolLike; a failed lookup
            // leaves -1000.99 or -1.1 in place.
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                try
                {
                    dt.Rows[i][5] = (new _a_C_Tala_db())._a_G_getLastKarmozdKarAnyTypeArz(dt.Rows[i][0].ToString().Trim(), Convert.ToDouble(dt.Rows[i][2].ToString()));
                }
                catch
                {
                }

                try
                {
                    dt.Rows[i][6] = (new _a_C_Tala_db())._a_G_getLastDarsadKar(dt.Rows[i][0].ToString().Trim(), Convert.ToDouble(dt.Rows[i][2].ToString()));
                }
                catch
                {
                }
            }

            return dt;
        }

        /// <summary>
        /// Mirror of _a_G_ListMojodKardexKolLike that keeps pairs whose net vazn or net tedad is
        /// below zero. A pair with net vazn -2 and net tedad 1 appears in both lists, because each
        /// filter uses OR.
        /// </summary>
        public DataTable _a_G_ListNotMojodKardexKolLike(string Name)
        {
            _o_cmd = new _a_C_mydb();
            DataTable dt = new DataTable();
            // The netting is identical to the Mojod query, but the outer select multiplies vazn
            // and tedad by -1, so a net vazn of -3.5 is returned as 3.5. Mixed-sign pairs
            // therefore show a negative number in the other column.
            string sql = "SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn * -1 'vazn',kardex.tedad*-1 'tedad',-1000.99'karmozd',-1.1 'darsad' " +
                        "FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad' " +
                                "FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd " +
                                        "FROM FACTOR " +
                                        "WHERE ((noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND (SUBSTRING(taraf,1,2)='10')) " +
                                        "UNION SELECT serial_factor,code_kala,sharh,vazn  'vazn',ayar,vazn750  'vazn750',tedad  'tedad',karmozd " +
                                        "FROM FACTOR " +
                                        "WHERE((noe_factor= 'پرداخت' OR noe_factor = 'فروش' OR noe_factor = 'ورود') AND(SUBSTRING(kol_no, 1, 2) = '10')) " +
                                        "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd " +
                                        "FROM FACTOR " +
                                        "WHERE ((noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND (SUBSTRING(taraf,1,2)='10')) " +
                                        "UNION SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd " +
                                        "FROM FACTOR " +
                                        "WHERE ((noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND (SUBSTRING(kol_no,1,2)='10')) " +
                                        ") AS FACT1 GROUP BY code_kala,ayar)AS Kardex , TALA " +
                        "WHERE kardex.code_kala=tala.code_kala AND tala.name_kala LIKE '%" + EscapeSqlValue(Name) + "%' AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') OR kardex.code_kala>='150') AND (kardex.vazn<0 OR kardex.tedad<0) " +
                        "ORDER BY kardex.code_kala,kardex.ayar";
            // Read and close come first, then the same per-row lookups as in the other lists fill
            // columns 5 and 6.
            _o_cmd._a_G_selectReader(sql, dt);
            _o_cmd._a_G_Close();

            for (int i = 0; i < dt.Rows.Count; i++)
            {

                try
                {
                    dt.Rows[i][5] = (new _a_C_Tala_db())._a_G_getLastKarmozdKarAnyTypeArz(dt.Rows[i][0].ToString().Trim(), Convert.ToDouble(dt.Rows[i][2].ToString()));
                }
                catch
                {
                }

                try
                {
                    dt.Rows[i][6] = (new _a_C_Tala_db())._a_G_getLastDarsadKar(dt.Rows[i][0].ToString().Trim(), Convert.ToDouble(dt.Rows[i][2].ToString()));
                }
                catch
                {
                }
            }

            return dt;
        }

        /// <summary>
        /// Same as _a_G_ListNotMojodKardexKolLike without the name filter, so every matching TALA
        /// row with a negative net vazn or tedad is returned, with both values negated.
        /// </summary>
        public DataTable _a_G_ListNotMojodKardexKol()
        {
            _o_cmd = new _a_C_mydb();
            DataTable dt = new DataTable();
            string sql = "SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn * -1 'vazn',kardex.tedad*-1 'tedad',-1000.99'karmozd',-1.1 'darsad' " +
                        "FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad' " +
                        "FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd " +
                        "FROM FACTOR " +
                        "WHERE ((noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND (SUBSTRING(taraf,1,2)='10')) " +
                        "UNION SELECT serial_factor,code_kala,sharh,vazn  'vazn',ayar,vazn750  'vazn750',tedad  'tedad',karmozd " +
                        "FROM FACTOR " +
                        "WHERE((noe_factor= 'پرداخت' OR noe_factor = 'فروش' OR noe_factor = 'ورود') AND(SUBSTRING(kol_no, 1, 2) = '10')) " +
                        "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd " +
                        "FROM FACTOR " +
                        "WHERE ((noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND (SUBSTRING(taraf,1,2)='10')) " +
                        "UNION SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd " +
                        "FROM FACTOR " +
                        "WHERE ((noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND (SUBSTRING(kol_no,1,2)='10')) " +
                        ") AS FACT1 GROUP BY code_kala,ayar)AS Kardex , TALA " +
                        "WHERE kardex.code_kala=tala.code_kala AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') OR kardex.code_kala>='150') AND (kardex.vazn<0 OR kardex.tedad<0) " +
                        "ORDER BY kardex.code_kala,kardex.ayar";
            // The rows are loaded and _o_cmd is closed before any _a_C_Tala_db lookup runs.
            _o_cmd._a_G_selectReader(sql, dt);
            _o_cmd._a_G_Close();

            // Columns 5 and 6 are filled per row, and exceptions are swallowed so that the
            // placeholders remain.
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                try
                {
                    dt.Rows[i][5] = (new _a_C_Tala_db())._a_G_getLastKarmozdKarAnyTypeArz(dt.Rows[i][0].ToString().Trim(), Convert.ToDouble(dt.Rows[i][2].ToString()));
                }
                catch
                {
                }

                try
                {
                    dt.Rows[i][6] = (new _a_C_Tala_db())._a_G_getLastDarsadKar(dt.Rows[i][0].ToString().Trim(), Convert.ToDouble(dt.Rows[i][2].ToString()));
                }
                catch
                {
                }
            }

            return dt;
        }

        /// <summary>
        /// Returns the jam-based movements of account Taraf for one code_kala between Date1 and
        /// Date2 inclusive, since BETWEEN includes both ends. The date strings are compared exactly
        /// as passed in. A row counts toward varedat when Taraf is on the side that receives for
        /// its noe_factor set, and toward saderat otherwise, with tedad made negative on the
        /// saderat side.
        /// </summary>
        public DataTable _a_G_ListKardexJozRial(string CodeKala,Double Ayar,string Taraf,string Date1,string Date2)
        {
            _o_cmd = new _a_C_mydb();
            DataTable dt = new DataTable();
            // Only the escaped copies are concatenated. The branch test below uses the raw
            // CodeKala.
            string code = EscapeSqlValue(CodeKala);
            string taraf = EscapeSqlValue(Taraf);
            string date1 = EscapeSqlValue(Date1);
            string date2 = EscapeSqlValue(Date2);
            string sql;
            // Codes other than 140, 141, 145 and 146 use the دریافت/خرید/خروج and پرداخت/فروش/ورود
            // sets. A kol_no match is taken only when kol_no differs from taraf, so a row with
            // both sides equal to Taraf appears once. The else branch uses پولي خريد and پولي فروش
            // in place of خروج and ورود and has no kol_no!=taraf test, so such a row appears
            // twice, as varedat and as saderat.
            if (CodeKala != "140" && CodeKala != "145" && CodeKala != "141" && CodeKala != "146")
                sql = "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' " +
                                "FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri " +
                                                    "FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,jam 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + code + "'  AND (taraf='" + taraf + "') " +
                                                        "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',jam 'saderat',karmozd,tedad*-1,darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + code + "'  AND (kol_no='" + taraf + "' AND kol_no!=taraf) " +
                                                        "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,jam 'varedat',0 'saderat',karmozd,tedad 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + code + "'  AND (kol_no='" + taraf + "' AND kol_no!=taraf) " +
                                                        "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',jam 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + code + "'  AND (taraf='" + taraf + "') " +
                                                        ") AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3 LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri " +
                                                        "ORDER BY date_sanad,serial_factor";
            else sql = "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' " +
                                "FROM(SELECT serial_factor,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri,tik_kardex " +
                                                    "FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,jam 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='پولي خريد') AND code_kala='" + code + "'  AND (taraf='" + taraf + "') " +
                                                        "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',jam 'saderat',karmozd,tedad*-1,darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='پولي خريد') AND code_kala='" + code + "'  AND (kol_no='" + taraf + "' ) " +
                                                        "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,jam 'varedat',0 'saderat',karmozd,tedad 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='پولي فروش') AND code_kala='" + code + "'  AND (kol_no='" + taraf + "' ) " +
                                                        "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',jam 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='پولي فروش') AND code_kala='" + code + "'  AND (taraf='" + taraf + "') " +
                                                        ") AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3 LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri " +
                                                        "ORDER BY date_sanad,serial_factor";
            // The inner join on onvjoz.kol_no drops movements whose kol_no has no onvjoz row. The
            // LEFT JOIN on tala_reygiri returns that account's onvan_hes under the name
            // tala_reygiri, which is null when there is no match. mande_vazn and mande_tedad are
            // always 0, and rows come back ordered by date_sanad and then serial_factor.
            _o_cmd._a_G_selectReader(sql, dt);
            _o_cmd._a_G_Close();

            return dt;
        }

            /// <summary>
            /// Same shape and branching as _a_G_ListKardexJozRial, but every branch also requires
            /// ayar to equal Ayar. The default branch puts vazn into varedat and saderat, while the
            /// else branch for codes 140, 141, 145 and 146 still takes jam.
            /// </summary>
            public DataTable _a_G_ListKardexJoz(string CodeKala, Double Ayar, string Taraf, string Date1, string Date2)
        {
            _o_cmd = new _a_C_mydb();
            DataTable dt = new DataTable();
            string code = EscapeSqlValue(CodeKala);
            string taraf = EscapeSqlValue(Taraf);
            string date1 = EscapeSqlValue(Date1);
            string date2 = EscapeSqlValue(Date2);
            string sql;
            // The four union parts differ only in the noe_factor set and in which side equals
            // Taraf. Ayar is written in the invariant culture, so 18.5 becomes 18.5 and never
            // 18,5, which would break the numeric comparison.
            if(CodeKala!="140" && CodeKala != "145" && CodeKala != "141" && CodeKala != "146")
                sql = "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' " +
                                "FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri " +
                                                    "FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,vazn 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + code + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (taraf='" + taraf + "') " +
                                                        "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',vazn 'saderat',karmozd,tedad*-1,darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + code + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (kol_no='" + taraf + "' AND kol_no!=taraf) " +
                                                        "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,vazn 'varedat',0 'saderat',karmozd,tedad 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + code + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (kol_no='" + taraf + "' AND kol_no!=taraf) " +
                                                        "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',vazn 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + code + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (taraf='" + taraf + "') " +
                                                        ") AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3 LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri " +
                                                        "ORDER BY date_sanad,serial_factor";
            else sql = "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' " +
                                "FROM(SELECT serial_factor,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri,tik_kardex " +
                                                    "FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,jam 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='پولي خريد') AND code_kala='" + code + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (taraf='" + taraf + "') " +
                                                        "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',jam 'saderat',karmozd,tedad*-1,darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='پولي خريد') AND code_kala='" + code + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (kol_no='" + taraf + "' ) " +
                                                        "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,jam 'varedat',0 'saderat',karmozd,tedad 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='پولي فروش') AND code_kala='" + code + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (kol_no='" + taraf + "' ) " +
                                                        "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',jam 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='پولي فروش') AND code_kala='" + code + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (taraf='" + taraf + "') " +
                                                        ") AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3 LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri " +
                                                        "ORDER BY date_sanad,serial_factor";
            // The result is returned without post-processing. The mande_* columns stay 0 and the
            // onvjoz titles are already joined in.
            _o_cmd._a_G_selectReader(sql, dt);
            _o_cmd._a_G_Close();

            return dt;
        }


        /// <summary>
        /// Like the else branch of _a_G_ListKardexJoz, but it matches on the first two characters
        /// of code_kala instead of a full code. For example, CodeGrp 11 matches 112 and 1105, while
        /// a CodeGrp longer than two characters can never match. vazn fills varedat and saderat,
        /// and the ayar filter still applies.
        /// </summary>
        public DataTable _a_G_ListKardexJozGrp(string CodeGrp, Double Ayar, string Taraf, string Date1, string Date2)
        {
            _o_cmd = new _a_C_mydb();
            DataTable dt = new DataTable();
            string grp = EscapeSqlValue(CodeGrp);
            string taraf = EscapeSqlValue(Taraf);
            string date1 = EscapeSqlValue(Date1);
            string date2 = EscapeSqlValue(Date2);
            // There is no kol_no!=taraf test, so a line with taraf and kol_no both equal to Taraf
            // is listed once as varedat and once as saderat.
            string sql = "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' " +
                                "FROM(SELECT serial_factor,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri,tik_kardex " +
                                                    "FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,vazn 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='پولي خريد') AND SUBSTRING(code_kala,1,2)='" + grp + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (taraf='" + taraf + "') " +
                                                        "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',vazn 'saderat',karmozd,tedad*-1,darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='پولي خريد') AND SUBSTRING(code_kala,1,2)='" + grp + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (kol_no='" + taraf + "' ) " +
                                                        "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,vazn 'varedat',0 'saderat',karmozd,tedad 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='پولي فروش') AND SUBSTRING(code_kala,1,2)='" + grp + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (kol_no='" + taraf + "' ) " +
                                                        "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',vazn 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                                                        "FROM factor " +
                                                        "WHERE  (date_sanad BETWEEN '" + date1 + "' AND '" + date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='پولي فروش') AND SUBSTRING(code_kala,1,2)='" + grp + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (taraf='" + taraf + "') " +
                                                        ") AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3 LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri " +
                                                        "ORDER BY date_sanad,serial_factor";
            // The connection is closed before the table is returned, and the rows are ordered by
            // date_sanad and serial_factor.
            _o_cmd._a_G_selectReader(sql, dt);
            _o_cmd._a_G_Close();

            return dt;
        }
    }

}
