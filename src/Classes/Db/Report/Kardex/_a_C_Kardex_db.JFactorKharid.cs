/*
 * Builds SQL text for ledger and purchase-invoice reports. Each method runs its query through a
 * new _a_C_mydb kept in the shared _o_cmd field and returns the rows as a DataTable; one method
 * instead fills a DataSet the caller passes in. The kardex and gardesh methods read the factor
 * table and turn each row into signed inflow or outflow lines keyed by an account number. They
 * join those lines to onvjoz for account titles and sort by date_sanad, then serial_factor. The
 * JFACTOR methods share one column list and one date_sanad1 range, add a noe_arz match and at most
 * two more conditions, and sort by jew_code.
 */
using Telbelio.Classes.PUB.DB;
using System.Data;
using System.Globalization;
using System.Data.SqlClient;
using Telbelio.Classes.Public.Db;
using DataSet = Telbelio.Classes.Public.Db.DataSet;

namespace Telbelio.Classes.Db.Report.Kardex
{
    public partial class _a_C_Kardex_db
    {


        #region << Telbelio.Classes.Db.Kardex._a_M_Kardex_db._a_M_Pro >>

        /// <summary>
        /// Returns weight ledger lines for one item code and one ayar value, read from the database
        /// named by DbName. Each factor row's vazn is placed in varedat or saderat according to its
        /// noe_factor value. tedad is negated on saderat lines, so adding tedad down the table nets
        /// the two directions. mande_vazn and mande_tedad come back as 0 on every row, because this
        /// query computes no running balance.
        /// </summary>
        public DataTable _a_G_ListKardexJozDB(string CodeKala, double Ayar, string Date1, string Date2, string DbName)
        {
            // A second call on the same instance replaces this object in _o_cmd, so the connection
            // used and closed below is always the one created here.
            _o_cmd = new _a_C_mydb(DbName);
            DataTable _listKardexJoz = new DataTable();

            // Dates are only concatenated into the text, never parsed. BETWEEN includes rows dated
            // exactly Date1 or Date2.
            Date1 = _a_G_SqlText(Date1);
            Date2 = _a_G_SqlText(Date2);
            CodeKala = _a_G_SqlText(CodeKala);

            // In both branches the union, aliased KARDEX_JOZ, is inner-joined to onvjoz on kol_no,
            // which drops any line whose account key has no onvjoz row. The LEFT JOIN on
            // tala_reygiri keeps every remaining line and writes that account's onvan_hes into the
            // output tala_reygiri column, or null when nothing matches. The inner alias onv keeps
            // the first title apart from the one the LEFT JOIN brings in. UNION, not UNION ALL,
            // merges rows that are equal in every selected column.
            string Select;
            // The test sees CodeKala after _a_G_SqlText, so 140 and 145 pick the second, shorter
            // query with no taraf split and a different third noe_factor value in each set. In the
            // first query, a row whose taraf starts with "10" gives one line under kol_no. Any
            // other row gives that line plus a mirrored line under taraf, with the opposite column
            // and sign. Example: a first-set row with vazn 5, tedad 2 and taraf "20" gives
            // (kol_no, varedat 5, saderat 0, tedad 2) and (taraf, varedat 0, saderat 5, tedad -2).
            // Ayar uses InvariantCulture, so 18.5 is written "18.5" whatever the current culture.
            if (CodeKala != "140" && CodeKala != "145")//میخ اصلی و میخ فرعی محاسبه سرکلاف ندارد
                Select =
                    "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' " +
                    "FROM(SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri " +
                    "FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,vazn 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor " +
                    "WHERE (date_sanad BETWEEN '" + Date1 +"' AND '" + Date2 +
                    "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + CodeKala +"' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) +" AND SUBSTRING(taraf,1,2)='10' " +
                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',vazn 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" + Date1 +"' AND '" + Date2 +"') " +
                    "AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + CodeKala +"' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) +" AND SUBSTRING(taraf,1,2)='10' " +

                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,vazn 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                    "FROM factor WHERE (date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 +
                    "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + CodeKala +"' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) +" AND  SUBSTRING(taraf,1,2)!='10' " +
                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,taraf 'kol_no',0 'varedat',vazn 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                    "FROM factor WHERE (date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') " +
                    "AND code_kala='" + CodeKala +"' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) +" AND  SUBSTRING(taraf,1,2)!='10' " +
                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',vazn 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                    "FROM factor WHERE (date_sanad BETWEEN '" + Date1 +"' AND '" + Date2 +
                    "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + CodeKala +"' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) +" " +
                    "AND  SUBSTRING(taraf,1,2)!='10' " +
                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,taraf 'kol_no',vazn 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                    "FROM factor WHERE (date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + CodeKala +
                    "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) +" AND  SUBSTRING(taraf,1,2)!='10' " +
                    ") AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3  LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri ORDER BY date_sanad,serial_factor";
            else
                Select =
                    "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' " +
                    "FROM(SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri " +
                    "FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,vazn 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor " +
                    "WHERE (date_sanad BETWEEN '" + Date1 +"' AND '" + Date2 +
                    "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='پولي خريد') AND code_kala='" + CodeKala +"' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) +" " +
                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',vazn 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" + Date1 +
                    "' AND '" + Date2 +
                    "') " +
                    "AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='پولي فروش') AND code_kala='" + CodeKala +"' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) +" " +
                    " " +
                    ") AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3  LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri ORDER BY date_sanad,serial_factor";

