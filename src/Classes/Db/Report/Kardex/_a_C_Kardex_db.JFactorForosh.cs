/*
 * Reads rows of the JFACTOR table into DataTables, with one public method for each filter
 * combination, and every method returns the same column list ordered by jew_code. Each method
 * follows the same path: it puts a new PUB.DB._a_C_mydb into the shared _o_cmd field, builds a
 * SELECT by splicing its arguments, run through _a_G_KardexSqlValue, into quoted literals, hands a
 * fresh DataTable to _a_G_selectReader, calls _a_G_Close and returns that table. The methods
 * before _a_G_ListAllJFactorForosh apply the date range to date_sanad1, and those from it onward
 * apply it to date_sanad2. Within that range, each method may add a vaziat literal and then an
 * exact match on code_kala, jew_code, kol_no1 or kol_no2, or a two-character prefix of code_kala,
 * and every one also requires noe_arz to equal TypeArz.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Report.Kardex
{
    public partial class _a_C_Kardex_db
    {
        /// <summary>
        /// Doubles every single quote so a value placed between the quotes of a SQL literal stays
        /// one literal; for example a'b becomes a''b. A null argument comes back as null, and C#
        /// string concatenation turns null into nothing, so a null parameter ends up as an empty ''
        /// comparison in the query rather than an error.
        /// </summary>
        private static string _a_G_KardexSqlValue(string Value)
        {
            return Value == null ? null : Value.Replace("'", "''");
        }
        /// <summary>
        /// Returns rows whose date_sanad1 lies between Date1 and Date2 with vaziat 'موجود' and
        /// code_kala exactly equal to CodeKala. BETWEEN includes both ends, and when Date1 sorts
        /// after Date2 no row can match. The dates are sent as quoted text, so they must be written
        /// in the format that the column's comparison expects.
        /// </summary>
        public DataTable _a_G_ListMojodJFactorKalaKharid(string Date1,string Date2,string CodeKala,string TypeArz)
        {
            // Each call assigns a new object to the shared _o_cmd field, so the field always
            // refers to the object made by the most recent call on this instance.
            _o_cmd = new PUB.DB._a_C_mydb();
            // A new table on every call, owned by the caller; unless _a_G_selectReader throws, a
            // query with no matching rows still returns this table rather than null.
            DataTable _o_Dt = new DataTable();
            // karmozd11 is returned under the alias karmozd1, so a caller reading the karmozd1
            // column gets karmozd11's value. The same column list is repeated in every method
            // here, so a column added to one query must be added to each of them to keep the
            // returned tables alike for their callers.
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad1 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND vaziat='موجود' AND code_kala='" + _a_G_KardexSqlValue(CodeKala) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            // The table passed in is the same instance that is returned, so whatever
            // _a_G_selectReader loads into it is the method's result; _a_G_Close is called only
            // after the read has finished with the connection object.
            _o_cmd._a_G_selectReader(_l_Sql,_o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Same as the exact-code method above, but compares the first two characters of code_kala
        /// with CodeGKala: a code_kala of 0512 matches a CodeGKala of 05. A three-character value
        /// such as 051 can never equal a two-character prefix, so it returns an empty table.
        /// </summary>
        public DataTable _a_G_ListMojodJFactorGKalaKharid(string Date1, string Date2, string CodeGKala, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad1 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND vaziat='موجود' AND SUBSTRING(code_kala,1,2)='" + _a_G_KardexSqlValue(CodeGKala) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Returns rows in the date_sanad1 range whose vaziat is 'فروش رفته'. Apart from noe_arz,
        /// no item or party filter is applied, so this is the widest of the date_sanad1 queries for
        /// that status.
        /// </summary>
        public DataTable _a_G_ListNoMojodJFactorKharid(string Date1, string Date2, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad1 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND vaziat='فروش رفته' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Adds an exact kol_no1 match to the 'فروش رفته' filter. The party column it compares is
        /// kol_no1, the one stored next to date_sanad1. The two-column pair kol_no2 and date_sanad2
        /// is not consulted here.
        /// </summary>
        public DataTable _a_G_ListNoMojodJFactorKharidarKharid(string Date1, string Date2, string KolNo, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad1 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND vaziat='فروش رفته' AND kol_no1='" + _a_G_KardexSqlValue(KolNo) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Returns 'فروش رفته' rows in the date_sanad1 range whose code_kala equals CodeKala
        /// exactly. No trimming or prefix logic is applied in C#, so the value must match the
        /// stored code as written.
        /// </summary>
        public DataTable _a_G_ListNoMojodJFactorKalaKharid(string Date1, string Date2, string CodeKala, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad1 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND vaziat='فروش رفته' AND code_kala='" + _a_G_KardexSqlValue(CodeKala) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Applies the two-character code_kala prefix test to 'فروش رفته' rows in the date_sanad1
        /// range. For example, CodeGKala 05 matches both 0512 and 0599.
        /// </summary>
        public DataTable _a_G_ListNoMojodJFactorGKalaKharid(string Date1, string Date2, string CodeGKala, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad1 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND vaziat='فروش رفته' AND SUBSTRING(code_kala,1,2)='" + _a_G_KardexSqlValue(CodeGKala) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }


        /// <summary>
        /// From here on the date range is applied to date_sanad2 instead of date_sanad1. This
        /// method adds no vaziat filter, so rows of any status whose date_sanad2 is in range are
        /// returned. A row whose date_sanad2 is NULL fails BETWEEN and is left out.
        /// </summary>
        public DataTable _a_G_ListAllJFactorForosh(string Date1, string Date2, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad2 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Matches kol_no1 against KolNo over the date_sanad2 range, with any vaziat.
        /// _a_G_ListAllJFactorForoshForosh takes the same arguments but compares kol_no2 instead,
        /// so the two can return different rows for the same KolNo.
        /// </summary>
        public DataTable _a_G_ListAllJFactorKharidarForosh(string Date1, string Date2, string KolNo, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad2 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND kol_no1='" + _a_G_KardexSqlValue(KolNo) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Matches jew_code exactly, with any vaziat. Every row returned then shares the ORDER BY
        /// key, so their order relative to each other is left to the database.
        /// </summary>
        public DataTable _a_G_ListAllJFactorJewForosh(string Date1, string Date2, string JewCode, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad2 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND jew_code='" + _a_G_KardexSqlValue(JewCode) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Returns rows in the date_sanad2 range whose code_kala equals CodeKala exactly, whatever
        /// their vaziat.
        /// </summary>
        public DataTable _a_G_ListAllJFactorKalaForosh(string Date1, string Date2, string CodeKala, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad2 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND code_kala='" + _a_G_KardexSqlValue(CodeKala) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Applies the two-character code_kala prefix test over the date_sanad2 range, whatever the
        /// vaziat. A one-character CodeGKala matches only codes that are one character long.
        /// </summary>
        public DataTable _a_G_ListAllJFactorGKalaForosh(string Date1, string Date2, string CodeGKala, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad2 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND SUBSTRING(code_kala,1,2)='" + _a_G_KardexSqlValue(CodeGKala) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Matches KolNo against kol_no2, the party column stored next to date_sanad2, whatever the
        /// vaziat.
        /// </summary>
        public DataTable _a_G_ListAllJFactorForoshForosh(string Date1, string Date2, string KolNo, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad2 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND kol_no2='" + _a_G_KardexSqlValue(KolNo) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Returns rows in the date_sanad2 range with vaziat 'موجود', filtered only by noe_arz.
        /// </summary>
        public DataTable _a_G_ListMojodJFactorForosh(string Date1, string Date2, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad2 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND vaziat='موجود' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Builds exactly the same SQL as _a_G_ListMojodJFactorForosh, so for the same arguments
        /// both return the same rows. An edit to one of these two queries does not carry over to
        /// the other.
        /// </summary>
        public DataTable _a_G_ListMojodJKalaForosh(string Date1, string Date2, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad2 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND vaziat='موجود' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Combines vaziat 'موجود' with an exact kol_no1 match, while the date range is still taken
        /// from date_sanad2, not from date_sanad1.
        /// </summary>
        public DataTable _a_G_ListMojodJFactorKharidarForosh(string Date1, string Date2, string KolNo, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad2 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND vaziat='موجود' AND kol_no1='" + _a_G_KardexSqlValue(KolNo) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Combines vaziat 'موجود' with an exact jew_code match over the date_sanad2 range. It
        /// returns an empty table if that code's date_sanad2 falls outside the range or its vaziat
        /// differs.
        /// </summary>
        public DataTable _a_G_ListMojodJFactorJewForosh(string Date1, string Date2, string JewCode, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad2 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND vaziat='موجود' AND jew_code='" + _a_G_KardexSqlValue(JewCode) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Combines vaziat 'موجود' with an exact kol_no2 match over the date_sanad2 range.
        /// </summary>
        public DataTable _a_G_ListMojodJFactorForoshForosh(string Date1, string Date2, string KolNo, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad2 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND vaziat='موجود' AND kol_no2='" + _a_G_KardexSqlValue(KolNo) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Combines vaziat 'موجود' with an exact code_kala match over the date_sanad2 range.
        /// </summary>
        public DataTable _a_G_ListMojodJFactorKalaForosh(string Date1, string Date2, string CodeKala, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad2 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND vaziat='موجود' AND code_kala='" + _a_G_KardexSqlValue(CodeKala) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Combines vaziat 'موجود' with the two-character code_kala prefix test over the
        /// date_sanad2 range.
        /// </summary>
        public DataTable _a_G_ListMojodJFactorGKalaForosh(string Date1, string Date2, string CodeGKala, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad2 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND vaziat='موجود' AND SUBSTRING(code_kala,1,2)='" + _a_G_KardexSqlValue(CodeGKala) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Returns rows in the date_sanad2 range with vaziat 'فروش رفته', filtered only by noe_arz.
        /// </summary>
        public DataTable _a_G_ListNoMojodJFactorForosh(string Date1, string Date2, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad2 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND vaziat='فروش رفته' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Combines vaziat 'فروش رفته' with an exact jew_code match over the date_sanad2 range.
        /// </summary>
        public DataTable _a_G_ListNoMojodJFactorJewForosh(string Date1, string Date2, string JewCode, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad2 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND vaziat='فروش رفته' AND jew_code='" + _a_G_KardexSqlValue(JewCode) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Combines vaziat 'فروش رفته' with an exact kol_no1 match; the range is on date_sanad2
        /// even though the party column is the first one.
        /// </summary>
        public DataTable _a_G_ListNoMojodJFactorKharidarForosh(string Date1, string Date2, string KolNo, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad2 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND vaziat='فروش رفته' AND kol_no1='" + _a_G_KardexSqlValue(KolNo) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
        /// <summary>
        /// Combines vaziat 'فروش رفته' with an exact code_kala match over the date_sanad2 range.
        /// </summary>
        public DataTable _a_G_ListNoMojodJFactorKalaForosh(string Date1, string Date2, string CodeKala, string TypeArz)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable _o_Dt = new DataTable();
            string _l_Sql = "SELECT     jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei ,darsad_barcode, darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr  FROM JFACTOR  WHERE date_sanad2 BETWEEN '" + _a_G_KardexSqlValue(Date1) + "' AND '" + _a_G_KardexSqlValue(Date2) + "' AND vaziat='فروش رفته' AND code_kala='" + _a_G_KardexSqlValue(CodeKala) + "' AND noe_arz='" + _a_G_KardexSqlValue(TypeArz) + "'  ORDER BY jew_code";
            _o_cmd._a_G_selectReader(_l_Sql, _o_Dt);
            _o_cmd._a_G_Close();
            return _o_Dt;
        }
    }
}
