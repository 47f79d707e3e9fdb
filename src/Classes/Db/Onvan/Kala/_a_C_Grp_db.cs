/*
 * Reads and writes GTALA rows of group code, name and type, and checks whether any TALA rows refer
 * to a group. Each method puts a new _a_C_mydb in _o_cmd, runs one concatenated SQL string, and
 * closes it before returning. Insert, update and delete then hand the user id and a Persian
 * description to _a_C_Users_db._a_G_InsertSvbg, but only after the write call has returned.
 */
using System.Data;
using Telbelio.Classes.PUB.DB;
using Telbelio.Classes.Db.Admin.Users;

namespace Telbelio.Classes.Db.Onvan.Kala
{

    public class _a_C_Grp_db
    {
        public enum _OrderBy { نام, کد }

        #region " fields "
        private _a_C_mydb _o_cmd;
        private int _code = -1;

        private string _Onv = "";
        private string _us_id = "";
        private bool _lk = false;


        #endregion
        public int _a_P_Code { get { return _code; } set { _code = value; } }

        /// <summary>
        /// Doubles single quotes so quoted text stays within one SQL literal, and turns null into
        /// an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public void _a_G_Insert(string Grp, string Grp_Name, string Grp_Type, string us_id)
        {
            _o_cmd = new _a_C_mydb();

            // The VALUES list is positional, so GTALA's columns must be ordered code, name, type.
            string q = "INSERT INTO GTALA  VALUES ('" + SqlText(Grp) + "','" + SqlText(Grp_Name) + "','" + SqlText(Grp_Type) + "')";
            _o_cmd._a_G_Trans(q);
            _o_cmd._a_G_Close();
            string Ozoo = "";
            Ozoo = "ثبت گروه کالا " + Grp + " با نام " + Grp_Name;
            _a_C_Users_db f = new _a_C_Users_db();
            f._a_G_InsertSvbg(us_id, Ozoo);
        }
        public void _a_G_Update(string Grp, string Grp_Name, string Grp_Type, string us_id)
        {
            _o_cmd = new _a_C_mydb();
            string q;
            // Name and type are both overwritten, and the row is matched on grp. The log line is
            // written whether or not any row matched.
            q = "UPDATE GTALA SET grp_name='" + SqlText(Grp_Name) + "',grp_type='" + SqlText(Grp_Type) + "' WHERE grp='" + SqlText(Grp) + "'";
            _o_cmd._a_G_Trans(q);

            _o_cmd._a_G_Close();
            string Ozoo = "";
            Ozoo = "اصلاح گروه کالا " + Grp + " به نام " + Grp_Name;
            _a_C_Users_db f = new _a_C_Users_db();
            f._a_G_InsertSvbg(us_id, Ozoo);
        }
        public void _a_G_Delete(string Grp, string Grp_Name, string us_id)
        {
            _o_cmd = new _a_C_mydb();
            string q = "";
            // Grp_Name feeds only the log text and plays no part in which row is deleted.
            q = "DELETE FROM GTALA  WHERE grp='" + SqlText(Grp) + "'";
            _o_cmd._a_G_Trans(q);
            _o_cmd._a_G_Close();
            string Ozoo = "";
            Ozoo = "حذف گروه کالا " + Grp + " به نام " + Grp_Name;
            _a_C_Users_db f = new _a_C_Users_db();
            f._a_G_InsertSvbg(us_id, Ozoo);
        }
        public DataTable _a_G_ListAll(_OrderBy Ord)
        {
            _o_cmd = new _a_C_mydb();
            DataTable _dtb = new DataTable();
            string SQL;
            // The first enum member sorts by grp_name under the column's own collation, unlike the
            // account list, which names Persian_100_CI_AI. Otherwise the rows sort by grp. RTRIM
            // strips trailing spaces from grp_type, and the alias keeps the column named grp_type
            // in the DataTable.
            if (Ord.ToString() == "نام")
                SQL = "SELECT grp,grp_name,RTRIM(grp_type) 'grp_type' FROM GTALA ORDER BY grp_name ";
            else
                SQL = "SELECT grp,grp_name,RTRIM(grp_type) 'grp_type' FROM GTALA ORDER BY grp ";
            _o_cmd._a_G_selectReader(SQL, _dtb);
            _o_cmd._a_G_Close();
            return _dtb;
        }
        public bool _a_G_isGrp(string Grp)
        {
            _o_cmd = new _a_C_mydb();
            // Trims Grp before matching, whereas _a_G_isGrp_Kala and the getters below pass it
            // untrimmed.
            int No = int.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM GTALA WHERE grp='" + SqlText(Grp.ToString().Trim()) + "'"));
            _o_cmd._a_G_Close();
            if (No == 0)
                return false;
            else
                return true;
        }

        public bool _a_G_isGrp_Kala(string Grp)
        {
            _o_cmd = new _a_C_mydb();
            // Returns true when at least one TALA row carries this group code.
            int No = int.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM TALA WHERE grp= '" + SqlText(Grp.ToString()) + "'"));
            _o_cmd._a_G_Close();
            if (No == 0)
                return false;
            else
                return true;
        }
        public string _a_G_GetGrp(string Grp)
        {
            _o_cmd = new _a_C_mydb();
            // Trailing spaces are removed by RTRIM in SQL, and leading ones by Trim.
            string grp = _o_cmd._a_G_selectMax("SELECT RTRIM(grp_name) FROM GTALA WHERE grp='" + SqlText(Grp.ToString()) + "'").Trim();
            _o_cmd._a_G_Close();
            return grp;
        }

        public string _a_G_GetGrpType(string Grp)
        {
            _o_cmd = new _a_C_mydb();
            string grp_type = _o_cmd._a_G_selectMax("SELECT RTRIM(grp_type) FROM GTALA WHERE grp='" + SqlText(Grp.ToString()) + "'").Trim();
            _o_cmd._a_G_Close();
            return grp_type;
        }

        /// <summary>
        /// New codes start at 10. A maximum of 0, or a read that throws, becomes 9 and then 10.
        /// Otherwise a maximum of 15 gives 16.
        /// </summary>
        public double _a_G_getID()
        {
            _o_cmd = new _a_C_mydb();
            string LastId = "SELECT MAX(grp) FROM GTALA";
            double LastCode = 0;
            try
            {
                LastCode = System.Convert.ToDouble(_o_cmd._a_G_selectMax(LastId));
            }
            catch
            {
                LastCode = 0;
            }
            _o_cmd._a_G_Close();
            if (LastCode == 0)
                LastCode = 9;
            LastCode++;
            return LastCode;
        }

        public DataTable _a_G_DescGrp(string Grp)
        {
            DataTable _dtb = new DataTable();
            _o_cmd = new _a_C_mydb();
        // Selects grp_type without RTRIM, so its padding is not stripped as it is in _a_G_ListAll.
        _o_cmd._a_G_selectReader("SELECT grp,grp_name,grp_type FROM GTALA WHERE grp='" + SqlText(Grp.ToString()) + "'", _dtb);
            _o_cmd._a_G_Close();
            return _dtb;
        }
    }
}