            // The reader fills the DataTable created above, and the columns come in the order and
            // under the aliases of the outer SELECT.
            _o_cmd._a_G_selectReader(Select, _listKardexJoz);
            // Closing comes after the read and before the return. The filled table is then used
            // without the connection.
            _o_cmd._a_G_Close();
            return _listKardexJoz;
        }

        //============================================================================================================================
        public DataTable _a_G_ListKardexJozRialDB(string CodeKala, double Ayar, string Date1, string Date2, string DbName)
        {
            // Same layout and joins as the weight ledger, but the varedat and saderat amounts come
            // from jam instead of vazn. Neither branch filters on ayar, so rows of every ayar for
            // the item are included. mande_vazn and mande_tedad are again 0 on every row.
            _o_cmd = new _a_C_mydb(DbName);
            DataTable _listKardexJoz = new DataTable();

            // Both dates are included by BETWEEN and go into every union part. Changing the range
            // means every part sees the new bounds.
            Date1 = _a_G_SqlText(Date1);
            Date2 = _a_G_SqlText(Date2);
            CodeKala = _a_G_SqlText(CodeKala);

            string Select;
            // The branch on 140 and 145 works as in the weight ledger. Otherwise a row whose taraf
            // starts with "10" gives one line, and any other row gives a kol_no line and a
            // mirrored taraf line. Example: a second-set row with jam 1000, tedad 3 and taraf "30"
            // gives (kol_no, varedat 0, saderat 1000, tedad -3) and (taraf, varedat 1000, saderat
            // 0, tedad 3).
            if (CodeKala != "140" && CodeKala != "145")//میخ اصلی و میخ فرعی محاسبه سرکلاف ندارد
                Select =
                    "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' " +
                    "FROM(SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri " +
                    "FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,jam 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor " +
                    "WHERE (date_sanad BETWEEN '" + Date1 +"' AND '" + Date2 +
                    "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + CodeKala +"' " +
                    "AND SUBSTRING(taraf,1,2)='10' " +
                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',jam 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" + Date1 +
                    "' AND '" + Date2 +
                    "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + CodeKala +
                    "'  AND SUBSTRING(taraf,1,2)='10' " +

                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,jam 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                    "FROM factor WHERE (date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 +
                    "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + CodeKala + "'" +
                    " AND  SUBSTRING(taraf,1,2)!='10' " +
                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,taraf 'kol_no',0 'varedat',jam 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                    "FROM factor WHERE (date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 +
                    "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') " +
                    "AND code_kala='" + CodeKala +
                    "'  AND  SUBSTRING(taraf,1,2)!='10' " +
                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',jam 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                    "FROM factor WHERE (date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 +
                    "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') " +
                    "AND code_kala='" + CodeKala + "' " +
                    "AND  SUBSTRING(taraf,1,2)!='10' " +
                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,taraf 'kol_no',jam 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri " +
                    "FROM factor WHERE (date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + CodeKala +
                    "'  AND  SUBSTRING(taraf,1,2)!='10' " +
                    ") AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3  LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri ORDER BY date_sanad,serial_factor";
            else
                Select =
                    "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' FROM" +
                    "(SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri " +
                    "FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,jam 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor " +
                    "WHERE (date_sanad BETWEEN '" + Date1 +"' AND '" + Date2 +
                    "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='پولي خريد') AND code_kala='" + CodeKala +"' " +
                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',jam 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor " +
                    "WHERE (date_sanad BETWEEN '" + Date1 +"' AND '" + Date2 +
                    "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='پولي فروش') AND code_kala='" + CodeKala +"' " +
                    "  " +
                    ") AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3  LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri ORDER BY date_sanad,serial_factor";

            // The returned table is created in this method, so the result is never null, even when
            // no row matches.
            _o_cmd._a_G_selectReader(Select, _listKardexJoz);
            _o_cmd._a_G_Close();
            return _listKardexJoz;
        }

