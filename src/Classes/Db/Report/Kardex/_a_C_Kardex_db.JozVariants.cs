/*
 * Builds and runs SQL queries that list kardex rows from the factor table for one item code or one
 * item group within a date range, measured either by weight (vazn) or by amount (jam). Each
 * movement lands in either the varedat or the saderat column, and tedad is signed to match. Each
 * public method escapes its string arguments with EscapeSql, puts a new _a_C_mydb in the shared
 * _o_cmd field, builds one query string, has _a_G_selectReader fill a fresh DataTable, closes the
 * connection and returns the table. Every query unions several selections from factor, joins
 * onvjoz on kol_no for the account title, then left-joins onvjoz on tala_reygiri. Item codes 140,
 * 141, 145 and 146 take a separate branch that uses different noe_factor values.
 */
using System;
using System.Data;
using System.Globalization;
using Telbelio.Classes.PUB.DB;
namespace Telbelio.Classes.Db.Report.Kardex
{
   public  partial class _a_C_Kardex_db
    {


        /// <summary>
        /// Prepares a value for splicing between single quotes in the query text. Each ' becomes
        /// '', so O'Neil becomes O''Neil and the quote does not end the literal. A null value stays
        /// null, and C# concatenation then turns it into an empty string, so a null argument
        /// becomes '' in the SQL.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Lists movements by amount (jam) between one party Taraf and everyone else, for one item
        /// code, reading from the database named by DbName. The direction of each row depends on
        /// which column holds Taraf. For the first noe_factor group, a factor whose taraf is Taraf
        /// goes to varedat with positive tedad, and one whose kol_no is Taraf goes to saderat with
        /// negated tedad. For the second group, those two directions are swapped.
        /// </summary>
        public DataTable _a_G_ListKardexJozRial(string CodeKala, double Ayar, string Taraf, string Date1, string Date2,string DbName)
        {
            // The code and the dates are escaped before the branch test below. None of the four
            // special codes contains a quote, so escaping never changes which branch is taken.
            CodeKala = EscapeSql(CodeKala);
            Taraf = EscapeSql(Taraf);
            Date1 = EscapeSql(Date1);
            Date2 = EscapeSql(Date2);
            // Each call replaces _o_cmd, so the field only holds the connection made by the latest
            // call on this instance.
            _o_cmd = new _a_C_mydb(DbName);
            DataTable tbl = new DataTable();
            string select;

            // The four codes 140, 141, 145 and 146 go to the second query. For a null CodeKala
            // every inequality holds, so it takes this first branch.
            if (CodeKala != "140" && CodeKala != "145"&& CodeKala != "141" && CodeKala !="146")
                select =  "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,jam 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                   Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + CodeKala + "'  AND (taraf='" + Taraf + "') " +
                                   "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',jam 'saderat',karmozd,tedad*-1,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                   Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + CodeKala + "'  AND (kol_no='" + Taraf + "' AND kol_no!=taraf) " +
                                   "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,jam 'varedat',0 'saderat',karmozd,tedad 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                   Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + CodeKala + "'  AND (kol_no='" + Taraf + "' AND kol_no!=taraf) " +
                                   "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',jam 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                   Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + CodeKala + "'  AND (taraf='" + Taraf + "') " +
                                   ") AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3 LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri " +
                                   "ORDER BY date_sanad,serial_factor";
            else
                select =
                    "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' FROM"+
                    "(SELECT serial_factor,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri,tik_kardex "+ 
                    "FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,jam 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                           Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='پولي خريد') AND code_kala='" + CodeKala + "' AND (taraf='" + Taraf + "') " +
                                           "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',jam 'saderat',karmozd,tedad*-1,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                           Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='پولي خريد') AND code_kala='" + CodeKala + "' AND (kol_no='" +
                                           Taraf + "' ) " +
                                           "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,jam 'varedat',0 'saderat',karmozd,tedad 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                           Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='پولي فروش') AND code_kala='" + CodeKala + "' AND (kol_no='" +
                                           Taraf + "' ) " +
                                           "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',jam 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                           Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='پولي فروش') AND code_kala='" + CodeKala + "' AND (taraf='" + Taraf + "') " +
                                           ") AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3 LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri "+
                                           "ORDER BY date_sanad,serial_factor";

            // The query runs against the connection opened for DbName and the rows are loaded into
            // tbl. The connection is closed right after, before tbl is returned.
            _o_cmd._a_G_selectReader(select, tbl);
            _o_cmd._a_G_Close();
            return tbl;
        }

