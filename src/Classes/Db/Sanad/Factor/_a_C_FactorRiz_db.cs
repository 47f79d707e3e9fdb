/*
 * Reads and writes the line items of the FACTOR_RIZ table by building SQL text and running it on a
 * new _a_C_mydb for each call, which is kept in _o_cmd and closed before the method returns. Rows
 * are grouped by radif and sho_factor_riz and also carry their own serial_factor_riz. The delete
 * methods therefore remove a whole sho_factor_riz group, one radif within it, rows with one
 * serial, or every row of a radif. Inserts and deletes run only when the passed date is exactly 10
 * characters, while reads have no such check.
 */
using System;
using System.Data;
using WelriBex;
using System.Windows.Forms;
using static Telbelio.Classes.Public.Db.DataSet;
using Telbelio.Classes.PUB.DB;
using Telbelio.Classes.Db.Sanad.Vam;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Menu.Utils;
namespace Telbelio.Classes.Db.Sanad.Factor
{
    public class _a_C_FactorRiz_db
    {
        /// <summary>
        /// Replaced by a fresh instance at the start of every database method, so no call reuses
        /// the connection object a previous call left here.
        /// </summary>
        PUB.DB._a_C_mydb _o_cmd;
        private string _us_id = "";
        private bool _lk = false;

        public _a_C_FactorRiz_db()
        {
        }

        public enum _OrderBy : int
        {
            نام = 0,
            کد = 1,
        }

        /// <summary>
        /// Doubles each single quote so the text stays inside its quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, which the callers' string concatenation turns into an
        /// empty literal.
        /// </summary>
        private static string _a_G_SqlText(string Value)
        {
            return Value == null ? null : Value.Replace("'", "''");
        }