        //============================================================================================================================
        public DataTable _a_G_ListKardexGardeshTala(string Date1, string Date2)
        {
            // Opens the connection without a database name, unlike the two kardex methods. It
            // covers a range of item codes instead of a single CodeKala.
            _o_cmd = new _a_C_mydb();
            DataTable _listKardexJoz = new DataTable();

            Date1 = _a_G_SqlText(Date1);
            Date2 = _a_G_SqlText(Date2);

            // The code ranges are exclusive on both ends: >109 AND <117 keeps 110 to 116, >124 AND
            // <140 keeps 125 to 139, and >145 AND <201 keeps 146 to 200. Codes 117 to 124 and 140
            // to 145 are therefore left out. CONVERT(int, code_kala) can raise an SQL error when
            // it meets a non-numeric code_kala. The date filter sits in the middle SELECT, after
            // the onvjoz join, not inside the union, and each factor row yields one line with no
            // taraf mirroring.
            string Select =
                "SELECT serial_factor,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,ayar,fee ,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' " +
                "FROM(SELECT serial_factor,date_sanad,sho_sanad,onvan_hes 'onv',varedat,saderat,ayar,fee 'fee',tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri " +
                "FROM (SELECT serial_factor,date_sanad,sho_sanad,kol_no,vazn 'varedat',0 'saderat',ayar,fee,tedad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor " +
                "WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND ((CONVERT(int,code_kala) >109 AND CONVERT(int,code_kala) <117) " +
                "OR  (CONVERT(int,code_kala) >124 AND CONVERT(int,code_kala) <140) OR  (CONVERT(int,code_kala) >145 AND CONVERT(int,code_kala) <201)" +
                ")" +

                "UNION SELECT serial_factor,date_sanad,sho_sanad,kol_no,0 'varedat',vazn 'saderat',ayar,fee,tedad*-1 'tedad',daryaft_tala_onv,tala_rey,tala_reygiri FROM factor " +
                "WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND ((CONVERT(int,code_kala) >109 AND CONVERT(int,code_kala) <117) " +
                "OR  (CONVERT(int,code_kala) >124 AND CONVERT(int,code_kala) <140) OR  (CONVERT(int,code_kala) >145 AND CONVERT(int,code_kala) <201)" +
                ")" +
                ") AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no " +
                "AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AS KARD3" +
                "LEFT LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3LEFT.tala_reygiri ORDER BY date_sanad,serial_factor";

            // Runs the text exactly as concatenated above. Any change to the join lines must keep
            // the spaces between concatenated pieces.
            _o_cmd._a_G_selectReader(Select, _listKardexJoz);
            _o_cmd._a_G_Close();
            return _listKardexJoz;
        }

