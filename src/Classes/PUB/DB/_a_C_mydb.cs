/*
 * Builds SQL Server connections and runs SQL text or stored procedures, returning the results as
 * DataTables, strings or success flags. The constructors build _o_cnn from Program settings or an
 * explicit database name. If building the primary connection string throws, they fall back to a
 * local SQL Express instance with integrated security. Most methods follow one pattern: try to
 * open _o_cnn, ignoring the exception when it is already open, run the command with no timeout,
 * swallow or show errors, then close. The methods reuse the shared _o_cmd and _o_read fields.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace Telbelio.Classes.PUB.DB
{
    public class _a_C_mydb
    {
        /// <summary>
        /// The main connection, used by every query method; _a_G_GetLastDB replaces it.
        /// </summary>
        protected SqlConnection _o_cnn;
        protected SqlConnection _o_cnn2;
        SqlCommand _o_cmd;
        SqlCommand _o_cmdRestore;
        SqlDataAdapter _o_adp;
        SqlDataReader _o_read;
        SqlDataReader _o_read2;
        DataTable _o_dt;
        DataTable Table;
       
        /// <summary>
        /// Backing value for _a_P_DbName; nothing else in this class reads it.
        /// </summary>
        string _db = "NULL";

        /// <summary>
        /// Program.TypeApp and Program.MyLanguge choose the database. Desktop uses the current
        /// database of Frm1 or En.Frm1, mobile uses Program.AppSal, and fee uses the current
        /// database of FrViewBarcode. The connection is only built here, not opened. For any other
        /// TypeApp value, _o_cnn stays null.
        /// </summary>
        public _a_C_mydb()
        {
            if (Program.TypeApp == "Desktop_App")
            {
                if (Program.MyLanguge == "PERSIAN")
                {
                    try
                    {
                        // The server name and the trailing connection-string keys come from
                        // Program.MyServerName and Program.MyServerDbName. The SqlConnection
                        // constructor throws ArgumentException when the combined string is
                        // malformed, and that sends control to the catch.
                        _o_cnn = new SqlConnection("server=" + _a_G_GetServerDb() + ";database=" + Frm1.currentDbName + ";" + _a_G_GetServerSqlDb());
                    }
                    catch
                    {
                        _o_cnn = new SqlConnection("server=.\\sqlexpress;database=" + Frm1.currentDbName + ";integrated security=true");
                    }
                }
                else
                {
                    try
                    {
                        _o_cnn = new SqlConnection("server=" + _a_G_GetServerDb() + ";database=" + En.Frm1.currentDbName + ";" + _a_G_GetServerSqlDb());
                    }
                    catch
                    {
                        _o_cnn = new SqlConnection("server=.\\sqlexpress;database=" + Frm1.dbName + ";integrated security=true");
                    }
                }
            }
            else if (Program.TypeApp == "Mobile_App")
            {
                if (Program.MyLanguge == "PERSIAN")
                {
                    try
                    {
                        _o_cnn = new SqlConnection("server=" + _a_G_GetServerDb() + ";database=" + Program.AppSal + ";" + _a_G_GetServerSqlDb());
                    }
                    catch
                    {
                        _o_cnn = new SqlConnection("server=.\\sqlexpress;database=" + Program.AppSal + ";integrated security=true");
                    }
                }
                else
                {
                    try
                    {
                        _o_cnn = new SqlConnection("server=" + _a_G_GetServerDb() + ";database=" + Program.AppSal + ";" + _a_G_GetServerSqlDb());
                    }
                    catch
                    {
                        _o_cnn = new SqlConnection("server=.\\sqlexpress;database=" + Program.AppSal + ";integrated security=true");
                    }
                }
            }
            else if (Program.TypeApp == "Fee_App")
            {
                if (Program.MyLanguge == "PERSIAN")
                {
                    try
                    {
                        _o_cnn = new SqlConnection("server=" + _a_G_GetServerDb() + ";database=" + Telbelio.Menu.Editor.Sanad.FrViewBarcode.currentDbName + ";" + _a_G_GetServerSqlDb());
                    }
                    catch
                    {
                        _o_cnn = new SqlConnection("server=.\\sqlexpress;database=" + Telbelio.Menu.Editor.Sanad.FrViewBarcode.currentDbName + ";integrated security=true");
                    }
                }
                else
                {
                    try
                    {

                    }
                    catch
                    {

                    }
                }
            }
        }
        /// <summary>
        /// Opens the connection at once. Any failure, including an unreachable server, falls back
        /// to an unopened local SQL Express connection for the same database name. The inner
        /// catches run only if building that fallback string throws.
        /// </summary>
        public _a_C_mydb(string dbName)
        {
            try
            {
                _o_cnn = new SqlConnection("server=" + _a_G_GetServerDb() + ";database=" + dbName + ";" + _a_G_GetServerSqlDb());
                _o_cnn.Open();
            }
            catch
            {
                try
                {
                    _o_cnn = new SqlConnection("server=.\\sqlexpress;database=" + dbName + ";integrated security=true");
                }
                catch
                {
                    try
                    {
                        _o_cnn = new SqlConnection("server=" + _a_G_GetServerDb() + ";database=" + Frm1.dbName + ";" + _a_G_GetServerSqlDb());
                    }
                    catch
                    {
                        _o_cnn = new SqlConnection("server=.\\sqlexpress;database=" + Frm1.dbName + ";integrated security=true");
                    }
                }
            }
        }

        /// <summary>
        /// Runs a non-query and returns true on success; on failure it shows the error text in a
        /// message box. Unlike the other methods, it leaves the connection open afterwards.
        /// </summary>
        public bool _a_G_Trans(string command)
        {
            
            try
            {
                // Open throws InvalidOperationException when the connection is already open. The
                // empty catch lets the command run on that open connection; any other open error
                // resurfaces when the command executes.
                _o_cnn.Open();
            }
            catch { }
            bool _Result = false;
            _o_cmd = new SqlCommand(command, _o_cnn);
            // Zero means no time limit, so ADO.NET never cuts off long scripts.
            _o_cmd.CommandTimeout = 0;
            
            try
            {
                _o_cmd.ExecuteNonQuery();
                _Result = true;
            }
           
           
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            
            return _Result;
        }

       public string _a_G_TransReturn(string command)
        {
            
            try
            {
                _o_cnn.Open();
            }
            catch { }
            string _Result="";
            _o_cmd = new SqlCommand(command, _o_cnn);
           _o_cmd.CommandTimeout = 0;
            
            try
            {
                // ExecuteScalar returns null when the query yields no rows. ToString then throws,
                // the catch shows the message, and the method returns "".
                _Result = _o_cmd.ExecuteScalar().ToString();
            }


            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            _o_cnn.Close();
           
            return _Result;
        }

        /// <summary>
        /// Works like _a_G_Trans, but every error is silent and the caller learns nothing about the
        /// outcome; _a_G_TransWithOutMessage2 reports success as a bool.
        /// </summary>
        public void _a_G_TransWithOutMessage(string command)
        {
            
            try
            {
                _o_cnn.Open();
            }
            catch (Exception ex) { }
            _o_cmd = new SqlCommand(command, _o_cnn);
            _o_cmd.CommandTimeout = 0;
            
            try
            {
                _o_cmd.ExecuteNonQuery();
            }


            catch
            {
                


            }
            _o_cnn.Close();
            
        }

        public bool _a_G_TransWithOutMessage2(string command)
        {
            
            bool bol = false;
            try
            {
                _o_cnn.Open();
            }
            catch (Exception ex) { }
            _o_cmd = new SqlCommand(command, _o_cnn);
            _o_cmd.CommandTimeout = 0;
            
            try
            {
                _o_cmd.ExecuteNonQuery();
                bol = true;
            }


            catch
            {
                bol = false;


            }
            _o_cnn.Close();
            return bol;
        }
        /// <summary>
        /// Takes a prepared command so its parameters are kept; only its connection and timeout are
        /// overwritten.
        /// </summary>
        public bool _a_G_Trans(SqlCommand command)
        {
           
            try
            {
                _o_cnn.Open();
            }
            catch { }
            bool _Result = false;
            command.Connection = _o_cnn;
            command.CommandTimeout = 0;
            
            try
            {
                command.ExecuteNonQuery();
                _Result = true;
            }


            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            _o_cnn.Close();
            
            return _Result;
        }

        /// <summary>
        /// Does no open or close of its own: SqlDataAdapter.Fill opens a closed connection and
        /// closes it again, and leaves an open one open. Exceptions reach the caller.
        /// </summary>
        public DataTable _a_G_selectOld(string command)
        {
            _o_adp = new SqlDataAdapter(command, _o_cnn);
            _o_dt = new DataTable();

            _o_adp.Fill(_o_dt);
            return _o_dt;
        }
        /// <summary>
        /// Fills the caller's table, appending to any rows already in it, and returns that same
        /// object.
        /// </summary>
        public DataTable _a_G_selectOldFill(string command,DataTable data)
        {
            _o_adp = new SqlDataAdapter(command, _o_cnn);
            _o_adp.Fill(data);

            return data;
        }

        /// <summary>
        /// Errors are swallowed, so a failed query returns an empty table that looks the same as a
        /// query with no rows.
        /// </summary>
        public DataTable _a_G_select(string command)
        {
            try
            { 
                _o_cnn.Open();
            }
            catch { }
            _o_cmd = new SqlCommand(command, _o_cnn);
            _o_cmd.CommandTimeout = 0;
            _o_dt = new DataTable();
            try
            {
                _o_read = _o_cmd.ExecuteReader();
                _o_dt.Load(_o_read);
            }
            catch
            {

            }
            if (_o_read != null)
                _o_read.Close();

            _o_cnn.Close();
            
            return _o_dt;
        }

        public DataTable _a_G_selectReader(string command,DataTable myTable)
        {
           
            try
            {
                _o_cnn.Open();
            }
            catch { }
            _o_cmd = new SqlCommand(command, _o_cnn);
            _o_cmd.CommandTimeout = 0;
            try
            {
                _o_read = _o_cmd.ExecuteReader();
                // Loading from a reader can mark columns read-only; the loop clears the flag so
                // the caller can edit the returned rows.
                myTable.Load(_o_read);

                for (int i = 0; i < myTable.Columns.Count; i++)
                    myTable.Columns[i].ReadOnly = false;
                _o_read.Close();
            }
            catch (Exception ex)
            {
                // Retries the same command through an adapter into the same table. A second
                // failure is ignored, and the table is returned as it stands.
                try
                {
                    _o_adp = new SqlDataAdapter(command, _o_cnn);
                    _o_adp.Fill(myTable);

                    for (int i = 0; i < myTable.Columns.Count; i++)
                        myTable.Columns[i].ReadOnly = false;
                }
                catch
                {

                }
            }
           
            _o_cnn.Close();
           
            return myTable;
        }

        /// <summary>
        /// Returns the first column of the first row as text. A NULL result, such as MAX over an
        /// empty table, gives DBNull, whose ToString is "". No rows, or an error, also give "". The
        /// connection is left open.
        /// </summary>
        public string _a_G_selectMax(string command)
        {
           
            string value="";

            try
            {
                _o_cnn.Open();
            }
            catch { }
            _o_cmd = new SqlCommand(command, _o_cnn);
            _o_cmd.CommandTimeout = 0;
            object myObj;
           
            try{
                myObj = _o_cmd.ExecuteScalar();
            }
            catch { myObj = ""; }
           
            if (myObj != null)
                value = myObj.ToString();
            
            return value;
        }

        /// <summary>
        /// Returns true when sp_getIdentity gives 0 for the table and ID. Both values are passed as
        /// parameters rather than spliced into the SQL. A null scalar or a database error throws to
        /// the caller.
        /// </summary>
        public bool _a_G_isNotIdentify(string TableName, int ID)
        {
            try
            {
                _o_cnn.Open();
            }
            catch { }
            bool value = false;
            _o_cmd = new SqlCommand("EXEC sp_getIdentity @TableName, @ID", _o_cnn);
            _o_cmd.Parameters.AddWithValue("@TableName", TableName ?? "");
            _o_cmd.Parameters.AddWithValue("@ID", ID);
            _o_cmd.CommandTimeout = 0;
            if (_o_cmd.ExecuteScalar().ToString() == "0")
                value = true;
            else
                value = false;
            _o_cnn.Close();

            return value;
        }

        public bool _a_G_isNotIdentify(string TableName, string ID)
        {
            try
            {
                _o_cnn.Open();
            }
            catch { }
            bool value = false;
            // BelvaTro._a_G_Encoding transforms the identifier before lookup, so the procedure
            // receives it in that form.
            ID = new WelriBex.BelvaTro()._a_G_Encoding(ID);
            _o_cmd = new SqlCommand("EXEC sp_getIdentityKarbar @ID", _o_cnn);
            _o_cmd.Parameters.AddWithValue("@ID", ID ?? "");
            _o_cmd.CommandTimeout = 0;
            if (_o_cmd.ExecuteScalar().ToString() == "0")
                value = true;
            else
                value = false;
            _o_cnn.Close();

            return value;
        }

        /// <summary>
        /// پك برای یك جدول را برمی گرداند
        /// </summary>
        /// <param name="TableName"></param>
        /// <returns></returns>
        public DataTable _a_G_ListPkTable(string TableName,DataTable myTable)
        {

            try
            {
                _o_cnn.Open();
            }
            catch { }
            string sql = "EXEC sp_getListIdentity @TableName";
            SqlCommand com = new SqlCommand(sql, _o_cnn);
            com.Parameters.AddWithValue("@TableName", TableName ?? "");
            com.CommandTimeout = 0;
            try
            {
                // Rows from sp_getListIdentity are appended to the caller's table. A failing
                // procedure is ignored, and the table is returned as it stands.
                _o_read = com.ExecuteReader();
                myTable.Load(_o_read);
            }
            catch
            {

            }
            if (_o_read != null)
                _o_read.Close();
            _o_cnn.Close();

            return myTable;
        }
        /// <summary>
        /// Unlike the overload above, execution errors are not caught: they reach the caller and
        /// leave the connection open.
        /// </summary>
        public DataTable _a_G_ListPkTable(string TableName,int SanadNo, DataTable myTable)
        {

            try
            {
                _o_cnn.Open();
            }
            catch { }
            string sql = "EXEC sp_getListSndIdentity @TableName, @SanadNo";
            SqlCommand com = new SqlCommand(sql, _o_cnn);
            com.Parameters.AddWithValue("@TableName", TableName ?? "");
            com.Parameters.AddWithValue("@SanadNo", SanadNo);
            com.CommandTimeout = 0;
            _o_read = com.ExecuteReader();
            myTable.Load(_o_read);
            _o_read.Close();
            _o_cnn.Close();

            return myTable;
        }
        /// <summary>
        /// Same shape as the previous method, but calls sp_getListFactIdentity with a factor
        /// number; errors also reach the caller.
        /// </summary>
        public DataTable _a_G_ListPkTable2(string TableName,int FactorNo, DataTable myTable)
        {
            try
            {
                _o_cnn.Open();
            }
            catch { }
            Table = new DataTable();
            string sql = "EXEC sp_getListFactIdentity @TableName, @FactorNo";
            SqlCommand com = new SqlCommand(sql, _o_cnn);
            com.Parameters.AddWithValue("@TableName", TableName ?? "");
            com.Parameters.AddWithValue("@FactorNo", FactorNo);
            com.CommandTimeout = 0;
            _o_read = com.ExecuteReader();
            myTable.Load(_o_read);
            _o_read.Close();
            _o_cnn.Close();

            
            return myTable;
        }
        /// <summary>
        /// Returns the adapter unfilled, for the caller to Fill or configure.
        /// </summary>
        public SqlDataAdapter _a_G_selectAdapterOld(string command)
        {
            _o_adp = new SqlDataAdapter(command, _o_cnn);
            return _o_adp;
        }

        /// <summary>
        /// Reads Program.MyServerName; any exception from that read yields "".
        /// </summary>
        public string _a_G_GetServerDb()
        {
            string value = "";
            try
            {
                value = Program.MyServerName;
            }
            catch { }
            return value;

        }
        /// <summary>
        /// Supplies whatever keys follow the database key in the primary connection strings, taken
        /// from Program.MyServerDbName.
        /// </summary>
        public string _a_G_GetServerSqlDb()
        {
            string value = "";
            try
            {
                value = Program.MyServerDbName;
            }
            catch { }
            return value;

        }

        /// <summary>
        /// Reads the highest sal from table SAL in database sysAcc on the configured server.
        /// Example: with SAL empty, MAX gives NULL and DBNull becomes "". Convert.ToInt32 then
        /// throws FormatException, and 1396 is returned.
        /// </summary>
        public int _a_G_GetLastDB()
        {
            int value = 0;

            try
            {
                // The chained assignment also points _o_cnn at sysAcc, so any query made on this
                // instance afterwards runs against that database.
                _o_cnn2 = _o_cnn = new SqlConnection("server=" + _a_G_GetServerDb() + ";database=sysAcc;" + _a_G_GetServerSqlDb());
            }
            catch
            {
                _o_cnn2 = new SqlConnection("server=.\\sqlexpress;database=sysAcc;integrated security=true");
            }
            try
            {
                _o_cnn2.Open();
            }
            catch { }
            _o_cmd = new SqlCommand("SELECT MAX(sal) FROM SAL", _o_cnn2);
            _o_cmd.CommandTimeout = 0;
            // Not wrapped in a try, so an unreachable server throws to the caller.
            object myObj = _o_cmd.ExecuteScalar();
            _o_cnn2.Close();
            try
            {
                if (myObj != null)
                    value = Convert.ToInt32(myObj.ToString());
            }
            catch
            {
                value = 1396;
            }
            return value;
        }

        /// <summary>
        /// Closes the main connection, which _a_G_Trans, _a_G_selectMax and the _a_G_isNotIdentify
        /// overloads on error leave open.
        /// </summary>
        public void _a_G_Close()
        {
            _o_cnn.Close();
        }
        
        public string _a_P_DbName
        {
            get { return _db; }
            set { _db = value; }
        }
    }
}
