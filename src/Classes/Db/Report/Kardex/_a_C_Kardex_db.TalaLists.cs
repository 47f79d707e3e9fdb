/*
 * Builds read-only SQL reports over the JFACTOR, FACTOR, TALA and ONVJOZ tables and returns each
 * result as a DataTable. Every public method follows the same path: it assigns a new _a_C_mydb to
 * the shared _o_cmd field, builds a query by concatenation with its string arguments passed
 * through _f_SqlText, fills a fresh table with _a_G_selectReader, then calls _a_G_Close. The
 * FACTOR ledgers list one set of noe_factor values with positive weight and another with the
 * weight negated, joined by UNION, so listings and sums show net movement. The aggregated
 * _a_G_ListTala variants sum that signed weight per received item, drop groups that net to zero,
 * and add details from vDaryaftiKardex and, in some branches, account names from ONVJOZ. Those
 * variants then hand the filled table to _f_setTalaTest before returning.
 */
namespace Telbelio.Classes.Db.Report.Kardex
{
    using Classes.PUB.DB;
    using System;
    using System.Data;
    using System.Globalization;

   public partial class _a_C_Kardex_db
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// ab'c becomes ab''c and the literal reads '...ab''c...'.
        /// </summary>
        private static string _f_SqlText(string value)
        {
            // A null argument returns null, and C# concatenation turns null into an empty string,
            // so a null filter becomes '' in the query rather than failing here.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Lists JFACTOR rows whose date_sanad2 lies between Date1 and Date2 (both bounds inclusive
        /// under BETWEEN), whose vaziat equals the fixed literal, whose first two code_kala
        /// characters equal CodeGKala and whose noe_arz equals TypeArz, ordered by jew_code.
        /// </summary>
        public DataTable _a_G_ListNoMojodJFactorGKalaForosh(string Date1,string Date2,string  CodeGKala,string TypeArz)
        {
            // Each call replaces the shared _o_cmd with a new connection wrapper, so _o_cmd always
            // refers to the most recent query's wrapper.
            _o_cmd = new _a_C_mydb();
            DataTable _a_Ref = new DataTable();
            // The prefix test uses SUBSTRING from position 1 for 2 characters, so code_kala 11305
            // matches CodeGKala 11 but not 113. The column karmozd11 comes back under the name
            // karmozd1.
            string _a_Query = "" +
                "SELECT " +
                "    jew_code," +
                "    code_kala," +
                "    sharh_kala," +
                "    tedad," +
                "    vazn," +
                "    ayar," +
                "    vazn750," +
                "    code_sang," +
                "    vaziat," +
                "    sho_sanad1," +
                "    madrak_sanad1," +
                "    date_sanad1," +
                "    kol_no1," +
                "    kol_onv1," +
                "    darsad," +
                "    karmozd11 'karmozd1'," +
                "    fee1," +
                "    jam1," +
                "    sho_sanad2," +
                "    madrak_sanad2," +
                "    date_sanad2," +
                "    kol_no2," +
                "    kol_onv2," +
                "    karmozd2," +
                "    darsad2," +
                "    fee2," +
                "    jam2," +
                "    sood_karmozd," +
                "    sood_fee," +
                "    sood_jam, " +
                "    marjoei , " +
                "    darsad_barcode, " +
                "    darsad_forosh," +
                "    darsad_khroj," +
                "    karmozd_khroj," +
                "    type_arz_fr," +
                "    serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr " +
                " " +
                " FROM JFACTOR " +
                " WHERE date_sanad2 BETWEEN '"+ _f_SqlText(Date1) + "' AND '"+_f_SqlText(Date2)+ "' AND vaziat='فروش رفته' AND SUBSTRING(code_kala,1,2)='" + _f_SqlText(CodeGKala) +"' AND noe_arz='"+_f_SqlText(TypeArz)+"'  " +
                " ORDER BY jew_code";
            // The reader fills _a_Ref in place; the table starts empty, so its columns come only
            // from this query.
            _o_cmd._a_G_selectReader(_a_Query, _a_Ref);
            // Close runs only after the table has been filled; the returned DataTable is
            // disconnected and stays usable afterwards.
            _o_cmd._a_G_Close();
            return _a_Ref;
        }

        /// <summary>
        /// Lists JFACTOR rows with date_sanad1 in the range and noe_arz equal to TypeArz, keeping
        /// only jew_code values that have no FACTOR row of the two outbound noe_factor values dated
        /// in the same range.
        /// </summary>
        public DataTable _a_G_ListMojodJFactor(string Date1,string Date2, string TypeArz)
        {
            _o_cmd = new _a_C_mydb();
            DataTable _a_Ref = new DataTable();
            // Both date bounds are used twice, once for date_sanad1 and once for the subquery's
            // date_sanad. Under SQL NOT IN, if any matching FACTOR row has a null jew_code the
            // test is unknown for every row and the result comes back empty.
            string _a_Query = "" +
                "SELECT " +
                "    jew_code," +
                "    code_kala," +
                "    sharh_kala," +
                "    tedad," +
                "    vazn," +
                "    ayar," +
                "    vazn750," +
                "    code_sang," +
                "    vaziat," +
                "    sho_sanad1," +
                "    madrak_sanad1," +
                "    date_sanad1," +
                "    kol_no1," +
                "    kol_onv1," +
                "    darsad," +
                "    karmozd11 'karmozd1'," +
                "    fee1," +
                "    jam1," +
                "    sho_sanad2," +
                "    madrak_sanad2," +
                "    date_sanad2," +
                "    kol_no2," +
                "    kol_onv2," +
                "    karmozd2," +
                "    darsad2," +
                "    fee2," +
                "    jam2," +
                "    sood_karmozd," +
                "    sood_fee," +
                "    sood_jam, " +
                "    marjoei , " +
                "    darsad_barcode, " +
                "    darsad_forosh," +
                "    darsad_khroj," +
                "    karmozd_khroj," +
                "    type_arz_fr," +
                "    serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr " +
                " " +
                " FROM JFACTOR " +
                " WHERE (date_sanad1 BETWEEN '" + _f_SqlText(Date1) + "' AND '" + _f_SqlText(Date2) + "') AND jew_code NOT IN (SELECT jew_code FROM FACTOR WHERE (noe_factor='پرداخت' OR noe_factor='فروش') AND date_sanad BETWEEN '" + _f_SqlText(Date1) + "' AND '" + _f_SqlText(Date2) + "') " +
                "  AND noe_arz='"+_f_SqlText(TypeArz) +"' " +
                " ORDER BY jew_code";
   
            // Same fill-then-close sequence as the other lists; the result is ordered by jew_code.
            _o_cmd._a_G_selectReader(_a_Query, _a_Ref);
            _o_cmd._a_G_Close();
            return _a_Ref;
        }

        /// <summary>
        /// Returns every FACTOR movement for one code_kala, with the four inbound noe_factor values
        /// at their own weight and the two outbound values with vazn negated. The weights can
        /// therefore be summed directly to a balance.
        /// </summary>
        public DataTable _a_G_ListTalaSharti(string CodeKala)
        {
            _o_cmd = new _a_C_mydb();
            DataTable _a_Ref = new DataTable();

            // The inner FACT select joins FACTOR to ONVJOZ on tala_reygiri and rewrites
            // tala_reygiri as its code, a space, then the account name. The outer join maps
            // FACT.kol_no to onvan_hes, returned as kol_onv. Both are comma (inner) joins, so a
            // row whose tala_reygiri or kol_no has no ONVJOZ entry is left out. UNION removes
            // identical rows, but serial_factor is selected, so rows from different factors stay
            // separate. There is no ORDER BY, so row order is whatever the server returns.
            string _a_Query = 
                "SELECT serial_factor,date_sanad,sho_sanad,FACT.kol_no,onvan_hes 'kol_onv',ayar,FACT.vazn 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri,daryaft_tala " +
                "       FROM (SELECT serial_factor,date_sanad,sho_sanad,code_kala,noe_factor,FACTOR.kol_no,ayar,FACTOR.vazn 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri+' '+ONVJOZ.onvan_hes 'tala_reygiri',daryaft_tala " +
                "             FROM FACTOR,ONVJOZ " +
                "             WHERE ONVJOZ.kol_no=FACTOR.tala_reygiri )AS FACT,ONVJOZ  " +
                "       WHERE ONVJOZ.kol_no=FACT.kol_no " +
                "               AND  (noe_factor='دريافت' OR noe_factor='خريد' OR noe_factor='دریافت' OR noe_factor='خرید') " +
                "        AND (code_kala='" + _f_SqlText(CodeKala) + "') " +
                " " +
                " UNION " +
                " SELECT serial_factor,date_sanad,sho_sanad,FACT.kol_no,onvan_hes 'kol_onv',ayar,FACT.vazn*-1 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri,daryaft_tala " +
                "       FROM (SELECT serial_factor,date_sanad,sho_sanad,code_kala,noe_factor,FACTOR.kol_no,ayar,FACTOR.vazn 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri+' '+ONVJOZ.onvan_hes 'tala_reygiri',daryaft_tala " +
                "             FROM FACTOR,ONVJOZ " +
                "             WHERE ONVJOZ.kol_no=FACTOR.tala_reygiri )AS FACT,ONVJOZ  " +
                "       WHERE ONVJOZ.kol_no=FACT.kol_no " +
                "               AND (noe_factor='پرداخت' OR noe_factor='فروش' ) " +
                "        AND (code_kala='" + _f_SqlText(CodeKala) + "') " +
                "";

            // Fills and closes as in every method; no _f_setTalaTest call is made on these
            // per-movement lists.
            _o_cmd._a_G_selectReader(_a_Query, _a_Ref);
            _o_cmd._a_G_Close();
            return _a_Ref;
        }

        /// <summary>
        /// Same signed movement list as _a_G_ListTalaSharti, but filtered on tala_rey instead of
        /// code_kala, so it spans every code_kala with that tala_rey.
        /// </summary>
        public DataTable _a_G_ListTalaRey(string Rey)
        {
            _o_cmd = new _a_C_mydb();
            DataTable _a_Ref = new DataTable();

            // The tala_rey filter is repeated in both UNION halves so inbound and outbound rows
            // are limited the same way. Unlike _a_G_ListTala(string, string), Rey is not trimmed
            // here, so surrounding spaces must match the stored value.
            string _a_Query =
                "SELECT serial_factor,date_sanad,sho_sanad,FACT.kol_no,onvan_hes 'kol_onv',ayar,FACT.vazn 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri,daryaft_tala " +
                "       FROM (SELECT serial_factor,date_sanad,sho_sanad,code_kala,noe_factor,FACTOR.kol_no,ayar,FACTOR.vazn 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri+' '+ONVJOZ.onvan_hes 'tala_reygiri',daryaft_tala " +
                "             FROM FACTOR,ONVJOZ " +
                "             WHERE ONVJOZ.kol_no=FACTOR.tala_reygiri )AS FACT,ONVJOZ  " +
                "       WHERE tala_rey='" + _f_SqlText(Rey) + "' AND ONVJOZ.kol_no=FACT.kol_no " +
                "               AND (noe_factor='دريافت' OR noe_factor='خريد' OR noe_factor='دریافت' OR noe_factor='خرید') " +
                " " +
                " UNION " +
                " SELECT serial_factor,date_sanad,sho_sanad,FACT.kol_no,onvan_hes 'kol_onv',ayar,FACT.vazn*-1 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri,daryaft_tala " +
                "       FROM (SELECT serial_factor,date_sanad,sho_sanad,code_kala,noe_factor,FACTOR.kol_no,ayar,FACTOR.vazn 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri+' '+ONVJOZ.onvan_hes 'tala_reygiri',daryaft_tala " +
                "             FROM FACTOR,ONVJOZ " +
                "             WHERE ONVJOZ.kol_no=FACTOR.tala_reygiri )AS FACT,ONVJOZ  " +
                "       WHERE tala_rey='" + _f_SqlText(Rey) + "' AND ONVJOZ.kol_no=FACT.kol_no " +
                "               AND (noe_factor='پرداخت' OR noe_factor='فروش' ) " +
                " ";

            _o_cmd._a_G_selectReader(_a_Query, _a_Ref);
            _o_cmd._a_G_Close();
            return _a_Ref;
        }

        /// <summary>
        /// Intersects the two earlier filters: only movements for this code_kala that also carry
        /// this tala_rey, again with outbound weight negated.
        /// </summary>
        public DataTable _a_G_ListTalaShartiRey(string CodeKala, string Rey)
        {
            _o_cmd = new _a_C_mydb();
            DataTable _a_Ref = new DataTable();

            // Each half repeats both conditions; changing one half without the other would make
            // the UNION mix differently filtered inbound and outbound rows.
            string _a_Query =
                "SELECT serial_factor,date_sanad,sho_sanad,FACT.kol_no,onvan_hes 'kol_onv',ayar,FACT.vazn 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri,daryaft_tala " +
                "       FROM (SELECT serial_factor,date_sanad,sho_sanad,code_kala,noe_factor,FACTOR.kol_no,ayar,FACTOR.vazn 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri+' '+ONVJOZ.onvan_hes 'tala_reygiri',daryaft_tala " +
                "             FROM FACTOR,ONVJOZ " +
                "             WHERE ONVJOZ.kol_no=FACTOR.tala_reygiri )AS FACT,ONVJOZ  " +
                "       WHERE tala_rey='" + _f_SqlText(Rey) + "' AND ONVJOZ.kol_no=FACT.kol_no " +
                "               AND (noe_factor='دريافت' OR noe_factor='خريد' OR noe_factor='دریافت' OR noe_factor='خرید') " +
                "        AND (code_kala='" + _f_SqlText(CodeKala) + "') " +
                " " +
                " UNION " +
                " SELECT serial_factor,date_sanad,sho_sanad,FACT.kol_no,onvan_hes 'kol_onv',ayar,FACT.vazn*-1 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri,daryaft_tala " +
                "       FROM (SELECT serial_factor,date_sanad,sho_sanad,code_kala,noe_factor,FACTOR.kol_no,ayar,FACTOR.vazn 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri+' '+ONVJOZ.onvan_hes 'tala_reygiri',daryaft_tala " +
                "             FROM FACTOR,ONVJOZ " +
                "             WHERE ONVJOZ.kol_no=FACTOR.tala_reygiri )AS FACT,ONVJOZ  " +
                "       WHERE tala_rey='" + _f_SqlText(Rey) + "' AND ONVJOZ.kol_no=FACT.kol_no " +
                "               AND (noe_factor='پرداخت' OR noe_factor='فروش' ) " +
                "        AND (code_kala='" + _f_SqlText(CodeKala) + "') " +
                "";

            _o_cmd._a_G_selectReader(_a_Query, _a_Ref);
            _o_cmd._a_G_Close();
            return _a_Ref;
        }

        /// <summary>
        /// Signed movement list for one code_kala restricted to a single account number, matched
        /// against FACT.kol_no, the FACTOR kol_no carried through the inner select.
        /// </summary>
        public DataTable _a_G_ListTalaShartiHesab(string CodeKala, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            DataTable _a_Ref = new DataTable();

            // KolNo is compared as a quoted string. An account with no ONVJOZ row yields nothing,
            // because the outer join also needs ONVJOZ.kol_no to equal FACT.kol_no.
            string _a_Query =
                "SELECT serial_factor,date_sanad,sho_sanad,FACT.kol_no,onvan_hes 'kol_onv',ayar,FACT.vazn 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri,daryaft_tala " +
                "       FROM (SELECT serial_factor,date_sanad,sho_sanad,code_kala,noe_factor,FACTOR.kol_no,ayar,FACTOR.vazn 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri+' '+ONVJOZ.onvan_hes 'tala_reygiri',daryaft_tala " +
                "             FROM FACTOR,ONVJOZ " +
                "             WHERE ONVJOZ.kol_no=FACTOR.tala_reygiri )AS FACT,ONVJOZ  " +
                "       WHERE FACT.kol_no='" + _f_SqlText(KolNo) + "' AND ONVJOZ.kol_no=FACT.kol_no " +
                "               AND (noe_factor='دريافت' OR noe_factor='خريد' OR noe_factor='دریافت' OR noe_factor='خرید') " +
                "        AND (code_kala='" + _f_SqlText(CodeKala) + "') " +
                " " +
                " UNION " +
                " SELECT serial_factor,date_sanad,sho_sanad,FACT.kol_no,onvan_hes 'kol_onv',ayar,FACT.vazn*-1 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri,daryaft_tala " +
                "       FROM (SELECT serial_factor,date_sanad,sho_sanad,code_kala,noe_factor,FACTOR.kol_no,ayar,FACTOR.vazn 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri+' '+ONVJOZ.onvan_hes 'tala_reygiri',daryaft_tala " +
                "             FROM FACTOR,ONVJOZ " +
                "             WHERE ONVJOZ.kol_no=FACTOR.tala_reygiri )AS FACT,ONVJOZ  " +
                "       WHERE FACT.kol_no='" + _f_SqlText(KolNo) + "' AND ONVJOZ.kol_no=FACT.kol_no " +
                "               AND (noe_factor='پرداخت' OR noe_factor='فروش' ) " +
                "        AND (code_kala='" + _f_SqlText(CodeKala) + "') " +
                "";

            _o_cmd._a_G_selectReader(_a_Query, _a_Ref);
            _o_cmd._a_G_Close();
            return _a_Ref;
        }

        /// <summary>
        /// Signed movement list for one code_kala whose tala_reygiri equals Reygiri.
        /// </summary>
        public DataTable _a_G_ListTalaShartiReygiri(string CodeKala, string Reygiri)
        {
            _o_cmd = new _a_C_mydb();
            DataTable _a_Ref = new DataTable();

            // The WHERE tala_reygiri here binds to FACT's rewritten column, which holds the code,
            // a space and the account name, not the bare code. A bare code such as 1201 matches
            // only if that combined text is exactly 1201.
            string _a_Query =
                "SELECT serial_factor,date_sanad,sho_sanad,FACT.kol_no,onvan_hes 'kol_onv',ayar,FACT.vazn 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri,daryaft_tala " +
                "       FROM (SELECT serial_factor,date_sanad,sho_sanad,code_kala,noe_factor,FACTOR.kol_no,ayar,FACTOR.vazn 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri+' '+ONVJOZ.onvan_hes 'tala_reygiri',daryaft_tala " +
                "             FROM FACTOR,ONVJOZ " +
                "             WHERE ONVJOZ.kol_no=FACTOR.tala_reygiri )AS FACT,ONVJOZ  " +
                "       WHERE tala_reygiri='" + _f_SqlText(Reygiri) + "' AND ONVJOZ.kol_no=FACT.kol_no " +
                "               AND (noe_factor='دريافت' OR noe_factor='خريد' OR noe_factor='دریافت' OR noe_factor='خرید') " +
                "        AND (code_kala='" + _f_SqlText(CodeKala) + "') " +
                " " +
                " UNION " +
                " SELECT serial_factor,date_sanad,sho_sanad,FACT.kol_no,onvan_hes 'kol_onv',ayar,FACT.vazn*-1 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri,daryaft_tala " +
                "       FROM (SELECT serial_factor,date_sanad,sho_sanad,code_kala,noe_factor,FACTOR.kol_no,ayar,FACTOR.vazn 'vazn',daryaft_tala_onv,tala_rey,tala_reygiri+' '+ONVJOZ.onvan_hes 'tala_reygiri',daryaft_tala " +
                "             FROM FACTOR,ONVJOZ " +
                "             WHERE ONVJOZ.kol_no=FACTOR.tala_reygiri )AS FACT,ONVJOZ  " +
                "       WHERE tala_reygiri='" + _f_SqlText(Reygiri) + "' AND ONVJOZ.kol_no=FACT.kol_no " +
                "               AND (noe_factor='پرداخت' OR noe_factor='فروش' ) " +
                "        AND (code_kala='" + _f_SqlText(CodeKala) + "') " ;

            _o_cmd._a_G_selectReader(_a_Query, _a_Ref);
            _o_cmd._a_G_Close();
            return _a_Ref;
        }

        /// <summary>
        /// Lists TALA rows of one grp, sorted by name or by code depending on Ord.
        /// </summary>
        public DataTable _a_G_ListAll(_OrderBy Ord,string Grp)
        {
            _o_cmd = new _a_C_mydb();
            DataTable _a_Ref = new DataTable();
            string _a_Query;
            // Name order applies only when Ord's ToString text equals the literal, and uses the
            // Persian_100_CI_AI collation, which ignores case and accents. Any other Ord value
            // falls back to sorting by code_kala.
            if (Ord.ToString() == "نام") _a_Query = "SELECT code_kala,name_kala,ayar,darsad,nerkh1,nerkh2,vazn,grp FROM TALA WHERE grp='"+_f_SqlText(Grp)+ "' ORDER BY name_kala collate Persian_100_CI_AI";
            else _a_Query = "SELECT code_kala,name_kala,ayar,darsad,nerkh1,nerkh2,vazn,grp FROM TALA WHERE grp='" + _f_SqlText(Grp)+ "' ORDER BY code_kala ";
            _o_cmd._a_G_selectReader(_a_Query, _a_Ref);
            _o_cmd._a_G_Close();
            return _a_Ref;
        }

        /// <summary>
        /// Counts the net-nonzero received items for one code_kala and tala_rey, using the same
        /// aggregation as _a_G_ListTala(string, string) without the ONVJOZ name lookup or ordering.
        /// Rey must not be null, because Trim is called on it while the query is built.
        /// </summary>
        public int _a_G_ListTalaCount(string CodeKala,string Rey)
        {
            _o_cmd = new _a_C_mydb();
            DataTable _a_Ref = new DataTable();

            // factor2 tags each FACTOR row with signed weight, and Kardex1 sums it per
            // daryaft_tala, ayar, daryaft_tala_onv, tala_rey and tala_reygiri. For example,
            // receipts of 10 and 3 with an outbound 4 net to 9 and are kept, while 5 in and 5 out
            // net to 0 and are dropped by vazn!=0. The LEFT JOIN with vDaryaftiKardex supplies
            // date_sanad, taraf_no and taraf_onv, which are null where the view has no row.
            string _a_Query =
           "SELECT KARD22.daryaft_tala 'daryaft_tala',vazn,ayar,daryaft_tala_onv,tala_rey,tala_reygiri,date_sanad,taraf_no,taraf_onv " +
           " FROM(SELECT daryaft_tala,vazn,ayar,daryaft_tala_onv,tala_rey,tala_reygiri " +
           "           FROM  (SELECT daryaft_tala,SUM(vazn) 'vazn',ayar,daryaft_tala_onv,tala_rey,tala_reygiri " +
           " 			 FROM " +
           "			(SELECT serial_factor,vazn,ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri " +
           "                 FROM FACTOR " +
           "                 WHERE (noe_factor='دريافت' OR noe_factor='خريد' OR noe_factor='دریافت' OR noe_factor='خرید') AND (code_kala='" + _f_SqlText(CodeKala) + "') " +
           "  " +
           "                 UNION " +
           " " +
           "                 SELECT serial_factor,vazn*-1 'vazn',ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri " +
           "                 FROM FACTOR " +
           "                 WHERE (noe_factor='پرداخت' OR noe_factor='فروش' ) AND (code_kala='" + _f_SqlText(CodeKala) + "')) factor2 " +
           "  GROUP BY daryaft_tala,ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri) Kardex1  " +
           "      WHERE vazn!=0 AND tala_rey='" + _f_SqlText(Rey.Trim()) + "' )KARD22 LEFT JOIN vDaryaftiKardex  " +
           "ON KARD22.daryaft_tala=vDaryaftiKardex.daryaft_tala";

            // The table is filled and the connection closed before _f_setTalaTest sees the rows.
            _o_cmd._a_G_selectReader(_a_Query, _a_Ref);
            _o_cmd._a_G_Close();
            // The count below is read after this call, so it reflects the table as _f_setTalaTest
            // leaves it.
            _f_setTalaTest(_a_Ref);
            // Only the number of rows is returned; the table itself is discarded.
            return _a_Ref.Rows.Count;
        }

        /// <summary>
        /// Returns the net-nonzero received items for one code_kala, ordered by ayar then
        /// daryaft_tala_onv. It chooses between a grouping that keeps tala_rey and tala_reygiri and
        /// one that drops them.
        /// </summary>
        public DataTable _a_G_ListTala(string CodeKala)
        {
            _o_cmd = new _a_C_mydb();
            DataTable _a_Ref = new DataTable();
            string _a_Query;
            // && binds tighter than ||, so 113 always takes the first branch while 116 takes it
            // only when FrParameters._isGetRey is true. Any other code, or 116 with the flag off,
            // takes the else branch.
            if (CodeKala == "113" || CodeKala == "116" && Telbelio.Menu.Utils.FrParameters._isGetRey)
            {
                // Groups also by tala_rey and tala_reygiri, so one daryaft_tala can yield several
                // rows. The final LEFT JOIN with ONVJOZ replaces tala_reygiri with its account
                // name and keeps the raw code as tala_reygiri_code, leaving the name null when no
                // account matches.
                _a_Query = "SELECT daryaft_tala,KARD055.vazn,ayar,daryaft_tala_onv,tala_rey,ONVJOZ.onvan_hes 'tala_reygiri',date_sanad,taraf_no,taraf_onv,KARD055.tala_reygiri 'tala_reygiri_code' FROM" +
                      "(SELECT KARD22.daryaft_tala 'daryaft_tala',vazn,ayar,daryaft_tala_onv,tala_rey,tala_reygiri,date_sanad,taraf_no,taraf_onv" +
                      "        FROM(SELECT daryaft_tala,vazn,ayar,daryaft_tala_onv,tala_rey,tala_reygiri" +
                      "           FROM" +
                      "                  (SELECT daryaft_tala,SUM(vazn) 'vazn',ayar,daryaft_tala_onv,tala_rey,tala_reygiri" +
                      "                   FROM" +
                      "                       (SELECT serial_factor,vazn,ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri" +
                      "                        FROM FACTOR" +
                      "                        WHERE (noe_factor='دريافت' OR noe_factor='خريد' OR noe_factor='دریافت' OR noe_factor='خرید') AND (code_kala='" + _f_SqlText(CodeKala) + "')" +
                      "" +
                      "                        UNION" +
                      "" +
                      "                        SELECT serial_factor,vazn*-1 'vazn',ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri" +
                      "                        FROM FACTOR" +
                      "                        WHERE (noe_factor='پرداخت' OR noe_factor='فروش' ) AND (code_kala='" + _f_SqlText(CodeKala) + "')) factor2" +
                      "                   GROUP BY daryaft_tala,ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri) Kardex1" +
                      "          WHERE vazn!=0) KARD22 LEFT JOIN vDaryaftiKardex" +
                      "       ON KARD22.daryaft_tala=vDaryaftiKardex.daryaft_tala) KARD055 LEFT JOIN ONVJOZ ON KARD055.tala_reygiri=ONVJOZ.kol_no ORDER BY ayar,daryaft_tala_onv";
            }
            else
            {
                // Groups without tala_rey and tala_reygiri and returns empty-string constants
                // under those names, so both branches give callers the same column set.
                _a_Query = "SELECT daryaft_tala,KARD055.vazn,ayar,daryaft_tala_onv,'' 'tala_rey','' 'tala_reygiri',date_sanad,taraf_no,taraf_onv,'' 'tala_reygiri_code'" +
                     "FROM(SELECT KARD22.daryaft_tala 'daryaft_tala',vazn,ayar,daryaft_tala_onv,date_sanad,taraf_no,taraf_onv" +
                      "        FROM(SELECT daryaft_tala,vazn,ayar,daryaft_tala_onv" +
                      "           FROM" +
                      "                  (SELECT daryaft_tala,SUM(vazn) 'vazn',ayar,daryaft_tala_onv" +
                      "                   FROM" +
                      "                       (SELECT serial_factor,vazn,ayar,daryaft_tala_onv,daryaft_tala" +
                      "                        FROM FACTOR" +
                      "                        WHERE (noe_factor='دريافت' OR noe_factor='خريد' OR noe_factor='دریافت' OR noe_factor='خرید') AND (code_kala='" + _f_SqlText(CodeKala) + "')" +
                      "" +
                      "                        UNION" +
                      "" +
                      "                        SELECT serial_factor,vazn*-1 'vazn',ayar,daryaft_tala_onv,daryaft_tala" +
                      "                        FROM FACTOR" +
                      "                        WHERE (noe_factor='پرداخت' OR noe_factor='فروش' ) AND (code_kala='" + _f_SqlText(CodeKala) + "')) factor2" +
                      "                   GROUP BY daryaft_tala,ayar,daryaft_tala_onv,daryaft_tala) Kardex1" +
                      "          WHERE vazn!=0) KARD22 LEFT JOIN vDaryaftiKardex" +
                      "       ON KARD22.daryaft_tala=vDaryaftiKardex.daryaft_tala) KARD055 ORDER BY ayar,daryaft_tala_onv";
            }
            // Both branches share this fill, close and _f_setTalaTest sequence.
            _o_cmd._a_G_selectReader(_a_Query, _a_Ref);
            _o_cmd._a_G_Close();
            // _f_setTalaTest receives the filled table before it is handed back, so callers get
            // the table as that method leaves it.
            _f_setTalaTest(_a_Ref);
            return _a_Ref;
        }

        /// <summary>
        /// Same branches and aggregation as _a_G_ListTala(string). The one difference is that the
        /// first branch returns the raw tala_reygiri code under the taraf_onv name instead of the
        /// view's taraf_onv.
        /// </summary>
        public DataTable _a_G_ListTalaEftetah(string CodeKala)
        {
            _o_cmd = new _a_C_mydb();
            DataTable _a_Ref = new DataTable();
            string _a_Query;
            // Same precedence as in _a_G_ListTala(string): 113 unconditionally, 116 only with
            // _isGetRey set.
            if (CodeKala == "113" || CodeKala == "116" && Telbelio.Menu.Utils.FrParameters._isGetRey)
            {
                // KARD055.tala_reygiri appears twice, as taraf_onv and as tala_reygiri_code, while
                // ONVJOZ.onvan_hes still fills tala_reygiri. In this branch the view's taraf_onv
                // column is not returned.
                _a_Query = "SELECT daryaft_tala,KARD055.vazn,ayar,daryaft_tala_onv,tala_rey,ONVJOZ.onvan_hes 'tala_reygiri',date_sanad,taraf_no,KARD055.tala_reygiri 'taraf_onv',KARD055.tala_reygiri 'tala_reygiri_code'  FROM" +
                            "(SELECT KARD22.daryaft_tala 'daryaft_tala',vazn,ayar,daryaft_tala_onv,tala_rey,tala_reygiri,date_sanad,taraf_no,taraf_onv" +
                            "        FROM(SELECT daryaft_tala,vazn,ayar,daryaft_tala_onv,tala_rey,tala_reygiri" +
                            "           FROM" +
                            "                  (SELECT daryaft_tala,SUM(vazn) 'vazn',ayar,daryaft_tala_onv,tala_rey,tala_reygiri" +
                            "                   FROM" +
                            "                       (SELECT serial_factor,vazn,ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri" +
                            "                        FROM FACTOR" +
                            "                        WHERE (noe_factor='دريافت' OR noe_factor='خريد' OR noe_factor='دریافت' OR noe_factor='خرید') AND (code_kala='" + _f_SqlText(CodeKala) + "')" +
                            "" +
                            "                        UNION" +
                            "" +
                            "                        SELECT serial_factor,vazn*-1 'vazn',ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri" +
                            "                        FROM FACTOR" +
                            "                        WHERE (noe_factor='پرداخت' OR noe_factor='فروش' ) AND (code_kala='" + _f_SqlText(CodeKala) + "')) factor2" +
                            "                   GROUP BY daryaft_tala,ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri) Kardex1" +
                            "          WHERE vazn!=0) KARD22 LEFT JOIN vDaryaftiKardex" +
                            "       ON KARD22.daryaft_tala=vDaryaftiKardex.daryaft_tala) KARD055 LEFT JOIN ONVJOZ ON KARD055.tala_reygiri=ONVJOZ.kol_no ORDER BY ayar,daryaft_tala_onv";
            }
            else
            {
                // The else branch matches the else branch of _a_G_ListTala(string), including the
                // empty-string placeholder columns.
                _a_Query = "SELECT daryaft_tala,KARD055.vazn,ayar,daryaft_tala_onv,'' 'tala_rey','' 'tala_reygiri',date_sanad,taraf_no,taraf_onv,'' 'tala_reygiri_code' FROM" +
                           "(SELECT KARD22.daryaft_tala 'daryaft_tala',vazn,ayar,daryaft_tala_onv,date_sanad,taraf_no,taraf_onv" +
                            "        FROM(SELECT daryaft_tala,vazn,ayar,daryaft_tala_onv" +
                            "           FROM" +
                            "                  (SELECT daryaft_tala,SUM(vazn) 'vazn',ayar,daryaft_tala_onv" +
                            "                   FROM" +
                            "                       (SELECT serial_factor,vazn,ayar,daryaft_tala_onv,daryaft_tala" +
                            "                        FROM FACTOR" +
                            "                        WHERE (noe_factor='دريافت' OR noe_factor='خريد' OR noe_factor='دریافت' OR noe_factor='خرید') AND (code_kala='" + _f_SqlText(CodeKala) + "')" +
                            "" +
                            "                        UNION" +
                            "" +
                            "                        SELECT serial_factor,vazn*-1 'vazn',ayar,daryaft_tala_onv,daryaft_tala" +
                            "                        FROM FACTOR" +
                            "                        WHERE (noe_factor='پرداخت' OR noe_factor='فروش' ) AND (code_kala='" + _f_SqlText(CodeKala) + "')) factor2" +
                            "                   GROUP BY daryaft_tala,ayar,daryaft_tala_onv,daryaft_tala) Kardex1" +
                            "          WHERE vazn!=0) KARD22 LEFT JOIN vDaryaftiKardex" +
                            "       ON KARD22.daryaft_tala=vDaryaftiKardex.daryaft_tala) KARD055 ORDER BY ayar,daryaft_tala_onv";
            }
            _o_cmd._a_G_selectReader(_a_Query, _a_Ref);
            _o_cmd._a_G_Close();
            _f_setTalaTest(_a_Ref);
            return _a_Ref;
        }

        /// <summary>
        /// Same as _a_G_ListTala(string) but keeps only groups whose ayar equals Ayar after the
        /// zero-net filter.
        /// </summary>
        public DataTable _a_G_ListTala(string CodeKala,Double Ayar)
        {
            _o_cmd = new _a_C_mydb();
            DataTable _a_Ref = new DataTable();
            string _a_Query;
            // Same branch rule: 113 always, 116 only when _isGetRey is true.
            if (CodeKala == "113" || CodeKala == "116" && Telbelio.Menu.Utils.FrParameters._isGetRey)
            {
                // Ayar is written with the invariant culture, so 18.5 enters the SQL as 18.5 even
                // where the local decimal separator is a comma, which would otherwise split the
                // number. The comparison is exact numeric equality on ayar.
                _a_Query = "SELECT daryaft_tala,KARD055.vazn,ayar,daryaft_tala_onv,tala_rey,ONVJOZ.onvan_hes 'tala_reygiri',date_sanad,taraf_no,taraf_onv,KARD055.tala_reygiri 'tala_reygiri_code' FROM" +
                       "(SELECT KARD22.daryaft_tala 'daryaft_tala',vazn,ayar,daryaft_tala_onv,tala_rey,tala_reygiri,date_sanad,taraf_no,taraf_onv" +
                       "        FROM" +
                       "          (SELECT daryaft_tala,vazn,ayar,daryaft_tala_onv,tala_rey,tala_reygiri" +
                       "           FROM" +
                       "               (SELECT daryaft_tala,SUM(vazn) 'vazn',ayar,daryaft_tala_onv,tala_rey,tala_reygiri" +
                       "                FROM" +
                       "                    (SELECT serial_factor,vazn,ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri" +
                       "                     FROM FACTOR" +
                       "                     WHERE (noe_factor='دريافت' OR noe_factor='خريد' OR noe_factor='دریافت' OR noe_factor='خرید') AND (code_kala='" + _f_SqlText(CodeKala) + "')" +
                       "                     UNION" +
                       "                     SELECT serial_factor,vazn*-1 'vazn',ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri" +
                       "                     FROM FACTOR" +
                       "                 WHERE (noe_factor='پرداخت' OR noe_factor='فروش' ) AND (code_kala='" + _f_SqlText(CodeKala) + "')) factor2" +
                       "          GROUP BY daryaft_tala,ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri) Kardex1" +
                       "      WHERE vazn!=0 AND ayar="+Ayar.ToString(CultureInfo.InvariantCulture)+" )KARD22 LEFT JOIN vDaryaftiKardex" +
                       "      ON KARD22.daryaft_tala=vDaryaftiKardex.daryaft_tala) KARD055 LEFT JOIN ONVJOZ ON KARD055.tala_reygiri=ONVJOZ.kol_no ORDER BY ayar,daryaft_tala_onv";

            }
            else
            {
                // Branch without tala_rey and tala_reygiri grouping, with the same ayar condition
                // and the same invariant formatting.
                _a_Query = "SELECT daryaft_tala,KARD055.vazn,ayar,daryaft_tala_onv,'' 'tala_rey','' 'tala_reygiri',date_sanad,taraf_no,taraf_onv,'' 'tala_reygiri_code' FROM" +
                           "(SELECT KARD22.daryaft_tala 'daryaft_tala',vazn,ayar,daryaft_tala_onv,date_sanad,taraf_no,taraf_onv" +
                           "        FROM" +
                           "          (SELECT daryaft_tala,vazn,ayar,daryaft_tala_onv" +
                           "           FROM" +
                           "               (SELECT daryaft_tala,SUM(vazn) 'vazn',ayar,daryaft_tala_onv" +
                           "                FROM" +
                           "                    (SELECT serial_factor,vazn,ayar,daryaft_tala_onv,daryaft_tala" +
                           "                     FROM FACTOR" +
                           "                     WHERE (noe_factor='دريافت' OR noe_factor='خريد' OR noe_factor='دریافت' OR noe_factor='خرید') AND (code_kala='" + _f_SqlText(CodeKala) + "')" +
                           "                     UNION" +
                           "                     SELECT serial_factor,vazn*-1 'vazn',ayar,daryaft_tala_onv,daryaft_tala" +
                           "                     FROM FACTOR" +
                           "                 WHERE (noe_factor='پرداخت' OR noe_factor='فروش' ) AND (code_kala='" + _f_SqlText(CodeKala) + "')) factor2" +
                           "          GROUP BY daryaft_tala,ayar,daryaft_tala_onv,daryaft_tala) Kardex1" +
                           "      WHERE vazn!=0 AND ayar=" + Ayar.ToString(CultureInfo.InvariantCulture) + " )KARD22 LEFT JOIN vDaryaftiKardex" +
                           "      ON KARD22.daryaft_tala=vDaryaftiKardex.daryaft_tala) KARD055 ORDER BY ayar,daryaft_tala_onv";
            }
            _o_cmd._a_G_selectReader(_a_Query, _a_Ref);
            _o_cmd._a_G_Close();
            _f_setTalaTest(_a_Ref);
            return _a_Ref;
        }

        /// <summary>
        /// Always groups by tala_rey and tala_reygiri and keeps only groups whose tala_rey equals
        /// the trimmed Rey; unlike the single-argument overload, FrParameters._isGetRey is not
        /// consulted. Rey must not be null, because Trim is called on it.
        /// </summary>
        public DataTable _a_G_ListTala(string CodeKala,string Rey)
        {
            _o_cmd = new _a_C_mydb();
            DataTable _a_Ref = new DataTable();

            // The query matches the first branch of _a_G_ListTala(string) plus the tala_rey
            // condition beside vazn!=0, so it holds the rows whose count _a_G_ListTalaCount
            // returns, with ONVJOZ names and ordering added.
            string _a_Query =
                "SELECT daryaft_tala,KARD055.vazn,ayar,daryaft_tala_onv,tala_rey,ONVJOZ.onvan_hes 'tala_reygiri',date_sanad,taraf_no,taraf_onv,KARD055.tala_reygiri 'tala_reygiri_code' FROM " +
                "(SELECT KARD22.daryaft_tala 'daryaft_tala',vazn,ayar,daryaft_tala_onv,tala_rey,tala_reygiri,date_sanad,taraf_no,taraf_onv " +
                "        FROM " +
                "          (SELECT daryaft_tala,vazn,ayar,daryaft_tala_onv,tala_rey,tala_reygiri  " +
                "           FROM " +
                "               (SELECT daryaft_tala,SUM(vazn) 'vazn',ayar,daryaft_tala_onv,tala_rey,tala_reygiri  " +
                "                FROM " +
                "                    (SELECT serial_factor,vazn,ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri  " +
                "                     FROM FACTOR " +
                "                     WHERE (noe_factor='دريافت' OR noe_factor='خريد' OR noe_factor='دریافت' OR noe_factor='خرید') AND (code_kala='" + _f_SqlText(CodeKala) + "') " +
                "                     UNION " +
                "                     SELECT serial_factor,vazn*-1 'vazn',ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri  " +
                "                     FROM FACTOR " +
                "                     WHERE (noe_factor='پرداخت' OR noe_factor='فروش' ) AND (code_kala='" + _f_SqlText(CodeKala) + "')) factor2 " +
                "               GROUP BY daryaft_tala,ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri) Kardex1 " +
                "      WHERE vazn!=0 AND tala_rey='" + _f_SqlText(Rey.Trim()) + "' )KARD22 LEFT JOIN vDaryaftiKardex " +
                "      ON KARD22.daryaft_tala=vDaryaftiKardex.daryaft_tala) KARD055 LEFT JOIN ONVJOZ ON KARD055.tala_reygiri=ONVJOZ.kol_no ORDER BY ayar,daryaft_tala_onv";
            // Filled, closed and passed to _f_setTalaTest in the same order as the other
            // _a_G_ListTala overloads.
            _o_cmd._a_G_selectReader(_a_Query, _a_Ref);
            _o_cmd._a_G_Close();
            _f_setTalaTest(_a_Ref);
            return _a_Ref;
        }
    }
}
