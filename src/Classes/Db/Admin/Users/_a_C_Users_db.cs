/*
 * Reads and writes user accounts, per-document usage marks and two audit trails in the application
 * database. Each method builds its SQL statement as text and runs it through a fresh
 * Classes.PUB.DB._a_C_mydb command object. Account methods pass user names and passwords through
 * WelriBex.BelvaTro._a_G_Encoding before they reach SQL, and list methods decode the username
 * column of the returned DataTable. Each account change ends by calling _a_G_InsertSvbg, which
 * appends a described row to SVBG; the _a_G_List*Svbg* methods later filter that table by date
 * range and by phrases inside the description text. NET_USER rows and the MOEIN username column
 * record which user holds a document number, and the _a_G_Srch* methods report on FACTOR_LOG
 * joined to ONVJOZ.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Admin.Users
{
    /// <summary>
    /// Keeps one command object in _o_cmd, and every database method stores a new instance there
    /// before building its query, so no method relies on a connection left by an earlier call; the
    /// other fields back the two properties or hold simple starting values.
    /// </summary>
    public class _a_C_Users_db
    {
        /// <summary>
        /// Sort keys given as Persian identifiers, نام for name and کد for code.
        /// </summary>
        public enum _OrderBy
        {
            نام,
            کد,
        };

        string _Username;
        /// <summary>
        /// Plain get/set over _Username with no encoding applied; the query methods take the user
        /// name as a parameter rather than reading this property.
        /// </summary>
        public string _a_P_Username
        {
            set { _Username = value; }
            get { return _Username; }
        }
        /// <summary>
        /// Stores into _myDb, which is declared further down with "" as its starting value; the
        /// methods that target another database take a DbName parameter instead.
        /// </summary>
        public string _a_P_myDb
        {
            set { _myDb = value; }
            get { return _myDb; }
        }
        string _Userlevel;
        string _Pasword;

        string _Usercode;
        /// <summary>
        /// Replaced with a new _a_C_mydb at the start of each database method and, in most of them,
        /// closed with _a_G_Close once the statement has run.
        /// </summary>
        Classes.PUB.DB._a_C_mydb _o_cmd;

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each apostrophe, e.g. ab'c
        /// becomes ab''c, so the quote stays inside the literal; null comes back as null, and
        /// concatenating that into a query string leaves nothing between the two quotes.
        /// </summary>
        private static string _a_G_Sql(string Value)
        {
            if (Value == null) return null;
            return Value.Replace("'", "''");
        }

        #region("Base Function")


        /// <summary>
        /// Creates an account row and then an audit row. The INSERT names no columns, so the eight
        /// values must stay in the PSW table's column order: password, user name, level, code,
        /// display name, telephone, the fixed '1', email. The audit row is filed under us_id, the
        /// acting user, not under the new account.
        /// </summary>
        public void _a_G_Insert(string Password, string Username, string Userlevel, string Usercode, string User_Name, string UserTelNo, string UserEmail, string us_id)
        {
            // Reassigning the parameters leaves the caller's strings unchanged; only these local
            // copies hold the encoded form used in the SQL text.
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            Password = new WelriBex.BelvaTro()._a_G_Encoding(Password);
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // The seventh value is the literal '1', written for every account created here.
            string Query = "INSERT INTO PSW  VALUES (  '" + _a_G_Sql(Password) + "','" + _a_G_Sql(Username) + "','" + _a_G_Sql(Userlevel) + "','" + _a_G_Sql(Usercode) + "','" + _a_G_Sql(User_Name) + "','" + _a_G_Sql(UserTelNo) + "','1','" + _a_G_Sql(UserEmail) + "')";
            _o_cmd._a_G_Trans(Query);
            // Closing before _a_G_InsertSvbg matters because that call stores a new object in
            // _o_cmd; without this line the first object would be replaced without _a_G_Close ever
            // being called on it.
            _o_cmd._a_G_Close();
            // Both values go back through _a_G_Decoding so the description below is built from
            // them rather than from the encoded strings used in the SQL.
            Username = new WelriBex.BelvaTro()._a_G_Decoding(Username);
            Password = new WelriBex.BelvaTro()._a_G_Decoding(Password);
            // The words in these descriptions decide which audit filters find them later; this
            // insert text carries اضافه, which none of the _a_G_List*Svbg* patterns in this class
            // search for.
            string Sharh = " " + "اضافه کاربر با نام کاربری" + Username + " به سطح دسترسی " + Userlevel + " به کد کاربری " + Usercode;
            _a_G_InsertSvbg(us_id, Sharh);

        }
        /// <summary>
        /// Marks document number ShoSanad as in use by adding a NET_USER row with that number and a
        /// user name. When Program.IsNetUserName is set, the Windows logon name from
        /// Environment.UserName replaces the argument. The name is stored without _a_G_Encoding.
        /// Nothing here checks for an existing row, and _a_G_isSanadUse only asks whether the count
        /// is above zero.
        /// </summary>
        public void _a_G_InsertEnterSanad(string Username, int ShoSanad)
        {
            if (Program.IsNetUserName) Username = Environment.UserName;
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // ShoSanad is an int, so it goes into the statement without quotes and needs no
            // _a_G_Sql call.
            string Query = "INSERT INTO NET_USER  VALUES (   " + ShoSanad + " ,'" + _a_G_Sql(Username) + "' )";
            _o_cmd._a_G_Trans(Query);
            _o_cmd._a_G_Close();
        }
        /// <summary>
        /// Updates level, code, display name, telephone and email on the PSW row whose user name
        /// equals the encoded Username; the password and the user name itself are not changed here,
        /// since the user name is only the match key.
        /// </summary>
        public void _a_G_Update(string Username, string Userlevel, string Usercode, string User_Name, string UserTelNo, string UserEmail, string us_id)
        {
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string Query = "UPDATE PSW  SET    userlevel = '" + _a_G_Sql(Userlevel) + "',usercode  = '" + _a_G_Sql(Usercode) + "',user_name = '" + _a_G_Sql(User_Name) + "',user_tel  = '" + _a_G_Sql(UserTelNo) + "',user_email  = '" + _a_G_Sql(UserEmail) + "' WHERE username='" + _a_G_Sql(Username) + "'";
            _o_cmd._a_G_Trans(Query);
            _o_cmd._a_G_Close();
            Username = new WelriBex.BelvaTro()._a_G_Decoding(Username);
            // The اصلاح word in this text is what _a_G_ListAllUserSvbgEdit and
            // _a_G_ListUserSvbgEdit look for with LIKE '%اصلاح%', so account updates show up in
            // the edit reports.
            string Sharh = " " + "اصلاح کاربر با نام کاربری" + Username + " به سطح دسترسی " + Userlevel + " به کد کاربری " + Usercode;
            _a_G_InsertSvbg(us_id, Sharh);

        }
        /// <summary>
        /// Replaces the stored password for one user name; both values go through _a_G_Encoding as
        /// in _a_G_Insert, which is the form _a_G_isUserPass compares against when checking a
        /// login.
        /// </summary>
        public void _a_G_UpdatePassword(string Username, string Password, string us_id)
        {
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            Password = new WelriBex.BelvaTro()._a_G_Encoding(Password);
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string Query = "UPDATE PSW  SET      pasw = '" + _a_G_Sql(Password) + "' WHERE username='" + _a_G_Sql(Username) + "' ";
            _o_cmd._a_G_Trans(Query);
            _o_cmd._a_G_Close();
            Username = new WelriBex.BelvaTro()._a_G_Decoding(Username);
            Password = new WelriBex.BelvaTro()._a_G_Decoding(Password);
            // Only the user name goes into the audit text; the password is not written to SVBG.
            string Sharh = " " + "اصلاح رمز کاربر با نام کاربری" + Username;
            _a_G_InsertSvbg(us_id, Sharh);
        }
        /// <summary>
        /// Removes the account from PSW and then its rows from PSW_ACCESS, each statement on its
        /// own command object, and finally logs the deletion under us_id. Userlevel and Usercode
        /// are used only in the log text.
        /// </summary>
        public void _a_G_Delete(string Password, string Username, string Userlevel, string Usercode, string us_id)
        {
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            Password = new WelriBex.BelvaTro()._a_G_Encoding(Password);
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // This delete matches the encoded user name, the form _a_G_Insert stored.
            string Query = "DELETE FROM PSW WHERE username='" + _a_G_Sql(Username) + "' ";
            _o_cmd._a_G_Trans(Query);
            _o_cmd._a_G_Close();
            Username = new WelriBex.BelvaTro()._a_G_Decoding(Username);
            Password = new WelriBex.BelvaTro()._a_G_Decoding(Password);
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // This statement runs after the decoding step, so it matches PSW_ACCESS.username
            // against the value returned by _a_G_Decoding rather than the encoded one used for
            // PSW.
            Query = "DELETE FROM PSW_ACCESS WHERE username='" + _a_G_Sql(Username) + "' ";
            _o_cmd._a_G_Trans(Query);
            _o_cmd._a_G_Close();
            // The حذف word here is what the '%حذف%' filters in _a_G_ListAllUserSvbgDel and
            // _a_G_ListUserSvbgDel match, so account deletions appear in those reports.
            string Sharh = " " + "حذف کاربر با نام کاربری" + Username + " به سطح دسترسی " + Userlevel + " به کد کاربری " + Usercode;
            _a_G_InsertSvbg(us_id, Sharh);
        }
        /// <summary>
        /// Clears every in-use mark for one document number, whichever user set it; ShoSanad is an
        /// int and goes in unquoted.
        /// </summary>
        public void _a_G_DeleteInsertSanad(int ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string Query = "DELETE FROM NET_USER WHERE sho_sanad= " + ShoSanad + "  ";
            _o_cmd._a_G_Trans(Query);
            _o_cmd._a_G_Close();
        }
        /// <summary>
        /// Empties four log tables, FACTOR_LOG, FLOG, MOEIN_LOG and SVBG, with no WHERE clause, all
        /// on one command object that is closed once after the last statement. Afterwards both the
        /// _a_G_Srch* reports and the _a_G_List*Svbg* reports return no rows until new entries are
        /// written, and _a_G_MIN_MAX has no SVBG rows to take its range from.
        /// </summary>
        public void _a_G_DeleteLOG()
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string Query = "DELETE FROM FACTOR_LOG ";
            _o_cmd._a_G_Trans(Query);
            Query = "DELETE FROM FLOG ";
            _o_cmd._a_G_Trans(Query);
            Query = "DELETE FROM MOEIN_LOG ";
            _o_cmd._a_G_Trans(Query);
            Query = "DELETE FROM SVBG ";
            _o_cmd._a_G_Trans(Query);
            _o_cmd._a_G_Close();
        }
        /// <summary>
        /// Clears all in-use marks held by one user name, matched as given and unencoded, the same
        /// form _a_G_InsertEnterSanad stores. Program.IsNetUserName is not consulted here, so the
        /// caller has to pass the same name that was stored.
        /// </summary>
        public void _a_G_DeleteUseSanadUser(string Username)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string Query = "DELETE FROM NET_USER WHERE username= '" + _a_G_Sql(Username) + "'  ";
            _o_cmd._a_G_Trans(Query);
            _o_cmd._a_G_Close();
        }
        /// <summary>
        /// Clears every in-use mark for every user and document.
        /// </summary>
        public void _a_G_DeleteUseSanadAllUser()
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string Query = "DELETE FROM NET_USER ";
            _o_cmd._a_G_Trans(Query);
            _o_cmd._a_G_Close();
        }
        /// <summary>
        /// Appends one audit row to SVBG: the current date from AriaDate.DateMbeSh(DateTime.Now,
        /// 5), the encoded user name, the description and the current time from _a_g_GetTimeNow.
        /// Each list method decodes column 3 of its result, which is this username column. The date
        /// text stored here is what the svbg_date BETWEEN filters and _a_G_MIN_MAX compare against.
        /// </summary>
        public void _a_G_InsertSvbg(string Username, string Sharh)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            // Sharh goes through _a_G_Sql as well because the callers build it from caller values
            // such as the user name, level and code.
            string Query = "INSERT INTO SVBG(svbg_date,username,svbg_sharh,svbg_time) VALUES('" + new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5) +
                            "','" + _a_G_Sql(Username) + "','" + _a_G_Sql(Sharh) + "','" + new WelriBex.AriaDate()._a_g_GetTimeNow() + "')";
            _o_cmd._a_G_Trans(Query);
            _o_cmd._a_G_Close();
        }
        /// <summary>
        /// Returns the full PSW row for one user name, matched on its encoded form. Nothing is
        /// decoded, so username and pasw come back exactly as stored, unlike _a_G_ListUsers, which
        /// decodes column 0.
        /// </summary>
        public DataTable _a_G_ListUser(string Username)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string Query = "SELECT * FROM psw WHERE username='" + _a_G_Sql(Username) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Writes the given user name into MOEIN.username on every row of document ShoSanad, but
        /// only when FrParameters._isNet is true; otherwise the method does nothing. The name is
        /// stored without encoding, and _a_G_getUserSanad reads this column back.
        /// </summary>
        public void _a_G_EnterUserSanad(string Username, int ShoSanad)
        {
            if (Menu.Utils.FrParameters._isNet)
            {
                _o_cmd = new Classes.PUB.DB._a_C_mydb();
                string Query = "UPDATE MOEIN  SET      username = '" + _a_G_Sql(Username) + "' WHERE sho_sanad= " + ShoSanad + " ";
                _o_cmd._a_G_Trans(Query);
                _o_cmd._a_G_Close();
            }
        }
        /// <summary>
        /// Clears MOEIN.username to an empty string on the document's rows, again only when
        /// FrParameters._isNet is true; the Username parameter is not used in the statement.
        /// </summary>
        public void _a_G_ExitUserSanad(string Username, int ShoSanad)
        {
            if (Menu.Utils.FrParameters._isNet)
            {
                _o_cmd = new Classes.PUB.DB._a_C_mydb();
                string Query = "UPDATE MOEIN  SET      username =''" + "WHERE sho_sanad= " + ShoSanad + " ";
                _o_cmd._a_G_Trans(Query);
                _o_cmd._a_G_Close();
            }
        }
        /// <summary>
        /// Returns the user name that _a_G_EnterUserSanad wrote on document ShoSanad's MOEIN rows,
        /// with surrounding spaces trimmed; after _a_G_ExitUserSanad this is the empty string.
        /// </summary>
        public string _a_G_getUserSanad(int ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string UserName = _o_cmd._a_G_selectMax("SELECT username FROM MOEIN WHERE sho_sanad=" + ShoSanad).Trim();
            if (UserName == "") return UserName;
            else return UserName;
        }
        /// <summary>
        /// True when NET_USER holds at least one row for the document, whoever set it. Any
        /// exception from the count or from Convert.ToInt32 is caught and turned into 0, so errors
        /// read as "not in use". Example: a result of "2" gives 2 and true; text that cannot be
        /// converted throws, becomes 0 and gives false.
        /// </summary>
        public bool _a_G_isSanadUse(int ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            int UserName = 0;
            try
            {
                UserName = Convert.ToInt32(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM NET_USER WHERE sho_sanad=" + ShoSanad).Trim());
            }
            catch
            {
                UserName = 0;
            }
            if (UserName == 0) return false;
            else return true;
        }
        /// <summary>
        /// Same count narrowed to one user. It applies the same Program.IsNetUserName substitution
        /// as _a_G_InsertEnterSanad, so a check made right after that insert looks for the same
        /// name. Failures again give false.
        /// </summary>
        public bool _a_G_isSanadUseUser(int ShoSanad, string Username)
        {
            if (Program.IsNetUserName) Username = Environment.UserName;
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            int UserName = 0;
            try
            {
                UserName = Convert.ToInt32(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM NET_USER WHERE username='" + _a_G_Sql(Username) + "' AND  sho_sanad=" + ShoSanad).Trim());
            }
            catch
            {
                UserName = 0;
            }
            if (UserName == 0) return false;
            else return true;
        }
        /// <summary>
        /// Lists every account with six columns; username is column 0, which is why _a_G_Decoding
        /// gets index 0 here instead of the 3 used by the SVBG lists. The password column is not
        /// part of the SELECT.
        /// </summary>
        public DataTable _a_G_ListUsers()
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            string Query = "SELECT username,user_name,user_tel,userlevel,usercode,user_email FROM psw ";
            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            // Runs after _a_G_Close and works only on the rows already loaded into dt.
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 0);
            return dt;
        }
        /// <summary>
        /// Every audit row whose svbg_date lies between Date1 and Date2, both ends included because
        /// BETWEEN is inclusive. Dates are compared as text, so both bounds need the same form as
        /// the stored dates for the range to hold.
        /// </summary>
        public DataTable _a_G_ListAllUserSvbgALL(string Date1, string Date2)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            // Index 3 is username, the fourth name in the SELECT list; reordering those columns
            // means changing this index in every list method that uses it.
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Matches a document number inside descriptions either as "فاکتور &lt;n&gt; " or as
        /// "سند&lt;n&gt; در ". The space after the number keeps 12 from matching a description
        /// about 123, because "فاکتور 12 " is not part of "فاکتور 123 ". The سند pattern has no
        /// space before the number, so it matches text where the number follows the word directly.
        /// </summary>
        public DataTable _a_G_ListAllUserSvbgAllSanad(string Date1, string Date2, string ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE (svbg_sharh LIKE '%فاکتور " + _a_G_Sql(ShoSanad.Trim()) + " %' OR svbg_sharh LIKE '%سند" + _a_G_Sql(ShoSanad.Trim()) + " در %' ) AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Item filter on "کالا &lt;code&gt; "; the trailing space rules out longer codes with the
        /// same start, e.g. code 7 does not match "کالا 70 ". CodeKala is trimmed before escaping,
        /// so padding from an input box does not break the match.
        /// </summary>
        public DataTable _a_G_ListAllUserSvbgALLKala(string Date1, string Date2, string CodeKala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE  svbg_sharh LIKE '%کالا " + _a_G_Sql(CodeKala.Trim()) + " %' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Account filter on the text between "به نام " and " با"; KolNo is trimmed first, so a
        /// padded value still matches.
        /// </summary>
        public DataTable _a_G_ListAllUserSvbgAllKolNo(string Date1, string Date2, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE  svbg_sharh LIKE '%به نام " + _a_G_Sql(KolNo.Trim()) + " با%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }

        /// <summary>
        /// Any description containing حذف, so the account deletions logged by _a_G_Delete appear
        /// alongside every other entry that holds that word.
        /// </summary>
        public DataTable _a_G_ListAllUserSvbgDel(string Date1, string Date2)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE  svbg_sharh LIKE '%حذف%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Narrower than _a_G_ListAllUserSvbgDel: only descriptions of the form "حذف ريز فاکتور
        /// &lt;n&gt; به", with the document number between those words.
        /// </summary>
        public DataTable _a_G_ListAllUserSvbgDelSanad(string Date1, string Date2, string ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE  svbg_sharh LIKE '%حذف ريز فاکتور " + _a_G_Sql(ShoSanad.Trim()) + " به%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Two LIKE conditions that must both hold: the description is a line-item deletion and it
        /// names "کالا &lt;code&gt; به", so the item code is followed by a space and به.
        /// </summary>
        public DataTable _a_G_ListAllUserSvbgDelKala(string Date1, string Date2, string CodeKala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE  svbg_sharh LIKE '%حذف ريز فاکتور%' AND svbg_sharh LIKE '%کالا " + _a_G_Sql(CodeKala.Trim()) + " به%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Line-item deletions for one account, found by the "به نام &lt;KolNo&gt; با" phrase
        /// together with the deletion phrase.
        /// </summary>
        public DataTable _a_G_ListAllUserSvbgDelKolNo(string Date1, string Date2, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE  svbg_sharh LIKE '%حذف ريز فاکتور%' AND svbg_sharh LIKE '%به نام " + _a_G_Sql(KolNo.Trim()) + " با%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }

        /// <summary>
        /// Edit entries: descriptions containing اصلاح or تغييرمشخصات, which includes the account
        /// updates and password changes logged by _a_G_Update and _a_G_UpdatePassword.
        /// </summary>
        public DataTable _a_G_ListAllUserSvbgEdit(string Date1, string Date2)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE  (svbg_sharh LIKE '%اصلاح%' OR svbg_sharh LIKE '%تغييرمشخصات%')" +
                            "AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Three alternative phrasings of an edit to document &lt;n&gt;; a description matching any
        /// one of them is returned, provided its date is in range.
        /// </summary>
        public DataTable _a_G_ListAllUserSvbgEditSanad(string Date1, string Date2, string ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE  (svbg_sharh LIKE '%اصلاح کلي ريز فاکتور " + _a_G_Sql(ShoSanad.Trim()) + " تاريخ%' OR svbg_sharh LIKE '%تغييرمشخصات کلي سند" + _a_G_Sql(ShoSanad.Trim()) + " در %' OR svbg_sharh LIKE '%اصلاح ريز فاکتور " + _a_G_Sql(ShoSanad.Trim()) + " تاريخ%' ) AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Edits of line items that mention "کالا &lt;code&gt; ", with the same trailing-space rule
        /// as _a_G_ListAllUserSvbgALLKala.
        /// </summary>
        public DataTable _a_G_ListAllUserSvbgEditKala(string Date1, string Date2, string CodeKala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE  svbg_sharh LIKE '%اصلاح ريز فاکتور%' AND svbg_sharh LIKE '%کالا " + _a_G_Sql(CodeKala.Trim()) + " %' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Edits of line items, in either the اصلاح ريز فاکتور or the اصلاح کلي ريز فاکتور
        /// phrasing, that name the account KolNo.
        /// </summary>
        public DataTable _a_G_ListAllUserSvbgEditKolNo(string Date1, string Date2, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE  (svbg_sharh LIKE '%اصلاح ريز فاکتور%' OR svbg_sharh LIKE '%اصلاح کلي ريز فاکتور%' ) AND svbg_sharh LIKE '%به نام " + _a_G_Sql(KolNo.Trim()) + " با%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Entries containing ثبت; none of the account descriptions built in this class contain
        /// that word.
        /// </summary>
        public DataTable _a_G_ListAllUserSvbgINS(string Date1, string Date2)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE  svbg_sharh LIKE '%ثبت%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// The pattern has two spaces between فاکتور and the number, so only descriptions with
        /// exactly that spacing before "&lt;n&gt; تاريخ" are returned.
        /// </summary>
        public DataTable _a_G_ListAllUserSvbgINSSanad(string Date1, string Date2, string ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE svbg_sharh LIKE '%ثبت ريز فاکتور  " + _a_G_Sql(ShoSanad.Trim()) + " تاريخ%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Recorded line items that mention "کالا &lt;code&gt; ", both conditions required.
        /// </summary>
        public DataTable _a_G_ListAllUserSvbgINSKala(string Date1, string Date2, string CodeKala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE  svbg_sharh LIKE '%ثبت ريز فاکتور%' AND svbg_sharh LIKE '%کالا " + _a_G_Sql(CodeKala.Trim()) + " %' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Recorded line items that name the account KolNo between "به نام " and " با".
        /// </summary>
        public DataTable _a_G_ListAllUserSvbgINSKolNo(string Date1, string Date2, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE  svbg_sharh LIKE '%ثبت ريز فاکتور%' AND svbg_sharh LIKE '%به نام " + _a_G_Sql(KolNo.Trim()) + " با%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }


        /// <summary>
        /// From here on the per-user versions repeat the all-user filters and add username equal to
        /// the encoded Username, the same form _a_G_InsertSvbg stored, so the name must be passed
        /// plain here and not already encoded.
        /// </summary>
        public DataTable _a_G_ListUserSvbgALL(string Username, string Date1, string Date2)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            // The closing quote of the user name is followed directly by AND with no space; SQL
            // still reads the literal and the keyword as separate tokens.
            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE username='" + _a_G_Sql(Username) + "'" + "AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Per-user form of _a_G_ListAllUserSvbgAllSanad: the same two document-number phrasings,
        /// limited to one user's entries.
        /// </summary>
        public DataTable _a_G_ListUserSvbgAllSanad(string Username, string Date1, string Date2, string ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE username='" + _a_G_Sql(Username) + "'" + "AND (svbg_sharh LIKE '%فاکتور " + _a_G_Sql(ShoSanad.Trim()) + " %' OR svbg_sharh LIKE '%سند" + _a_G_Sql(ShoSanad.Trim()) + " در %' ) AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Per-user item filter; the trailing space after the trimmed code keeps longer codes with
        /// the same start from matching.
        /// </summary>
        public DataTable _a_G_ListUserSvbgALLKala(string Username, string Date1, string Date2, string CodeKala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE username='" + _a_G_Sql(Username) + "'" + "AND svbg_sharh LIKE '%کالا " + _a_G_Sql(CodeKala.Trim()) + " %' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Per-user account filter on "به نام &lt;KolNo&gt; با".
        /// </summary>
        public DataTable _a_G_ListUserSvbgAllKolNo(string Username, string Date1, string Date2, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE username='" + _a_G_Sql(Username) + "'" + "AND svbg_sharh LIKE '%به نام " + _a_G_Sql(KolNo.Trim()) + " با%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Per-user entries containing حذف, including account deletions this user performed through
        /// _a_G_Delete.
        /// </summary>
        public DataTable _a_G_ListUserSvbgDel(string Username, string Date1, string Date2)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE username='" + _a_G_Sql(Username) + "'" + "AND svbg_sharh LIKE '%حذف%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Per-user line-item deletions for document &lt;n&gt;, in the "حذف ريز فاکتور &lt;n&gt;
        /// به" form.
        /// </summary>
        public DataTable _a_G_ListUserSvbgDelSanad(string Username, string Date1, string Date2, string ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE username='" + _a_G_Sql(Username) + "'" + "AND svbg_sharh LIKE '%حذف ريز فاکتور " + _a_G_Sql(ShoSanad.Trim()) + " به%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Per-user line-item deletions of one item code; both LIKE conditions must hold.
        /// </summary>
        public DataTable _a_G_ListUserSvbgDelKala(string Username, string Date1, string Date2, string CodeKala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE username='" + _a_G_Sql(Username) + "'"+ "AND svbg_sharh LIKE '%حذف ريز فاکتور%' AND svbg_sharh LIKE '%کالا " + _a_G_Sql(CodeKala.Trim()) + " به%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Per-user line-item deletions that name the account KolNo.
        /// </summary>
        public DataTable _a_G_ListUserSvbgDelKolNo(string Username, string Date1, string Date2, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE username='" + _a_G_Sql(Username) + "'"+ "AND svbg_sharh LIKE '%حذف ريز فاکتور%' AND svbg_sharh LIKE '%به نام " + _a_G_Sql(KolNo.Trim()) + " با%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }

        /// <summary>
        /// Per-user edits: descriptions containing اصلاح or تغييرمشخصات within the date range.
        /// </summary>
        public DataTable _a_G_ListUserSvbgEdit(string Username,string Date1, string Date2)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE username='" + _a_G_Sql(Username) + "'" + "AND (svbg_sharh LIKE '%اصلاح%' OR svbg_sharh LIKE '%تغييرمشخصات%')" +
                            "AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Per-user edits of document &lt;n&gt; in any of the three phrasings used by
        /// _a_G_ListAllUserSvbgEditSanad.
        /// </summary>
        public DataTable _a_G_ListUserSvbgEditSanad(string Username,string Date1, string Date2, string ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE username='" + _a_G_Sql(Username) + "'"+ "AND (svbg_sharh LIKE '%اصلاح کلي ريز فاکتور " + _a_G_Sql(ShoSanad.Trim()) + " تاريخ%' OR svbg_sharh LIKE '%تغييرمشخصات کلي سند" + _a_G_Sql(ShoSanad.Trim()) + " در %' OR svbg_sharh LIKE '%اصلاح ريز فاکتور " + _a_G_Sql(ShoSanad.Trim()) + " تاريخ%' ) AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Per-user line-item edits that mention one item code.
        /// </summary>
        public DataTable _a_G_ListUserSvbgEditKala(string Username, string Date1, string Date2, string CodeKala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE username='" + _a_G_Sql(Username) + "'" + "AND svbg_sharh LIKE '%اصلاح ريز فاکتور%' AND svbg_sharh LIKE '%کالا " + _a_G_Sql(CodeKala.Trim()) + " %' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Per-user line-item edits, in either phrasing, that name the account KolNo.
        /// </summary>
        public DataTable _a_G_ListUserSvbgEditKolNo(string Username, string Date1, string Date2, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE username='" + _a_G_Sql(Username) + "'" + "AND (svbg_sharh LIKE '%اصلاح ريز فاکتور%' OR svbg_sharh LIKE '%اصلاح کلي ريز فاکتور%' ) AND svbg_sharh LIKE '%به نام " + _a_G_Sql(KolNo.Trim()) + " با%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Per-user entries containing ثبت within the date range.
        /// </summary>
        public DataTable _a_G_ListUserSvbgINS(string Username,string Date1, string Date2)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE username='" + _a_G_Sql(Username) + "'" + "AND svbg_sharh LIKE '%ثبت%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Per-user recorded line items for document &lt;n&gt;; the two spaces before the number
        /// must match the stored text exactly.
        /// </summary>
        public DataTable _a_G_ListUserSvbgINSSanad(string Username,string Date1, string Date2, string ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE username='" + _a_G_Sql(Username) + "'" + "AND svbg_sharh LIKE '%ثبت ريز فاکتور  " + _a_G_Sql(ShoSanad.Trim()) + " تاريخ%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Per-user recorded line items that mention one item code.
        /// </summary>
        public DataTable _a_G_ListUserSvbgINSKala(string Username,string Date1, string Date2, string CodeKala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE username='" + _a_G_Sql(Username) + "'" + "AND svbg_sharh LIKE '%ثبت ريز فاکتور%' AND svbg_sharh LIKE '%کالا " + _a_G_Sql(CodeKala.Trim()) + " %' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Per-user recorded line items that name the account KolNo.
        /// </summary>
        public DataTable _a_G_ListUserSvbgINSKolNo(string Username, string Date1, string Date2, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE username='" + _a_G_Sql(Username) + "'" + "AND svbg_sharh LIKE '%ثبت ريز فاکتور%' AND svbg_sharh LIKE '%به نام " + _a_G_Sql(KolNo.Trim()) + " با%' AND svbg_date BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "'";
            _o_cmd._a_G_selectReader(Query, dt);
            new WelriBex.BelvaTro()._a_G_Decoding(dt, 3);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Filters svbg_date on a fixed literal, so only rows whose date column holds exactly that
        /// text are returned; no user name is decoded here.
        /// </summary>
        public DataTable _a_G_ListUserSvbg()
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE svbg_date='KHALI'";
            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Uses the column list of the _a_G_Srch* reports, with kol_no and kala supplied as
        /// empty-string constants under those aliases, and the same literal svbg_date filter as
        /// _a_G_ListUserSvbg.
        /// </summary>
        public DataTable _a_G_ListUserSvbgNullSanad()
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,'' 'kol_no',onvan_hes,'' 'kala',prn_log,trans_log,user_code FROM svbg WHERE svbg_date='KHALI'";
            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Runs the same query as _a_G_ListUserSvbg.
        /// </summary>
        public DataTable _a_G_ListAllFactorUserSvbg()
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT svbg_date,svbg_time,svbg_sharh,username FROM svbg WHERE svbg_date='KHALI'";
            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// True when PSW holds at least one row with the encoded name. int.Parse is not wrapped in
        /// try here, so a failed query or a non-numeric result throws to the caller, unlike
        /// _a_G_isUserPass, which turns failures into false.
        /// </summary>
        public bool _a_G_isUser(string Username)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            int UserName = int.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM psw WHERE username='" + _a_G_Sql(Username) + "'"));
            if (UserName == 0) return false;
            else return true;
        }
        /// <summary>
        /// Same check against SVBG: whether any audit entry was filed under this user name, matched
        /// on the encoded form that _a_G_InsertSvbg writes.
        /// </summary>
        public bool _a_G_isUserSvbg(string Username)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            int UserName = int.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM SVBG WHERE username='" + _a_G_Sql(Username) + "'"));
            if (UserName == 0) return false;
            else return true;
        }

        /// <summary>
        /// Login check that counts PSW rows whose encoded user name and encoded password both
        /// match. Any exception from the query or from int.Parse closes the command and returns
        /// false, so a database error looks the same as a wrong password. Example: "1" gives true,
        /// "0" gives false.
        /// </summary>
        public bool _a_G_isUserPass(string Username, string Password)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            Password = new WelriBex.BelvaTro()._a_G_Encoding(Password);
            int UserName = 0;
            try
            {
                UserName = int.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM psw WHERE username='" + _a_G_Sql(Username) + "' AND pasw='" + _a_G_Sql(Password) + "'"));
            }
            catch
            {
                _o_cmd._a_G_Close();
                return false;
            }
            _o_cmd._a_G_Close();
            if (UserName == 0) return false;
            else return true;
        }
        /// <summary>
        /// Same login check, run against the database named by DbName through the _a_C_mydb(DbName)
        /// constructor instead of the default one.
        /// </summary>
        public bool _a_G_isUserPass(string Username, string Password, string DbName)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb(DbName);
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            Password = new WelriBex.BelvaTro()._a_G_Encoding(Password);
            int UserName = 0;
            try
            {
                UserName = int.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM psw WHERE username='" + _a_G_Sql(Username) + "' AND pasw='" + _a_G_Sql(Password) + "'"));
            }
            catch
            {
                _o_cmd._a_G_Close();
                return false;
            }
            _o_cmd._a_G_Close();
            if (UserName == 0) return false;
            else return true;
        }
        private string _us_id = "";
        private bool _lk = false;
        /// <summary>
        /// Backing field for _a_P_myDb, starting as an empty string.
        /// </summary>
        private string _myDb = "";

        /// <summary>
        /// Returns the userlevel text stored for the encoded user name, as _a_G_selectMax hands it
        /// back.
        /// </summary>
        public string _a_G_TypeUser(string Username)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            return _o_cmd._a_G_selectMax("SELECT userlevel FROM psw WHERE username='" + _a_G_Sql(Username) + "'");
        }
        /// <summary>
        /// Reads user_email for the encoded user name from the database named by DbName, then
        /// closes the command.
        /// </summary>
        public string _a_G_GetEmailUser(string Username, string DbName)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb(DbName);
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string Email = _o_cmd._a_G_selectMax("SELECT user_email FROM psw WHERE username='" + _a_G_Sql(Username) + "'");
            _o_cmd._a_G_Close();
            return Email;
        }
        /// <summary>
        /// Reads the display name (user_name column) for the encoded user name from the database
        /// named by DbName, then closes the command.
        /// </summary>
        public string _a_G_GetNameUser(string Username, string DbName)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb(DbName);
            Username = new WelriBex.BelvaTro()._a_G_Encoding(Username);
            string DisplayName = _o_cmd._a_G_selectMax("SELECT user_name FROM psw WHERE username='" + _a_G_Sql(Username) + "'");
            _o_cmd._a_G_Close();
            return DisplayName;
        }
        /// <summary>
        /// Looks for a PSW row whose userlevel is the literal SYS; when one exists the returned
        /// text is SYS.
        /// </summary>
        public string _a_G_GetUserSyS()
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            return _o_cmd._a_G_selectMax("SELECT userlevel FROM psw WHERE userlevel='SYS'");
        }
        /// <summary>
        /// Keeps TypeUser when it is one of six known level labels and otherwise returns a default
        /// system-manager label. The comparison is exact, so any difference in spacing or letters
        /// falls to the default; e.g. "اپراتور" is kept, while "اپراتور " with a trailing space
        /// becomes the default.
        /// </summary>
        public string _a_G_chekTypeUser(string TypeUser)
        {
            if (TypeUser == "کارگاه" || TypeUser == "مدير سيستم" ||
                TypeUser == "مديرمالي" || TypeUser == "مسئول حسابداري" ||
                TypeUser == "اپراتور" || TypeUser == "کاربر گزارشي") return TypeUser;
            else return "مدیر سیستم";
        }

        /// <summary>
        /// Latest date_sanad in FACTOR, as the text _a_G_selectMax returns.
        /// </summary>
        public string _a_G_getLastDateLog()
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            return _o_cmd._a_G_selectMax("SELECT MAX(date_sanad) FROM FACTOR");
        }
        /// <summary>
        /// Returns a new instance of the typed _a_C_MenuUserDataTable without any database access.
        /// </summary>
        public DataTable _a_G_UserMenuAccessDefault()
        {
            return new Classes.Public.Db.DataSet._a_C_MenuUserDataTable();
        }

        /// <summary>
        /// Two-element array: [0] is the earliest and [1] the latest svbg_date in SVBG, both read
        /// on one command object that is closed afterwards. These bound every Date1/Date2 range
        /// that can still return audit rows.
        /// </summary>
        public string[] _a_G_MIN_MAX()
        {
            string[] ds = new string[2];
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            ds[0]= _o_cmd._a_G_selectMax("SELECT MIN(svbg_date) FROM SVBG");
            ds[1]= _o_cmd._a_G_selectMax("SELECT MAX(svbg_date) FROM SVBG");
            _o_cmd._a_G_Close();
            return ds;
        }
        #endregion

        #region
        // review users new propety
        public DataTable _a_G_SrchUserSvbgALL(string Username, string Date1, string Date2)
        {
            // Reports from FACTOR_LOG rather than SVBG. Each row is joined to ONVJOZ on kol_no, so
            // log rows whose kol_no has no ONVJOZ entry are left out. user_code is compared with
            // Username as given, with no _a_G_Encoding, unlike the SVBG list methods. Rows are
            // ordered by document number, then date, then time, so one document's history reads in
            // sequence.
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            // The kala column joins code_kala and sharh with + into one value; the date range on
            // date_log is inclusive and compared the same way as in the SVBG lists.
            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           " AND user_code='" + _a_G_Sql(Username) + "'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// sho_sanad is compared as quoted text with ShoSanad as passed; unlike the SVBG phrase
        /// filters there is no Trim, so a padded number matches nothing.
        /// </summary>
        public DataTable _a_G_SrchUserSvbgSanad(string Username, string Date1, string Date2, string ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           " AND user_code='" + _a_G_Sql(Username) + "' AND sho_sanad='" + _a_G_Sql(ShoSanad.ToString()) + "'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// The account filter accepts rows where KolNo is either FACTOR_LOG.kol_no or taraf, so
        /// lines where the account is the other party are included too.
        /// </summary>
        public DataTable _a_G_SrchUserSvbgHesab(string Username, string Date1, string Date2, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           " AND user_code='" + _a_G_Sql(Username) + "' AND (FACTOR_LOG.kol_no='" + _a_G_Sql(KolNo) + "' OR taraf='" + _a_G_Sql(KolNo) + "')  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Item filter by exact equality on code_kala, not LIKE, so only that exact code matches.
        /// </summary>
        public DataTable _a_G_SrchUserSvbgKala(string Username, string Date1, string Date2, string CodeKala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           " AND user_code='" + _a_G_Sql(Username) + "' AND (code_kala='" + _a_G_Sql(CodeKala) + "')  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }

        /// <summary>
        /// Restricts the user's log to trans_log='INS', the insert operations.
        /// </summary>
        public DataTable _a_G_SrchUserSvbgInsert(string Username, string Date1, string Date2)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           " AND user_code='" + _a_G_Sql(Username) + "'  AND trans_log='INS'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Inserts by one user on one document number, combining the text equality on sho_sanad
        /// with trans_log='INS'.
        /// </summary>
        public DataTable _a_G_SrchUserSvbgSanadInsert(string Username, string Date1, string Date2, string ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           " AND user_code='" + _a_G_Sql(Username) + "' AND sho_sanad='" + _a_G_Sql(ShoSanad.ToString()) + "' AND trans_log='INS'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Inserts by one user where KolNo appears as the account or as taraf.
        /// </summary>
        public DataTable _a_G_SrchUserSvbgHesabInsert(string Username, string Date1, string Date2, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           " AND user_code='" + _a_G_Sql(Username) + "' AND (FACTOR_LOG.kol_no='" + _a_G_Sql(KolNo) + "' OR taraf='" + _a_G_Sql(KolNo) + "') AND trans_log='INS'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Inserts by one user for one exact item code.
        /// </summary>
        public DataTable _a_G_SrchUserSvbgKalaInsert(string Username, string Date1, string Date2, string CodeKala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           " AND user_code='" + _a_G_Sql(Username) + "' AND (code_kala='" + _a_G_Sql(CodeKala) + "') AND trans_log='INS'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }

        /// <summary>
        /// Restricts the user's log to trans_log='EDIT'.
        /// </summary>
        public DataTable _a_G_SrchUserSvbgEdit(string Username, string Date1, string Date2)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           " AND user_code='" + _a_G_Sql(Username) + "'  AND trans_log='EDIT'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Edits by one user on one document number.
        /// </summary>
        public DataTable _a_G_SrchUserSvbgSanadEdit(string Username, string Date1, string Date2, string ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           " AND user_code='" + _a_G_Sql(Username) + "' AND sho_sanad='" + _a_G_Sql(ShoSanad.ToString()) + "' AND trans_log='EDIT'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Edits by one user where KolNo appears as the account or as taraf.
        /// </summary>
        public DataTable _a_G_SrchUserSvbgHesabEdit(string Username, string Date1, string Date2, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           " AND user_code='" + _a_G_Sql(Username) + "' AND (FACTOR_LOG.kol_no='" + _a_G_Sql(KolNo) + "' OR taraf='" + _a_G_Sql(KolNo) + "') AND trans_log='EDIT'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Edits by one user for one exact item code.
        /// </summary>
        public DataTable _a_G_SrchUserSvbgKalaEdit(string Username, string Date1, string Date2, string CodeKala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           " AND user_code='" + _a_G_Sql(Username) + "' AND (code_kala='" + _a_G_Sql(CodeKala) + "') AND trans_log='EDIT'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }

        /// <summary>
        /// Deletion reports take both trans_log values, DEL and DEL_ALL, so single-line and
        /// whole-document deletions appear together.
        /// </summary>
        public DataTable _a_G_SrchUserSvbgDelete(string Username, string Date1, string Date2)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           " AND user_code='" + _a_G_Sql(Username) + "' AND (trans_log='DEL' OR trans_log='DEL_ALL')  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Deletions of either kind by one user on one document number.
        /// </summary>
        public DataTable _a_G_SrchUserSvbgSanadDelete(string Username, string Date1, string Date2, string ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           " AND user_code='" + _a_G_Sql(Username) + "' AND sho_sanad='" + _a_G_Sql(ShoSanad.ToString()) + "' AND (trans_log='DEL' OR trans_log='DEL_ALL')  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Deletions of either kind by one user where KolNo appears as the account or as taraf.
        /// </summary>
        public DataTable _a_G_SrchUserSvbgHesabDelete(string Username, string Date1, string Date2, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           " AND user_code='" + _a_G_Sql(Username) + "' AND (FACTOR_LOG.kol_no='" + _a_G_Sql(KolNo) + "' OR taraf='" + _a_G_Sql(KolNo) + "') AND (trans_log='DEL' OR trans_log='DEL_ALL')  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// Deletions of either kind by one user for one exact item code.
        /// </summary>
        public DataTable _a_G_SrchUserSvbgKalaDelete(string Username, string Date1, string Date2, string CodeKala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           " AND user_code='" + _a_G_Sql(Username) + "' AND (code_kala='" + _a_G_Sql(CodeKala) + "') AND (trans_log='DEL' OR trans_log='DEL_ALL')  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }

        /// <summary>
        /// All-user versions: the same join, date range and ordering as above with no user_code
        /// condition, so entries from every user are mixed and sorted by document.
        /// </summary>
        public DataTable _a_G_SrchAllUserSvbgALL(string Date1, string Date2)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           "   ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// All users, one document number compared as text without trimming.
        /// </summary>
        public DataTable _a_G_SrchAllUserSvbgSanad(string Date1, string Date2, string ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           "  AND sho_sanad='" + _a_G_Sql(ShoSanad.ToString()) + "'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// All users, rows where KolNo is the account or taraf.
        /// </summary>
        public DataTable _a_G_SrchAllUserSvbgHesab(string Date1, string Date2, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           "  AND (FACTOR_LOG.kol_no='" + _a_G_Sql(KolNo) + "' OR taraf='" + _a_G_Sql(KolNo) + "')  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// All users, one exact item code.
        /// </summary>
        public DataTable _a_G_SrchAllUserSvbgKala(string Date1, string Date2, string CodeKala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           "  AND (code_kala='" + _a_G_Sql(CodeKala) + "')  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }

        /// <summary>
        /// All users, insert operations only.
        /// </summary>
        public DataTable _a_G_SrchAllUserSvbgInsert(string Date1, string Date2)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           "  AND trans_log='INS'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// All users, inserts on one document number.
        /// </summary>
        public DataTable _a_G_SrchAllUserSvbgSanadInsert(string Date1, string Date2, string ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           "  AND sho_sanad='" + _a_G_Sql(ShoSanad.ToString()) + "' AND trans_log='INS'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// All users, inserts where KolNo is the account or taraf.
        /// </summary>
        public DataTable _a_G_SrchAllUserSvbgHesabInsert(string Date1, string Date2, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           "  AND (FACTOR_LOG.kol_no='" + _a_G_Sql(KolNo) + "' OR taraf='" + _a_G_Sql(KolNo) + "') AND trans_log='INS'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// All users, inserts for one exact item code.
        /// </summary>
        public DataTable _a_G_SrchAllUserSvbgKalaInsert(string Date1, string Date2, string CodeKala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           "  AND (code_kala='" + _a_G_Sql(CodeKala) + "') AND trans_log='INS'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }

        /// <summary>
        /// All users, edit operations only.
        /// </summary>
        public DataTable _a_G_SrchAllUserSvbgEdit(string Date1, string Date2)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           "  AND trans_log='EDIT'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// All users, edits on one document number.
        /// </summary>
        public DataTable _a_G_SrchAllUserSvbgSanadEdit(string Date1, string Date2, string ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           "  AND sho_sanad='" + _a_G_Sql(ShoSanad.ToString()) + "' AND trans_log='EDIT'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// All users, edits where KolNo is the account or taraf.
        /// </summary>
        public DataTable _a_G_SrchAllUserSvbgHesabEdit(string Date1, string Date2, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           "  AND (FACTOR_LOG.kol_no='" + _a_G_Sql(KolNo) + "' OR taraf='" + _a_G_Sql(KolNo) + "') AND trans_log='EDIT'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// All users, edits for one exact item code.
        /// </summary>
        public DataTable _a_G_SrchAllUserSvbgKalaEdit(string Date1, string Date2, string CodeKala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           "  AND (code_kala='" + _a_G_Sql(CodeKala) + "') AND trans_log='EDIT'  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }

        /// <summary>
        /// All users, deletions of both kinds, DEL and DEL_ALL.
        /// </summary>
        public DataTable _a_G_SrchAllUserSvbgDelete(string Date1, string Date2)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           "  AND (trans_log='DEL' OR trans_log='DEL_ALL')  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// All users, deletions of both kinds on one document number.
        /// </summary>
        public DataTable _a_G_SrchAllUserSvbgSanadDelete(string Date1, string Date2, string ShoSanad)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           "  AND sho_sanad='" + _a_G_Sql(ShoSanad.ToString()) + "' AND (trans_log='DEL' OR trans_log='DEL_ALL')  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// All users, deletions of both kinds where KolNo is the account or taraf.
        /// </summary>
        public DataTable _a_G_SrchAllUserSvbgHesabDelete(string Date1, string Date2, string KolNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           "  AND (FACTOR_LOG.kol_no='" + _a_G_Sql(KolNo) + "' OR taraf='" + _a_G_Sql(KolNo) + "') AND (trans_log='DEL' OR trans_log='DEL_ALL')  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }
        /// <summary>
        /// All users, deletions of both kinds for one exact item code; like every report here it
        /// closes the command before returning the filled table.
        /// </summary>
        public DataTable _a_G_SrchAllUserSvbgKalaDelete(string Date1, string Date2, string CodeKala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();

            string Query = "SELECT date_log,time_log,sho_sanad_2,sho_sanad,FACTOR_LOG.kol_no,onvan_hes,code_kala+sharh 'kala',prn_log,trans_log,user_code " +
                           "  FROM FACTOR_LOG,ONVJOZ " +
                           "  WHERE ONVJOZ.kol_no=FACTOR_LOG.kol_no AND (date_log BETWEEN '" + _a_G_Sql(Date1) + "' AND '" + _a_G_Sql(Date2) + "') " +
                           "  AND (code_kala='" + _a_G_Sql(CodeKala) + "') AND (trans_log='DEL' OR trans_log='DEL_ALL')  " +
                           "  ORDER BY sho_sanad,date_log,time_log ";

            _o_cmd._a_G_selectReader(Query, dt);
            _o_cmd._a_G_Close();
            return dt;
        }

        #endregion
    }
}
