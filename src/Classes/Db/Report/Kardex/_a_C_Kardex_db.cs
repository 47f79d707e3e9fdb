/*
 * Builds kardex balance lists from the FACTOR table over a date range, one row per code_kala and
 * ayar, and then fills in each row's karmozd and darsad through _a_C_Tala_db lookups. Each public
 * method escapes its text arguments with SqlText and builds one large SQL string by concatenation.
 * It runs that string through a new _a_C_mydb held in the _o_cmd field and closes it before
 * walking the rows. The queries put the sentinels -1000.99 and -1.1 into karmozd and darsad where
 * they have no value of their own. A per-row loop then replaces them with a looked-up price, or
 * sets them to 0 for types سيستم, کارگاه and ارز. Any exception in that loop is swallowed per row,
 * so a row can come back with its sentinels intact.
 */
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.PUB.DB;
using Telbelio.Menu.Utils;
using System;
using System.Data;

namespace Telbelio.Classes.Db.Report.Kardex
{
    public partial class _a_C_Kardex_db
    {
        /// <summary>
        /// C# allows Persian identifiers; with no explicit values, نام is 0 and کد is 1 by
        /// declaration order.
        /// </summary>
        public enum _OrderBy { نام, کد }
        //--------------------------------------------

        //--------------------------------------------
        private int _code;

        /// <summary>
        /// Plain read/write wrapper over _code with no checks; it stays 0 until set.
        /// </summary>
        public int _a_P_Code
        {
            set => _code = value;
            get => _code;
        }

        //--------------------------------------------
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal, e.g.
            // "a'b" becomes "a''b"; null is returned as null rather than converted to an empty
            // string.
            return value?.Replace("'", "''");
        }