        /// <summary>
        /// Same party-against-everyone listing as the amount version, but by weight. Each arm puts
        /// vazn instead of jam into varedat or saderat, and every arm also keeps only factors whose
        /// ayar equals Ayar.
        /// </summary>
        public DataTable _a_G_ListKardexJoz(string CodeKala, double Ayar,string Taraf, string Date1, string Date2, string DbName)
        {
            CodeKala = EscapeSql(CodeKala);
            Taraf = EscapeSql(Taraf);
            Date1 = EscapeSql(Date1);
            Date2 = EscapeSql(Date2);
            // The connection targets the database named by DbName. The overloads without DbName
            // use the default _a_C_mydb constructor.
            _o_cmd = new _a_C_mydb(DbName);
            DataTable tbl = new DataTable();
            string select;

            if (CodeKala != "140" && CodeKala != "145" && CodeKala != "141" && CodeKala != "146")
                select =
                    "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,vazn 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                    Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + CodeKala + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (taraf='" + Taraf + "') " +
                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',vazn 'saderat',karmozd,tedad*-1,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                    Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + CodeKala + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (kol_no='" +
                    Taraf + "' AND kol_no!=taraf) " +
                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,vazn 'varedat',0 'saderat',karmozd,tedad 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                    Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + CodeKala + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (kol_no='" +
                    Taraf + "' AND kol_no!=taraf) " +
                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',vazn 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                    Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + CodeKala + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (taraf='" + Taraf + "') " +
                    ") AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3 LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri " +
                    "ORDER BY date_sanad,serial_factor";
            else
                select =
                    "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' FROM" +
                    "(SELECT serial_factor,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri,tik_kardex " +
                    "FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,vazn 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                    Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='پولي خريد') AND code_kala='" + CodeKala + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (taraf='" + Taraf + "') " +
                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',vazn 'saderat',karmozd,tedad*-1,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                    Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='پولي خريد') AND code_kala='" + CodeKala + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (kol_no='" +
                    Taraf + "' ) " +
                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,vazn 'varedat',0 'saderat',karmozd,tedad 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                    Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='پولي فروش') AND code_kala='" + CodeKala + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (kol_no='" +
                    Taraf + "' ) " +
                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',vazn 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                    Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='پولي فروش') AND code_kala='" + CodeKala + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND (taraf='" + Taraf + "') " +
                    ") AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3 LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri " +
                    "ORDER BY date_sanad,serial_factor";

            _o_cmd._a_G_selectReader(select, tbl);
            _o_cmd._a_G_Close();
            return tbl;
        }

        
        /// <summary>
        /// Lists weight movements for a whole item group by comparing the first two characters of
        /// code_kala with CodeGrp. For example, CodeGrp "14" matches code_kala "140" and "1452". A
        /// CodeGrp with more than two characters can never match. No party filter applies, and
        /// there is no special-code branch. The first noe_factor group goes to varedat with
        /// positive tedad and the second to saderat with negated tedad, each labelled by the
        /// factor's own kol_no.
        /// </summary>
        public DataTable _a_G_ListKardexJozGrp(string CodeGrp, double Ayar, string Date1, string Date2)
        {
            CodeGrp = EscapeSql(CodeGrp);
            Date1 = EscapeSql(Date1);
            Date2 = EscapeSql(Date2);
            // The default constructor is used, so this overload reads whatever database _a_C_mydb
            // opens without a name.
            _o_cmd = new _a_C_mydb();
            DataTable tbl = new DataTable();

            // Only two arms are unioned here, and both use the noe_factor values of the
            // special-code branches in the other methods.
            string select =
                "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' FROM"+
                "(SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,vazn 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='پولي خريد') AND SUBSTRING(code_kala,1,2)='" + CodeGrp + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " "+
                "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',vazn 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='پولي فروش') AND SUBSTRING(code_kala,1,2)='" + CodeGrp + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + "  ) AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3 LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri " +
                                "ORDER BY date_sanad,serial_factor";

            _o_cmd._a_G_selectReader(select, tbl);
            _o_cmd._a_G_Close();
            return tbl;
        }


