using System;
using System.Data;
using System.Data.SqlClient;
using Telbelio.Classes.Db.Admin.Backup;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Admin.Eftetah
{
    /// <summary>
    /// Opening of a financial year: clears the current year, or makes the next year's database
    /// from the current one and carries the account balances into it as an opening voucher.
    /// </summary>
    public class _a_C_Eftetah_db
    {
        _a_C_mydb _o_cmd;

        /// <summary>The tables of a year's documents; the names (accounts, goods, users, settings) stay.</summary>
        private static readonly string[] _s_TablesSanad =
        {
            "FACTOR", "FACTOR_RIZ", "FACTOR_LOG", "FLOG", "JFACTOR", "MOEIN", "MOEIN_LOG",
            "CHEQUES", "HAVALE", "VAM", "MALGARDANI", "ORDERS", "TAAHOD", "SVBG", "NET_USER",
            "NET_USER_HAVALE", "KAR", "KAR_LOG"
        };

        /// <summary>Deletes every document of the current year.</summary>
        public void _a_G_DeleteAll()
        {
            _f_DeleteSanad(new _a_C_mydb());
        }

        private void _f_DeleteSanad(_a_C_mydb cmd)
        {
            // A table this installation does not have is skipped.
            foreach (string table in _s_TablesSanad)
                cmd._a_G_TransWithOutMessage2("DELETE FROM " + table);
            cmd._a_G_TransWithOutMessage2("DELETE FROM CHEKS WHERE mojod = 0");
        }

        /// <summary>
        /// Makes database NewDb as a copy of OldDb without its documents and registers its year
        /// in sysAcc. With isMande the balances of OldDb's accounts become the opening voucher,
        /// dated MyDate; the cheques in hand stay in either case.
        /// </summary>
        public bool _a_G_CREATE_DB(string NewDb, string OldDb, bool isMande, bool isSoodZian, string MyDate,
            bool isSeke, bool isSekeZero, bool isChange113ToD, bool isTotalSeke)
        {
            string sal = NewDb.StartsWith("tala") ? NewDb.Substring(4) : NewDb;
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), OldDb + "_eftetah.bak");
            _a_C_bkup bkup = new _a_C_bkup();
            if (!bkup._a_G_Backup(OldDb, file)) return false;
            if (!bkup._a_G_Restore(NewDb, file)) return false;
            try { System.IO.File.Delete(file); } catch { }

            DataTable mande = null;
            if (isMande)
                mande = _f_GetMande(OldDb);

            _o_cmd = new _a_C_mydb(NewDb);
            _f_DeleteSanad(_o_cmd);
            if (mande != null)
                _f_InsSanadEftetah(_o_cmd, mande, MyDate);

            _o_cmd = new _a_C_mydb("sysAcc");
            SqlCommand ins = new SqlCommand("INSERT INTO SAL (sal, name) VALUES (@sal, @name)");
            ins.Parameters.AddWithValue("@sal", sal);
            ins.Parameters.AddWithValue("@name", sal);
            return _o_cmd._a_G_Trans(ins);
        }

        /// <summary>Balance of each account in OldDb: debit less credit, in money and in gold.</summary>
        private DataTable _f_GetMande(string OldDb)
        {
            DataTable tbl = new DataTable();
            _a_C_mydb cmd = new _a_C_mydb(OldDb);
            cmd._a_G_selectReader("SELECT kol_no," +
                " SUM(CASE WHEN flag = 0 THEN ISNULL(bedbesnag, 0) ELSE -ISNULL(bedbesnag, 0) END)," +
                " SUM(CASE WHEN flag = 0 THEN ISNULL(bedbesgns, 0) ELSE -ISNULL(bedbesgns, 0) END)" +
                " FROM MOEIN GROUP BY kol_no", tbl);
            cmd._a_G_Close();
            return tbl;
        }

        private void _f_InsSanadEftetah(_a_C_mydb cmd, DataTable mande, string MyDate)
        {
            foreach (DataRow row in mande.Rows)
            {
                double nag = row[1] == DBNull.Value ? 0 : Convert.ToDouble(row[1]);
                double gns = row[2] == DBNull.Value ? 0 : Convert.ToDouble(row[2]);
                if (nag != 0)
                    _f_InsMoein(cmd, row[0].ToString(), MyDate, nag < 0, Math.Abs(nag), 0);
                if (gns != 0)
                    _f_InsMoein(cmd, row[0].ToString(), MyDate, gns < 0, 0, Math.Abs(gns));
            }
        }

        private void _f_InsMoein(_a_C_mydb cmd, string KolNo, string MyDate, bool isBes, double Nag, double Gns)
        {
            SqlCommand ins = new SqlCommand("INSERT INTO MOEIN (sho_sanad, date_sanad, kol_no, sharh, flag, bedbesnag, bedbesgns, marjoei, noe_sanad)" +
                " VALUES (1, @date, @kol, @sharh, @flag, @nag, @gns, 0, @noe)");
            ins.Parameters.AddWithValue("@date", MyDate);
            ins.Parameters.AddWithValue("@kol", KolNo);
            ins.Parameters.AddWithValue("@sharh", "سند افتتاحیه");
            ins.Parameters.AddWithValue("@flag", isBes);
            ins.Parameters.AddWithValue("@nag", Nag);
            ins.Parameters.AddWithValue("@gns", Gns);
            ins.Parameters.AddWithValue("@noe", "افتتاحیه");
            cmd._a_G_Trans(ins);
        }
    }
}
