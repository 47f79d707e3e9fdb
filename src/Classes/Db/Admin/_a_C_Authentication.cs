/*
 * Builds a user's permission rows and converts them between the forms used elsewhere. New-user
 * defaults come from a role index applied to every menu code returned by _a_G_SetMenuID. Other
 * methods fill permission rows from an access-code table or from a tree's node array, and one
 * turns permission rows back into access-code rows, with titles looked up by code prefix.
 * Permission rows keep the username in column 0, the code in column 1 and flag values as strings
 * in columns 2 to 6. Two further methods compare the count of distinct sho_sanad values in FACTOR
 * against a limit, opening a new database wrapper into _o_cmd on each call.
 */
using System;
using System.Data;
using WelriBex;
using Telbelio.Classes.PUB.CTRL;

namespace Telbelio.Classes.Db.Admin
{
    public partial class _a_C_Authentication
    {
        /// <summary>
        /// Each call of the two counting methods replaces this, so it holds only the wrapper of the
        /// latest call.
        /// </summary>
        PUB.DB._a_C_mydb _o_cmd;
        Classes.Public.Db.DataSet _o_ds;
        public _a_C_Authentication()
        {
        }

        /// <summary>
        /// Only an empty table gets the role defaults. A table that already has rows is passed on
        /// as it is, and IndexTypeUser is then ignored. Either way the table goes to
        /// _f_InsertPermission with myUsername and us_id.
        /// </summary>
        public void _a_G_Insert(string myUsername, int IndexTypeUser, Classes.Public.Db.DataSet._a_C_UserPermisionDataTable myDataUser, string us_id)
        {
            if (myDataUser.Rows.Count == 0)
                myDataUser = _a_G_SetMenuTypeUserPermision(myUsername, IndexTypeUser, myDataUser);

            _f_InsertPermission(myDataUser, myUsername, us_id);
        }

        /// <summary>
        /// The default rights of a new user: one row per code of _a_G_SetMenuID, with the flags of
        /// the role chosen in FrmUserPop (0 system manager, 1 financial manager, 2 head of
        /// accounting, 3 operator, 4 report user, 5 SYS, 6 workshop).
        /// </summary>
        public Classes.Public.Db.DataSet._a_C_UserPermisionDataTable _a_G_SetMenuTypeUserPermision(string myUsername, int IndexTypeUser, Classes.Public.Db.DataSet._a_C_UserPermisionDataTable myDataUser)
        {
            // isAll covers roles 0, 1 and 5. Insert adds roles 2, 3 and 6, and edit adds role 2
            // only. Role 3 therefore yields True, True, False, False, True in columns 2 to 6. Role
            // 4, or any index outside 0 to 6, yields True only in columns 2 and 6.
            bool isAll = IndexTypeUser == 0 || IndexTypeUser == 1 || IndexTypeUser == 5;
            bool isInsert = isAll || IndexTypeUser == 2 || IndexTypeUser == 3 || IndexTypeUser == 6;
            bool isEdit = isAll || IndexTypeUser == 2;
            // Only the first column of each menu row, trimmed, is used as the code.
            Classes.Public.Db.DataSet._a_C_MenuUserDataTable myTableMenu = _a_G_SetMenuID(null);
            for (int i = 0; i < myTableMenu.Rows.Count; i++)
            {
                // Rows are appended, so calling this on a table that already has rows adds the
                // codes again. bool.ToString stores each flag as "True" or "False".
                DataRow myRow = myDataUser.New_a_C_UserPermisionRow();
                myRow[0] = myUsername;
                myRow[1] = myTableMenu.Rows[i][0].ToString().Trim();
                myRow[2] = true.ToString();
                myRow[3] = isInsert.ToString();
                myRow[4] = isEdit.ToString();
                myRow[5] = isAll.ToString();
                myRow[6] = true.ToString();
                myDataUser.Rows.Add(myRow);
            }
            return myDataUser;
        }