        //--------------------------------------------
        public DataTable _a_G_ListKardexKol(string Date1, string Date2, string Taraf, string TypeArz)
        {
            // Every argument is escaped before it is concatenated into the query. Taraf must be at
            // least two characters long because of the Substring calls below. A null Taraf passes
            // through SqlText unchanged and then throws at the first Substring.
            Date1 = SqlText(Date1);
            Date2 = SqlText(Date2);
            Taraf = SqlText(Taraf);
            TypeArz = SqlText(TypeArz);

            // _o_cmd is an instance field, so each call replaces the command object left by any
            // earlier call on the same instance.
            _o_cmd = new _a_C_mydb();
            var dt = new DataTable();

            // Added condition for kala that do not need work, like luxury customer order, because the price
            // must not be taken from karkhane price
            string sql;

            // The first two characters of Taraf pick the query shape. For example, "10345" takes
            // the else branch and "20345" takes this one.
            if (Taraf.Substring(0, 2) != "10")
            {
                // The first half sums vazn, vazn750 and tedad per code_kala and ayar, with signs
                // set by which side matches Taraf. پرداخت/فروش/ورود rows count negative when taraf
                // matches and positive when kol_no matches. دریافت/خرید/خروج rows count the other
                // way round. For example, a پرداخت with taraf=Taraf and vazn 5 plus a دریافت with
                // taraf=Taraf and vazn 3 sums to -2. serial_factor is selected so that UNION keeps
                // equal rows from different factors apart. The code ranges are string comparisons,
                // and rows with vazn and tedad both zero are dropped. The second half covers the
                // complementary ranges, adds the پولي rows, and carries SUM(jam) as karmozd with
                // darsad 0.
                sql = "SELECT KARD111.code_kala,name_kala,KARD111.ayar,KARD111.vazn,KARD111.vazn750,KARD111.tedad,karmozd,darsad FROM " +
                      "( " +
                      "SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn,kardex.vazn750,kardex.tedad,-1000.99'karmozd',-1.1 'darsad' " +
                      "FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad' FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750'," +
                      "tedad*-1 'tedad',karmozd FROM FACTOR WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 +
                      "' AND (taraf='" + Taraf + "') " +
                      "UNION " +
                      "SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd FROM FACTOR WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" +
                      Date1 + "' AND '" +
                      Date2 + "' AND (kol_no='" + Taraf + "') " +
                      "UNION " +
                      "SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" +
                      Date1 + "' AND '" +
                      Date2 + "' AND (kol_no='" + Taraf + "') " +
                      "UNION " +
                      "SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" +
                      Date1 + "' AND '" + Date2 +
                      "' AND (taraf='" + Taraf + "') ) AS FACT1 GROUP BY code_kala,ayar)AS Kardex " +
                      " , (SELECT code_kala,name_kala FROM TALA WHERE type_arz='" + TypeArz + "') AS TALA " +
                      "WHERE kardex.code_kala=tala.code_kala AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') OR kardex.code_kala>='150') " +
                      "AND (kardex.vazn!=0 OR kardex.tedad!=0) " +

                      "UNION " +
                      "SELECT kardex2.code_kala,tala.name_kala,kardex2.ayar,kardex2.vazn,kardex2.vazn750,kardex2.tedad,jam 'karmozd',0 'darsad' " +
                      "FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad',SUM(jam) 'jam'" +
                      "FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',jam*-1 'jam' FROM FACTOR WHERE (noe_factor='پرداخت'  OR noe_factor='ورود') " +
                      "AND date_sanad BETWEEN '" + Date1 + "' AND '" +
                      Date2 + "' AND (taraf='" + Taraf + "') " +
                      "UNION " +
                      "SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',jam FROM FACTOR WHERE (noe_factor='پرداخت' OR noe_factor='ورود') AND date_sanad BETWEEN '" +
                      Date1 + "' AND '" + Date2 + "' AND (kol_no='" + Taraf + "') " +
                      "UNION " +
                      "SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',jam*-1 FROM FACTOR WHERE (noe_factor='پولي فروش') " +
                      "AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (kol_no='" + Taraf + "') " +
                      "UNION " +
                      "SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750 *-1 'vazn750',tedad*-1 'tedad',jam FROM FACTOR WHERE (noe_factor='پولي خريد') " +
                      "AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (kol_no='" + Taraf + "') " +
                      "UNION " +
                      "SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',jam*-1 'jam' FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='خروج') " +
                      "AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (kol_no='" + Taraf + "') " +
                      "UNION " +
                      "SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',jam FROM FACTOR WHERE (noe_factor='دریافت'  OR noe_factor='خروج') AND date_sanad BETWEEN '" +
                      Date1 + "' AND '" + Date2 + "' AND (taraf='" + Taraf + "') ) AS FACT1 GROUP BY code_kala,ayar)AS Kardex2 " +
                      " , (SELECT code_kala,name_kala FROM TALA WHERE type_arz='" + TypeArz + "') AS TALA " +
                      "WHERE kardex2.code_kala=tala.code_kala AND ((kardex2.code_kala<'109') OR  kardex2.code_kala='117' OR (kardex2.code_kala>'118' AND kardex2.code_kala<'125') OR " +
                      "(kardex2.code_kala>'139' AND kardex2.code_kala<'150')) " +
                      ") AS KARD111 ORDER BY KARD111.code_kala,KARD111.ayar";
            }
            else // desgin karkhane
            {
                // The first union member is the same as in the other branch. The 108 member
                // ignores Taraf: it sums jam as karmozd for every code_kala 108 row in the range,
                // negative for پرداخت/ورود and positive for دریافت/خروج, and puts zeros in the
                // quantity columns. The vKargah member adds one row per kargah_kol_no with net
                // entry minus departure, reusing sum_vazn for vazn750. Its text columns get
                // COLLATE Arabic_CI_AS so they can be combined in the UNION. Rows whose totals are
                // both zero are left out.
                sql = "SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn,kardex.vazn750,kardex.tedad,-1000.99'karmozd',-1.1 'darsad' " +
                      "FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad' FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750'," +
                      "tedad*-1 'tedad',karmozd FROM FACTOR WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 +
                      "' AND (taraf='" + Taraf + "') " +
                      "UNION " +
                      "SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd FROM FACTOR WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" +
                      Date1 + "' AND '" +
                      Date2 + "' AND (kol_no='" + Taraf + "') " +
                      "UNION " +
                      "SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" +
                      Date1 + "' AND '" +
                      Date2 + "' AND (kol_no='" + Taraf + "') " +
                      "UNION " +
                      "SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" +
                      Date1 + "' AND '" + Date2 +
                      "' AND (taraf='" + Taraf + "') ) AS FACT1 GROUP BY code_kala,ayar) AS Kardex " +
                      " , (SELECT code_kala,name_kala FROM TALA WHERE type_arz='" + TypeArz + "') AS TALA " +
                      "WHERE kardex.code_kala=tala.code_kala AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') OR kardex.code_kala>='150') " +
                      "AND (kardex.vazn!=0 OR kardex.tedad!=0) " +

                      "UNION " +
                      " SELECT code_kala, name_kala, ayar, vazn, vazn750, tedad, karmozd, darsad FROM" +
                      "(SELECT CODE108.code_kala, TALA.name_kala, 0 'ayar', 0 'vazn', 0 'vazn750', 0 'tedad', SUM(karmozd) AS 'karmozd', 0 'darsad'" +
                      "     FROM(SELECT serial_factor, code_kala, sharh, vazn * -1 'vazn', ayar, vazn750 * -1 'vazn750', tedad * -1 'tedad', jam * -1 'karmozd' FROM FACTOR WHERE(noe_factor = 'پرداخت' OR noe_factor = 'ورود') " +
                      "AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (code_kala = '108') " +
                      " UNION " +
                      " SELECT serial_factor, code_kala, sharh, vazn 'vazn', ayar, vazn750 'vazn750', tedad 'tedad', jam 'karmozd' FROM FACTOR WHERE(noe_factor = 'دریافت'  OR noe_factor = 'خروج') AND date_sanad BETWEEN  '" +
                      Date1 + "' AND '" + Date2 +
                      "' AND (code_kala = '108')) AS CODE108, (SELECT code_kala,name_kala FROM TALA WHERE type_arz='" + TypeArz + "') AS TALA WHERE CODE108.code_kala = tala.code_kala GROUP BY CODE108.code_kala, TALA.name_kala) " +
                      " AS CODE1082 " +

                      "UNION SELECT  kargah_kol_no COLLATE Arabic_CI_AS 'code_kala', " +
                      " kargah_kol_onv COLLATE Arabic_CI_AS 'name_kala', " +
                      " 0 'ayar', " +
                      " sum_vazn 'vazn', " +
                      " sum_vazn 'vazn750', " +
                      " sum_tedad 'tedad', " +
                      " 0 'karmozd', " +
                      " 0 'darsad' " +
                      "FROM( " +
                      "SELECT    kargah_kol_no , " +
                      "          kargah_kol_onv, " +
                      "          SUM(kargah_tedad_ent - kargah_tedad_dep) 'sum_tedad', " +
                      "          SUM(kargah_vazn_ent - kargah_vazn_dep) 'sum_vazn' " +
                      "FROM vKargah " +
                      "WHERE kargah_date BETWEEN  '" + Date1 + "' AND '" + Date2 + "' " +
                      "GROUP BY  kargah_kol_no, " +
                      "          kargah_kol_onv) AS KARGAH_KARDEX " +

                      "WHERE sum_tedad!= 0 OR sum_vazn!= 0 " +

                      "ORDER BY kardex.code_kala,kardex.ayar";
            }

            // The connection is closed before the loop, so the per-row lookups below run on their
            // own _a_C_Tala_db instances and not on _o_cmd.
            _o_cmd._a_G_selectReader(sql, dt);
            _o_cmd._a_G_Close();

            // typeKala is declared outside the loop. If _a_G_GetTypeKala throws for a row, the
            // darsad step for that row uses the type left over from the previous row, or "" for
            // the first row.
            var typeKala = "";

            // Columns are read by position: 0 code_kala, 2 ayar, 6 karmozd, 7 darsad. Any change
            // to the SELECT column order has to match these indexes.
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                // The kardex list maybe includes such kala codes that do not need work anymore, e.g. code 108 for luxury customer. In this case, their karmozd must
                // not be taken from the related karkhane kala
                try
                {
                    // Any exception here, whether from the lookup, the conversion of ayar or the
                    // price call, skips the rest of this karmozd step and leaves column 6 as the
                    // query produced it.
                    typeKala = new _a_C_Tala_db()._a_G_GetTypeKala(dt.Rows[i][0].ToString());

                    if (typeKala != "سيستم" && typeKala != "کارگاه" && typeKala != "ارز")
                        dt.Rows[i][6] = new _a_C_Tala_db()._a_G_getLastKarmozdKarKhazane(dt.Rows[i][0].ToString().Trim(), Convert.ToDouble(dt.Rows[i][2].ToString()),
                            Taraf.Substring(0, 2), TypeArz);
                    else if (Convert.ToDouble(dt.Rows[i][6].ToString()) == -1000.99 && Convert.ToDouble(dt.Rows[i][7].ToString()) == -1.1)
                        dt.Rows[i][6] = 0;
                }
                catch
                {

                }

                // This step must run after the karmozd step. The karmozd check above relies on
                // darsad still holding -1.1, and this step may reset it to 0.
                try
                {
                    // Ordinary kala get darsad from _a_G_getLastDarsadKarKhazane. For excluded
                    // types, only the -1.1 sentinel becomes 0, and a real darsad is kept.
                    if (typeKala != "سيستم" && typeKala != "کارگاه" && typeKala != "ارز")
                        dt.Rows[i][7] = new _a_C_Tala_db()._a_G_getLastDarsadKarKhazane(dt.Rows[i][0].ToString().Trim(), Convert.ToDouble(dt.Rows[i][2].ToString()), Taraf.Substring(0, 2));
                    else if (Convert.ToDouble(dt.Rows[i][7].ToString()) == -1.1)
                        dt.Rows[i][7] = 0;
                }
                catch
                {
                }
            }