        /// <summary>
        /// Inserts one line item and does nothing at all when SndDate is not exactly 10 characters
        /// long. The weights are written with invariant formatting; the other numbers are
        /// concatenated using the current culture's formatting.
        /// </summary>
        public void _a_G_InsertFactorRiz(double RecordNo, int SndNo, string SndDate, string SndTime, int KolNo, string KolOnv, string CodeKala, string NameKala, double Vazn, double Vazn750, double VaznSang, double VaznKol)
        {
            // SndDate must not be null, because reading Length on null throws before any SQL is
            // built.
            if (SndDate.Length != 10)
                return;
            _o_cmd = new PUB.DB._a_C_mydb();
            string Sql = @"INSERT INTO FACTOR_RIZ (
             radif
            ,sho_factor_riz
            ,date_factor_riz
            ,time_factor_riz
            ,kol_no_riz
            ,kol_onv_riz
            ,code_kala_riz
            ,name_kala_riz
            ,vazn_riz
            ,vazn750_riz
            ,vazn_sang_riz
            ,vazn_kol_riz
            ) VALUES    (  "
                + RecordNo + " , "
                + SndNo + ",'"
                + _a_G_SqlText(SndDate) + "','"
                + _a_G_SqlText(SndTime) + "', "
                + KolNo + " ,'"
                + _a_G_SqlText(KolOnv) + "','"
                + _a_G_SqlText(CodeKala) + "','"
                + _a_G_SqlText(NameKala) + "', "
                + Vazn.ToString(System.Globalization.CultureInfo.InvariantCulture) + " , "
                + Vazn750.ToString(System.Globalization.CultureInfo.InvariantCulture) + " , "
                + VaznSang.ToString(System.Globalization.CultureInfo.InvariantCulture) + " , "
                + VaznKol.ToString(System.Globalization.CultureInfo.InvariantCulture)
                + ")";
            _o_cmd._a_G_Trans(Sql);
            _o_cmd._a_G_Close();
        }
        public void _a_G_DeleteRizFactor(int SndNo, string SndDate, double Vazn, double VaznSang, string us_id)
        {
            if (SndDate.Length != 10)
                return;
            _o_cmd = new PUB.DB._a_C_mydb();
            // Deletes every row with this sho_factor_riz, across all radif values.
            string Sql = "DELETE FROM FACTOR_RIZ WHERE  sho_factor_riz=" + SndNo;
            _o_cmd._a_G_Trans(Sql);
            _o_cmd._a_G_Close();
        }
        public void _a_G_DeleteRizRow(double RecordNo, int SndNo, string SndDate, double Vazn, double VaznSang, string us_id)
        {
            if (SndDate.Length != 10)
                return;
            _o_cmd = new PUB.DB._a_C_mydb();
            // Narrower than _a_G_DeleteRizFactor: a row is deleted only when both radif and
            // sho_factor_riz match.
            string Sql = "DELETE FROM FACTOR_RIZ WHERE radif=" + RecordNo + " AND sho_factor_riz=" + SndNo;
            _o_cmd._a_G_Trans(Sql);
            _o_cmd._a_G_Close();
        }
        public void _a_G_DeleteRizRecord(double SerialNo, double RecordNo, int SndNo, string SndDate, double Vazn, double VaznSang, string us_id)
        {
            if (SndDate.Length != 10)
                return;
            _o_cmd = new PUB.DB._a_C_mydb();
            // Matches on serial_factor_riz, the first column returned by _a_G_ListAllRizFactor and
            // _a_G_ListRizFactor, so a serial read from those tables can be passed back here.
            string Sql = "DELETE FROM FACTOR_RIZ WHERE serial_factor_riz=" + SerialNo;
            _o_cmd._a_G_Trans(Sql);
            _o_cmd._a_G_Close();
        }
        public void _a_G_DeleteRiz(double RecordNo, int SndNo, string SndDate, double SumVazn, double SumVaznSang, string us_id)
        {
            if (SndDate.Length != 10)
                return;
            _o_cmd = new PUB.DB._a_C_mydb();
            // Filters on radif alone, so rows of every sho_factor_riz under that radif are
            // removed.
            string Sql = "DELETE FROM FACTOR_RIZ WHERE radif=" + RecordNo.ToString();
            _o_cmd._a_G_Trans(Sql);
            _o_cmd._a_G_Close();

        }
        public System.Data.DataTable _a_G_ListAllRizFactor(double Radif, int ShoSanad)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable myTable = new DataTable();
            // Both radif and sho_factor_riz must match, and only the item and weight columns come
            // back, without dates or the kol fields.
            string Sql = "SELECT serial_factor_riz,code_kala_riz,name_kala_riz,vazn_riz,vazn_sang_riz,vazn_kol_riz FROM FACTOR_RIZ WHERE radif=" + Radif + " AND sho_factor_riz=" + ShoSanad;

            _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        public DataTable _a_G_ListRizFactor(double Radif)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable myTable = new DataTable();
            // Returns all columns, including ayar_riz, which _a_G_InsertFactorRiz does not write,
            // for every row of the radif.
            string Sql = "SELECT serial_factor_riz,radif,sho_factor_riz,date_factor_riz,time_factor_riz,kol_no_riz,kol_onv_riz,code_kala_riz,name_kala_riz,vazn_riz,ayar_riz,vazn750_riz,vazn_sang_riz,vazn_kol_riz FROM FACTOR_RIZ WHERE radif=" + Radif;

            _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        public DataTable _a_G_ListAdpRizFactor(double Radif, DataTable myTable)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            string Sql = "SELECT serial_factor_riz,radif,sho_factor_riz,date_factor_riz,time_factor_riz,kol_no_riz,kol_onv_riz,code_kala_riz,name_kala_riz,vazn_riz,ayar_riz,vazn750_riz,vazn_sang_riz,vazn_kol_riz FROM FACTOR_RIZ WHERE radif=" + Radif;

            // Unlike the other readers, this fills a table supplied by the caller and returns
            // whatever _a_G_selectReader hands back, so the caller can keep using its own
            // DataTable.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        public DataTable _a_G_ListFactorRiz()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable myTable = new DataTable();
            // The filter is a fixed sho_factor_riz value rather than a parameter, so the result
            // does not depend on any caller input.
            string Sql = "SELECT serial_factor_riz,radif,code_kala_riz,name_kala_riz,vazn_riz,vazn_sang_riz,vazn_kol_riz FROM FACTOR_RIZ WHERE sho_factor_riz=-99";

            _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
