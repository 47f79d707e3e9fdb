/*
 * Starts a database backup or restore by running the stored procedures sp_bkup and sp_rst with the
 * database name and file name as quoted SQL literals. Backup goes through the shared _a_C_mydb
 * helper, while restore builds its own connection to master in _f_RESTORE.
 */
using System.Data.SqlClient;

namespace Telbelio.Classes.Db.Admin.Backup
{
    public class _a_C_bkup
    {
        PUB.DB._a_C_mydb _o_cmd;
        SqlConnection _o_cnn2;
        SqlCommand _o_cmd2;
       
        public _a_C_bkup()
        { 
          
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal; for example
        /// a'b becomes a''b, and null passes through as null.
        /// </summary>
        private static string _f_SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public bool _a_G_BKUP(string DbName, string FName)
        {
            return true;
        }
        public bool _a_G_Backup(string DbName, string FName)
        {
            bool ret = false;
            _o_cmd = new PUB.DB._a_C_mydb();
            // The result of _a_G_Trans is passed back as given, and the helper is closed after the
            // call whatever that result is.
            ret = _o_cmd._a_G_Trans("EXEC sp_bkup '" + _f_SqlText(DbName) + "','"+ _f_SqlText(FName) + "'");
            _o_cmd._a_G_Close();
            return ret;
        }

        public bool _a_G_Restore(string DbName, string FName)
        {
            bool result = false;

            result = _f_RESTORE("EXEC sp_rst '" + _f_SqlText(DbName) + "','" + _f_SqlText(FName) + "'");
            return result;
        }
        /// <summary>
        /// Runs on its own connection to master, with the login of the other connections, because
        /// the target database cannot be in use while it is being restored.
        /// </summary>
        public bool _f_RESTORE(string command)
        {
            bool result = false;
            // Server name and login text come from two separate _a_C_mydb instances; only the
            // database part is set here, to master.
            _o_cnn2 = new SqlConnection("server=" + new PUB.DB._a_C_mydb()._a_G_GetServerDb() +";database=master;" + new PUB.DB._a_C_mydb()._a_G_GetServerSqlDb());
            _o_cnn2.Open();

            _o_cmd2 = new SqlCommand(command, _o_cnn2);
            // A timeout of 0 means no limit, so a long restore is not cut off.
            _o_cmd2.CommandTimeout = 0;
            try
            {
                _o_cmd2.ExecuteNonQuery();
                result = true;
            }
            catch (System.Exception ex)
            {
                // On failure the message is shown to the user and result stays false.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                _o_cmd2.ResetCommandTimeout();
            }
            _o_cnn2.Close();
            return result;
        }
    }
}