        /// <summary>
        /// Lists weight movements for one item code and one ayar across all parties in the date
        /// range on the default database. For codes outside the special four, rows are split by
        /// whether taraf starts with "10". Such rows yield a single entry under kol_no. Any other
        /// row yields two entries with opposite directions, one under kol_no and one under taraf,
        /// so both sides of the factor appear with their own onvjoz titles.
        /// </summary>
        public DataTable _a_G_ListKardexJoz(string CodeKala, double Ayar, string Date1, string Date2)
        {
            CodeKala = EscapeSql(CodeKala);
            Date1 = EscapeSql(Date1);
            Date2 = EscapeSql(Date2);
            _o_cmd = new _a_C_mydb();
            DataTable tbl = new DataTable();
            string select;
            // A null CodeKala passes every inequality and takes this six-arm branch.
            if (CodeKala != "140" && CodeKala != "145" && CodeKala != "141" && CodeKala != "146")
                select =
                    "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' FROM"+
                    "(SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,vazn 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                            Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + CodeKala + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND SUBSTRING(taraf,1,2)='10' "+
                                            "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',vazn 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                            Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + CodeKala + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND SUBSTRING(taraf,1,2)='10' "+
                                            "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,vazn 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                            Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + CodeKala + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND SUBSTRING(taraf,1,2)!='10' "+
                                            "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,taraf 'kol_no',0 'varedat',vazn 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                            Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + CodeKala + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND SUBSTRING(taraf,1,2)!='10' "+
                                            "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',vazn 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                            Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + CodeKala + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND SUBSTRING(taraf,1,2)!='10' "+
                                            "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,taraf 'kol_no',vazn 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                            Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + CodeKala + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " AND SUBSTRING(taraf,1,2)!='10' "+
                                            ") AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3 LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri " +
                                            "ORDER BY date_sanad,serial_factor";
            else
                select =
                    "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' FROM"+
                    "(SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,vazn 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                            Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='پولي خريد') AND code_kala='" + CodeKala + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " " +
                                            "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',vazn 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                            Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='پولي فروش') AND code_kala='" + CodeKala + "' AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + "  ) AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3 LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri " +
                                            "ORDER BY date_sanad,serial_factor";
            _o_cmd._a_G_selectReader(select, tbl);
            _o_cmd._a_G_Close();
            return tbl;
        }
        /// <summary>
        /// Amount counterpart of the all-parties weight listing above. It puts jam into varedat or
        /// saderat and applies the same taraf split on the prefix "10", with a single row under
        /// kol_no for the special codes.
        /// </summary>
        public DataTable _a_G_ListKardexJozRial(string CodeKala, double Ayar, string Date1, string Date2)
        {
            CodeKala = EscapeSql(CodeKala);
            Date1 = EscapeSql(Date1);
            Date2 = EscapeSql(Date2);
            _o_cmd = new _a_C_mydb();
            DataTable tbl = new DataTable();
            string select;

            // As in the weight version, factors whose taraf starts with "10" give one row under
            // kol_no, and all other factors give a pair of opposite rows under kol_no and taraf.
            if (CodeKala != "140" && CodeKala != "145" && CodeKala != "141" && CodeKala != "146")
                select = "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' FROM(SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,jam 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                   Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + CodeKala + "'  AND SUBSTRING(taraf,1,2)='10' " +
                                   "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',jam 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                   Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + CodeKala + "'  AND SUBSTRING(taraf,1,2)='10' " +
                                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,jam 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                   Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + CodeKala + "'  AND SUBSTRING(taraf,1,2)!='10' " +
                                   "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,taraf 'kol_no',0 'varedat',jam 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                   Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND code_kala='" + CodeKala + "'  AND SUBSTRING(taraf,1,2)!='10' " +
                                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',jam 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                   Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + CodeKala + "'  AND SUBSTRING(taraf,1,2)!='10' " +
                                    "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,taraf 'kol_no',jam 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                   Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND code_kala='" + CodeKala + "'  AND SUBSTRING(taraf,1,2)!='10' " +
                                    ") AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3 LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri " +
                                    "ORDER BY date_sanad,serial_factor";
            else
                select = "SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onv 'onvan_hes',varedat,saderat,fee,darsad,tedad,mande_vazn,mande_tedad,onv_tala,tala_rey,onvan_hes 'tala_reygiri' FROM" +
                   "(SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,onvjoz.onvan_hes 'onv',varedat,saderat,karmozd 'fee',darsad,tedad,0'mande_vazn',0'mande_tedad',daryaft_tala_onv 'onv_tala',tala_rey,tala_reygiri FROM (SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,jam 'varedat',0 'saderat',karmozd,tedad,darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                           Date1 + "' AND '" + Date2 + "') AND (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='پولي خريد') AND code_kala='" + CodeKala + "'  " +
                                           "UNION SELECT serial_factor,tik_kardex,date_sanad,sho_sanad,kol_no,0 'varedat',jam 'saderat',karmozd,tedad*-1 'tedad',darsad,daryaft_tala_onv,tala_rey,tala_reygiri FROM factor WHERE (date_sanad BETWEEN '" +
                                           Date1 + "' AND '" + Date2 + "') AND (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='پولي فروش') AND code_kala='" + CodeKala + "'   ) AS KARDEX_JOZ,onvjoz WHERE onvjoz.kol_no=kardex_joz.kol_no) AS KARD3 LEFT JOIN onvjoz ON onvjoz.kol_no=KARD3.tala_reygiri " +
                                           "ORDER BY date_sanad,serial_factor";

            // The result has the same columns as every other method in this class, so callers can
            // handle all the variants the same way. mande_vazn and mande_tedad are always 0 when
            // returned.
            _o_cmd._a_G_selectReader(select, tbl);
            _o_cmd._a_G_Close();
            return tbl;
        }

    }
}