        /// <summary>
        /// Lists movements for item codes above 200 from the default database. It returns karmozd
        /// and fee as separate columns, along with darsad, and has no second onvjoz join for
        /// tala_reygiri.
        /// </summary>
        public DataTable _a_G_ListKardexGardeshKar(string Date1, string Date2)
        {
            _o_cmd = new _a_C_mydb();
            DataTable _listKardexGardeshKar = new DataTable();

            Date1 = _a_G_SqlText(Date1);
            Date2 = _a_G_SqlText(Date2);

            // The test is CONVERT(int,code_kala) >200, so "201" is included and "200" is not. A
            // non-numeric code_kala can make the conversion fail. The date range is checked on the
            // joined rows after the union. mande_vazn and mande_tedad are returned as 0 on every
            // row.
            string Select =
                "SELECT serial_factor,date_sanad,sho_sanad,onvjoz.onvan_hes,varedat,saderat,karmozd,fee 'fee',tedad,0'mande_vazn',0'mande_tedad',darsad " +
                "FROM " +
                "(SELECT serial_factor,date_sanad,sho_sanad,kol_no,vazn 'varedat',0 'saderat',karmozd,fee,tedad,darsad " +
                "FROM factor WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') " +
                "AND  (CONVERT(int,code_kala) >200)" +
                "UNION " +
                "SELECT serial_factor,date_sanad,sho_sanad,kol_no,0 'varedat',vazn 'saderat',karmozd,fee,tedad*-1 'tedad',darsad FROM factor " +
                "WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') " +
                "AND (CONVERT(int,code_kala) >200)" +
                ") AS " +
                "KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 +
                "' ORDER BY date_sanad,serial_factor";

            // The close follows the read, so the caller gets a filled table and no open reader.
            _o_cmd._a_G_selectReader(Select, _listKardexGardeshKar);
            _o_cmd._a_G_Close();
            return _listKardexGardeshKar;
        }

        //===========================================================================================================================
        //لیست طلای موجودی در انبار
        public DataSet _a_G_ListAllJewMojod(DataSet _myDs)
        {
            // Fills the caller's _a_C_JFactorEftetah table with every JFACTOR row whose vaziat
            // equals the fixed status value, with no date or noe_arz filter. It returns the same
            // DataSet instance it was given.
            _o_cmd = new _a_C_mydb();
            // SELECT * means the filled columns follow the JFACTOR table as it stands, not a fixed
            // list like the other JFACTOR queries.
            string Query = "SELECT * FROM JFACTOR WHERE vaziat='موجود' ";

            // DataAdapter.Fill appends rows to the target table. Calling this twice on one DataSet
            // adds the rows again, unless the table has a primary key, in which case rows with a
            // matching key are updated instead.
            SqlDataAdapter _adptKalaGroup = _o_cmd._a_G_selectAdapterOld(Query);
            _adptKalaGroup.Fill(_myDs._a_C_JFactorEftetah);
            return _myDs;
        }

