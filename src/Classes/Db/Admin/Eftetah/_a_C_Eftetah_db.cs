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
        /// dated MyDate; the cheques in hand stay in either case. The options shape that voucher:
        /// isSoodZian closes the sale and purchase accounts (12, 16) to the management account
        /// (capital); isSeke carries the persons' bank coins (150), isTotalSeke also the other coins
        /// (151 to 170), isSekeZero also the coin balances that are zero; isChange113ToD keeps the
        /// molten gold (113) apart, else it joins the account's gold.
        /// </summary>
        public bool _a_G_CREATE_DB(string NewDb, string OldDb, bool isMande, bool isSoodZian, string MyDate,
            bool isSeke, bool isSekeZero, bool isChange113ToD, bool isTotalSeke)
        {
            string sal = NewDb.StartsWith("tala") ? NewDb.Substring(4) : NewDb;
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), OldDb + "_eftetah.bak");
            _a_C_bkup bkup = new _a_C_bkup();
            if (!bkup._a_G_Backup(OldDb, file)) return false;
            // sp_rst restores over the target with the target's own file names (master..sysaltfiles),
            // so the new database is made first.
            SqlCommand create = new SqlCommand("DECLARE @s nvarchar(300) = N'CREATE DATABASE ' + QUOTENAME(@db); EXEC(@s)");
            create.Parameters.AddWithValue("@db", NewDb);
            if (!new _a_C_mydb("master")._a_G_Trans(create)) return false;
            if (!bkup._a_G_Restore(NewDb, file)) return false;
            try { System.IO.File.Delete(file); } catch { }

            DataTable mande = null;
            if (isMande)
                mande = _f_GetMande(OldDb);

            _o_cmd = new _a_C_mydb(NewDb);
            _f_DeleteSanad(_o_cmd);
            if (mande != null)
                _f_InsSanadEftetah(_o_cmd, mande, MyDate, isSoodZian, isSeke, isSekeZero, isChange113ToD, isTotalSeke);

            _o_cmd = new _a_C_mydb("sysAcc");
            SqlCommand ins = new SqlCommand("INSERT INTO SAL (sal, name) VALUES (@sal, @name)");
            ins.Parameters.AddWithValue("@sal", sal);
            ins.Parameters.AddWithValue("@name", sal);
            return _o_cmd._a_G_Trans(ins);
        }

        /// <summary>Balance of each account and type (noe_arz) in OldDb: debit less credit, in money and in gold.</summary>
        private DataTable _f_GetMande(string OldDb)
        {
            DataTable tbl = new DataTable();
            _a_C_mydb cmd = new _a_C_mydb(OldDb);
            cmd._a_G_selectReader("SELECT kol_no, ISNULL(noe_arz, '')," +
                " SUM(CASE WHEN flag = 0 THEN ISNULL(bedbesnag, 0) ELSE -ISNULL(bedbesnag, 0) END)," +
                " SUM(CASE WHEN flag = 0 THEN ISNULL(bedbesgns, 0) ELSE -ISNULL(bedbesgns, 0) END)" +
                " FROM MOEIN GROUP BY kol_no, ISNULL(noe_arz, '')", tbl);
            cmd._a_G_Close();
            return tbl;
        }

        private void _f_InsSanadEftetah(_a_C_mydb cmd, DataTable mande, string MyDate, bool isSoodZian,
            bool isSeke, bool isSekeZero, bool isChange113ToD, bool isTotalSeke)
        {
            var sums = new System.Collections.Generic.Dictionary<string, double[]>();
            foreach (DataRow row in mande.Rows)
            {
                string kol = row[0].ToString().Trim(), arz = row[1].ToString().Trim();
                int code;
                bool seke = int.TryParse(arz, out code) && code >= 150 && code <= 170;
                if (seke && (!isSeke || (code != 150 && !isTotalSeke))) continue;
                if (arz == "113" && !isChange113ToD) arz = "";
                if (isSoodZian && (kol.StartsWith("12") || kol.StartsWith("16"))) kol = "200000";
                double[] sum;
                if (!sums.TryGetValue(kol + "|" + arz, out sum)) sums[kol + "|" + arz] = sum = new double[] { 0, 0, seke ? 1 : 0 };
                sum[0] += row[2] == DBNull.Value ? 0 : Convert.ToDouble(row[2]);
                sum[1] += row[3] == DBNull.Value ? 0 : Convert.ToDouble(row[3]);
            }
            foreach (var item in sums)
            {
                string kol = item.Key.Split('|')[0], arz = item.Key.Split('|')[1];
                double nag = Math.Round(item.Value[0], 3), gns = Math.Round(item.Value[1], 3);
                if (nag != 0)
                    _f_InsMoein(cmd, kol, MyDate, nag < 0, Math.Abs(nag), 0, arz);
                if (gns != 0 || (nag == 0 && item.Value[2] == 1 && isSekeZero))
                    _f_InsMoein(cmd, kol, MyDate, gns < 0, 0, Math.Abs(gns), arz);
            }
        }

        private void _f_InsMoein(_a_C_mydb cmd, string KolNo, string MyDate, bool isBes, double Nag, double Gns, string NoeArz)
        {
            SqlCommand ins = new SqlCommand("INSERT INTO MOEIN (sho_sanad, date_sanad, kol_no, sharh, flag, bedbesnag, bedbesgns, marjoei, noe_sanad, noe_arz)" +
                " VALUES (1, @date, @kol, @sharh, @flag, @nag, @gns, 0, @noe, @arz)");
            ins.Parameters.AddWithValue("@arz", NoeArz == "" ? (object)DBNull.Value : NoeArz);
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
