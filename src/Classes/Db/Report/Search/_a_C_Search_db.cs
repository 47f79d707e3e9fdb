/*
 * Searches FACTOR rows joined to ONVJOZ on kol_no and fills a caller-supplied DataTable with the
 * same ten columns for every search. The numeric searches (vazn, karmozd, fee, jam) match a closed
 * window of the value plus or minus Range. The text searches match a substring of tavasot, sharh
 * or jew_code, or an exact sho_madrak. Each method builds its SQL as one string, creates a fresh
 * _a_C_mydb, reads through _a_G_selectReader, then calls _a_G_Close and returns the table that the
 * read handed back.
 */
using Telbelio.Classes.PUB.DB;
using System;
using System.Data;
using System.Globalization;

namespace Telbelio.Classes.Db.Report.Search
{
    public class _a_C_Search_db
    {
        /// <summary>
        /// Replaced at the start of every search and closed before that search returns, so its
        /// value only matters within a single call.
        /// </summary>
        _a_C_mydb _o_cmd;

        /// <summary>
        /// Example: Vazn 10 and Range 0.5 give "BETWEEN 9.5 AND 10.5". BETWEEN includes both ends,
        /// so rows at exactly 9.5 or 10.5 match. A negative Range puts the larger bound first, and
        /// BETWEEN then matches nothing.
        /// </summary>
        public DataTable _a_G_SearchVazn(Double Vazn, DataTable myTable, Double Range)
        {
            _o_cmd = new _a_C_mydb();
            // Invariant culture always writes the decimal point as '.', whatever the machine's
            // locale, so the number stays valid SQL. The comma join keeps only FACTOR rows whose
            // kol_no has a matching ONVJOZ row.
            string sql1 = "SELECT	" +
                "FACTOR.date_sanad," +
                "FACTOR.sho_sanad," +
                "onvan_hes," +
                "FACTOR.sho_madrak," +
                "FACTOR.tavasot," +
                "FACTOR.sharh," +
                "FACTOR.vazn," +
                "karmozd," +
                "FACTOR.fee," +
                "jam " +
                "FROM FACTOR,ONVJOZ " +
                "WHERE ONVJOZ.kol_no=FACTOR.kol_no AND " +
                " FACTOR.vazn BETWEEN " + (Vazn - Range).ToString(CultureInfo.InvariantCulture) + " AND " + (Vazn + Range).ToString(CultureInfo.InvariantCulture);

            // The caller receives the table returned here, which is assigned back over the myTable
            // argument.
            myTable = _o_cmd._a_G_selectReader(sql1, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Same window rule as the vazn search, applied to FACTOR.karmozd; Karmozd 200 with Range 0
        /// matches only rows equal to 200.
        /// </summary>
        public DataTable _a_G_SearchKarmozd(Double Karmozd, DataTable myTable, Double Range)
        {
            _o_cmd = new _a_C_mydb();
            string sql1 = "SELECT	" +
                "FACTOR.date_sanad," +
                "FACTOR.sho_sanad," +
                "onvan_hes," +
                "FACTOR.sho_madrak," +
                "FACTOR.tavasot," +
                "FACTOR.sharh," +
                "FACTOR.vazn," +
                "karmozd," +
                "FACTOR.fee," +
                "jam " +
                "FROM FACTOR,ONVJOZ " +
                "WHERE ONVJOZ.kol_no=FACTOR.kol_no AND " +
                " FACTOR.karmozd BETWEEN " + (Karmozd - Range).ToString(CultureInfo.InvariantCulture) + " AND " + (Karmozd + Range).ToString(CultureInfo.InvariantCulture);

            myTable = _o_cmd._a_G_selectReader(sql1, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Same window rule, applied to FACTOR.fee.
        /// </summary>
        public DataTable _a_G_SearchFee(Double Fee, DataTable myTable, Double Range)
        {
            _o_cmd = new _a_C_mydb();
            string sql1 = "SELECT	" +
                "FACTOR.date_sanad," +
                "FACTOR.sho_sanad," +
                "onvan_hes," +
                "FACTOR.sho_madrak," +
                "FACTOR.tavasot," +
                "FACTOR.sharh," +
                "FACTOR.vazn," +
                "karmozd," +
                "FACTOR.fee," +
                "jam " +
                "FROM FACTOR,ONVJOZ " +
                "WHERE ONVJOZ.kol_no=FACTOR.kol_no AND " +
                " FACTOR.fee BETWEEN " + (Fee - Range).ToString(CultureInfo.InvariantCulture) + " AND " + (Fee + Range).ToString(CultureInfo.InvariantCulture);

            myTable = _o_cmd._a_G_selectReader(sql1, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Same window rule, applied to FACTOR.jam.
        /// </summary>
        public DataTable _a_G_SearchJam(Double Jam, DataTable myTable, Double Range)
        {
            _o_cmd = new _a_C_mydb();
            string sql1 = "SELECT	" +
                "FACTOR.date_sanad," +
                "FACTOR.sho_sanad," +
                "onvan_hes," +
                "FACTOR.sho_madrak," +
                "FACTOR.tavasot," +
                "FACTOR.sharh," +
                "FACTOR.vazn," +
                "karmozd," +
                "FACTOR.fee," +
                "jam " +
                "FROM FACTOR,ONVJOZ " +
                "WHERE ONVJOZ.kol_no=FACTOR.kol_no AND " +
                " FACTOR.jam BETWEEN " + (Jam - Range).ToString(CultureInfo.InvariantCulture) + " AND " + (Jam + Range).ToString(CultureInfo.InvariantCulture);

            myTable = _o_cmd._a_G_selectReader(sql1, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// A null Tavasot becomes empty, giving LIKE '%%', which matches every non-null tavasot.
        /// Each ' in the input is doubled so it stays inside the quoted literal; for example a'b
        /// becomes a''b.
        /// </summary>
        public DataTable _a_G_SearchTavasot(string Tavasot, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();
            string sql1 = "SELECT	" +
                "FACTOR.date_sanad," +
                "FACTOR.sho_sanad," +
                "onvan_hes," +
                "FACTOR.sho_madrak," +
                "FACTOR.tavasot," +
                "FACTOR.sharh," +
                "FACTOR.vazn," +
                "karmozd," +
                "FACTOR.fee," +
                "jam " +
                "FROM FACTOR,ONVJOZ " +
                "WHERE ONVJOZ.kol_no=FACTOR.kol_no AND " +
                " FACTOR.tavasot LIKE '%" + (Tavasot ?? "").Replace("'", "''") + "%'";

            myTable = _o_cmd._a_G_selectReader(sql1, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Unlike the other text searches, this one uses =, so sho_madrak must equal the whole
        /// input. A null input becomes '' and matches only empty values.
        /// </summary>
        public DataTable _a_G_SearchMadrak(string Madrak, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();
            string sql1 = "SELECT	" +
                "FACTOR.date_sanad," +
                "FACTOR.sho_sanad," +
                "onvan_hes," +
                "FACTOR.sho_madrak," +
                "FACTOR.tavasot," +
                "FACTOR.sharh," +
                "FACTOR.vazn," +
                "karmozd," +
                "FACTOR.fee," +
                "jam " +
                "FROM FACTOR,ONVJOZ " +
                "WHERE ONVJOZ.kol_no=FACTOR.kol_no AND " +
                 " FACTOR.sho_madrak='" + (Madrak ?? "").Replace("'", "''") + "'";

            myTable = _o_cmd._a_G_selectReader(sql1, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Substring match on FACTOR.sharh, with the same null and quote handling as the tavasot
        /// search.
        /// </summary>
        public DataTable _a_G_SearchSharh(string Sharh, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();
            string sql1 = "SELECT	" +
                "FACTOR.date_sanad," +
                "FACTOR.sho_sanad," +
                "onvan_hes," +
                "FACTOR.sho_madrak," +
                "FACTOR.tavasot," +
                "FACTOR.sharh," +
                "FACTOR.vazn," +
                "karmozd," +
                "FACTOR.fee," +
                "jam " +
                "FROM FACTOR,ONVJOZ " +
                "WHERE ONVJOZ.kol_no=FACTOR.kol_no AND " +
                " FACTOR.sharh LIKE '%" + (Sharh ?? "").Replace("'", "''") + "%'";

            myTable = _o_cmd._a_G_selectReader(sql1, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
        /// <summary>
        /// Filters on a substring of jew_code but returns tavasot with a space and jew_code
        /// appended, under the alias tavasot, so the result keeps the same column names as the
        /// other searches. For example, tavasot 'A' with jew_code '123' comes back as 'A 123'.
        /// </summary>
        public DataTable _a_G_SearchBarcode(string Barcode, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();
            string sql1 = "SELECT	" +
                "FACTOR.date_sanad," +
                "FACTOR.sho_sanad," +
                "onvan_hes," +
                "FACTOR.sho_madrak," +
                "FACTOR.tavasot+' '+jew_code 'tavasot'," +
                "FACTOR.sharh," +
                "FACTOR.vazn," +
                "karmozd," +
                "FACTOR.fee," +
                "jam " +
                "FROM FACTOR,ONVJOZ " +
                "WHERE ONVJOZ.kol_no=FACTOR.kol_no AND " +
                " FACTOR.jew_code LIKE '%" + (Barcode ?? "").Replace("'", "''") + "%'";

            myTable = _o_cmd._a_G_selectReader(sql1, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Nested in this class, so outside code refers to it as _a_C_Search_db._OrderBy.
        /// </summary>
        public enum _OrderBy { نام, کد };
        /// <summary>
        /// These fields start at -1, "" and false; none of the search methods above read or write
        /// them.
        /// </summary>
        private int _code = -1;
        private string _Onv = "";
        private string _us_id = "";
        private Boolean _lk = false;
    }
}