            // Rows whose lookups threw keep the -1000.99 or -1.1 sentinels, so callers may see
            // them.
            return dt;
        }


        //--------------------------------------------
        public DataTable _a_G_ListKardexKolEftetah(string Date1, string Date2, string Taraf)
        {
            // Taraf is matched here against the first two characters of taraf or kol_no. The call
            // passes the prefix, and it must still be at least two characters for the Substring in
            // the loop.
            Date1 = SqlText(Date1);
            Date2 = SqlText(Date2);
            Taraf = SqlText(Taraf);

            // Same per-call replacement of _o_cmd as in the list method above.
            _o_cmd = new _a_C_mydb();
            // The query differs from _a_G_ListKardexKol in several ways. It keeps a taraf column,
            // filled from taraf or kol_no depending on which side matched, and groups by it, so
            // one code_kala and ayar can give several rows. Rows with an empty jew_code follow the
            // usual sign rules. Rows with a non-empty jew_code count only when kol_no starts with
            // "10" and Taraf is also "10". TALA is joined without a type_arz filter, and the 108
            // member is grouped per taraf as well.
            var sql =
                "SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn,kardex.vazn750,kardex.tedad,-1000.99'karmozd',-1.1 'darsad',taraf " +
                "FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad',taraf FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750'," +
                "tedad*-1 'tedad',karmozd,taraf FROM FACTOR WHERE jew_code='' AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + "' AND '" +
                Date2 +
                "' AND (SUBSTRING(taraf,1,2)='" + Taraf + "') " +
                "UNION " +
                "SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd,kol_no 'taraf' FROM FACTOR WHERE jew_code='' AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" +
                Date1 +
                "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + Taraf +
                "') " +
                "UNION " +
                "SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd,kol_no 'taraf' FROM FACTOR WHERE jew_code!='' AND SUBSTRING(kol_no,1,2)='10' AND  (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" +
                Date1 + "' AND '" + Date2 +
                "' AND (SUBSTRING(kol_no,1,2)='" + Taraf +
                "') " +
                "UNION " +
                "SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd,kol_no 'taraf' FROM FACTOR WHERE jew_code='' AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" +
                Date1 + "' AND '" + Date2 +
                "' AND (SUBSTRING(kol_no,1,2)='" + Taraf +
                "') " +
                "UNION " +
                "SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd,kol_no 'taraf' FROM FACTOR WHERE jew_code!='' AND SUBSTRING(kol_no,1,2)='10'  AND  (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" +
                Date1 + "' AND '" +
                Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + Taraf +
                "') " +
                "UNION " +
                "SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd,taraf FROM FACTOR WHERE jew_code='' AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" +
                Date1 + "' AND '" + Date2 +
                "' AND (SUBSTRING(taraf,1,2)='" + Taraf + "') ) AS FACT1 GROUP BY code_kala,ayar,taraf) AS Kardex " +
                " , TALA " +
                "WHERE kardex.code_kala=tala.code_kala AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') OR kardex.code_kala>='150') " +
                "AND (kardex.vazn!=0 OR kardex.tedad!=0) " +

                // Added condition for kala that do not need work, like luxury customer order, because the price
                // must not be taken from karkhane price
                "UNION " +
                "SELECT code_kala, name_kala, ayar, vazn, vazn750, tedad, karmozd, darsad,taraf FROM" +
                "(SELECT CODE108.code_kala, TALA.name_kala, 0 'ayar', 0 'vazn', 0 'vazn750', 0 'tedad', SUM(karmozd) AS 'karmozd', 0 'darsad',taraf" +
                "     FROM(SELECT serial_factor, code_kala, sharh, vazn * -1 'vazn', ayar, vazn750 * -1 'vazn750', tedad * -1 'tedad', jam * -1 'karmozd',taraf FROM FACTOR WHERE(noe_factor = 'پرداخت' OR noe_factor = 'ورود') " +
                "AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (code_kala = '108') " +
                " UNION " +
                " SELECT serial_factor, code_kala, sharh, vazn 'vazn', ayar, vazn750 'vazn750', tedad 'tedad', jam 'karmozd',taraf FROM FACTOR WHERE(noe_factor = 'دریافت'  OR noe_factor = 'خروج') AND date_sanad BETWEEN  '" +
                Date1 + "' AND '" + Date2 +
                "' AND (code_kala = '108')) AS CODE108, TALA WHERE CODE108.code_kala = tala.code_kala GROUP BY CODE108.code_kala, TALA.name_kala,taraf) " +
                " AS CODE1082 " +

                "ORDER BY kardex.code_kala,kardex.ayar";


            // The result has nine columns, with taraf last, so the column indexes used in the loop
            // are the same as in the other methods.
            var dt = new DataTable();
            _o_cmd._a_G_selectReader(sql, dt);
            _o_cmd._a_G_Close();

            var typeKala = "";

            // The per-row steps follow the same sentinel rules as _a_G_ListKardexKol. The
            // difference is where the price comes from.
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                try
                {
                    typeKala = new _a_C_Tala_db()._a_G_GetTypeKala(dt.Rows[i][0].ToString());

                    // The price is taken either from the last factors or from the product price list
                    if (typeKala != "سيستم" && typeKala != "کارگاه" && typeKala != "ارز")
                    {
                        // FrParameters._isNotGetPriceFromProductTable picks the karmozd source for
                        // every row. When it is true, karmozd comes from the last factors by code
                        // and ayar with no Taraf or TypeArz. When it is false, it comes from the
                        // product price list by code alone.
                        if (FrParameters._isNotGetPriceFromProductTable) 
                            dt.Rows[i][6] = new _a_C_Tala_db()._a_G_getLastKarmozdKarAnyTypeArz(
                            dt.Rows[i][0].ToString().Trim(), Convert.ToDouble(dt.Rows[i][2].ToString()));
                        else 
                            dt.Rows[i][6] = new _a_C_Tala_db()._a_G_getKarmozdProductPriceList(dt.Rows[i][0].ToString().Trim());
                    }
                    else if (Convert.ToDouble(dt.Rows[i][6].ToString()) == -1000.99 && Convert.ToDouble(dt.Rows[i][7].ToString()) == -1.1)
                        dt.Rows[i][6] = 0;
                }
                catch
                {

                }

                // As in the first method, this runs after the karmozd step, which depended on
                // darsad still being -1.1.
                try
                {
                    if (typeKala != "سيستم" && typeKala != "کارگاه" && typeKala != "ارز")
                    {
                        // The same flag picks the darsad source. The factor-based path still
                        // passes the two-character Taraf prefix, and the price-list path uses only
                        // the code.
                        if (FrParameters._isNotGetPriceFromProductTable) 
                            dt.Rows[i][7] = new _a_C_Tala_db()._a_G_getLastDarsadKarKhazane(dt.Rows[i][0].ToString().Trim(), Convert.ToDouble(dt.Rows[i][2].ToString()), Taraf.Substring(0, 2));
                        else 
                            dt.Rows[i][7] = new _a_C_Tala_db()._a_G_getDarsadProductPriceList(dt.Rows[i][0].ToString().Trim());
                    }
                    else if (Convert.ToDouble(dt.Rows[i][7].ToString()) == -1.1)
                        dt.Rows[i][7] = 0;
                }
                catch
                {
                }
            }

            // Rows whose lookups threw keep their sentinels, as in the other lists.
            return dt;
        }

        //--------------------------------------------
        public DataTable _a_G_ListKardexKol(string Date1, string Date2, string Taraf, string KolNo, string TypeArz)
        {
            // Taraf is matched as a two-character prefix of taraf or kol_no in the query, but it
            // is passed whole to the price lookups in the loop.
            Date1 = SqlText(Date1);
            Date2 = SqlText(Date2);
            Taraf = SqlText(Taraf);
            KolNo = SqlText(KolNo);
            TypeArz = SqlText(TypeArz);

            // Same per-call replacement of _o_cmd as in the other methods.
            _o_cmd = new _a_C_mydb();
            // The union of the sign-ruled balances and the 108 karmozd row is wrapped as
            // KARDEX_KOL and then filtered. Only codes that appear in some FACTOR row with
            // kol_no=KolNo stay, with no date limit on that check. Their TALA grp for TypeArz must
            // also have a GTALA grp_type of کار تعدادی, کار وزنی or سنگ. The 108 member joins TALA
            // unfiltered, but this outer filter still applies TypeArz to it.
            var dt = new DataTable();
            // Added condition for kala that do not need work, like luxury customer order, because the price must not be taken from karkhane price
            var sql = "SELECT code_kala, name_kala, ayar, vazn, vazn750, tedad, karmozd, darsad FROM " +
                      "(SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn,kardex.vazn750,kardex.tedad,-1000.99'karmozd',-1.1 'darsad' " +
                      "FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad' FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750'," +
                      "tedad*-1 'tedad',karmozd FROM FACTOR WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 +
                      "' AND (SUBSTRING(taraf,1,2)='" + Taraf + "') " +
                      "UNION " +
                      "SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd FROM FACTOR WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" +
                      Date1 + "' AND '" +
                      Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + Taraf + "') " +
                      "UNION " +
                      "SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" +
                      Date1 + "' AND '" +
                      Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + Taraf + "') " +
                      "UNION " +
                      "SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" +
                      Date1 + "' AND '" + Date2 +
                      "' AND (SUBSTRING(taraf,1,2)='" + Taraf + "') ) AS FACT1 GROUP BY code_kala,ayar) AS Kardex " +
                      " , (SELECT code_kala,name_kala FROM TALA WHERE type_arz='" + TypeArz + "') AS TALA " +
                      "WHERE kardex.code_kala=tala.code_kala " +
                      "AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') OR kardex.code_kala>='150') " +
                      "AND (kardex.vazn!=0 OR kardex.tedad!=0)" +

                      "UNION " +
                      "SELECT code_kala, name_kala, ayar, vazn, vazn750, tedad, karmozd, darsad		FROM" +
                      "(SELECT CODE108.code_kala, TALA.name_kala, 0 'ayar', 0 'vazn', 0 'vazn750', 0 'tedad', SUM(karmozd) AS 'karmozd', 0 'darsad'     " +
                      " FROM(SELECT serial_factor, code_kala, sharh, vazn * -1 'vazn', ayar, vazn750 * -1 'vazn750', tedad * -1 'tedad', jam * -1 'karmozd' FROM FACTOR WHERE(noe_factor = 'پرداخت' OR noe_factor = 'ورود') " +
                      "AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (code_kala = '108')  UNION  SELECT serial_factor, code_kala, sharh, vazn 'vazn', ayar, vazn750 'vazn750', tedad 'tedad', jam 'karmozd' FROM FACTOR WHERE(noe_factor = 'دریافت'  OR noe_factor = 'خروج') AND date_sanad BETWEEN '" +
                      Date1 + "' AND '" + Date2 +
                      "' AND (code_kala = '108')) AS CODE108, TALA WHERE CODE108.code_kala = tala.code_kala GROUP BY CODE108.code_kala, TALA.name_kala) " +
                      " AS CODE1082) AS KARDEX_KOL " +

                      "WHERE code_kala IN (SELECT code_kala FROM FACTOR WHERE kol_no='" + KolNo + "' " +
                      "AND code_kala IN (SELECT code_kala FROM (SELECT code_kala,name_kala,grp FROM TALA WHERE type_arz='" + TypeArz + "') AS TALA WHERE grp IN " +
                      "(SELECT grp FROM GTALA WHERE  grp_type IN ('کار تعدادی','کار وزنی','سنگ')))) " +
                      "ORDER BY code_kala,ayar";


            // The connection is closed before the loop, as in the other methods.
            _o_cmd._a_G_selectReader(sql, dt);
            _o_cmd._a_G_Close();

            // As above, if the type lookup throws, the darsad step uses the previous row's
            // typeKala.
            var typeKala = "";

            // Columns are read by position as in the other lists: 0 code, 2 ayar, 6 karmozd, 7
            // darsad.
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                try
                {
                    typeKala = new _a_C_Tala_db()._a_G_GetTypeKala(dt.Rows[i][0].ToString());

                    // Ordinary kala take karmozd from _a_G_getLastKarmozdKar with the full Taraf
                    // and TypeArz, not the prefix. Excluded types with both sentinels get 0.
                    if (typeKala != "سيستم" && typeKala != "کارگاه" && typeKala != "ارز")
                        dt.Rows[i][6] = new _a_C_Tala_db()._a_G_getLastKarmozdKar(dt.Rows[i][0].ToString().Trim(), Convert.ToDouble(dt.Rows[i][2].ToString()),
                            Taraf, TypeArz);
                    else if (Convert.ToDouble(dt.Rows[i][6].ToString()) == -1000.99 && Convert.ToDouble(dt.Rows[i][7].ToString()) == -1.1)
                        dt.Rows[i][6] = 0;
                }
                catch
                {

                }

                // This runs after the karmozd step so that the darsad sentinel is still in place
                // for the check above.
                try
                {
                    // Darsad comes from _a_G_getLastDarsadKar with the full Taraf. For excluded
                    // types, only a -1.1 becomes 0.
                    if (typeKala != "سيستم" && typeKala != "کارگاه" && typeKala != "ارز")
                        dt.Rows[i][7] = new _a_C_Tala_db()._a_G_getLastDarsadKar(dt.Rows[i][0].ToString().Trim(), Convert.ToDouble(dt.Rows[i][2].ToString()), Taraf);
                    else if (Convert.ToDouble(dt.Rows[i][7].ToString()) == -1.1)
                        dt.Rows[i][7] = 0;
                }
                catch
                {
                }
            }

            // Rows whose lookups threw keep their sentinels.
            return dt;
        }
        //--------------------------------------------
    }
}
