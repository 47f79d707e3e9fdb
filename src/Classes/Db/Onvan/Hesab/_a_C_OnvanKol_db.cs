/*
 * Reads and writes the ONVKOL table of codes and titles, and checks whether a code is in use in
 * ONVJOZ or MOEIN. Every method puts a new _a_C_mydb in _o_cmd, runs one SQL string built by
 * concatenation, and closes it before returning, so no connection carries over between calls.
 * After a write has returned, the insert, update and delete methods pass the user id and a Persian
 * description to _a_C_Users_db._a_G_InsertSvbg. Text values go through SqlText before being placed
 * inside quotes.
 */
using System.Data;
using Telbelio.Classes.PUB.DB;
using Telbelio.Classes.Db.Admin.Users;

namespace Telbelio.Classes.Db.Onvan.Hesab
{
    public class _a_C_OnvanKol_db
    {
        public enum _OrderBy { نام, کد }

        #region " fields "
        private _a_C_mydb _o_cmd;
        private int _KolNo = -1;

        private string _kolOnv = "";
        private string _kolComm = "";
        private string _us_id = "";
        private bool _lk = false;


        #endregion
        public int _a_P_kolNo { get { return _KolNo; } set { _KolNo = value; } }

        /// <summary>
        /// Doubles each single quote so that text such as ab'c stays inside one quoted SQL literal.
        /// A null value becomes an empty string instead of throwing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The VALUES list is positional, so the table's columns must be ordered title first and
        /// code second. The log call comes after _a_G_Close, so it is reached only if _a_G_Trans
        /// returned without throwing.
        /// </summary>
        public void _a_G_Insert(string KolNo, string Onvan_Hesab, string us_id)
        {
            _o_cmd = new _a_C_mydb();
            string q = "";
            q = "INSERT INTO ONVKOL VALUES( '" + SqlText(Onvan_Hesab) + "','" + SqlText(KolNo) + "')";
            _o_cmd._a_G_Trans(q);
            _o_cmd._a_G_Close();
            string Ozoo = "";
            Ozoo = " ثبت عنوان کل" + KolNo + " با نام " + Onvan_Hesab;
            _a_C_Users_db f = new _a_C_Users_db();
            f._a_G_InsertSvbg(us_id, Ozoo);
        }
        /// <summary>
        /// Only the title changes, and the row is found by kol_no. A code with no row updates
        /// nothing but is still logged, because the affected row count is never checked.
        /// </summary>
        public void _a_G_Update(string KolNo, string Onvan_Hesab, string us_id)
        {
            _o_cmd = new _a_C_mydb();
            string q = "";
            q = "UPDATE  ONVKOL SET onvan_hes='" + SqlText(Onvan_Hesab) + "' WHERE kol_no='" + SqlText(KolNo) + "' ";
            _o_cmd._a_G_Trans(q);
            _o_cmd._a_G_Close();
            string Ozoo = "";
            Ozoo = " اصلاح عنوان کل" + KolNo + " با نام " + Onvan_Hesab;
            _a_C_Users_db f = new _a_C_Users_db();
            f._a_G_InsertSvbg(us_id, Ozoo);
        }
        /// <summary>
        /// Onvan_Hesab is used only in the log text, not in the WHERE clause.
        /// </summary>
        public void _a_G_Delete(string KolNo, string Onvan_Hesab, string us_id)
        {
            _o_cmd = new _a_C_mydb();
            string q = "";
            q = "DELETE FROM ONVKOL WHERE kol_no='" + SqlText(KolNo) + "'";
            _o_cmd._a_G_Trans(q);
            _o_cmd._a_G_Close();
            string Ozoo = "";
            Ozoo = " حذف عنوان کل" + KolNo + " با نام " + Onvan_Hesab;
            _a_C_Users_db f = new _a_C_Users_db();
            f._a_G_InsertSvbg(us_id, Ozoo);
        }
        public DataTable _a_G_ListAll(_OrderBy Ord)
        {
            _o_cmd = new _a_C_mydb();
            DataTable _dtb = new DataTable();
            string SQL;
            // Compares the enum member's name. The first member sorts by title under the
            // Persian_100_CI_AI collation, which ignores case and accents. Any other value sorts
            // by code.
            if (Ord.ToString() == "نام")
                SQL = "SELECT kol_no,onvan_hes FROM ONVKOL ORDER BY onvan_hes collate Persian_100_CI_AI";
            else
                SQL = "SELECT kol_no,onvan_hes FROM ONVKOL ORDER BY kol_no";
            _o_cmd._a_G_selectReader(SQL, _dtb);
            _o_cmd._a_G_Close();
            return _dtb;
        }
        public bool _a_G_isKol(string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // COUNT(*) always returns one row, so the text from _a_G_selectMax parses as an
            // integer. Any nonzero count means the code exists.
            int No = int.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM ONVKOL WHERE kol_no= '" + SqlText(KolNo.ToString()) + "'"));
            _o_cmd._a_G_Close();
            if (No == 0)
                return false;
            else
                return true;
        }

        public bool _a_G_isKol_OnvJoz(string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // Matches on the first two characters of kol_no, so KolNo "12" finds a row whose
            // kol_no is "1203".
            int No = int.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM ONVJOZ WHERE SUBSTRING(kol_no,1,2)= '" + SqlText(KolNo.ToString()) + "'"));
            _o_cmd._a_G_Close();
            if (No == 0)
                return false;
            else
                return true;
        }
        public bool _a_G_isKol_Sanad(string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // Uses the same two-character prefix test as _a_G_isKol_OnvJoz, applied to MOEIN.
            int No = int.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM MOEIN WHERE SUBSTRING(kol_no,1,2)='" + SqlText(KolNo.ToString()) + "'"));
            _o_cmd._a_G_Close();
            if (No == 0)
                return false;
            else
                return true;
        }
        public string _a_G_GetKol(string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string SQL = _o_cmd._a_G_selectMax("SELECT onvan_hes FROM ONVKOL WHERE kol_no='" + SqlText(KolNo.ToString()) + "'");
            _o_cmd._a_G_Close();
            return SQL.ToString().Trim();
        }
        /// <summary>
        /// The next code is the largest kol_no plus one, so a maximum of "07" gives 8. If reading
        /// or converting the maximum throws, LastCode falls back to 0 and the result is 1.
        /// </summary>
        public double _a_G_getID()
        {
            _o_cmd = new _a_C_mydb();
            string LastId = "SELECT MAX(kol_no) FROM ONVKOL";
            double LastCode;

            try
            {
                LastCode = System.Convert.ToDouble(_o_cmd._a_G_selectMax(LastId));
            }
            catch
            {
                LastCode = 0;
            }
            _o_cmd._a_G_Close();
            LastCode++;
            return LastCode;
        }
        public DataTable _a_G_DescHesab(int CodeHesab)
        {
            DataTable _dtb = new DataTable();
            _o_cmd = new _a_C_mydb();
            // CodeHesab is an int, so its text can hold no quote and is placed in the literal
            // without SqlText.
            _o_cmd._a_G_selectReader("SELECT kol_no,onvan_hes FROM ONVKOL WHERE kol_no='" + CodeHesab.ToString() + "'", _dtb);
            _o_cmd._a_G_Close();
            return _dtb;
        }
    }
}