        //لیست همه فاکتورهای خرید
        public DataTable _a_G_ListAllJFactorKharid(string Date1, string Date2, string TypeArz)
        {
            // Lists JFACTOR rows whose date_sanad1 lies in the inclusive range and whose noe_arz
            // equals TypeArz, whatever their vaziat.
            _o_cmd = new _a_C_mydb();
            DataTable _listJFactorKharid = new DataTable();

            Date1 = _a_G_SqlText(Date1);
            Date2 = _a_G_SqlText(Date2);
            TypeArz = _a_G_SqlText(TypeArz);

            // karmozd11 is aliased to karmozd1, so readers of the result must use the name
            // karmozd1. Every JFACTOR query below repeats this column list, so a column change has
            // to be made in each method to keep the result tables alike.
            string Select =
                "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam," +
                "[marjoei] ,[darsad_barcode], [darsad_forosh],[darsad_khroj],[karmozd_khroj],[type_arz_fr],[serial_code],[taraf],[TID_RF_ID],sharh1,sharh2,fee_arz_fr,karmozd_arz_fr " +
                " FROM JFACTOR " +
                " WHERE date_sanad1 BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND noe_arz='" + TypeArz + "'" +
                 " " +
            " ORDER BY jew_code";

            // Results are sorted by jew_code, not by date, so rows for one jew_code sit together.
            _o_cmd._a_G_selectReader(Select, _listJFactorKharid);
            _o_cmd._a_G_Close();
            return _listJFactorKharid;
        }

        //لیست همه فاکتورهای خرایزی خریدار
        public DataTable _a_G_ListAllJFactorKharidarKharid(string Date1, string Date2, string KolNo, string TypeArz)
        {
            // Adds kol_no1 = KolNo to the date and noe_arz filter, so it matches on the first
            // account of the invoice, not on kol_no2.
            _o_cmd = new _a_C_mydb();
            DataTable _listJFactorKharidarKharid = new DataTable();

            Date1 = _a_G_SqlText(Date1);
            Date2 = _a_G_SqlText(Date2);
            KolNo = _a_G_SqlText(KolNo);
            TypeArz = _a_G_SqlText(TypeArz);

            // KolNo is compared as text. A value that differs in padding or leading zeros from the
            // stored kol_no1 matches nothing.
            string Select =
                "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam," +
                "[marjoei] ,[darsad_barcode], [darsad_forosh],[darsad_khroj],[karmozd_khroj],[type_arz_fr],[serial_code],[taraf],[TID_RF_ID],sharh1,sharh2,fee_arz_fr,karmozd_arz_fr " +
                " FROM JFACTOR " +
                " WHERE date_sanad1 BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND kol_no1='" + KolNo + "' AND noe_arz='" + TypeArz + "'" +
                 " " +
            " ORDER BY jew_code";

            // Close follows the read, as in every method here.
            _o_cmd._a_G_selectReader(Select, _listJFactorKharidarKharid);
            _o_cmd._a_G_Close();
            return _listJFactorKharidarKharid;
        }

        //لیست همه فاکتورهای خرید از طریق کد طلا
        public DataTable _a_G_ListAllJFactorJewKharid(string Date1, string Date2, string JewCode, string TypeArz)
        {
            // Restricts the list to one jew_code. The date_sanad1 range still applies, so an item
            // bought outside the dates returns an empty table.
            _o_cmd = new _a_C_mydb();
            DataTable _listJFactorJewKharid = new DataTable();

            Date1 = _a_G_SqlText(Date1);
            Date2 = _a_G_SqlText(Date2);
            JewCode = _a_G_SqlText(JewCode);
            TypeArz = _a_G_SqlText(TypeArz);

            // With a single jew_code the ORDER BY has no effect on grouping. Rows for that code
            // come back in the order the server chooses among equal keys.
            string Select =
                "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam," +
                "[marjoei] ,[darsad_barcode], [darsad_forosh],[darsad_khroj],[karmozd_khroj],[type_arz_fr],[serial_code],[taraf],[TID_RF_ID],sharh1,sharh2,fee_arz_fr,karmozd_arz_fr " +
                " FROM JFACTOR " +
                " WHERE date_sanad1 BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND jew_code='" + JewCode + "' AND noe_arz='" + TypeArz + "'" +
                 " " +
            " ORDER BY jew_code";

            _o_cmd._a_G_selectReader(Select, _listJFactorJewKharid);
            _o_cmd._a_G_Close();
            return _listJFactorJewKharid;
        }

