using System;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;
using Newtonsoft.Json;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Utils.Ghimat
{
    /// <summary>
    /// The day's prices kept in GHIMAT (gold, silver, coins, currency), the latest of each, the
    /// online prices and the customer's made-work price list read from FACTOR.
    /// </summary>
    public class _a_C_Ghimat_db
    {
        #region Fields

        /// <summary>_a_C_mydb with parameterised reads.</summary>
        private class _a_C_mydbGhimat : _a_C_mydb
        {
            public _a_C_mydbGhimat() { }
            public _a_C_mydbGhimat(string dbName) : base(dbName) { }

            public DataTable _a_G_selectReader(SqlCommand command, DataTable myTable)
            {
                try { _o_cnn.Open(); }
                catch { }
                command.Connection = _o_cnn;
                command.CommandTimeout = 0;
                try
                {
                    using (SqlDataReader rd = command.ExecuteReader())
                        myTable.Load(rd);
                    for (int i = 0; i < myTable.Columns.Count; i++)
                        myTable.Columns[i].ReadOnly = false;
                }
                finally
                {
                    _o_cnn.Close();
                }
                return myTable;
            }
        }

        private const string _Order = " ORDER BY ghimat_date DESC, ghimat_time DESC, ghimat_serial DESC";

        #endregion

        #region Methods

        public double _a_G_getID()
        {
            _a_C_mydb _o_cmd = new _a_C_mydb();
            double id;
            try { id = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT MAX(ghimat_serial) FROM GHIMAT")); }
            catch { id = 0; }
            _o_cmd._a_G_Close();
            return id + 1;
        }

        public bool _a_G_Insert(string DateGhimat, string TimeGhimat, double Dolar, double Tala17, double Tala18, double Tavizi, double Nogh,
            double Emami, double Azadi, double Nim, double Rob, double Gerami, double Derham, double Tala20)
        {
            SqlCommand cmd = new SqlCommand("INSERT INTO GHIMAT (ghimat_date, ghimat_time, MTALA17, GTALA18, GTALATAVIZ, MNOGHRE, EMAM, AZADI, NIM, ROB, GERAMI, DOLAR, DERHAM, GTALA20) " +
                "VALUES (@date, @time, @m17, @g18, @taviz, @nogh, @emam, @azadi, @nim, @rob, @gerami, @dolar, @derham, @g20)");
            cmd.Parameters.AddWithValue("@date", DateGhimat ?? "");
            cmd.Parameters.AddWithValue("@time", TimeGhimat ?? "");
            cmd.Parameters.AddWithValue("@m17", Tala17);
            cmd.Parameters.AddWithValue("@g18", Tala18);
            cmd.Parameters.AddWithValue("@taviz", Tavizi);
            cmd.Parameters.AddWithValue("@nogh", Nogh);
            cmd.Parameters.AddWithValue("@emam", Emami);
            cmd.Parameters.AddWithValue("@azadi", Azadi);
            cmd.Parameters.AddWithValue("@nim", Nim);
            cmd.Parameters.AddWithValue("@rob", Rob);
            cmd.Parameters.AddWithValue("@gerami", Gerami);
            cmd.Parameters.AddWithValue("@dolar", Dolar);
            cmd.Parameters.AddWithValue("@derham", Derham);
            cmd.Parameters.AddWithValue("@g20", Tala20);
            _a_C_mydb _o_cmd = new _a_C_mydb();
            bool ok = _o_cmd._a_G_Trans(cmd);
            _o_cmd._a_G_Close();
            return ok;
        }

        public bool _a_G_Delete(double Serial)
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM GHIMAT WHERE ghimat_serial=@serial");
            cmd.Parameters.AddWithValue("@serial", Serial);
            _a_C_mydb _o_cmd = new _a_C_mydb();
            bool ok = _o_cmd._a_G_Trans(cmd);
            _o_cmd._a_G_Close();
            return ok;
        }

        /// <summary>Every price entry, the newest first.</summary>
        public DataTable _a_G_ListAll()
        {
            return new _a_C_mydbGhimat()._a_G_selectReader(new SqlCommand(
                "SELECT ghimat_serial, ghimat_date, ghimat_time, MTALA17, GTALA18, GTALA20, GTALATAVIZ, MNOGHRE, EMAM, AZADI, NIM, ROB, GERAMI, DOLAR, DERHAM FROM GHIMAT" + _Order), new DataTable());
        }

        /// <summary>
        /// The account's made-work rows (items whose group is weight work or count work) between
        /// the two dates, from the database DbName, or from the current one when DbName is null.
        /// </summary>
        public DataTable _a_G_ListKarSakhte(string KolNo, string Date1, string Date2, string DbName)
        {
            SqlCommand cmd = new SqlCommand(
                "SELECT f.date_sanad, f.sho_sanad, f.code_kala, f.sharh, f.tedad, f.vazn, f.ayar, f.fee, f.karmozd, f.darsad, f.jam " +
                "FROM FACTOR f INNER JOIN TALA t ON t.code_kala = f.code_kala INNER JOIN GTALA g ON g.grp = t.grp " +
                "WHERE f.kol_no = @kol AND f.date_sanad BETWEEN @d1 AND @d2 AND g.grp_type IN (@t1, @t2) " +
                "ORDER BY f.date_sanad, f.sho_sanad, f.serial_factor");
            cmd.Parameters.AddWithValue("@kol", (KolNo ?? "").Trim());
            cmd.Parameters.AddWithValue("@d1", Date1 ?? "");
            cmd.Parameters.AddWithValue("@d2", Date2 ?? "");
            cmd.Parameters.AddWithValue("@t1", "کار وزني");
            cmd.Parameters.AddWithValue("@t2", "کار تعدادي");
            _a_C_mydbGhimat db = DbName == null ? new _a_C_mydbGhimat() : new _a_C_mydbGhimat(DbName);
            return db._a_G_selectReader(cmd, new DataTable());
        }

        private double _f_Last(string Column, string Date)
        {
            SqlCommand cmd;
            if (Date == null)
                cmd = new SqlCommand("SELECT TOP 1 " + Column + " FROM GHIMAT" + _Order);
            else
            {
                cmd = new SqlCommand("SELECT TOP 1 " + Column + " FROM GHIMAT WHERE ghimat_date <= @date" + _Order);
                cmd.Parameters.AddWithValue("@date", Date);
            }
            try
            {
                DataTable dt = new _a_C_mydbGhimat()._a_G_selectReader(cmd, new DataTable());
                if (dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value) return 0;
                return Convert.ToDouble(dt.Rows[0][0]);
            }
            catch
            {
                return 0;
            }
        }

        public double _a_G_getLastGhimatMESGHAL17() { return _f_Last("MTALA17", null); }
        public double _a_G_getLastGhimatMESGHAL17(string Date) { return _f_Last("MTALA17", Date); }
        public double _a_G_getLastGhimat18() { return _f_Last("GTALA18", null); }
        public double _a_G_getLastGhimat18Kh() { return _f_Last("GTALATAVIZ", null); }
        public double _a_G_getLastGhimat20() { return _f_Last("GTALA20", null); }
        public double _a_G_getLastGhimatEMAM() { return _f_Last("EMAM", null); }
        public double _a_G_getLastGhimatEMAM(string Date) { return _f_Last("EMAM", Date); }
        public double _a_G_getLastGhimatAZADI() { return _f_Last("AZADI", null); }
        public double _a_G_getLastGhimatAZADI(string Date) { return _f_Last("AZADI", Date); }
        public double _a_G_getLastGhimatNIM() { return _f_Last("NIM", null); }
        public double _a_G_getLastGhimatNIM(string Date) { return _f_Last("NIM", Date); }
        public double _a_G_getLastGhimatROB() { return _f_Last("ROB", null); }
        public double _a_G_getLastGhimatROB(string Date) { return _f_Last("ROB", Date); }
        public double _a_G_getLastGhimatGERAMI() { return _f_Last("GERAMI", null); }
        public double _a_G_getLastGhimatGERAMI(string Date) { return _f_Last("GERAMI", Date); }

        /// <summary>
        /// Reads the online prices from the price service at Url (db\ServerNerkh.txt): GET Url
        /// answers a JSON array of strings, each price as shown (thousands separators allowed),
        /// by index: 0 gold mesghal 17, 1 gold gram 18, 2 Emami coin, 3 Azadi coin, 4 half coin,
        /// 5 quarter coin, 6 one-gram coin, 7 ounce, 9 gold gram 20 (833), 11 dollar; the other
        /// slots are what the service holds there. The array read is returned; on any failure
        /// the array passed in comes back unchanged.
        /// </summary>
        public string[] _a_G_GetNerkhOnline(string Url, string[] Values)
        {
            try
            {
                using (HttpClient http = new HttpClient())
                {
                    http.Timeout = TimeSpan.FromSeconds(10);
                    string body = http.GetStringAsync(Url.Trim()).Result;
                    string[] read = JsonConvert.DeserializeObject<string[]>(body);
                    return read ?? Values;
                }
            }
            catch
            {
                return Values;
            }
        }

        #endregion
    }
}
