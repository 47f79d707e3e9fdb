/*
 * Wraps ADO.NET database access behind helpers that take SQL text and return a table, a string or
 * a success flag. AriaSql and AriaSql2008 each keep one SqlConnection, opened in the constructor
 * against a local SQL Server with Windows authentication. AriaSqlAccessDB keeps an OleDb
 * connection to a Jet .mdb file, and it also reads Excel workbooks through a separate short-lived
 * connection. The query methods reuse the instance's connection field, and ConnectClose ends that
 * use. Most failures are swallowed: reads give null or "0", and writes give false after a message
 * box.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;
namespace WelriBex
{
    /// <summary>
    /// Connects to the named instance sqlexpress on the local machine, which is the only difference
    /// from AriaSql2008. The ariaDBName setter switches database through ChangeDatabase, but only
    /// while the connection is open and the value is non-empty. Otherwise it just stores the value
    /// untrimmed.
    /// </summary>
    public class AriaSql
    {
        #region داده های کپسوله شده
        /// <summary>
        /// شی ارتباط با پایگاه داده
        /// </summary>
        protected SqlConnection cnn;
        /// <summary>
        /// نام پایگاه داده
        /// </summary>
        public string ariaDBName { get { return _myDBName; } set { _myDBName = value; if (cnn != null && cnn.State == ConnectionState.Open && !string.IsNullOrEmpty(value)) cnn.ChangeDatabase(value.Trim()); } }
        /// <summary>
        /// No property setter can run before a constructor body, so the parameterless constructor
        /// always builds its connection string from this empty value.
        /// </summary>
        private string _myDBName="";
        #endregion
        #region سازنده ها
        /// <summary>
        /// The trimmed name is concatenated into the connection string, so "Shop " gives
        /// database=Shop. If myDb is null or Open fails, the message is shown and the object is
        /// still created. cnn is then null or closed, so select returns null and Transaction
        /// returns false.
        /// </summary>
        public AriaSql(string myDb)
        {
            aria aria = new aria();
            try
            {
                cnn = new SqlConnection("server=.\\sqlexpress" + ";database=" + myDb.Trim() + ";integrated security=true");
                cnn.Open();
                
            }
            catch (Exception ex )
            {
                // نمایش خطا
               MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Uses the default local instance "." rather than sqlexpress, with the empty _myDBName as
        /// the database.
        /// </summary>
        public AriaSql()
        {
            aria aria = new aria();
            try
            {
                 cnn = new SqlConnection("server=." + ";database=" + _myDBName.Trim() + ";integrated security=true");
                cnn.Open();

            }
            catch (Exception ex)
            {
                // نمایش خطا
                MessageBox.Show(ex.Message);
            }
        }
        #endregion   
        #region توابع کلاس
        /// <summary>
        /// دریافت اطلاعات بر گشتی خروجی
        /// </summary>
        /// <param name="myCommand">دستور اس کیو ال</param>
        /// <returns>برگشت دیتاتیبل</returns>
        public System.Data.DataTable select(string myCommand)
        {
            // ExecuteReader does not open the connection, so cnn must already be open. A query
            // with no rows gives an empty table, while any exception gives null, so callers must
            // tell the two apart.
            System.Data.DataTable myResult = new System.Data.DataTable();
            try
            {             
                using (SqlDataReader myReader = new SqlCommand(myCommand, cnn).ExecuteReader())
                {
                    myResult.Load(myReader);
                    myReader.Close();
                }

            }

            catch
            {
                myResult = null;
            }

            return myResult;
        }
        public System.Data.DataTable selectOld(string myCommand)
        {
            System.Data.DataTable A = new System.Data.DataTable();
            try
            {

                // DataAdapter.Fill opens the connection itself when it is closed and closes it
                // again afterwards. So unlike select, this path does not need cnn to be open
                // beforehand. Errors still turn the result into null.
                System.Data.SqlClient.SqlDataAdapter _s = new System.Data.SqlClient.SqlDataAdapter(myCommand, cnn);
                _s.Fill(A);

            }

            catch
            {
                A = null;
            }

            return A;
        }

        public SqlDataAdapter selectAdapter(string myCommand)

        {

            System.Data.DataTable myResult = new System.Data.DataTable();
            // The query is not executed here; it runs only when the caller fills from the returned
            // adapter. If construction throws, the message is shown and the adapter without a
            // select command is returned.
            SqlDataAdapter pubdRes = new SqlDataAdapter();

            try
            {
                pubdRes = new SqlDataAdapter(myCommand, cnn);

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return pubdRes;
        }
        /// <summary>
        /// بیشترین مقدار فیلدی خاص را باز می گرداند
        /// </summary>
        /// <param name="myCommand">مسیر دستور مورد نظر</param>
        /// <returns>بزرگترین فیلد</returns>
        public string selectMax(string myCommand)
        {
            // "0" is the value returned on any failure, so an error and a real maximum of 0 look
            // the same.
            string myResult = "0";
            try
            {             
                SqlCommand sc = new SqlCommand(myCommand,cnn);
                // If ExecuteScalar finds no row it returns null, and ToString then throws into the
                // catch, leaving "0". MAX over an empty table yields DBNull, whose text is "", and
                // that is mapped to "0" below. A maximum of 42 comes back as "42".
                myResult = sc.ExecuteScalar().ToString().Trim();
                if(myResult=="")
                myResult = "0";

            }

            catch
            {
               
            }

            return myResult;
        }
        public string _a_gField_Max(string _MyTb,string _MyField)
        {
           // Table and field names are pasted into the statement, so ("Orders", "Id") runs SELECT
           // MAX(Id) FROM Orders through selectMax.
           return  selectMax("SELECT MAX(" + _MyField + ") FROM " + _MyTb);
        }
        /// <summary>
        /// انتقال تغییر در پایگاه داده
        /// </summary>
        /// <param name="myCommand">دستور اس کیو ال</param>
        /// <returns>مشخص کردن موفق بودن عملیات</returns>
        public bool Transaction(string myCommand)
        {
            // Runs the text as one command with no explicit SqlTransaction. The result is true
            // unless an exception occurs, whatever the row count, so an UPDATE that matches zero
            // rows still returns true.
            SqlCommand cmd = new SqlCommand(myCommand, cnn);
            bool CheckState = true;
            try
            {               
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                CheckState = false;
            }
            return CheckState;
        }
        internal void Transaction()
        {
            // Every call throws, so any caller receives an exception carrying this fixed message.
            throw new Exception("ارتباط با اطلاعات بر قرار نگردید.");
        }
        /// <summary>
        /// قطع ارتباط از پایگاه داده
        /// </summary>
        public void ConnectClose()
        {
            // The connection is closed and then disposed. This releases the shared cnn used by
            // every method of this instance.
            cnn.Close();
            cnn.Dispose();
        }
        /// <summary>
        /// برقراری ارتباط با پایگاه داده
        /// </summary>
        public void ConnectOpen()
        {
            // SqlConnection.Open throws when the connection is already open, and the constructors
            // open it already. This is therefore for a connection that is currently closed.
            cnn.Open();
        }
        #endregion
    }
    /// <summary>
    /// Same members and behaviour as AriaSql, except that the parameterised constructor targets the
    /// default local instance "." instead of sqlexpress.
    /// </summary>
    public class AriaSql2008
    {
        #region داده های کپسوله شده
        /// <summary>
        /// شی ارتباط با پایگاه داده
        /// </summary>
        protected SqlConnection cnn;
        /// <summary>
        /// نام پایگاه داده
        /// </summary>
        public string ariaDBName { get { return _myDBName; } set { _myDBName = value; if (cnn != null && cnn.State == ConnectionState.Open && !string.IsNullOrEmpty(value)) cnn.ChangeDatabase(value.Trim()); } }
        private string _myDBName = "";
        #endregion
        #region سازنده ها
        public AriaSql2008(string myDb)
        {
            aria aria = new aria();
            try
            {
                // A null myDb or a failed Open is caught and shown, leaving cnn null or closed for
                // the later calls.
                cnn = new SqlConnection("server=." + ";database=" + myDb.Trim() + ";integrated security=true");
                cnn.Open();

            }
            catch (Exception ex)
            {
                // نمایش خطا
                MessageBox.Show(ex.Message);
            }
        }
        public AriaSql2008()
        {
            aria aria = new aria();
            try
            {
                cnn = new SqlConnection("server=." + ";database=" + _myDBName.Trim() + ";integrated security=true");
                cnn.Open();

            }
            catch (Exception ex)
            {
                // نمایش خطا
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region توابع کلاس
        /// <summary>
        /// دریافت اطلاعات بر گشتی خروجی
        /// </summary>
        /// <param name="myCommand">دستور اس کیو ال</param>
        /// <returns>برگشت دیتاتیبل</returns>
        public System.Data.DataTable select(string myCommand)
        {
            System.Data.DataTable myResult = new System.Data.DataTable();
            try
            {
                // Needs cnn open, because the reader does not open it; any error gives null
                // instead of a partial table.
                using (SqlDataReader myReader = new SqlCommand(myCommand, cnn).ExecuteReader())
                {
                    myResult.Load(myReader);
                    myReader.Close();
                }

            }

            catch
            {
                myResult = null;
            }

            return myResult;
        }
        public System.Data.DataTable selectOld(string myCommand)
        {
            System.Data.DataTable A = new System.Data.DataTable();
            try
            {

                // Fill opens and closes cnn on its own when it is closed.
                System.Data.SqlClient.SqlDataAdapter _s = new System.Data.SqlClient.SqlDataAdapter(myCommand, cnn);
                _s.Fill(A);

            }

            catch
            {
                A = null;
            }

            return A;
        }

        public SqlDataAdapter selectAdapter(string myCommand)

        {

            System.Data.DataTable myResult = new System.Data.DataTable();
            SqlDataAdapter pubdRes = new SqlDataAdapter();

            try
            {
                pubdRes = new SqlDataAdapter(myCommand, cnn);

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return pubdRes;
        }
        /// <summary>
        /// بیشترین مقدار فیلدی خاص را باز می گرداند
        /// </summary>
        /// <param name="myCommand">مسیر دستور مورد نظر</param>
        /// <returns>بزرگترین فیلد</returns>
        public string selectMax(string myCommand)
        {
            string myResult = "0";
            try
            {
                SqlCommand sc = new SqlCommand(myCommand, cnn);
                // No row gives a null scalar whose ToString throws, leaving "0"; DBNull becomes ""
                // and is then mapped to "0".
                myResult = sc.ExecuteScalar().ToString().Trim();
                if (myResult == "")
                    myResult = "0";

            }

            catch
            {

            }

            return myResult;
        }
        public string _a_gField_Max(string _MyTb, string _MyField)
        {
            return selectMax("SELECT MAX(" + _MyField + ") FROM " + _MyTb);
        }
        /// <summary>
        /// انتقال تغییر در پایگاه داده
        /// </summary>
        /// <param name="myCommand">دستور اس کیو ال</param>
        /// <returns>مشخص کردن موفق بودن عملیات</returns>
        public bool Transaction(string myCommand)
        {
            // Returns false only when the command throws; it shows the message in that case.
            SqlCommand cmd = new SqlCommand(myCommand, cnn);
            bool CheckState = true;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                CheckState = false;
            }
            return CheckState;
        }
        internal void Transaction()
        {
            throw new Exception("ارتباط با اطلاعات بر قرار نگردید.");
        }
        /// <summary>
        /// قطع ارتباط از پایگاه داده
        /// </summary>
        public void ConnectClose()
        {
            // Closes and disposes cnn, ending its use for every method of this instance.
            cnn.Close();
            cnn.Dispose();
        }
        /// <summary>
        /// برقراری ارتباط با پایگاه داده
        /// </summary>
        public void ConnectOpen()
        {
            cnn.Open();
        }
        #endregion
    }
    /// <summary>
    /// Uses the Jet 4.0 OleDb provider on an .mdb file, mirroring the SQL classes without
    /// _a_gField_Max. It adds Excel readers that build their own connection string instead of using
    /// cnn.
    /// </summary>
    public class AriaSqlAccessDB
    {
        #region داده های کپسوله شده
        /// <summary>
        /// شی ارتباط با پایگاه داده
        /// </summary>
        private System.Data.OleDb.OleDbConnection cnn;
       
        #endregion
        #region سازنده ها
        /// <summary>
        /// ".mdb" is appended to the name, so "orders" opens orders.mdb; a bare name like that is
        /// resolved against the process working directory. There is no try here, so a failed Open
        /// throws to the caller instead of showing a message.
        /// </summary>
        public AriaSqlAccessDB(string myDb)
        {

            aria aria = new aria();
            cnn = new System.Data.OleDb.OleDbConnection("provider=Microsoft.jet.oleDb.4.0;Data Source=" + myDb + ".mdb");
            cnn.Open();
        }
        public AriaSqlAccessDB()
        {
            try
            {
            aria aria = new aria();
            // Fixed file orders.mdb; failures are shown and leave cnn null or closed.
            cnn = new System.Data.OleDb.OleDbConnection("provider=Microsoft.jet.oleDb.4.0;Data Source=orders.mdb");
            cnn.Open();
            }
            catch (Exception ex)
            {
                // نمایش خطا
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region توابع کلاس
        /// <summary>
        /// دریافت اطلاعات بر گشتی خروجی
        /// </summary>
        /// <param name="myCommand">دستور اس کیو ال</param>
        /// <returns>برگشت دیتاتیبل</returns>
        public System.Data.DataTable select(string myCommand)
        {
            System.Data.DataTable myResult = new System.Data.DataTable();
            try
            {

                // Fill opens the connection if it is closed, so this read works whether or not cnn
                // is currently open. Errors give null.
                System.Data.OleDb.OleDbDataAdapter myAdapter = new System.Data.OleDb.OleDbDataAdapter(myCommand, cnn);
                myAdapter.Fill(myResult);
               

            }

            catch
            {
                myResult = null;
            }

            return myResult;
        }
        public System.Data.OleDb.OleDbDataAdapter selectAdapter(string myCommand)

        {

            System.Data.DataTable myResult = new System.Data.DataTable();
            System.Data.OleDb.OleDbDataAdapter pubdRes = new System.Data.OleDb.OleDbDataAdapter();

            try
            {
                // The adapter only holds the command text and cnn; nothing runs until the caller
                // fills from it.
                pubdRes = new System.Data.OleDb.OleDbDataAdapter(myCommand, cnn);

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return pubdRes;
        }
        /// <summary>
        /// بیشترین مقدار فیلدی خاص را باز می گرداند
        /// </summary>
        /// <param name="myCommand">مسیر دستور مورد نظر</param>
        /// <returns>بزرگترین فیلد</returns>
        public string selectMax(string myCommand)
        {
            string myResult = "0";
            try
            {
                System.Data.OleDb.OleDbCommand sc = new System.Data.OleDb.OleDbCommand(myCommand, cnn);
                // Same mapping as the SQL versions: no row or an error gives "0", and DBNull gives
                // "" and then "0".
                myResult = sc.ExecuteScalar().ToString().Trim();
                if (myResult == "")
                    myResult = "0";

            }

            catch
            {

            }

            return myResult;
        }
        /// <summary>
        /// انتقال تغییر در پایگاه داده
        /// </summary>
        /// <param name="myCommand">دستور اس کیو ال</param>
        /// <returns>مشخص کردن موفق بودن عملیات</returns>
        public bool Transaction(string myCommand)
        {
            // Any statement the provider accepts is run once; true means it did not throw, not
            // that rows changed.
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(myCommand, cnn);
            bool CheckState = true;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                CheckState = false;
            }
            return CheckState;
        }
        /// <summary>
        /// قطع ارتباط از پایگاه داده
        /// </summary>
        public void ConnectClose()
        {
            cnn.Close();
            cnn.Dispose();
        }
        /// <summary>
        /// برقراری ارتباط با پایگاه داده
        /// </summary>
        public void ConnectOpen()
        {
            cnn.Open();
        }

        /// <summary>
        /// Opens a new connection from connectionString, separate from cnn. The using blocks
        /// dispose the reader, command and connection even when an exception escapes, and
        /// exceptions are not caught here. DataTable.Load merges into the rows and schema already
        /// in myData, and the same instance is returned.
        /// </summary>
        private DataTable GetDataTable(string sql, string connectionString,DataTable myData)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (OleDbCommand command = new OleDbCommand(sql, connection))
                {
                    using (OleDbDataReader dr = command.ExecuteReader())
                    {
                        myData.Load(dr);
                        return myData;
                    }
                }
            }
        }

        public DataTable _a_G_ReadExcelFile2(string FileName,DataTable myTable, string Command)
        {
           // HDR=yes makes the first sheet row the column names. Command is run against the
           // workbook file, where a sheet is addressed like a table, e.g. SELECT * FROM [Sheet1$].
           string Connect = string.Format("provider=Microsoft.jet.oleDb.4.0;Data Source={0};Extended Properties='Excel 12.0;HDR=yes'", FileName);
           
            myTable = GetDataTable(Command, Connect, myTable);

            return myTable;
        }
        public DataTable _a_G_ReadExcelFile1(string FileName, DataTable myTable, string Command)
            {
                 // Same flow as _a_G_ReadExcelFile2, but with Excel 8.0 and IMEX=2 in the extended
                 // properties; the file name is concatenated rather than formatted into the
                 // string.
                 var connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FileName + ";Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=2\"";
               

                myTable = GetDataTable(Command, connectionString,myTable);

                return myTable;
            }



        #endregion
    }
}