        //لیست همه فاکتورهای خرید بر اساس گروه کالا
        public DataTable _a_G_ListAllJFactorGKalaKharid(string Date1, string Date2, string CodeGKala, string TypeArz)
        {
            // Selects by item group: the first two characters of code_kala must equal CodeGKala.
            _o_cmd = new _a_C_mydb();
            DataTable _listJFactorGKalaKharid = new DataTable();

            Date1 = _a_G_SqlText(Date1);
            Date2 = _a_G_SqlText(Date2);
            CodeGKala = _a_G_SqlText(CodeGKala);
            TypeArz = _a_G_SqlText(TypeArz);

            // Example: code_kala "1405" matches CodeGKala "14". A CodeGKala of any length other
            // than two characters can never equal a two-character substring, so it returns no
            // rows.
            string Select =
                "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam," +
                "[marjoei] ,[darsad_barcode], [darsad_forosh],[darsad_khroj],[karmozd_khroj],[type_arz_fr],[serial_code],[taraf],[TID_RF_ID],sharh1,sharh2,fee_arz_fr,karmozd_arz_fr " +
                " FROM JFACTOR " +
                " WHERE date_sanad1 BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND SUBSTRING(code_kala,1,2)='" + CodeGKala + "' AND noe_arz='" + TypeArz + "'" +
                 " " +
            " ORDER BY jew_code";

            _o_cmd._a_G_selectReader(Select, _listJFactorGKalaKharid);
            _o_cmd._a_G_Close();
            return _listJFactorGKalaKharid;
        }

        //لیست همه فاکتورهای خرید بر اساس فاکتور کالا
        public DataTable _a_G_ListAllJFactorKalaKharid(string Date1, string Date2, string CodeKala, string TypeArz)
        {
            // Unlike the group version, this compares the whole code_kala with CodeKala, so "14"
            // matches only a code stored as exactly "14".
            _o_cmd = new _a_C_mydb();
            DataTable _listJFactorKalaKharid = new DataTable();

            Date1 = _a_G_SqlText(Date1);
            Date2 = _a_G_SqlText(Date2);
            CodeKala = _a_G_SqlText(CodeKala);
            TypeArz = _a_G_SqlText(TypeArz);

            // The date_sanad1 and noe_arz conditions stay the same as in the other JFACTOR lists.
            // Only the code_kala condition differs.
            string Select =
                "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam," +
                "[marjoei] ,[darsad_barcode], [darsad_forosh],[darsad_khroj],[karmozd_khroj],[type_arz_fr],[serial_code],[taraf],[TID_RF_ID],sharh1,sharh2,fee_arz_fr,karmozd_arz_fr " +
                " FROM JFACTOR " +
                " WHERE date_sanad1 BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND code_kala='" + CodeKala + "' AND noe_arz='" + TypeArz + "'" +
                 " " +
            " ORDER BY jew_code";

            _o_cmd._a_G_selectReader(Select, _listJFactorKalaKharid);
            _o_cmd._a_G_Close();
            return _listJFactorKalaKharid;
        }

        //لیست همه فاکتورهای خرایزی فروشنده
        public DataTable _a_G_ListAllJFactorForoshKharid(string Date1, string Date2, string KolNo, string TypeArz)
        {
            // Filters on kol_no2 = KolNo, the second account column, alongside the date and
            // noe_arz conditions.
            _o_cmd = new _a_C_mydb();
            DataTable _listJFactorForoshKharid = new DataTable();

            Date1 = _a_G_SqlText(Date1);
            Date2 = _a_G_SqlText(Date2);
            KolNo = _a_G_SqlText(KolNo);
            TypeArz = _a_G_SqlText(TypeArz);

            // kol_no2 is compared as text, like kol_no1 in the kol_no1 filter above.
            string Select =
                "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam," +
                "[marjoei] ,[darsad_barcode], [darsad_forosh],[darsad_khroj],[karmozd_khroj],[type_arz_fr],[serial_code],[taraf],[TID_RF_ID],sharh1,sharh2,fee_arz_fr,karmozd_arz_fr " +
                " FROM JFACTOR " +
                " WHERE date_sanad1 BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND kol_no2='" + KolNo + "' AND noe_arz='" + TypeArz + "'" +
                 " " +
            " ORDER BY jew_code";

            _o_cmd._a_G_selectReader(Select, _listJFactorForoshKharid);
            _o_cmd._a_G_Close();
            return _listJFactorForoshKharid;
        }

