/*
 * Converts menu access IDs between their 10-character form and short account codes, rewrites a
 * user's rows in PSW_ACCESS, and checks whether a user may reach given accounts. An ID is a
 * 2-character prefix (H1, H2, K1 or K2), zero padding, then the code: H1 and K1 end in a
 * 2-character code, H2 in 6 characters, K2 in 4. The Substring offsets in the conversions, in
 * _a_G_isAccessHesab and in the SQL of _a_G_isUser_PermissionSanad all rely on that layout. A
 * menu_access value of 0 denies access. Each database method puts a fresh _a_C_mydb into the
 * _o_cmd field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelio.Classes.Db.Admin.Users;

namespace Telbelio.Classes.Db.Admin
{
    public partial class _a_C_Authentication
    {

        /// <summary>
        /// Doubles each single quote so a value stays inside a quoted SQL literal; null passes
        /// through as null.
        /// </summary>
        private static string _f_SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Takes the code from the tail of a 10-character ID: for example "H200123456" with H2
        /// gives "123456", and the same ID with H1 gives "56". An unknown flag gives ten X
        /// characters. An input too short for the offset throws.
        /// </summary>
        public string _a_G_setMenuIDToCodeForAccess(string myValue, string Flag)
        {
            string ReturnValue = "NULL";

            switch (Flag)
            {
                case "H1":
                    ReturnValue = (myValue.Substring(8, 2));
                    break;
                case "H2":
                    ReturnValue = (myValue.Substring(4, 6));
                    break;
                case "K1":
                    ReturnValue = (myValue.Substring(8, 2));
                    break;
                case "K2":
                    ReturnValue = (myValue.Substring(6, 4));
                    break;
                default:
                    ReturnValue = "XXXXXXXXXX";
                    break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Builds a 10-character ID from a code: H1 with "12" gives "H100000012". H1, H2 and K1
        /// append the value unchanged, so only a value of 2, 6 or 2 characters gives a 10-character
        /// ID.
        /// </summary>
        public string _a_G_setCodeToMenuIDForAccess(string myValue, string Flag)
        {
            string ReturnValue = "NULL";

            switch (Flag)
            {
                case "H1":
                    ReturnValue = ("H1000000" + myValue);
                    break;
                case "H2":
                    ReturnValue = ("H200" + myValue);
                    break;
                case "K1":
                    ReturnValue = ("K1000000" + myValue);
                    break;
                case "K2":
                    // K2 left-pads with zeros up to 4 characters: "7" becomes "0007" and then
                    // "K200000007". Longer values are not cut.
                    if (myValue.Length < 4)
                    {
                        int padCount = 4 - myValue.Length;
                        for (int i = 0; i < padCount; i++)
                        {
                            myValue = "0" + myValue;
                        }
                    }
                    ReturnValue = ("K20000" + myValue);
                    break;
                default:
                    ReturnValue = "XXXXXXXXXX";
                    break;
            }

            return ReturnValue;
        }

        #region _f_InsertPermission

        /// <summary>
        /// Deletes every PSW_ACCESS row for myUsername, then inserts one row for each row of
        /// myDataUser. Column 0 is written to username and column 1 to title_menu. A log entry is
        /// written through _a_G_InsertSvbg under us_id after the delete and after each insert.
        /// </summary>
        private void _f_InsertPermission(DataTable myDataUser, string myUsername, string us_id)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();

            string mySqlCode = "";

            mySqlCode = "DELETE FROM PSW_ACCESS  WHERE username='" + _f_SqlText(myUsername) + "' ";
            _o_cmd._a_G_Trans(mySqlCode);
            string descrep = " حذف سطوح دسترسی کاربر با نام کاربری" + myUsername ?? "";
            new _a_C_Users_db()._a_G_InsertSvbg(us_id, descrep);
            string myTitleManu = "";
            string myTitle = "";
            int myManuAccess = 0;
            int myMenuInsert = 0;
            int myMenuEdit = 0;
            int myMenuDelete = 0;
            int myMenuPrint = 0;

            for (int row_i = 0; row_i < myDataUser.Rows.Count; row_i++)
            {
                myTitleManu = myDataUser.Rows[row_i][0].ToString().Trim();
                myTitle = myDataUser.Rows[row_i][1].ToString().Trim();
                // Columns 2 to 6 go through _a_G_TrueFalseValue and Convert.ToInt32. They are
                // written as bare numbers for access, insert, edit, delete and print.
                myManuAccess = Convert.ToInt32((new WelriBex.AriaFormat()._a_G_TrueFalseValue(myDataUser.Rows[row_i][2].ToString().Trim())));
                myMenuInsert = Convert.ToInt32((new WelriBex.AriaFormat()._a_G_TrueFalseValue(myDataUser.Rows[row_i][3].ToString().Trim())));
                myMenuEdit = Convert.ToInt32((new WelriBex.AriaFormat()._a_G_TrueFalseValue(myDataUser.Rows[row_i][4].ToString().Trim())));
                myMenuDelete = Convert.ToInt32((new WelriBex.AriaFormat()._a_G_TrueFalseValue(myDataUser.Rows[row_i][5].ToString().Trim())));
                myMenuPrint = Convert.ToInt32((new WelriBex.AriaFormat()._a_G_TrueFalseValue(myDataUser.Rows[row_i][6].ToString().Trim())));

                mySqlCode = "INSERT INTO PSW_ACCESS          " +
                          "( username ,title_menu,menu_access,menu_insert,menu_edit,menu_delete,menu_prn ) VALUES (" +
                          "                          '" + _f_SqlText(myTitleManu) + "','" + _f_SqlText(myTitle) + "', " + myManuAccess + " , " + myMenuInsert +
                          " , " + myMenuEdit + " , " + myMenuDelete + " , " + myMenuPrint + " )";
                _o_cmd._a_G_Trans(mySqlCode);
                descrep = " اضافه سطح دسترسی کاربر با نام کاربری" + myUsername ?? "";
                new _a_C_Users_db()._a_G_InsertSvbg(us_id, descrep);

            }

        }

        #endregion

        #region
        /// <summary>
        /// For each destination row, finds the first source row whose compare column matches by
        /// trimmed text and copies that row's value column, trimmed, into the destination column.
        /// Rows with no match are left as they were. The destination table is changed in place and
        /// returned.
        /// </summary>
        private DataTable _f_setValueTableSourceToColumnTableDestination(DataTable mySourceData, DataTable myDestinationData, int ColumnIndexEqualValueSource, int ColumnIndexEqualValueDestination, int ColumnIndexValueSource, int ColumnIndexSetValueDestination)
        {

            for (int rowdest = 0; rowdest < myDestinationData.Rows.Count; rowdest++)
            {
                for (int rowsource = 0; rowsource < mySourceData.Rows.Count; rowsource++)
                {
                    if (myDestinationData.Rows[rowdest][ColumnIndexEqualValueDestination].ToString().Trim() == mySourceData.Rows[rowsource][ColumnIndexEqualValueSource].ToString().Trim())
                    {
                        myDestinationData.Rows[rowdest][ColumnIndexSetValueDestination] = mySourceData.Rows[rowsource][ColumnIndexValueSource].ToString().Trim();
                        break;
                    }
                }
            }

            return myDestinationData;
        }

        #endregion
        public bool _a_G_isUser_Permission(string Username)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();

            // True when at least one PSW_ACCESS row exists for the trimmed username.
            int n = Int32.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM PSW_ACCESS WHERE username= '" + _f_SqlText(Username.Trim()) + "'"));
            _o_cmd._a_G_Close();
            if (n == 0)
                return false;
            else
                return true;

        }
        /// <summary>
        /// Counts the account codes on voucher ShoSanad, taken from the kol_no and taraf columns of
        /// FACTOR, that fall outside the user's permitted set. Returns true only when that count is
        /// zero.
        /// </summary>
        public bool _a_G_isUser_PermissionSanad(int ShoSanad, string Username)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            int n = 0;
            try
            {
                // The inner MOEIN set holds ONVJOZ codes that no H2 row with menu_access 0 denies,
                // kept by an EXISTS test over H1 denials and H2 grants. An H2 code is compared
                // with SUBSTRING(title_menu, 5, 6). An H1 code is compared, via
                // SUBSTRING(title_menu, 9, 2), with the first two characters of kol_no. Voucher
                // codes found in ONVJOZ but not in MOEIN are counted.
                n = Int32.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM (SELECT DISTINCT kol_no FROM FACTOR WHERE sho_sanad = " + ShoSanad +
                    "   UNION " +
                    " SELECT DISTINCT taraf 'kol_no' FROM FACTOR WHERE sho_sanad =  " + ShoSanad + " ) as FACT01" +
                    "   WHERE kol_no  IN " +
                    "     (SELECT kol_no FROM ONVJOZ WHERE kol_no NOT IN (SELECT kol_no " +
                    "           FROM(SELECT kol_no " +
                    "                FROM ONVJOZ " +
                    "                WHERE kol_no collate Persian_100_CI_AI NOT IN(SELECT SUBSTRING(title_menu, 5, 6) " +
                    "                                      FROM PSW_ACCESS " +
                    "                                      WHERE  username = " + "'" + _f_SqlText(Username) + "'" + " AND SUBSTRING(title_menu, 1, 2) = 'H2' AND menu_access = 0)) AS MOEIN " +
                    "                                        WHERE EXISTS( " +
                    "                                                 SELECT kol_no " +
                    "                                                  FROM ONVJOZ " +
                    "                                                  WHERE SUBSTRING(kol_no collate Persian_100_CI_AI, 1, 2) NOT IN(SELECT SUBSTRING(title_menu, 9, 2) " +
                    "                                                                                                                 FROM PSW_ACCESS " +
                    "                                                                                                                 WHERE username = " + "'" + _f_SqlText(Username) + "'" + " AND  SUBSTRING(title_menu, 1, 2) = 'H1' AND menu_access = 0) " +
                    "                                                 OR " +
                    "                                                  kol_no collate Persian_100_CI_AI IN(SELECT SUBSTRING(title_menu, 5, 6) " +
                    "                                                                                     FROM PSW_ACCESS " +
                    "                                                                                     WHERE  username =  " + "'" + _f_SqlText(Username) + "'" + " AND SUBSTRING(title_menu, 1, 2) = 'H2' AND menu_access = 1)))) "));
            }
            catch
            {
                // Any query or parse failure sets the count to 1, which makes the method return
                // false.
                n = 1;
            }
            _o_cmd._a_G_Close();
            // A single blocked code is enough to deny.
            if (n > 0)
                return false;
            else
                return true;

        }
        /// <summary>
        /// Scans permission rows, where column 1 holds an ID in the 10-character form and column 2
        /// the access flag as text. The first denying row returns false. If nothing denies, or an
        /// exception such as a too-short string in Substring ends the scan, the result stays true.
        /// </summary>
        public bool _a_G_isAccessHesab(string KolNo,string TypeHesab,Public.Db.DataSet._a_C_UserPermisionDataTable dtUserPermisions)
        {
            bool ret = true;
            try
            {
                for (int i = 0; i < dtUserPermisions.Rows.Count; i++)
                {
                    // For H2, an H1 row with flag "0" denies when its 2-character code equals the
                    // first two characters of KolNo. An H2 row with flag "0" denies when its
                    // 6-character code equals KolNo. For example KolNo "123456" is denied by
                    // "H100000012" with flag "0".
                    if (TypeHesab == "H2")
                    {
                        if ((("H1" == dtUserPermisions.Rows[i][1].ToString().Substring(0,2)) &&
                            (KolNo.Substring(0,2) == dtUserPermisions.Rows[i][1].ToString().Substring(8,2)) &&
                            ("0" == dtUserPermisions.Rows[i][2].ToString()))
                            || ("H2" == dtUserPermisions.Rows[i][1].ToString().Substring(0, 2)) && 
                            (KolNo == dtUserPermisions.Rows[i][1].ToString().Substring(4, 6)) && 
                            ("0" == dtUserPermisions.Rows[i][2].ToString()))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // For other types only H1 rows are checked, and there KolNo must equal the
                        // 2-character code as a whole.
                        if (("H1" == dtUserPermisions.Rows[i][1].ToString().Substring(0, 2)) &&
                            (KolNo == dtUserPermisions.Rows[i][1].ToString().Substring(8, 2)) &&
                            ("0" == dtUserPermisions.Rows[i][2].ToString()) )  
                        {
                            return false;
                        }
                    }
                }
            }
            catch
            {

            }
            return ret;
        }
    }
    
}
