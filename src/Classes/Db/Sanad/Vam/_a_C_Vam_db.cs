/*
 * Stores and reads instalment records in the VAM table; each call builds SQL text, runs it on a
 * fresh _a_C_mydb held in _o_cmd, and closes that connection before returning. _a_G_Insert,
 * _a_G_Delete, _a_G_DeleteFactor and _a_G_DeleteGhest run their SQL first and then pass a text
 * built from their arguments, with us_id, to _a_C_Users_db._a_G_InsertSvbg. _a_G_ListDirkardVamBed
 * combines _a_G_VamListBed, which gives per-account balances from vVAM, with _a_G_VamAllKolNo,
 * which gives each account's instalments. From these it lays out one or more grid rows per
 * account. _a_G_getVamID and the two _a_G_isVam checks each read a single value through
 * _a_G_selectMax.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WelriBex;
using System.Windows.Forms;
using static Telbelio.Classes.Public.Db.DataSet;
using Telbelio.Classes.PUB.DB;
using Telbelio.Classes.Db.Sanad.Vam;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Menu.Utils;
namespace Telbelio.Classes.Db.Sanad.Vam
{
    public class _a_C_Vam_db
    {
        PUB.DB._a_C_mydb _o_cmd;
        private int _HesabNo = -1;
        private string _noeSanad = "";
        private string _us_id = "";
        private bool _lk = false;

        public _a_C_Vam_db()
        {
        }

        public enum _OrderBy : int
        {
            نام = 0,
            کد = 1,
        }

        /// <summary>
        /// Same quote doubling as in _a_C_FactorRiz_db: each ' becomes '' so the value stays inside
        /// its literal.
        /// </summary>
        private static string _a_G_SqlText(string Value)
        {
            return Value == null ? null : Value.Replace("'", "''");
        }

        public int _a_P_HesabNo
        {
            get { return _HesabNo; }
            set { _HesabNo = value; }
        }
        public string _a_p_NoeSanad
        {
            get { return _noeSanad; }
            set { _noeSanad = value; }
        }
        public void _a_G_Insert(string VamType, double VamNo, string KolNo, string KolOnv, int ShoSanad, double Jam, double Darsad, double VamJam, string Sharh, string Date, int TedadGhest, string DateGhest, double MablaghGhest, string us_id)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Jam, Darsad, VamJam and MablaghGhest use invariant formatting, so their decimal
            // separator is always a dot whatever the machine's culture.
            string Sql = @"INSERT INTO VAM    (vam_type,vam_no,kol_no,kol_onv,sho_sanad,jam,vam_darsad,vam_jam,vam_sharh,vam_date,ghest_tedad,ghest_date,ghest_jam ) VALUES    ('" + _a_G_SqlText(VamType) + "', " + VamNo + " ,'" + _a_G_SqlText(KolNo) + "','" + _a_G_SqlText(KolOnv) + "', " + ShoSanad + " , " + Jam.ToString(System.Globalization.CultureInfo.InvariantCulture) + " , " + Darsad.ToString(System.Globalization.CultureInfo.InvariantCulture) + " , " + VamJam.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ,'" + _a_G_SqlText(Sharh) + "','" + _a_G_SqlText(Date) + "', " + TedadGhest + " ,'" + _a_G_SqlText(DateGhest) + "', " + MablaghGhest.ToString(System.Globalization.CultureInfo.InvariantCulture) + " )";
            _o_cmd._a_G_Trans(Sql);
            _o_cmd._a_G_Close();
            string Sharh1 = "";
            // This text is built and passed with us_id to _a_G_InsertSvbg only after the insert
            // has run and the connection is closed.
            Sharh1 = " ثبت ریز فاکتور " + ShoSanad + " تاریخ " + Date + "وام" + VamNo + " به نام " + KolNo + " جمع" + Jam + "درصد " + Darsad + " خالص دریافتی " + VamJam + "تعداد قسط " + TedadGhest;
            _a_C_Users_db _o_cmd1 = new _a_C_Users_db();
            _o_cmd1._a_G_InsertSvbg(us_id, Sharh1);
        }
        public void _a_G_UpdateAddAllShoSanad(double AddNumber)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // There is no WHERE clause, so every VAM row's sho_sanad is shifted: 120 with
            // AddNumber 1000 becomes 1120.
            string Sql = "UPDATE VAM SET  sho_sanad=sho_sanad+" + AddNumber.ToString();
            _o_cmd._a_G_Trans(Sql);
            _o_cmd._a_G_Close();
        }
        public void _a_G_UpdateShoSanad1ToShoSanad2(double OldSanad, double NewSanad)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Moves every row numbered OldSanad to NewSanad; rows already at NewSanad are left as
            // they are, so the two groups end up sharing one number.
            string Sql = "UPDATE VAM SET  sho_sanad=" + NewSanad.ToString() + " WHERE sho_sanad=" + OldSanad.ToString();
            _o_cmd._a_G_Trans(Sql);
            _o_cmd._a_G_Close();
        }
        public void _a_G_Delete(string VamType, double VamNo, string KolNo, string KolOnv, int ShoSanad, double Jam, double Darsad, double VamJam, string Sharh, string Date, int TedadGhest, string DateGhest, double MablaghGhest, string us_id)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Only VamNo selects rows, so every row carrying that vam_no is removed; the other
            // arguments feed only the text passed to _a_G_InsertSvbg.
            string Sql = "DELETE FROM VAM WHERE vam_no=" + VamNo.ToString();
            _o_cmd._a_G_Trans(Sql);
            _o_cmd._a_G_Close();
            string Sharh1 = "";
            Sharh1 = " حذف فاکتور" + ShoSanad + " تاریخ " + Date + "وام" + VamNo + " به نام " + KolNo + " جمع" + Jam + "درصد " + Darsad + " خالص دریافتی " + VamJam + "تعداد قسط " + TedadGhest;
            _a_C_Users_db _o_cmd1 = new _a_C_Users_db();
            _o_cmd1._a_G_InsertSvbg(us_id, Sharh1);
        }

        public void _a_G_DeleteFactor(int ShoSanad, double Jam, string us_id)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Removes every VAM row with this sho_sanad, across all vam_no values.
            string Sql = "DELETE FROM VAM WHERE sho_sanad=" + ShoSanad.ToString();
            _o_cmd._a_G_Trans(Sql);
            _o_cmd._a_G_Close();
            string Sharh1 = "";
            Sharh1 = " حذف فاکتور" + ShoSanad + " فروش اقساطی جمع" + Jam;
            _a_C_Users_db _o_cmd1 = new _a_C_Users_db();
            _o_cmd1._a_G_InsertSvbg(us_id, Sharh1);
        }
        public void _a_G_DeleteGhest(double GhestNo, double Jam, string us_id)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Matches on ghest_no, the first column returned by _a_G_ListVam and _a_G_VamAllKolNo.
            string Sql = "DELETE FROM VAM WHERE ghest_no=" + GhestNo.ToString();
            _o_cmd._a_G_Trans(Sql);
            _o_cmd._a_G_Close();
            string Sharh1 = "";
            Sharh1 = " حذف قسط" + GhestNo + " فروش اقساطی جمع" + Jam;
            _a_C_Users_db _o_cmd1 = new _a_C_Users_db();
            _o_cmd1._a_G_InsertSvbg(us_id, Sharh1);
        }

        public DataTable _a_G_ListVam(double VamNo, DataTable myTable)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string Sql = "SELECT ghest_no,ghest_date,ghest_jam FROM VAM WHERE vam_no=" + VamNo.ToString();
            _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            // After the fill, column index 2, which in this query is ghest_jam, is passed to
            // _a_g_SeprateColmn before the table is returned.
            new WelriBex.NormeLix.List._a_C_AriaGridList()._a_g_SeprateColmn(myTable, new int[] { 2 });
            return myTable;
        }
        public DataTable _a_G_DescVam(double VamNo, DataTable myTable)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string Sql = "SELECT vam_type,vam_no,kol_no,kol_onv,sho_sanad,jam,vam_darsad,vam_jam,vam_sharh,vam_date,ghest_tedad FROM VAM WHERE vam_no=" + VamNo.ToString();
            _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            new WelriBex.NormeLix.List._a_C_AriaGridList()._a_g_SeprateColmn(myTable, new int[] { 2 });
            return myTable;
        }
        public DataTable _a_G_VamAllKolNo(string KolNo, DataTable myTable)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string KolNoSql = KolNo;
            // Digits-only text goes in unquoted and other text is escaped and quoted: "1203" gives
            // kol_no=1203, "12A" gives kol_no='12A'. The empty check matters because All is true
            // for an empty string; null or empty becomes kol_no=''.
            if (string.IsNullOrEmpty(KolNo) || !KolNo.All(c => c >= '0' && c <= '9'))
                KolNoSql = "'" + _a_G_SqlText(KolNo) + "'";
            // Rows come back in ascending ghest_date order, which _a_G_ListDirkardVamBed depends
            // on when it walks them from the last row back.
            string Sql = "SELECT ghest_no,sho_sanad,ghest_date,ghest_jam FROM VAM WHERE kol_no=" + KolNoSql + " ORDER BY ghest_date";
            _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        public DataTable _a_G_VamListBed(DataTable myTable)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Columns come back as kol_no, bed, kol_onv, and _a_G_ListDirkardVamBed reads them by
            // index 0, 1 and 2.
            string Sql = "SELECT kol_no,bed ,kol_onv FROM vVAM ";
            _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// For each vVAM account with a balance of at least 10000, writes the account in columns 0
        /// and 1, 0 in column 2 and the separated balance in column 3. It then spends the balance
        /// over the account's instalments from the latest date back, writing each allocated amount
        /// and its date as a pair from column 4 onward. Six pairs fit in columns 4 to 15, and a
        /// seventh pair starts a new row with the same header.
        /// </summary>
        public DataTable _a_G_ListDirkardVamBed(_a_C_DirkardDataTable myTable, string myDate, bool Arz)
        {
            DataTable ListBed = new DataTable();
            DataTable ListGhest = new DataTable();
            string Hesabno = "NULL";
            string HesabnoOnv = "NULL";
            bool _write = false;
            // x is the index in myTable of the row being filled; y is the column for the next
            // amount, with its date in y + 1.
            int x = -1;
            int y = -1;
            double bed = 0;
            double BedNow = 0;
            double JamGhest = 0;
            _a_G_VamListBed(ListBed);
            for (int Secend = 0; Secend < ListBed.Rows.Count; Secend++)
            {
                bed = 0;
                BedNow = 0;
                y = -1;
                _write = false;
                Hesabno = ListBed.Rows[Secend][0].ToString().Trim();
                HesabnoOnv = ListBed.Rows[Secend][2].ToString().Trim();
                // A balance that does not parse counts as 0, so the check below then skips the
                // account.
                try { bed = Convert.ToDouble(ListBed.Rows[Secend][1].ToString().Trim()); }
                catch { bed = 0; }
                if (bed < 10000)
                    continue;
                DataRow myRow = myTable.New_a_C_DirkardRow();
                myRow[0] = Hesabno;
                myRow[1] = HesabnoOnv;
                myRow[2] = 0;
                myRow[3] = new AriaFormat()._a_g_SetSeprator(bed.ToString());
                myTable.Rows.Add(myRow);
                BedNow = bed;

                // x follows the row just added, so a debtor with no instalments has its own row
                // removed below.
                y = 4;
                ListGhest.Clear();
                _a_G_VamAllKolNo(Hesabno, ListGhest);
                x++;
                // Walks from the last row back; with ascending dates this allocates the balance to
                // the latest instalments first.
                for (int j = ListGhest.Rows.Count - 1; j >= 0; j--)
                {

                    JamGhest = 0;
                    try { JamGhest = Convert.ToDouble(ListGhest.Rows[j][3].ToString().Trim()); }
                    catch { JamGhest = 0; }
                    if (BedNow <= 0)
                        break;
                    double Abaghi = 0;
                    // Each instalment gets the smaller of the remaining balance and its own
                    // amount. A balance of 25000 against three 10000 instalments gives 10000,
                    // 10000, then 5000, after which BedNow is -5000 and the next pass breaks.
                    if (BedNow <= JamGhest)
                    {
                        Abaghi = BedNow;
                        BedNow = BedNow - JamGhest;
                    }
                    else
                    {
                        Abaghi = JamGhest;
                        BedNow = BedNow - JamGhest;
                    }
                    // An instalment dated after myDate has already been subtracted from BedNow
                    // above but is not written. When myDate is "NULL", this test skips none.
                    if (new AriaDate()._a_G_GetMiladiDate(ListGhest.Rows[j][2].ToString()) > new AriaDate()._a_G_GetMiladiDate(myDate) && myDate != "NULL")
                    { }
                    else if (y == 16)
                    {
                        y = 4;
                        x++;
                        DataRow myRow2 = myTable.New_a_C_DirkardRow();
                        myRow2[0] = Hesabno;
                        myRow2[1] = HesabnoOnv;
                        myRow2[2] = 0;
                        myRow2[3] = new AriaFormat()._a_g_SetSeprator(bed.ToString());
                        myTable.Rows.Add(myRow2);
                        myTable.Rows[x][y + 1] = ListGhest.Rows[j][2].ToString();
                        myTable.Rows[x][y] = new AriaFormat()._a_G_RoundMablagh(Abaghi, FrParameters._isNotRounding, Arz).ToString();

                        y = y + 2;
                    }
                    else
                    {
                        myTable.Rows[x][y + 1] = ListGhest.Rows[j][2].ToString();
                        myTable.Rows[x][y] = new AriaFormat()._a_G_RoundMablagh(Abaghi, FrParameters._isNotRounding, Arz).ToString();
                        _write = true;
                        y = y + 2;
                    }
                }
                // _write is set only by the plain branch, so the row at x is removed when no
                // instalment was written through that branch.
                if (!_write)
                {
                    myTable.Rows.RemoveAt(x);
                    if (x > -1)
                        x--;
                }


            }
            return myTable;
        }
        public double _a_G_getVamID()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string Sql = "SELECT MAX(vam_no) FROM VAM ";
            double VamID = 0;
            // Yields MAX(vam_no) + 1; when the call or the conversion throws, VamID stays 0 and
            // the next number is 1.
            try { VamID = Convert.ToDouble(_o_cmd._a_G_selectMax(Sql)); }
            catch { VamID = 0; }
            _o_cmd._a_G_Close();
            VamID++;
            return VamID;
        }
        public bool _a_G_isVamKolNo(string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string Sql = "SELECT COUNT(*) FROM VAM WHERE kol_no='" + _a_G_SqlText(KolNo) + "'";
            double c = 0;
            try { c = Convert.ToDouble(_o_cmd._a_G_selectMax(Sql)); }
            catch { c = 0; }
            _o_cmd._a_G_Close();
            // True when at least one VAM row has exactly this kol_no.
            if (c > 0)
                return true;
            else
                return false;
        }
        public bool _a_G_isVamKolKolNo(string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Compares the first two characters of kol_no, since SQL SUBSTRING counts from 1, so
            // "12" matches a kol_no such as 1203.
            string Sql = "SELECT COUNT(*) FROM VAM WHERE SUBSTRING(kol_no,1,2) ='" + _a_G_SqlText(KolNo) + "'";
            double c = 0;
            try { c = Convert.ToDouble(_o_cmd._a_G_selectMax(Sql)); }
            catch { c = 0; }
            _o_cmd._a_G_Close();
            if (c > 0)
                return true;
            else
                return false;
        }
    }
}