        //---------------------------------------------------------------------------------------------------------------------
        //لیست فاکتورهای خرید موجود
        public DataTable _a_G_ListMojodJFactorKharid(string Date1, string Date2, string TypeArz)
        {
            // Same as the full purchase list, plus vaziat equal to the fixed status value that
            // _a_G_ListAllJewMojod also uses.
            _o_cmd = new _a_C_mydb();
            DataTable _listMojodJFactorKharid = new DataTable();

            Date1 = _a_G_SqlText(Date1);
            Date2 = _a_G_SqlText(Date2);
            TypeArz = _a_G_SqlText(TypeArz);

            // The vaziat literal must match the stored value exactly. Any other spelling of the
            // status returns no rows.
            string Select =
                "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam," +
                "[marjoei] ,[darsad_barcode], [darsad_forosh],[darsad_khroj],[karmozd_khroj],[type_arz_fr],[serial_code],[taraf],[TID_RF_ID],sharh1,sharh2,fee_arz_fr,karmozd_arz_fr " +
                " FROM JFACTOR " +
                " WHERE date_sanad1 BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND vaziat='موجود'  AND noe_arz='" + TypeArz + "'" +
                 " " +
            " ORDER BY jew_code";

            _o_cmd._a_G_selectReader(Select, _listMojodJFactorKharid);
            _o_cmd._a_G_Close();
            return _listMojodJFactorKharid;
        }

        //لیست کالاهای خریداری شده موجود
        public DataTable _a_G_ListMojodJKalaKharid(string Date1, string Date2, string TypeArz)
        {
            // Its WHERE clause has the same conditions as _a_G_ListMojodJFactorKharid, so for the
            // same arguments both return the same rows.
            _o_cmd = new _a_C_mydb();
            DataTable _listMojodJKalaKharid = new DataTable();

            Date1 = _a_G_SqlText(Date1);
            Date2 = _a_G_SqlText(Date2);
            TypeArz = _a_G_SqlText(TypeArz);

            // Besides the space placement, this query text matches the one in
            // _a_G_ListMojodJFactorKharid.
            string Select =
                "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam," +
                "[marjoei] ,[darsad_barcode], [darsad_forosh],[darsad_khroj],[karmozd_khroj],[type_arz_fr],[serial_code],[taraf],[TID_RF_ID],sharh1,sharh2,fee_arz_fr,karmozd_arz_fr " +
                " FROM JFACTOR " +
                " WHERE date_sanad1 BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND vaziat='موجود' AND noe_arz='" + TypeArz + "' " +
                 " " +
            " ORDER BY jew_code";

            _o_cmd._a_G_selectReader(Select, _listMojodJKalaKharid);
            _o_cmd._a_G_Close();
            return _listMojodJKalaKharid;
        }

        //لیست فاکتورهای خریداری شده موجود بر اساس طرف حساب خریدار
        public DataTable _a_G_ListMojodJFactorKharidarKharid(string Date1, string Date2, string KolNo, string TypeArz)
        {
            // Combines the status filter with kol_no1 = KolNo, within the date range and currency
            // type.
            _o_cmd = new _a_C_mydb();
            DataTable _listMojodJFactorKharidarKharid = new DataTable();

            Date1 = _a_G_SqlText(Date1);
            Date2 = _a_G_SqlText(Date2);
            KolNo = _a_G_SqlText(KolNo);
            TypeArz = _a_G_SqlText(TypeArz);

            // All four conditions are joined with AND, so an empty KolNo matches only rows whose
            // kol_no1 is an empty string.
            string Select =
                "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam," +
                "[marjoei] ,[darsad_barcode], [darsad_forosh],[darsad_khroj],[karmozd_khroj],[type_arz_fr],[serial_code],[taraf],[TID_RF_ID],sharh1,sharh2,fee_arz_fr,karmozd_arz_fr " +
                " FROM JFACTOR " +
                " WHERE date_sanad1 BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND vaziat='موجود' AND kol_no1='" + KolNo + "' AND noe_arz='" + TypeArz + "'" +
                 " " +
            " ORDER BY jew_code";

            _o_cmd._a_G_selectReader(Select, _listMojodJFactorKharidarKharid);
            _o_cmd._a_G_Close();
            return _listMojodJFactorKharidarKharid;
        }