        public Boolean _a_G_is4AuthenZMD()
        {

            // The database name comes from Frm1 when the language is exactly "PERSIAN" (the
            // comparison is case-sensitive) and from En.Frm1 otherwise.
            if (Program.MyLanguge == "PERSIAN")
                _o_cmd = new PUB.DB._a_C_mydb(Frm1.dbName);
            else
                _o_cmd = new PUB.DB._a_C_mydb(En.Frm1.dbName);

            int myShowPrintShomNo = -1;
            try {
                // A failed query sets the count to 200, so the method then returns true. A count
                // of exactly 100 returns false.
                myShowPrintShomNo = Convert.ToInt32(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM (SELECT DISTINCT sho_sanad FROM FACTOR) FACT "));
            }
            catch { myShowPrintShomNo = 200; }
            if (myShowPrintShomNo > 100) return true;
            return false;
        }

        /// <summary>
        /// Runs the same count as _a_G_is4AuthenZMD, but against the limit Tedad with a strict
        /// comparison: a count of 50 with Tedad 50 gives false.
        /// </summary>
        public Boolean _a_G_is4AuthenZMD_PayAsUGo(int Tedad)
        {

            if (Program.MyLanguge == "PERSIAN")
                _o_cmd = new PUB.DB._a_C_mydb(Frm1.dbName);
            else
                _o_cmd = new PUB.DB._a_C_mydb(En.Frm1.dbName);

            int myShowPrintShomNo = -1;
            // On failure 200 is used, so the result is true only when Tedad is below 200; with
            // Tedad 300, a failed query returns false.
            try { myShowPrintShomNo = Convert.ToInt32(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM (SELECT DISTINCT sho_sanad FROM FACTOR) FACT ")); }
            catch { myShowPrintShomNo = 200; }
            if (myShowPrintShomNo > Tedad) return true;
            return false;
        }

        /// <summary>
        /// Each access row becomes a new permission row. Column 0 supplies the code, and the single
        /// value in column 2 is copied into all five flag columns 2 to 6, so the five flags always
        /// match. Column 1 of the access table is not read, and rows are appended to
        /// myPermissionTable.
        /// </summary>
        public Classes.Public.Db.DataSet._a_C_UserPermisionDataTable _a_G_SetTableAccessToPermissionTableAccess(string myUsername, Classes.Public.Db.DataSet._a_C_AccessCodeDataTable myAccessTable, Classes.Public.Db.DataSet._a_C_UserPermisionDataTable myPermissionTable)
        {

            DataRow myDataRows;
            for (int myIndex = 0; myIndex < myAccessTable.Rows.Count; myIndex++)
            {
                myDataRows = myPermissionTable.New_a_C_UserPermisionRow();
                myDataRows[0] = myUsername;
                myDataRows[1] = myAccessTable.Rows[myIndex][0].ToString();
                myDataRows[2] = myAccessTable.Rows[myIndex][2].ToString();
                myDataRows[3] = myAccessTable.Rows[myIndex][2].ToString();
                myDataRows[4] = myAccessTable.Rows[myIndex][2].ToString();
                myDataRows[5] = myAccessTable.Rows[myIndex][2].ToString();
                myDataRows[6] = myAccessTable.Rows[myIndex][2].ToString();
                myPermissionTable.Rows.Add(myDataRows);
            }
            return myPermissionTable;
        }

        /// <summary>
        /// Runs the opposite direction of _a_G_SetTableAccessToPermissionTableAccess for one kind
        /// of code. Only permission rows whose trimmed code starts with myTypeData are copied, and
        /// only flag column 2 is read back. A null myAccessTable is replaced by a new one. Every
        /// code must be at least two characters long, since its first two characters are taken.
        /// </summary>
        public Classes.Public.Db.DataSet._a_C_AccessCodeDataTable _a_G_SetToTableAccessFromPermissionTableAccess(string myTypeData, Classes.Public.Db.DataSet._a_C_AccessCodeDataTable myAccessTable, Classes.Public.Db.DataSet._a_C_UserPermisionDataTable myPermissionTable)
        {
            DataRow myDataRows; string onv = "";
            string myCode = "";
            if (myAccessTable == null)
                myAccessTable = new Classes.Public.Db.DataSet._a_C_AccessCodeDataTable();
            for (int myIndex = 0; myIndex < myPermissionTable.Rows.Count; myIndex++)
            {
                if (myPermissionTable.Rows[myIndex][1].ToString().Trim().Substring(0, 1) == myTypeData)
                {
                    myCode = myPermissionTable.Rows[myIndex][1].ToString().Trim().Substring(0, 2);
                    myDataRows = myAccessTable.New_a_C_AccessCodeRow();
                    // onv, the part the title lookup uses, comes from
                    // _a_G_setMenuIDToCodeForAccess, given the full code and its two-character
                    // prefix.
                    onv = _a_G_setMenuIDToCodeForAccess(myPermissionTable.Rows[myIndex][1].ToString().Trim(), myCode);

                    myDataRows[0] = myPermissionTable.Rows[myIndex][1].ToString().Trim();
                    // The prefixes H1, H2 and K1 each call a different lookup for the title shown
                    // after onv. Any other prefix leaves column 1 unset.
                    if (myCode == "H1") myDataRows[1] = onv + " " + new Classes.Db.Onvan.Hesab._a_C_OnvanKol_db()._a_G_GetKol(onv);
                    else if (myCode == "H2") myDataRows[1] = onv + " " + new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetOnvJoz(onv);
                    else if (myCode == "K1") myDataRows[1] = onv + " " + new Classes.Db.Onvan.Kala._a_C_Grp_db()._a_G_GetGrp(onv);
                    else if (myCode == "K2")
                    {
                        // Up to two leading zeros are dropped before the lookup, keeping at most
                        // three characters after the first. "00456" becomes "045" and then "45",
                        // while "0145" becomes "145". When onv starts with zero, it must have at
                        // least four characters.
                        if (onv[0].ToString() == "0")
                        {
                            onv = onv.Substring(1, 3);
                            if (onv[0].ToString() == "0")
                                onv = onv.Substring(1, 2);
                        }
                        myDataRows[1] = onv + " " + new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala(onv);
                    }

                    // Column 2 becomes the boolean that AriaFormat reads from the flag string.
                    myDataRows[2] = new AriaFormat()._a_G_TrueFalseValueGetBoolean(myPermissionTable.Rows[myIndex][2].ToString().Trim());
                    myAccessTable.Rows.Add(myDataRows);
                }
            }
            return myAccessTable;
        }

        /// <summary>
        /// Builds permission rows from the nodes of myTree. The "M" branch reads the node array
        /// with argument 200, and "F" and "U" use 20; apart from that, the three branches do the
        /// same work. Any other TypeOfTreeView returns the table unchanged.
        /// </summary>
        public Classes.Public.Db.DataSet._a_C_UserPermisionDataTable _a_G_SetTablePermissionByTreeView(string Username, _a_C_Tree myTree, string TypeOfTreeView, Classes.Public.Db.DataSet._a_C_UserPermisionDataTable myTablePermission)
        {
            DataTable myDataTable;
            Classes.Public.Db.DataSet._a_C_MenuUserDataTable myMenuUser;
            DataRow myRowPermission;

            if (TypeOfTreeView == "M")
            {
                myDataTable = new DataTable();
                myMenuUser = new Classes.Public.Db.DataSet._a_C_MenuUserDataTable();
                // The DataTable created just above is replaced here. Node column 0 is the key and
                // column 1 the flag value.
                myDataTable = myTree._a_G_GetArrayeFromNodesTree(200);
                myMenuUser = _a_G_SetMenuID(myMenuUser);

                for (int myIndex = 0; myIndex < myDataTable.Rows.Count; myIndex++)
                {
                    myRowPermission = myTablePermission.New_a_C_UserPermisionRow();
                    myRowPermission[0] = Username;
                    // The node key is turned into a menu code through the menu table from
                    // _a_G_SetMenuID and is also kept raw in column 8. Node column 1 fills all
                    // five flags, and column 7 is left empty.
                    myRowPermission[1] = _a_G_GetCodeMenu(myDataTable.Rows[myIndex][0].ToString().Trim(), myMenuUser);
                    myRowPermission[2] = myDataTable.Rows[myIndex][1].ToString().Trim();
                    myRowPermission[3] = myDataTable.Rows[myIndex][1].ToString().Trim();
                    myRowPermission[4] = myDataTable.Rows[myIndex][1].ToString().Trim();
                    myRowPermission[5] = myDataTable.Rows[myIndex][1].ToString().Trim();
                    myRowPermission[6] = myDataTable.Rows[myIndex][1].ToString().Trim();
                    myRowPermission[7] = "";
                    myRowPermission[8] = myDataTable.Rows[myIndex][0].ToString().Trim();
                    myTablePermission.Rows.Add(myRowPermission);
                }
            }

            else if (TypeOfTreeView == "F")
            {
                myDataTable = new DataTable();
                myMenuUser = new Classes.Public.Db.DataSet._a_C_MenuUserDataTable();
                // Follows the same steps as the "M" branch, but with argument 20 for the node
                // array.
                myDataTable = myTree._a_G_GetArrayeFromNodesTree(20);
                myMenuUser = _a_G_SetMenuID(myMenuUser);

                for (int myIndex = 0; myIndex < myDataTable.Rows.Count; myIndex++)
                {
                    myRowPermission = myTablePermission.New_a_C_UserPermisionRow();
                    myRowPermission[0] = Username;
                    myRowPermission[1] = _a_G_GetCodeMenu(myDataTable.Rows[myIndex][0].ToString().Trim(), myMenuUser);
                    myRowPermission[2] = myDataTable.Rows[myIndex][1].ToString().Trim();
                    myRowPermission[3] = myDataTable.Rows[myIndex][1].ToString().Trim();
                    myRowPermission[4] = myDataTable.Rows[myIndex][1].ToString().Trim();
                    myRowPermission[5] = myDataTable.Rows[myIndex][1].ToString().Trim();
                    myRowPermission[6] = myDataTable.Rows[myIndex][1].ToString().Trim();
                    myRowPermission[7] = "";
                    myRowPermission[8] = myDataTable.Rows[myIndex][0].ToString().Trim();
                    myTablePermission.Rows.Add(myRowPermission);
                }
            }

            else if (TypeOfTreeView == "U")
            {
                myDataTable = new DataTable();
                myMenuUser = new Classes.Public.Db.DataSet._a_C_MenuUserDataTable();
                // Identical to the "F" branch.
                myDataTable = myTree._a_G_GetArrayeFromNodesTree(20);
                myMenuUser = _a_G_SetMenuID(myMenuUser);

                for (int myIndex = 0; myIndex < myDataTable.Rows.Count; myIndex++)
                {
                    myRowPermission = myTablePermission.New_a_C_UserPermisionRow();
                    myRowPermission[0] = Username;
                    myRowPermission[1] = _a_G_GetCodeMenu(myDataTable.Rows[myIndex][0].ToString().Trim(), myMenuUser);
                    myRowPermission[2] = myDataTable.Rows[myIndex][1].ToString().Trim();
                    myRowPermission[3] = myDataTable.Rows[myIndex][1].ToString().Trim();
                    myRowPermission[4] = myDataTable.Rows[myIndex][1].ToString().Trim();
                    myRowPermission[5] = myDataTable.Rows[myIndex][1].ToString().Trim();
                    myRowPermission[6] = myDataTable.Rows[myIndex][1].ToString().Trim();
                    myRowPermission[7] = "";
                    myRowPermission[8] = myDataTable.Rows[myIndex][0].ToString().Trim();
                    myTablePermission.Rows.Add(myRowPermission);
                }
            }
            // The caller's existing rows stay in the table, and new rows follow them.
            return myTablePermission;
        }
    }
}
