/*
 * Stores and queries SMS log rows in the SMS table by building SQL text from the caller's strings.
 * Each public method creates its own _a_C_mydb, runs one statement through it and closes it before
 * returning, so no connection is held open between calls. Every string value passes through _f_Sql
 * before it is placed inside single quotes. The select methods return the DataTable they passed to
 * _a_G_selectReader.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Utils.SMS
{
    public class _a_C_SMS_db
    {
        #region Fields

        public enum _OrderBy { نام, کد }

        /// <summary>
        /// Each method replaces this with a new _a_C_mydb at its start and calls _a_G_Close on it
        /// before returning.
        /// </summary>
        private _a_C_mydb _o_cmd;
        private string _us_id = "";
        private bool _lk = false;

        #endregion

        #region Methods

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null value comes back as null, and string concatenation then writes
        /// it as an empty literal ''.
        /// </summary>
        private static string _f_Sql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Inserts one row. Every argument, including the date and time, goes in as a quoted
        /// string, so they are stored in whatever text form the caller passes.
        /// </summary>
        public void _a_G_InsertSMS(string SmsDate, string SmsTime ,string SmsSharh,string SmsPart,string TelNo, string Name, string UsID)
        {
            _o_cmd = new _a_C_mydb();
            string qrt = "";
            qrt = "INSERT INTO SMS     (sms_date, sms_time, sms_sharh, sms_part, sms_tel_no, sms_tel_name,us_id) " +
                "VALUES(         '" + _f_Sql(SmsDate) + "','" + _f_Sql(SmsTime) + "','" + _f_Sql(SmsSharh) + "','" + _f_Sql(SmsPart) + "'," +
                "'" + _f_Sql(TelNo) + "','" + _f_Sql(Name) + "','" + _f_Sql(UsID) + "')";


            _o_cmd._a_G_Trans(qrt);
            _o_cmd._a_G_Close();
        }

        /// <summary>
        /// Returns the rows for one phone number whose sms_date lies between Date1 and Date2.
        /// BETWEEN includes both ends of the range.
        /// </summary>
        public DataTable _a_G_GetListSending(string TelNo,string Date1,string Date2)
        {
            _o_cmd = new _a_C_mydb();
            DataTable dt = new DataTable();
            string qrt = "SELECT sms_date,sms_time,sms_sharh,sms_part,sms_tel_no,sms_tel_name,us_id FROM   SMS " +
                "WHERE sms_tel_no='" + _f_Sql(TelNo) + "' " +
                "AND (sms_date BETWEEN '" + _f_Sql(Date1) + "' AND '" + _f_Sql(Date2) + "') ";

            _o_cmd._a_G_selectReader(qrt, dt);

            _o_cmd._a_G_Close();

            return dt;
        }
        /// <summary>
        /// Returns the same columns for every phone number within the inclusive date range. The
        /// overload that takes TelNo adds the phone filter.
        /// </summary>
        public DataTable _a_G_GetListSending(string Date1, string Date2)
        {
            _o_cmd = new _a_C_mydb();
            DataTable dt = new DataTable();
            string qrt = "SELECT sms_date,sms_time,sms_sharh,sms_part,sms_tel_no,sms_tel_name,us_id FROM   SMS " +
               "WHERE sms_date BETWEEN '" + _f_Sql(Date1) + "' AND '" + _f_Sql(Date2) + "' ";

            _o_cmd._a_G_selectReader(qrt, dt);

            _o_cmd._a_G_Close();

            return dt;
        }

        /// <summary>
        /// Filters by sms_part and the inclusive date range. The four-argument overload also
        /// filters by phone number.
        /// </summary>
        public DataTable _a_G_GetListSendingPart(string PartName, string Date1, string Date2)
        {
            _o_cmd = new _a_C_mydb();
            DataTable dt = new DataTable();
            string qrt = "SELECT sms_date,sms_time,sms_sharh,sms_part,sms_tel_no,sms_tel_name,us_id FROM   SMS " +
               "WHERE sms_part='" + _f_Sql(PartName) + "' AND (sms_date BETWEEN '" + _f_Sql(Date1) + "' AND '" + _f_Sql(Date2) + "') ";

            _o_cmd._a_G_selectReader(qrt, dt);

            _o_cmd._a_G_Close();

            return dt;
        }
        public DataTable _a_G_GetListSendingPart(string TelNo,string PartName, string Date1, string Date2)
        {
            _o_cmd = new _a_C_mydb();
            DataTable dt = new DataTable();
            string qrt = "SELECT sms_date,sms_time,sms_sharh,sms_part,sms_tel_no,sms_tel_name,us_id FROM   SMS " +
                "WHERE sms_tel_no='" + _f_Sql(TelNo) + "' AND sms_part='" + _f_Sql(PartName) + "' " +
               "AND (sms_date BETWEEN '" + _f_Sql(Date1) + "' AND '" + _f_Sql(Date2) + "') ";

            _o_cmd._a_G_selectReader(qrt, dt);

            _o_cmd._a_G_Close();

            return dt;
        }
        /// <summary>
        /// Substring search on sms_sharh. Sharh is trimmed, escaped and wrapped in %, so " abc "
        /// matches any text containing abc. us_id is not among the selected columns here, and a
        /// null Sharh throws on Trim.
        /// </summary>
        public DataTable _a_G_GetListSendingLike( string Sharh)
        {
            _o_cmd = new _a_C_mydb();
            DataTable dt = new DataTable();
            string qrt = "SELECT sms_date,sms_time,sms_sharh,sms_part,sms_tel_no,sms_tel_name FROM   SMS " +
              "WHERE sms_sharh LIKE '%" + _f_Sql(Sharh.Trim()) + "%'"; 

            _o_cmd._a_G_selectReader(qrt, dt);

            _o_cmd._a_G_Close();

            return dt;
        }

        #endregion
    }
}
