/*
 * Wraps one OLE DB connection to an Access-style database file and runs non-queries, scalar
 * queries, selects and stored procedures over it. The parameterless constructor reads db\Data.txt
 * under the startup folder and picks a Jet or ACE provider from the first four characters of that
 * text. It then opens db\db.dll with that provider. The other constructor opens a given file with
 * Jet 4.0. Every query method builds its command or adapter on the shared _o_cnn, so a constructor
 * must have opened it first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using Telbelio.Classes.PUB.FILE;

namespace Telbelio.Classes.PUB.DB
{
    public class _a_C_mydbAccess
    {
        /// <summary>
        /// Protected so derived classes can run their own commands on the same connection; it stays
        /// null when the parameterless constructor returns early.
        /// </summary>
        protected OleDbConnection _o_cnn;
        /// <summary>
        /// Each scalar and non-query method replaces this, so it only ever holds the latest
        /// command.
        /// </summary>
        private OleDbCommand _o_cmd;
        private OleDbDataAdapter _o_adp;
        private DataTable _o_dt;
        private DataTable Table;
        private string _db="NULL";

        public _a_C_mydbAccess()
        {
            
           string _s_excelVer= "";

           try
           {
               // Substring(0, 4) throws when the text is shorter than four characters; that or a
               // failed read ends construction with no connection.
               _s_excelVer = new _a_C_myFile()._a_g_readFieldTxtFilePersian(System.Windows.Forms.Application.StartupPath + @"\db\Data.txt").Substring(0, 4);
           }
           catch
           {
               return;
           }
           try
           {
               string Provider = "";
               // Example: text starting "2010" selects ACE 12.0, "2016" selects ACE 16.0 and
               // "2003" selects Jet 4.0; any other prefix leaves Provider empty, so the connection
               // string begins with ";Data Source=".
               if (_s_excelVer == "2003")
               {
                   Provider = "Provider=Microsoft.Jet.OLEDB.4.0";
               }
               else if (_s_excelVer == "2007")
               {
                   Provider = "Provider = Microsoft.ACE.OLEDB.12.0";

               }
               else if (_s_excelVer == "2010")
               {
                   Provider = "Provider = Microsoft.ACE.OLEDB.12.0";
               }
               else if (_s_excelVer == "2013")
               {
                   Provider = "Provider = Microsoft.ACE.OLEDB.12.0";
               }
               else if (_s_excelVer == "2014")
               {
                   Provider = "Provider = Microsoft.ACE.OLEDB.12.0";
               }
               else if (_s_excelVer == "2015")
               {
                   Provider = "Provider = Microsoft.ACE.OLEDB.12.0";
               }
               else if (_s_excelVer == "2016")
               {
                   Provider = "Provider = Microsoft.ACE.OLEDB.16.0";
               }

               // Failures creating or opening the connection are swallowed, so callers may get an
               // instance whose _o_cnn is null or closed.
               try
               {


                   _o_cnn = new OleDbConnection(Provider + ";Data Source=" + Application.StartupPath + @"\db\db.dll;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
                   _o_cnn.Open();
               }
               catch
               {

               }
           }
           catch
           {
               
           }
        }

        public _a_C_mydbAccess(string dbName)
        {
            // Unlike the parameterless constructor, this always uses Jet 4.0 and lets open
            // failures reach the caller.
            _o_cnn = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbName + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
            _o_cnn.Open();
        }

       /// <summary>
       /// On error the message is shown in a dialog and false is returned instead of throwing, so
       /// callers must check the result.
       /// </summary>
       public bool _a_G_Trans(string command)
        {
            
            bool _b=false;
            _o_cmd = new OleDbCommand(command, _o_cnn);
            try
            {
                _o_cmd.ExecuteNonQuery();
                _b = true;
            }
            catch (Exception ex)
            {
               MessageBox.Show(ex.Message);
            }

            return _b;
        }

       public bool _a_G_Trans(OleDbCommand command)
       {

           bool _b = false;
           // The command's own connection is replaced, so it always runs on this instance's
           // connection.
           command.Connection = _o_cnn;
           try
           {
               command.ExecuteNonQuery();
               _b = true;
           }
           catch (Exception ex)
           {
               MessageBox.Show(ex.Message);
           }

           return _b;
       }

       public DataTable _a_G_select(string command)
        {
             _o_adp = new OleDbDataAdapter(command, _o_cnn);
             _o_dt = new DataTable();
             _o_adp.Fill(_o_dt);
            
            return _o_dt ;
        }

       public string _a_G_selectMax(string command)
       {
           string _result = "";
           _o_cmd = new OleDbCommand(command, _o_cnn);

           // No rows gives null and so ""; a DBNull value also becomes "" through ToString.
           object result = _o_cmd.ExecuteScalar();
           if (result != null)
               _result = result.ToString();
         
           return _result;
       }

       /// <summary>
       /// True only when the scalar converts to an integer above zero: "3" gives true, "0" gives
       /// false, and a null or non-numeric result throws inside the try and gives false.
       /// </summary>
       public bool _a_G_selectIS(string command)
       {
           bool _b = false;
           string is_ = "";
           _o_cmd = new OleDbCommand(command, _o_cnn);
           try
           {
               is_ = _o_cmd.ExecuteScalar().ToString();
               if ( Convert.ToInt32(is_)>0)
               {
                   _b = true;
               }
           }
           catch
           {
               _b = false;
           }

           return _b;
       }

       public bool _a_G_isNotIdentify(string TableName,int ID)
       {
           // OLE DB binds ? placeholders by position, so parameters must be added in the
           // procedure's order; the @ names do not drive binding.
           _o_cmd = new OleDbCommand("EXEC sp_getIdentity ?, ?", _o_cnn);
           _o_cmd.Parameters.AddWithValue("@TableName", TableName ?? "");
           _o_cmd.Parameters.AddWithValue("@ID", ID);
           // A null scalar throws NullReferenceException to the caller here.
           if (_o_cmd.ExecuteScalar().ToString()=="0")
               return true;
           else
               return false;
       }

       public bool _a_G_isNotIdentify(string TableName, string ID)
       {
           // The ID is encoded with BelvaTro before lookup, so the stored values must use the
           // same encoding. TableName is not used by this overload.
           ID = new WelriBex.BelvaTro()._a_G_Encoding(ID);
           _o_cmd = new OleDbCommand("EXEC sp_getIdentityKarbar ?", _o_cnn);
           _o_cmd.Parameters.AddWithValue("@ID", ID ?? "");
           if (_o_cmd.ExecuteScalar().ToString() == "0")
               return true;
           else
               return false;
       }

       public DataTable _a_G_ListPkTable(string TableName)
       {
            Table = new DataTable();
            // A null TableName is sent as an empty string.
            string query ="EXEC sp_getListIdentity ?";
                   _o_adp = new OleDbDataAdapter(query, _o_cnn);
                   _o_adp.SelectCommand.Parameters.AddWithValue("@TableName", TableName ?? "");
                   _o_adp.Fill(Table);
           return Table;
       }

       public DataTable _a_G_ListPkTable(string TableName, int SanadNo)
       {
           Table = new DataTable();
           string query = "EXEC sp_getListSndIdentity ?, ?";
           _o_adp = new OleDbDataAdapter(query, _o_cnn);
           _o_adp.SelectCommand.Parameters.AddWithValue("@TableName", TableName ?? "");
           _o_adp.SelectCommand.Parameters.AddWithValue("@SanadNo", SanadNo);
           _o_adp.Fill(Table);
           return Table;
       }

       public DataTable _a_G_ListPkTable2(string TableName, int FactorNo)
       {
           Table = new DataTable();
           string query = "EXEC sp_getListFactIdentity ?, ?";
           _o_adp = new OleDbDataAdapter(query, _o_cnn);
           _o_adp.SelectCommand.Parameters.AddWithValue("@TableName", TableName ?? "");
           _o_adp.SelectCommand.Parameters.AddWithValue("@FactorNo", FactorNo);
           _o_adp.Fill(Table);
           return Table;
       }

       /// <summary>
       /// Returned unfilled so the caller can fill it or add update commands; the next select call
       /// replaces the field but not the returned object.
       /// </summary>
       public OleDbDataAdapter _a_G_selectAdapter(string command)
       {
           _o_adp = new OleDbDataAdapter(command, _o_cnn);
           return _o_adp;
       }

       /// <summary>
       /// Nothing here reopens the connection, so the ExecuteNonQuery and ExecuteScalar paths need
       /// a new instance afterwards.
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
        
        // end Class
    }
}