        //لیست فاکتورهای خرید موجود از طریق کد طلا
        public DataTable _a_G_ListMojodJFactorJewKharid(string Date1, string Date2, string JewCode, string TypeArz)
        {
            // Combines the status filter with one jew_code. A code whose row has another vaziat,
            // or a date_sanad1 outside the range, gives an empty table.
            _o_cmd = new _a_C_mydb();
            DataTable _listMojodJFactorJewKharid = new DataTable();

            Date1 = _a_G_SqlText(Date1);
            Date2 = _a_G_SqlText(Date2);
            JewCode = _a_G_SqlText(JewCode);
            TypeArz = _a_G_SqlText(TypeArz);

            // jew_code is matched exactly as text after _a_G_SqlText.
            string Select =
            "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam," +
                "[marjoei] ,[darsad_barcode], [darsad_forosh],[darsad_khroj],[karmozd_khroj],[type_arz_fr],[serial_code],[taraf],[TID_RF_ID],sharh1,sharh2,fee_arz_fr,karmozd_arz_fr " +
                " FROM JFACTOR " +
                " WHERE date_sanad1 BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND vaziat='موجود' AND jew_code='" + JewCode + "' AND noe_arz='" + TypeArz + "'" +
                 " " +
            " ORDER BY jew_code";

            _o_cmd._a_G_selectReader(Select, _listMojodJFactorJewKharid);
            _o_cmd._a_G_Close();
            return _listMojodJFactorJewKharid;
        }

        //لیست فاکتورهای خرید موجود طبق طرف حساب فروشنده
        public DataTable _a_G_ListMojodJFactorForoshKharid(string Date1, string Date2, string KolNo, string TypeArz)
        {
            // Combines the status filter with kol_no2 = KolNo, the account in the second set of
            // invoice columns.
            _o_cmd = new _a_C_mydb();
            DataTable _listMojodJFactorForoshKharid = new DataTable();

            Date1 = _a_G_SqlText(Date1);
            Date2 = _a_G_SqlText(Date2);
            KolNo = _a_G_SqlText(KolNo);
            TypeArz = _a_G_SqlText(TypeArz);

            // Only the kol_no2 column separates this from the kol_no1 status list above. Swapping
            // the two columns swaps which account the report follows.
            string Select =
                "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam," +
                "[marjoei] ,[darsad_barcode], [darsad_forosh],[darsad_khroj],[karmozd_khroj],[type_arz_fr],[serial_code],[taraf],[TID_RF_ID],sharh1,sharh2,fee_arz_fr,karmozd_arz_fr " +
                " FROM JFACTOR " +
                " WHERE date_sanad1 BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND vaziat='موجود' AND kol_no2='" + KolNo + "' AND noe_arz='" + TypeArz + "'" +
                 " " +
            " ORDER BY jew_code";

            // The reader fills the table created at the top of the method, and _a_G_Close follows
            // before it is returned.
            _o_cmd._a_G_selectReader(Select, _listMojodJFactorForoshKharid);
            _o_cmd._a_G_Close();
            return _listMojodJFactorForoshKharid;
        }

        #endregion << Telbelio.Classes.Db.Kardex._a_M_Kardex_db._a_M_Pro >>
    }
}
