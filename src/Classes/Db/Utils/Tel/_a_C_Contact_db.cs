/*
 * Maintains phone contacts in the TELE table: insert, update, delete by tel_no, and list all. Each
 * method creates its own _a_C_mydb, runs one SQL statement built from its arguments and closes it.
 * String values are quote-escaped by _f_Sql and written as quoted literals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Utils.Tel
{
    public class _a_C_Contact_db
    {
        #region Fields

        public enum _OrderBy { نام, کد }

        private _a_C_mydb _o_cmd ;
        private string _us_id ="";
        private bool _lk = false;

        #endregion
        #region Methods

        private static string _f_Sql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Every field, including dates and ID numbers, is inserted as quoted text.
        /// </summary>
        public void _a_G_Insert(string TelNo, string Name, string Address,string KolNo,string Tavalod,string MeliNo,string Type,string Sharh)
        {
            _o_cmd = new _a_C_mydb();

            string qrt = "INSERT INTO TELE  (tel_no,name,address,kol_no,tavalod,meli_no,type,sharh)" +
               " VALUES                   ('" + _f_Sql(TelNo) + "','" + _f_Sql(Name) + "','" + _f_Sql(Address) + "','" + _f_Sql(KolNo) + "','" + _f_Sql(Tavalod) + "','" + _f_Sql(MeliNo) + "','" + _f_Sql(Type) + "','" + _f_Sql(Sharh) + "' )";

            _o_cmd._a_G_Trans(qrt);
            _o_cmd._a_G_Close();

        }

        /// <summary>
        /// Rewrites every column except tel_no for the row whose tel_no matches. tel_no is only the
        /// match key and is never changed here, and a number with no matching row changes nothing.
        /// </summary>
        public void _a_G_Update(string TelNo, string Name, string Address, string KolNo, string Tavalod, string MeliNo, string Type, string Sharh)
        {
            _o_cmd = new _a_C_mydb();
            string qrt = "UPDATE  TELE SET " +
                " name='" + _f_Sql(Name) + "',address='" + _f_Sql(Address) + "',kol_no='"
               + _f_Sql(KolNo) + "',tavalod='" + _f_Sql(Tavalod) + "',meli_no='" + _f_Sql(MeliNo) + "',type='" + _f_Sql(Type) + "',sharh='" + _f_Sql(Sharh) + "' WHERE tel_no= '" + _f_Sql(TelNo) + "' ";

            _o_cmd._a_G_Trans(qrt);
            _o_cmd._a_G_Close();
        }

        /// <summary>
        /// TelNo is a double written without quotes in its default string form, e.g. 9121234567.0
        /// becomes 9121234567. It bypasses _f_Sql because it is not a string.
        /// </summary>
        public void _a_G_Delete(double TelNo)
        {
            _o_cmd = new _a_C_mydb();
            string qrt = "DELETE FROM TELE WHERE tel_no= " + TelNo + " ";

            _o_cmd._a_G_Trans(qrt);
            _o_cmd._a_G_Close();
        }

        public DataTable _a_G_ListAll()
        {
            _o_cmd = new _a_C_mydb();
            DataTable dt = new DataTable();

            // The Persian_100_CI_AI collation sorts names by Persian rules and ignores case and
            // accents, so names that differ only in diacritics sort together.
            string qrt = "SELECT [tel_no] ,[name] ,[address] ,[kol_no] ,[tavalod] ,[meli_no] ,[type] ,[sharh]   FROM TELE ORDER BY name collate Persian_100_CI_AI";

            _o_cmd._a_G_selectReader(qrt, dt);

            _o_cmd._a_G_Close();

            return dt;
        }

        #endregion
    }
}
