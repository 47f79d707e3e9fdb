/*
 * Builds ledger, journal, mismatch and balance reports by sending T-SQL to the database through an
 * _a_C_mydb helper and returning the filled DataTables or single values. Most report methods run
 * the same sequence. They put a fresh helper in the shared _o_cmd field and build an EXEC or
 * SELECT string, with each text argument passed through _a_G_SqlValue and wrapped in single
 * quotes. They then fill a typed table from the Telbelio DataSet, run BelvaTro sum steps and
 * AriaFormat rounding or digit-separation passes on fixed column indexes, and close the helper.
 * The report variant is picked by string flags such as "TALA" or "ARZ", which must match exactly;
 * any other value takes the alternate branch. The methods that return double read one value with
 * _a_G_selectMax and return 0 whenever the read or the conversion throws.
 */
using Telbelio.Classes.Public;
using System;
using System.Data;
using WelriBex;
using Telbelio.Classes.PUB.DB;
using Telbelio.Classes.Public.Db;
using DataSet = Telbelio.Classes.Public.Db.DataSet;
using KalaNS = Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Menu.Utils;
#pragma warning disable 1591

namespace Telbelio.Classes.Db.Daftar.Taraz
{
    /// <summary>
    /// Each report method builds and returns its own table, except _a_G_GetListSekeTalaRiz, which
    /// fills the caller's table. Results of separate calls therefore share no rows, though they all
    /// pass through the same _o_cmd field.
    /// </summary>
    public class _a_C_Daftar_db
    {
        /// <summary>
        /// Backing value for _a_P_kolNo; it stays 0 until a caller sets the property, because the
        /// constructor assigns nothing.
        /// </summary>
        private int _kol_no;
        private bool _tik;
        /// <summary>
        /// Every method that queries assigns a new _a_C_mydb here before it runs. The field is
        /// overwritten on each call, so at any moment it refers only to the helper of the most
        /// recent call, not to a connection held for the object's lifetime.
        /// </summary>
        private _a_C_mydb _o_cmd;
        /// <summary>
        /// Plain get/set pair over _kol_no with no range check, so any int, including zero or a
        /// negative number, is stored exactly as given.
        /// </summary>
        public int _a_P_kolNo
        {
            get { return this._kol_no; }
            set { this._kol_no = value; }
        }
        /// <summary>
        /// Doubles every single quote so that a value can sit inside a single-quoted T-SQL literal;
        /// for example, a'b becomes a''b and the literal reads '...a''b...'. Null comes back as
        /// null, and C# string concatenation turns that null into nothing, so a null argument
        /// reaches SQL as an empty literal ''. No other characters are changed, trimmed or checked.
        /// </summary>
        private static string _a_G_SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// لیست صورت حساب تراز
        /// </summary>
        public DataTable _a_G_GetListSekeTalaRiz(string KolNo, string date1 , string date2,DataTable myTableSeke)
        {
            // Fills the table the caller passes in and returns that same instance rather than a
            // copy, so the argument and the return value are one object after the call. Arguments
            // go to the procedure in the order account number, first date, second date.
            _o_cmd = new _a_C_mydb();
            string sql = "EXEC SP_MOJODI_SEKE_HESAB     '"+_a_G_SqlValue(KolNo)+"','"+_a_G_SqlValue(date1)+"','"+_a_G_SqlValue(date2)+"'";
            _o_cmd._a_G_selectReader(sql, myTableSeke);
            _o_cmd._a_G_Close();
            return myTableSeke;
        }
        /// <summary>
        /// Reduces the procedure's result to a fixed five-row Name/Value table. Each output row
        /// combines a pair of input rows as (column 1 of both rows) minus (column 2 of both rows).
        /// The pairs are rows 0–1, 2–3, 4–5, 6–7 and 14–15; rows 8 to 13 and any rows after 15 are
        /// never read. Each output name comes from _a_C_Tala_db._a_G_GetNameKala, called with a
        /// fixed code string per pair.
        /// </summary>
        public DataTable _a_G_GetListSekeTalaRizMandeBanki(string KolNo, string date1, string date2)
        {
            _o_cmd = new _a_C_mydb();
            DataTable myTableSeke = new DataTable();
            DataTable lTable2 = new DataTable();
            // One accumulator per output row. Each starts at 0, so terms that cannot be read leave
            // it unchanged instead of failing the whole report.
            double dblMojodiKol100 = 0;
            double dblMojodiKol101 = 0;
            double dblMojodiKol102 = 0;
            double dblMojodiKol103 = 0;
            double dblMojodiKol107 = 0;
            // Label reused for every pair. Each pair's sign test assigns it on every branch, so a
            // value never carries over from the previous pair.
            string strBs = "";
            // Same procedure and argument order as _a_G_GetListSekeTalaRiz, but filled into a
            // private table that is discarded once the five values are taken from it.
            string sq = "EXEC SP_MOJODI_SEKE_HESAB     '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'";
            _o_cmd._a_G_selectReader(sq, myTableSeke);
            _o_cmd._a_G_Close();
            // Columns.Add with only a name creates string-typed columns, so the Value column holds
            // the label-plus-number text built below, not a number.
            lTable2.Columns.Add("Name");
            lTable2.Columns.Add("Value");
            DataRow myrow = lTable2.NewRow();
            // The first output row is named from code "150". Later rows are named after their sums
            // are computed, which makes no difference because name and value are separate columns.
            myrow[0] = new KalaNS._a_C_Tala_db()._a_G_GetNameKala("150");
            try
            {
                // Worked example: column 1 of rows 0 and 1 holds 500 and 200, and column 2 holds
                // 100 and 50. The result is 0 − 100 − 50 + 500 + 200 = 550. The order of
                // subtracting and adding does not change the total.
                dblMojodiKol100 -= System.Convert.ToDouble(myTableSeke.Rows[0][2].ToString());
            }
            catch {}
            try
            {
                dblMojodiKol100 -= System.Convert.ToDouble(myTableSeke.Rows[1][2].ToString());
            }
            catch { }
            try
            {
                dblMojodiKol100 += System.Convert.ToDouble(myTableSeke.Rows[0][1].ToString());
            }
            catch { }
            try
            {
                dblMojodiKol100 += System.Convert.ToDouble(myTableSeke.Rows[1][1].ToString());
            }
            catch { }
            // Sign becomes label. A positive sum takes the first label. A negative sum is made
            // positive and takes the second label, so −30 is shown as the second label followed by
            // " 30". Zero takes an empty label and so shows as " 0", with a leading space.
            if (dblMojodiKol100 > 0) strBs = "بس";
            else if (dblMojodiKol100 < 0)
            {
                dblMojodiKol100 *= -1;
                strBs = "بد";
            }
            else strBs = "";
            // The double is turned into text by string concatenation, which uses the current
            // culture's default number format; 550 becomes the first label followed by " 550".
            // Fractional sums keep their decimals.
            myrow[1] = strBs + " " + dblMojodiKol100;
            lTable2.Rows.Add(myrow);
            // A fresh row is needed for each pair, because a DataRow already added to a table
            // cannot be added again; reusing it would throw.
            myrow = lTable2.NewRow();

            // Second pair, rows 2 and 3, using the same columns and the same formula as the first
            // pair.
            try
            {
                dblMojodiKol101 -= System.Convert.ToDouble(myTableSeke.Rows[2][2].ToString());
            }
            catch { }
            try
            {
                dblMojodiKol101 -= System.Convert.ToDouble(myTableSeke.Rows[3][2].ToString());
            }
            catch { }
            try
            {
                dblMojodiKol101 += System.Convert.ToDouble(myTableSeke.Rows[2][1].ToString());
            }
            catch { }
            try
            {
                dblMojodiKol101 += System.Convert.ToDouble(myTableSeke.Rows[3][1].ToString());
            }
            catch { }
            if (dblMojodiKol101 > 0) strBs = "بس";
            else if (dblMojodiKol101 < 0)
            {
                dblMojodiKol101 *= -1;
                strBs = "بد";
            }
            else strBs = "";
            // Name code "151" belongs to the sum built from rows 2 and 3.
            myrow[0] = new KalaNS._a_C_Tala_db()._a_G_GetNameKala("151");
            myrow[1] = strBs + " " + dblMojodiKol101;
            lTable2.Rows.Add(myrow);
            myrow = lTable2.NewRow();

            // Third pair, rows 4 and 5; its name is taken from code "152".
            try
            {
                dblMojodiKol102 -= System.Convert.ToDouble(myTableSeke.Rows[4][2].ToString());
            }
            catch { }
            try
            {
                dblMojodiKol102 -= System.Convert.ToDouble(myTableSeke.Rows[5][2].ToString());
            }
            catch { }
            try
            {
                dblMojodiKol102 += System.Convert.ToDouble(myTableSeke.Rows[4][1].ToString());
            }
            catch { }
            try
            {
                dblMojodiKol102 += System.Convert.ToDouble(myTableSeke.Rows[5][1].ToString());
            }
            catch { }
            if (dblMojodiKol102 > 0) strBs = "بس";
            else if (dblMojodiKol102 < 0)
            {
                dblMojodiKol102 *= -1;
                strBs = "بد";
            }
            else strBs = "";
            myrow[0] = new KalaNS._a_C_Tala_db()._a_G_GetNameKala("152");
            myrow[1] = strBs + " " + dblMojodiKol102;
            lTable2.Rows.Add(myrow);
            myrow = lTable2.NewRow();

            // Fourth pair, rows 6 and 7; its name is taken from code "153".
            try
            {
                dblMojodiKol103 -= System.Convert.ToDouble(myTableSeke.Rows[6][2].ToString());
            }
            catch { }
            try
            {
                dblMojodiKol103 -= System.Convert.ToDouble(myTableSeke.Rows[7][2].ToString());
            }
            catch { }
            try
            {
                dblMojodiKol103 += System.Convert.ToDouble(myTableSeke.Rows[6][1].ToString());
            }
            catch { }
            try
            {
                dblMojodiKol103 += System.Convert.ToDouble(myTableSeke.Rows[7][1].ToString());
            }
            catch { }
            if (dblMojodiKol103 > 0) strBs = "بس";
            else if (dblMojodiKol103 < 0)
            {
                dblMojodiKol103 *= -1;
                strBs = "بد";
            }
            else strBs = "";
            myrow[0] = new KalaNS._a_C_Tala_db()._a_G_GetNameKala("153");
            myrow[1] = strBs + " " + dblMojodiKol103;
            lTable2.Rows.Add(myrow);
            myrow = lTable2.NewRow();

            // Fifth pair jumps to rows 14 and 15, which is why the procedure's result needs at
            // least 16 rows for every term to be read; with fewer rows the missing terms fall into
            // their catches and count as 0.
            try
            {
                dblMojodiKol107 -= System.Convert.ToDouble(myTableSeke.Rows[14][2].ToString());
            }
            catch { }
            try
            {
                dblMojodiKol107 -= System.Convert.ToDouble(myTableSeke.Rows[15][2].ToString());
            }
            catch { }
            try
            {
                dblMojodiKol107 += System.Convert.ToDouble(myTableSeke.Rows[14][1].ToString());
            }
            catch { }
            try
            {
                dblMojodiKol107 += System.Convert.ToDouble(myTableSeke.Rows[15][1].ToString());
            }
            catch { }
            if (dblMojodiKol107 > 0) strBs = "بس";
            else if (dblMojodiKol107 < 0)
            {
                dblMojodiKol107 *= -1;
                strBs = "بد";
            }
            else strBs = "";
            // Name code "157" is paired with the rows 14–15 sum, so the codes do not run in steps
            // of one the way the earlier pairs do.
            myrow[0] = new KalaNS._a_C_Tala_db()._a_G_GetNameKala("157");
            myrow[1] = strBs + " " + dblMojodiKol107;
            lTable2.Rows.Add(myrow);
            // Always five rows in the same order, whatever the procedure returned. If it returned
            // no rows at all, every Value reads " 0".
            return lTable2;
        }

        /// <summary>
        /// دفتر کل حسابهای ریز فاکتوری
        /// </summary>
        public DataTable _a_G_RizFactorMoein(string KolNo, string date1, string date2, bool mAnde,string sal)
        {
            // The bool becomes 0 or 1 and is appended unquoted as the procedure's last argument.
            byte chMande = 0; if (mAnde) chMande = 1;

            // The sal argument goes to the helper's constructor, unlike the journal and ledger
            // methods below, which use the parameterless constructor.
            _o_cmd = new _a_C_mydb(sal);
            
            // DataSet here is the using-alias for Telbelio.Classes.Public.Db.DataSet, the typed
            // set that exposes _a_C_RizHesab, not System.Data.DataSet.
            DataSet MyDataSet = new DataSet();

            // Produces EXEC SP_RIZ_MOEIN 'account','date1','date2',flag; with mAnde true the flag
            // is the number 1. Spaces after the procedure name do not affect the call.
            string sql = "EXEC SP_RIZ_MOEIN             '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_RizHesab);
            // Digit separation runs on columns 23, 24 and 26 in three separate calls, each given a
            // one-element index array.
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 23 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 24 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 26 });
            // Closing after formatting is fine because the filled DataTable is an in-memory copy
            // that stays readable after the helper is closed.
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_RizHesab;
        }
        /// <summary>
        /// Same steps and column indexes as _a_G_RizFactorMoein; only the procedure name differs.
        /// </summary>
        public DataTable _a_G_RizFactorMoeinVam(string KolNo, string date1, string date2, bool mAnde, string sal)
        {
            byte chMande = 0; if (mAnde) chMande = 1;

            _o_cmd = new _a_C_mydb(sal);
            DataSet MyDataSet = new DataSet();
            string sql = "EXEC SP_RIZ_MOEIN_VAM           '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_RizHesab);
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 23 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 24 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 26 });
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_RizHesab;
        }

        /// <summary>
        /// Like _a_G_RizFactorMoein, but with a BelvaTro sum step inserted between the fill and the
        /// column formatting.
        /// </summary>
        public DataTable _a_G_RizFactorMoeinKol(string KolNo, string date1, string date2, bool mAnde, string sal)
        {
            byte chMande = 0; if (mAnde) chMande = 1;
            _o_cmd = new _a_C_mydb(sal);
            DataSet MyDataSet = new DataSet();
            string sql = "EXEC SP_RIZ_MOEIN_KOL           '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_RizHesab);
            // Runs on the table as filled, before any separation; moving it after the AriaFormat
            // calls would feed it the already formatted columns.
            new BelvaTro()._a_G_SetSumRiz(MyDataSet._a_C_RizHesab);
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 23 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 24 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 26 });
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_RizHesab;
        }
        /// <summary>
        /// Combines the VAM procedure with the same sum-then-separate steps as
        /// _a_G_RizFactorMoeinKol.
        /// </summary>
        public DataTable _a_G_RizFactorMoeinVamKol(string KolNo, string date1, string date2, bool mAnde, string sal)
        {
            byte chMande = 0; if (mAnde) chMande = 1;
            _o_cmd = new _a_C_mydb(sal);
            DataSet MyDataSet = new DataSet();
            string sql = "EXEC SP_RIZ_MOEIN_VAM_KOL       '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_RizHesab);
            new BelvaTro()._a_G_SetSumRiz(MyDataSet._a_C_RizHesab);
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 23 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 24 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 26 });
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_RizHesab;
        }

        /// <summary>
        /// Adds the TypeArz argument as a fourth quoted value before the unquoted flag. Only the
        /// sum step runs afterwards; no column is separated.
        /// </summary>
        public DataTable _a_G_RizFactorMoeinArz(string KolNo, string date1, string date2, bool mAnde, string TypeArz, string sal)
        {
            byte chMande = 0; if (mAnde) chMande = 1;
            _o_cmd = new _a_C_mydb(sal);
            DataSet MyDataSet = new DataSet();
            string sql = "EXEC SP_RIZ_ARZ             '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "','" + _a_G_SqlValue(TypeArz) + "'," + chMande + "" ?? "";
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_RizHesab);
            new BelvaTro()._a_G_SetSumRiz(MyDataSet._a_C_RizHesab);
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_RizHesab;
        }

        /// <summary>
        /// Same shape as _a_G_RizFactorMoein, but separation runs on columns 19, 20 and 22 instead
        /// of 23, 24 and 26.
        /// </summary>
        public DataTable _a_G_RizFactorMoeinKhFr( string KolNo, string date1, string date2, bool mAnde, string sal)
        {
            byte chMande = 0; if (mAnde) chMande = 1;
            _o_cmd = new _a_C_mydb(sal);
            DataSet MyDataSet = new DataSet();
            string sql = "EXEC SP_RIZ_MOEIN_KH_FR         '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_RizHesab);
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 19 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 20 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 22 });
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_RizHesab;
        }

        /// <summary>
        /// The sum step here is _a_G_SetSumRizKhFr with the fixed arguments false and true. It runs
        /// before separation of columns 19, 20 and 22.
        /// </summary>
        public DataTable _a_G_RizFactorMoeinKhFrKol(string KolNo, string date1, string date2, bool mAnde, string sal)
        {
            byte chMande = 0; if (mAnde) chMande = 1;
            _o_cmd = new _a_C_mydb(sal);
            DataSet MyDataSet = new DataSet();
            string sql = "EXEC SP_RIZ_MOEIN_KH_FR_KOL     '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_RizHesab);
            new BelvaTro()._a_G_SetSumRizKhFr(MyDataSet._a_C_RizHesab,false, true);
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 19 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 20 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_RizHesab, new int[] { 22 });
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_RizHesab;
        }

        /// <summary>
        /// Currency variant of the KhFr report. TypeArz is the fourth quoted argument, then the
        /// same _a_G_SetSumRizKhFr call with false and true follows, with no column separation.
        /// </summary>
        public DataTable _a_G_RizFactorMoeinKhFrArz(string KolNo, string date1, string date2, bool mAnde, string TypeArz, string sal)
        {
            byte chMande = 0; if (mAnde) chMande = 1;
            _o_cmd = new _a_C_mydb(sal);
            DataSet MyDataSet = new DataSet();
            string sql = "EXEC SP_RIZ_ARZ_KH_FR         '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "','" + _a_G_SqlValue(TypeArz) + "'," + chMande + "" ?? "";
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_RizHesab);
            new BelvaTro()._a_G_SetSumRizKhFr(MyDataSet._a_C_RizHesab, false, true);
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_RizHesab;
        }
        
        /// <summary>
        /// دفتر کل حسابهای تجمیعی حساب معین تاریخی مبلغ
        /// </summary>
        public DataTable _a_G_DaftarKolMoeinTalaRial(string KolNo, string date1, string date2, bool mAnde)
        {
            // The flag is built before the helper is created; that order does not matter, because
            // the flag is used only in the SQL text.
            byte chMande = 0; if (mAnde) chMande = 1;
            // The parameterless constructor is used, so this query runs against whatever database
            // the helper selects by default, not one chosen by a sal argument.
            _o_cmd = new _a_C_mydb();
            DataSet MyDataSet = new DataSet();
            string sql = "EXEC SP_DAFTAR_MOEIN_ALL        '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_Daftar2);
            // Post-processing order for _a_C_Daftar2: totals first, then column 7 rounded under
            // the FrParameters._isNotRounding setting, then separation of columns 8, 9 and 11. The
            // same order repeats in the methods below that fill this table.
            new BelvaTro()._a_G_SetSumDaftarAll(MyDataSet._a_C_Daftar2);
            new AriaFormat()._a_G_Rounding(MyDataSet._a_C_Daftar2, 7,FrParameters._isNotRounding);
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 8 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 9 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 11 });
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_Daftar2;
        }
        /// <summary>
        /// دفتر کل حسابهای تجمیعی حساب معین تجمیعی تاریخی مبلغ
        /// </summary>
        public DataTable _a_G_Daftar2KolMoeinTalaRial(string KolNo, string date1, string date2, bool mAnde)
        {
            // Same steps, table and column indexes as _a_G_DaftarKolMoeinTalaRial; only the
            // procedure name differs.
            byte chMande = 0; if (mAnde) chMande = 1;
            _o_cmd = new _a_C_mydb();
            DataSet MyDataSet = new DataSet();
            string sql = "EXEC SP_DAFTAR2_MOEIN_ALL        '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_Daftar2);
            new BelvaTro()._a_G_SetSumDaftarAll(MyDataSet._a_C_Daftar2);
            new AriaFormat()._a_G_Rounding(MyDataSet._a_C_Daftar2, 7, FrParameters._isNotRounding);
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 8 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 9 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 11 });
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_Daftar2;
        }
        /// <summary>
        /// دفتر کل حسابهای تجمیعی حساب معین تاریخی آیار اصلاحی مبلغ
        /// </summary>
        public DataTable _a_G_DaftarKolMoeinTalaRialAyar2(string KolNo, string date1, string date2, bool mAnde)
        {
            // Ayar2 variant of the account ledger, with identical argument order and
            // post-processing.
            byte chMande = 0; if (mAnde) chMande = 1;
            _o_cmd = new _a_C_mydb();
            DataSet MyDataSet = new DataSet();
            string sql = "EXEC SP_DAFTAR_MOEIN_ALL_AYAR2  '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_Daftar2);
            new BelvaTro()._a_G_SetSumDaftarAll(MyDataSet._a_C_Daftar2);
            new AriaFormat()._a_G_Rounding(MyDataSet._a_C_Daftar2, 7, FrParameters._isNotRounding);
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 8 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 9 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 11 });
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_Daftar2;
        }
        /// <summary>
        /// دفتر کل حسابهای تجمیعی حساب معین تجمیعی تاریخی آیار اصلاحی مبلغ
        /// </summary>
        public DataTable _a_G_Daftar2KolMoeinTalaRialAyar2(string KolNo, string date1, string date2, bool mAnde)
        {
            // Combines the DAFTAR2 and AYAR2 procedure variants while keeping the same
            // post-processing on _a_C_Daftar2.
            byte chMande = 0; if (mAnde) chMande = 1;
            _o_cmd = new _a_C_mydb();
            DataSet MyDataSet = new DataSet();
            string sql = "EXEC SP_DAFTAR2_MOEIN_ALL_AYAR2  '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_Daftar2);
            new BelvaTro()._a_G_SetSumDaftarAll(MyDataSet._a_C_Daftar2);
            new AriaFormat()._a_G_Rounding(MyDataSet._a_C_Daftar2, 7, FrParameters._isNotRounding);
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 8 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 9 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 11 });
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_Daftar2;
        }
        /// <summary>
        /// دفتر کل حسابهای تجمیعی حساب معین تاریخی ارز تلفیقی مبلغ
        /// </summary>
        public DataTable _a_G_DaftarKolMoeinTalaRialArz(string KolNo, string date1, string date2, bool mAnde, string TypeArz)
        {
            // Fills _a_C_DaftarAll instead of _a_C_Daftar2 and uses the currency-specific sum
            // step, while keeping the same rounding and separation columns.
            byte chMande = 0; if (mAnde) chMande = 1;
            _o_cmd = new _a_C_mydb();
            DataSet MyDataSet = new DataSet();
            // TypeArz is quoted as the fourth argument; the space before the flag does not change
            // the call.
            string sql = "EXEC SP_DAFTAR_MOEIN_ALL_ARZ_TALA_RIAL    '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "','" + _a_G_SqlValue(TypeArz) + "', " + chMande + "" ?? "";
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_DaftarAll);
            // _a_G_SetSumDaftarAllArzTalaRial is used here rather than _a_G_SetSumDaftarAll,
            // matching the _a_C_DaftarAll table the procedure filled.
            new BelvaTro()._a_G_SetSumDaftarAllArzTalaRial(MyDataSet._a_C_DaftarAll);
            new AriaFormat()._a_G_Rounding(MyDataSet._a_C_DaftarAll, 7, FrParameters._isNotRounding);
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_DaftarAll, new int[] { 8 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_DaftarAll, new int[] { 9 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_DaftarAll, new int[] { 11 });
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_DaftarAll;
        }
        /// <summary>
        /// دفتر کل حسابهای تجمیعی حساب معین تجمیعی تاریخی ارز تلفیقی مبلغ
        /// </summary>
        public DataTable _a_G_DaftarKolMoeinTalaRialArzAll(string KolNo, string date1, string date2, bool mAnde, string TypeArz)
        {
            byte chMande = 0; if (mAnde) chMande = 1;
            _o_cmd = new _a_C_mydb();
            DataSet MyDataSet = new DataSet();
            // Runs the same procedure with the same arguments and the same post-processing as
            // _a_G_DaftarKolMoeinTalaRialArz, so both methods return matching tables for the same
            // input.
            string sql = "EXEC SP_DAFTAR_MOEIN_ALL_ARZ_TALA_RIAL    '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "','" + _a_G_SqlValue(TypeArz) + "'," + chMande + "" ?? "";
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_DaftarAll);
            new BelvaTro()._a_G_SetSumDaftarAllArzTalaRial(MyDataSet._a_C_DaftarAll);
            new AriaFormat()._a_G_Rounding(MyDataSet._a_C_DaftarAll, 7, FrParameters._isNotRounding);
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_DaftarAll, new int[] { 8 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_DaftarAll, new int[] { 9 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_DaftarAll, new int[] { 11 });
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_DaftarAll;
        }

        /// <summary>
        /// دفتر کل حسابهای تجمیعی حساب کل تاریخی مبلغ
        /// </summary>
        public DataTable _a_G_DaftarKolKolTalaRial(string KolNo, string date1, string date2, bool mAnde)
        {
            byte chMande = 0; if (mAnde) chMande = 1;
            _o_cmd = new _a_C_mydb();
            DataSet MyDataSet = new DataSet();
            // Account-level variant: the procedure name changes to KOL_ALL, while the table, sum
            // step and column indexes stay as in the moein ledger.
            string sql = "EXEC SP_DAFTAR_KOL_ALL        '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_Daftar2);
            new BelvaTro()._a_G_SetSumDaftarAll(MyDataSet._a_C_Daftar2);
            new AriaFormat()._a_G_Rounding(MyDataSet._a_C_Daftar2, 7, FrParameters._isNotRounding);
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 8 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 9 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 11 });
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_Daftar2;
        }
        /// <summary>
        /// دفتر کل حسابهای تجمیعی حساب کل تجمیعی تاریخی مبلغ
        /// </summary>
        public DataTable _a_G_Daftar2KolKolTalaRial(string KolNo, string date1, string date2, bool mAnde)
        {
            byte chMande = 0; if (mAnde) chMande = 1;
            _o_cmd = new _a_C_mydb();
            DataSet MyDataSet = new DataSet();
            // DAFTAR2 account-level variant, identical in every step to _a_G_DaftarKolKolTalaRial
            // apart from the procedure name.
            string sql = "EXEC SP_DAFTAR2_KOL_ALL        '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_Daftar2);
            new BelvaTro()._a_G_SetSumDaftarAll(MyDataSet._a_C_Daftar2);
            new AriaFormat()._a_G_Rounding(MyDataSet._a_C_Daftar2, 7, FrParameters._isNotRounding);
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 8 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 9 });
            new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar2, new int[] { 11 });
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_Daftar2;
        }

        /// <summary>
        /// دفتر کل حسابهای تجمیعی حساب معین تاریخی مبلغ و تعدادی
        /// </summary>
        public DataTable _a_G_DaftarKolMoein(string KolNo, string date1, string date2, bool mAnde, string TypeDaftar,bool isTajmiei)
        {
            // The helper is created before the procedure is chosen; all four branches share it and
            // its single close.
            _o_cmd = new _a_C_mydb();
            byte chMande = 0; if (mAnde) chMande = 1;
            DataSet MyDataSet = new DataSet();
            string sql;
            // Four-way choice: isTajmiei picks the plain or the TAJMIEI procedure family, and
            // TypeDaftar picks TALA or RIAL within it. For example, isTajmiei false with
            // TypeDaftar "TALA" runs SP_DAFTAR_MOEIN_TALA.
            if (!isTajmiei)
            {
                // Exact, case-sensitive comparison: "tala", null or any other text falls to the
                // RIAL procedure.
                if (TypeDaftar == "TALA")
                {
                    sql = "EXEC SP_DAFTAR_MOEIN_TALA '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "', "+chMande+" ";
                }
                else
                {
                    sql = "EXEC SP_DAFTAR_MOEIN_RIAL '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "', "+chMande+" ";
                }
            }
            else
            {
                if (TypeDaftar == "TALA")
                {
                    sql = "EXEC SP_DAFTAR_MOEIN_TALA_TAJMIEI   '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "', " + chMande + " ";
                }
                else
                {
                    sql = "EXEC SP_DAFTAR_MOEIN_RIAL_TAJMIEI   '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "', " + chMande + "" ?? "";
                }
            }
            // Every branch fills the same _a_C_Daftar table, so the later steps do not depend on
            // which procedure ran.
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_Daftar);
            new BelvaTro()._a_G_SetSumDaftar(MyDataSet._a_C_Daftar);
            // RIAL results get separation on columns 4, 5 and 7. TALA results get only the
            // rounding pass on column 7. The test repeats the TALA comparison, so formatting
            // always matches the procedure that was chosen.
            if (TypeDaftar != "TALA")
            {
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 4 });
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 5 });
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 7 });
            }
            else new AriaFormat()._a_G_Rounding(MyDataSet._a_C_Daftar, 7, FrParameters._isNotRounding);
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_Daftar;
        }
        /// <summary>
        /// دفتر کل حسابهای تجمیعی حساب معین تجمیعی تاریخی مبلغ و تعدادی
        /// </summary>
        public DataTable _a_G_Daftar2KolMoein(string KolNo, string date1, string date2, bool mAnde, string TypeDaftar,bool isTajmiei)
        {
            // Same flow as _a_G_DaftarKolMoein, with DAFTAR2 procedures on the non-TAJMIEI side.
            _o_cmd = new _a_C_mydb();
            byte chMande = 0; if (mAnde) chMande = 1;
            DataSet MyDataSet = new DataSet();
            string sql;
            if (!isTajmiei)
            {
                if (TypeDaftar == "TALA")
                {
                    sql = "EXEC SP_DAFTAR2_MOEIN_TALA '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "', " + chMande + " ";
                }
                else
                {
                    sql = "EXEC SP_DAFTAR2_MOEIN_RIAL '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "', " + chMande + " ";
                }
            }
            else
            {
                // With isTajmiei true this method calls the same SP_DAFTAR_MOEIN_*_TAJMIEI
                // procedures as _a_G_DaftarKolMoein, so for that flag both methods return matching
                // tables.
                if (TypeDaftar == "TALA")
                {
                    sql = "EXEC SP_DAFTAR_MOEIN_TALA_TAJMIEI   '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "', " + chMande + " ";
                }
                else
                {
                    sql = "EXEC SP_DAFTAR_MOEIN_RIAL_TAJMIEI   '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "', " + chMande + "" ?? "";
                }
            }
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_Daftar);
            new BelvaTro()._a_G_SetSumDaftar(MyDataSet._a_C_Daftar);
            if (TypeDaftar != "TALA")
            {
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 4 });
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 5 });
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 7 });
            }
            else new AriaFormat()._a_G_Rounding(MyDataSet._a_C_Daftar, 7, FrParameters._isNotRounding);
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_Daftar;
        }

        /// <summary>
        /// دفتر کل حسابهای تجمیعی حساب معین تاریخی مبلغ و تعدادی آیار اصلاحی
        /// </summary>
        public DataTable _a_G_DaftarKolMoeinAyar2(string KolNo, string date1, string date2, bool mAnde, string TypeDaftar)
        {
            // Two-way choice only: TypeDaftar "TALA" runs the TALA AYAR2 procedure, and any other
            // value runs the RIAL one.
            _o_cmd = new _a_C_mydb();
            byte chMande = 0; if (mAnde) chMande = 1;
            DataSet MyDataSet = new DataSet();
            string sql;
            if (TypeDaftar == "TALA")
            {
                sql = "EXEC SP_DAFTAR_MOEIN_TALA_AYAR2 '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            }
            else
            {
                sql = "EXEC SP_DAFTAR_MOEIN_RIAL_AYAR2 '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            }
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_Daftar);
            // Totals run before the flag-dependent formatting, as in the other _a_C_Daftar
            // ledgers.
            new BelvaTro()._a_G_SetSumDaftar(MyDataSet._a_C_Daftar);
            if (TypeDaftar != "TALA")
            {
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 4 });
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 5 });
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 7 });
            }
            else new AriaFormat()._a_G_Rounding(MyDataSet._a_C_Daftar, 7, FrParameters._isNotRounding);
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_Daftar;
        }
        /// <summary>
        /// دفتر کل حسابهای تجمیعی حساب معین تجمیعی تاریخی مبلغ و تعدادی ایار اصلاحی
        /// </summary>
        public DataTable _a_G_Daftar2KolMoeinAyar2(string KolNo, string date1, string date2, bool mAnde, string TypeDaftar)
        {
            // DAFTAR2 counterpart of _a_G_DaftarKolMoeinAyar2, with the same flag test and the
            // same formatting split.
            _o_cmd = new _a_C_mydb();
            byte chMande = 0; if (mAnde) chMande = 1;
            DataSet MyDataSet = new DataSet();
            string sql;
            if (TypeDaftar == "TALA")
            {
                sql = "EXEC SP_DAFTAR2_MOEIN_TALA_AYAR2 '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            }
            else
            {
                sql = "EXEC SP_DAFTAR2_MOEIN_RIAL_AYAR2 '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            }
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_Daftar);
            new BelvaTro()._a_G_SetSumDaftar(MyDataSet._a_C_Daftar);
            if (TypeDaftar != "TALA")
            {
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 4 });
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 5 });
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 7 });
            }
            else new AriaFormat()._a_G_Rounding(MyDataSet._a_C_Daftar, 7, FrParameters._isNotRounding);
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_Daftar;
        }
        /// <summary>
        /// دفتر کل حسابهای تجمیعی حساب معین تاریخی تلفیقی ارز و مبلغ
        /// </summary>
        public DataTable _a_G_DaftarKolMoeinArz(string KolNo, string date1, string date2, bool mAnde, string TypeDaftar, string TypeArz)
        {
            // The flag tested here is "ARZ", not "TALA". The ARZ branch passes TypeArz to the
            // currency procedure.
            _o_cmd = new _a_C_mydb();
            byte chMande = 0; if (mAnde) chMande = 1;
            DataSet MyDataSet = new DataSet();
            string sql;
            if (TypeDaftar == "ARZ")
            {
                sql = "EXEC SP_DAFTAR_MOEIN_ARZ    '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "','" + _a_G_SqlValue(TypeArz) + "'," + chMande + "" ?? "";
            }
            else
            {
                // The non-ARZ branch runs the plain RIAL ledger procedure and does not use TypeArz
                // at all.
                sql = "EXEC SP_DAFTAR_MOEIN_RIAL '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            }
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_Daftar);
            new BelvaTro()._a_G_SetSumDaftar(MyDataSet._a_C_Daftar);
            // The non-ARZ (RIAL) output is separated on columns 4, 5 and 7; the currency output
            // gets only the column-7 rounding.
            if (TypeDaftar != "ARZ")
            {
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 4 });
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 5 });
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 7 });
            }
            else new AriaFormat()._a_G_Rounding(MyDataSet._a_C_Daftar, 7,FrParameters._isNotRounding);
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_Daftar;
        }        


        /// <summary>
        /// دفتر کل حسابهای تجمیعی حساب کل تاریخی مبلغ و تعدادی
        /// </summary>
        public DataTable _a_G_DaftarKolKol(string KolNo, string date1, string date2, bool mAnde, string TypeDaftar)
        {
            // Account-level ledger: same TALA/RIAL choice and formatting as the moein version, but
            // with the KOL procedures.
            _o_cmd = new _a_C_mydb();
            byte chMande = 0; if (mAnde) chMande = 1;
            DataSet MyDataSet = new DataSet();
            string sql;
            if (TypeDaftar == "TALA")
            {
                sql = "EXEC SP_DAFTAR_KOL_TALA '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            }
            else
            {
                sql = "EXEC SP_DAFTAR_KOL_RIAL '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            }
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_Daftar);
            new BelvaTro()._a_G_SetSumDaftar(MyDataSet._a_C_Daftar);
            if (TypeDaftar != "TALA")
            {
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 4 });
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 5 });
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 7 });
            }
            else new AriaFormat()._a_G_Rounding(MyDataSet._a_C_Daftar, 7, FrParameters._isNotRounding);
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_Daftar;
        }
        /// <summary>
        /// دفتر کل حسابهای تجمیعی حساب کل تجمیعی تاریخی مبلغ و تعدادی
        /// </summary>
        public DataTable _a_G_Daftar2KolKol(string KolNo, string date1, string date2, bool mAnde, string TypeDaftar)
        {
            // DAFTAR2 account-level ledger, otherwise identical to _a_G_DaftarKolKol.
            _o_cmd = new _a_C_mydb();
            byte chMande = 0; if (mAnde) chMande = 1;
            DataSet MyDataSet = new DataSet();
            string sql;
            if (TypeDaftar == "TALA")
            {
                sql = "EXEC SP_DAFTAR2_KOL_TALA '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            }
            else
            {
                sql = "EXEC SP_DAFTAR2_KOL_RIAL '" + _a_G_SqlValue(KolNo) + "','" + _a_G_SqlValue(date1) + "','" + _a_G_SqlValue(date2) + "'," + chMande + "" ?? "";
            }
            _o_cmd._a_G_selectReader(sql, MyDataSet._a_C_Daftar);
            new BelvaTro()._a_G_SetSumDaftar(MyDataSet._a_C_Daftar);
            if (TypeDaftar != "TALA")
            {
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 4 });
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 5 });
                new AriaFormat()._a_g_SeprateColmn(MyDataSet._a_C_Daftar, new int[] { 7 });
            }
            else new AriaFormat()._a_G_Rounding(MyDataSet._a_C_Daftar, 7, FrParameters._isNotRounding);
            _o_cmd._a_G_Close();
            return MyDataSet._a_C_Daftar;
        }

        /// <summary>
        /// دفتر روزنامه تاریخی
        /// </summary>
        public DataTable _a_G_DaftarRooz(string Date, string TypeDaftar)
        {
            // Builds a single-day journal directly in SQL instead of through a stored procedure.
            _o_cmd = new _a_C_mydb();
            // Both typed tables are created up front, but only one is filled and returned, picked
            // by the same TALA test that chose the query.
            DataSet._a_C_RoozTalaDataTable lTable = new DataSet._a_C_RoozTalaDataTable();
            DataSet._a_C_RoozNagDataTable lTableNag = new DataSet._a_C_RoozNagDataTable();
            string sql;
            if (TypeDaftar == "TALA")
            {
                // The inner query sums the gns debit and credit columns per document, account,
                // description and date. It is then joined to ONVJOZ on kol_no to add onvan_hes and
                // kept to the one given date. Groups whose debit and credit are both zero are
                // dropped, and the rest are ordered by document number, then credit. The sums are
                // sent back as NVARCHAR text.
                sql = "SELECT sho_sanad,VMOEIN2.kol_no,onvan_hes,RTRIM(sharh) 'sharh',CONVERT(NVARCHAR,bed_gns) 'bed_gns',CONVERT(NVARCHAR,bes_gns) 'bes_gns' FROM (SELECT sho_sanad,date_sanad,kol_no,sharh,SUM(bed_gns)'bed_gns',SUM(bes_gns)'bes_gns' FROM VMOEIN GROUP BY sho_sanad,kol_no,sharh,date_sanad) AS VMOEIN2 , ONVJOZ WHERE VMOEIN2.kol_no=ONVJOZ.kol_no  AND  date_sanad='" + _a_G_SqlValue(Date) + "' AND NOT(bed_gns=0 AND bes_gns=0)ORDER BY sho_sanad,bes_gns";
            }
            else
            {
                // Same shape, summing bed_nag and bes_nag. In this SELECT list those sit at
                // positions 4 and 5, which are the indexes the formatting below uses.
                sql = "SELECT sho_sanad,VMOEIN2.kol_no,onvan_hes,RTRIM(sharh) 'sharh',CONVERT(NVARCHAR,bed_nag) 'bed_nag',CONVERT(NVARCHAR,bes_nag) 'bes_nag' FROM (SELECT sho_sanad,date_sanad,kol_no,sharh,SUM(bed_nag)'bed_nag',SUM(bes_nag)'bes_nag' FROM VMOEIN GROUP BY sho_sanad,kol_no,date_sanad,sharh) AS VMOEIN2 , ONVJOZ WHERE VMOEIN2.kol_no=ONVJOZ.kol_no  AND  date_sanad='" + _a_G_SqlValue(Date) + "' AND NOT(bed_nag=0 AND bes_nag=0)ORDER BY sho_sanad,bes_nag";
            }
            if (TypeDaftar != "TALA")
            {
                _o_cmd._a_G_selectReader(sql, lTableNag);
                // Both rounding calls share one try, so if the first throws, the second is skipped
                // and the columns keep their raw text; separation is then still attempted in its
                // own try.
                try
                {
                    new AriaFormat()._a_G_RoundingMablagh(lTableNag, 4, true, false);
                    new AriaFormat()._a_G_RoundingMablagh(lTableNag, 5, true, false);
                }
                catch {}
                try
                {
                    new AriaFormat()._a_g_SeprateColmn(lTableNag, new int[] { 4 });
                    new AriaFormat()._a_g_SeprateColmn(lTableNag, new int[] { 5 });
                }
                catch {}
            }
            else 
            {
                // The TALA table gets no rounding or separation; its values stay as the NVARCHAR
                // text the query produced.
                _o_cmd._a_G_selectReader(sql, lTable);
            }
            _o_cmd._a_G_Close();
            // Returns the table filled above; the other one is left empty and discarded.
            if (TypeDaftar != "TALA") return lTableNag;
            else return lTable;
        }
        /// <summary>
        /// دفتر روزنامه تاریخی تلفیقی تاریخی مبلغ و تعدادی
        /// </summary>
        public DataTable _a_G_DaftarRoozAll(string Date)
        {
            // One-day journal that carries both the gns and nag sums in each row.
            _o_cmd = new _a_C_mydb();
            DataSet._a_C_RoozTalaNag2DataTable lTableAll = new DataSet._a_C_RoozTalaNag2DataTable();
            string sql;
            // The given date is echoed back as a literal date_sanad column. That puts bed_nag and
            // bes_nag at SELECT positions 7 and 8, the indexes formatted below, and a row is
            // dropped only when all four sums are zero.
            sql = "SELECT sho_sanad,'" + _a_G_SqlValue(Date) + "'  'date_sanad' ,VMOEIN2.kol_no,onvan_hes,RTRIM(sharh) 'sharh',CONVERT(NVARCHAR,bed_gns) 'bed_gns',CONVERT(NVARCHAR,bes_gns) 'bes_gns',CONVERT(NVARCHAR,bed_nag) 'bed_nag',CONVERT(NVARCHAR,bes_nag) 'bes_nag' FROM (SELECT sho_sanad,date_sanad,kol_no,sharh,SUM(bed_gns)'bed_gns',SUM(bes_gns)'bes_gns',SUM(bed_nag)'bed_nag',SUM(bes_nag)'bes_nag' FROM VMOEIN GROUP BY sho_sanad,kol_no,sharh,date_sanad) AS VMOEIN2 , ONVJOZ WHERE VMOEIN2.kol_no=ONVJOZ.kol_no  AND  date_sanad='" + _a_G_SqlValue(Date) + "' AND NOT(bed_gns=0 AND bes_gns=0 AND bed_nag=0 AND bes_nag=0)ORDER BY sho_sanad,bes_gns,bes_nag";            
            _o_cmd._a_G_selectReader(sql, lTableAll);
            // Only the two nag columns are rounded and separated; the gns columns stay as query
            // text.
            try
            {
                new AriaFormat()._a_G_RoundingMablagh(lTableAll, 7, true, false);
                new AriaFormat()._a_G_RoundingMablagh(lTableAll, 8, true, false);
            }
            catch {}
            try
            {
                new AriaFormat()._a_g_SeprateColmn(lTableAll, new int[] { 7 });
                new AriaFormat()._a_g_SeprateColmn(lTableAll, new int[] { 8 });
            }
            catch {}
            return lTableAll;
        }

        /// <summary>
        /// دفتر روزنامه تاریخی
        /// </summary>
        public DataTable _a_G_DaftarRooz(string Date1, string Date2, string TypeDaftar)
        {
            // Date-range journal. Its tables have a date column, so the nag columns shift one
            // place to the right compared with the single-day version.
            _o_cmd = new _a_C_mydb();
            DataSet._a_C_RoozTala2DataTable lTable = new DataSet._a_C_RoozTala2DataTable();
            DataSet._a_C_RoozNag2DataTable lTableNag = new DataSet._a_C_RoozNag2DataTable();
            string sql;
            if (TypeDaftar == "TALA")
            {
                // BETWEEN includes both end dates; if Date1 is later than Date2 no rows match.
                // Ordering starts with date_sanad so that documents are grouped by day.
                sql = "SELECT sho_sanad,date_sanad,VMOEIN2.kol_no,onvan_hes,RTRIM(sharh) 'sharh',CONVERT(NVARCHAR,bed_gns) 'bed_gns',CONVERT(NVARCHAR,bes_gns) 'bes_gns' FROM (SELECT sho_sanad,date_sanad,kol_no,sharh,SUM(bed_gns)'bed_gns',SUM(bes_gns)'bes_gns' FROM VMOEIN GROUP BY sho_sanad,kol_no,sharh,date_sanad) AS VMOEIN2 , ONVJOZ WHERE VMOEIN2.kol_no=ONVJOZ.kol_no  AND  date_sanad BETWEEN '" + _a_G_SqlValue(Date1) + "' AND '" + _a_G_SqlValue(Date2) + "' AND NOT(bed_gns=0 AND bes_gns=0)ORDER BY date_sanad,sho_sanad,bes_gns";
            }
            else
            {
                sql = "SELECT sho_sanad,date_sanad,VMOEIN2.kol_no,onvan_hes,RTRIM(sharh) 'sharh',CONVERT(NVARCHAR,bed_nag) 'bed_nag',CONVERT(NVARCHAR,bes_nag) 'bes_nag' FROM (SELECT sho_sanad,date_sanad,kol_no,sharh,SUM(bed_nag)'bed_nag',SUM(bes_nag)'bes_nag' FROM VMOEIN GROUP BY sho_sanad,kol_no,date_sanad,sharh) AS VMOEIN2 , ONVJOZ WHERE VMOEIN2.kol_no=ONVJOZ.kol_no  AND  date_sanad BETWEEN '" + _a_G_SqlValue(Date1) + "' AND '" + _a_G_SqlValue(Date2) + "' AND NOT(bed_nag=0 AND bes_nag=0)ORDER BY date_sanad,sho_sanad,bes_nag";
            }
            if (TypeDaftar != "TALA")
            {
                _o_cmd._a_G_selectReader(sql, lTableNag);
                try
                {
                    // In this SELECT list bed_nag and bes_nag are at positions 5 and 6. Each pair
                    // of calls is guarded as in the single-day method, so a failure leaves the
                    // rest of that pair unformatted.
                    new AriaFormat()._a_G_RoundingMablagh(lTableNag, 5, true,false);
                    new AriaFormat()._a_G_RoundingMablagh(lTableNag, 6, true, false);
                }
                catch { }
                try
                {
                    new AriaFormat()._a_g_SeprateColmn(lTableNag, new int[] { 5 });
                    new AriaFormat()._a_g_SeprateColmn(lTableNag, new int[] { 6 });
                }
                catch { }
            }
            else
            {
                // The range TALA table is returned as the query produced it, with no formatting
                // pass.
                _o_cmd._a_G_selectReader(sql, lTable);
            }
            _o_cmd._a_G_Close();
            if (TypeDaftar != "TALA") return lTableNag;
            else return lTable;
        }
        /// <summary>
        /// دفتر روزنامه تاریخی تلفیقی تاریخی مبلغ و تعدادی
        /// </summary>
        public DataTable _a_G_DaftarRoozAll(string Date1, string Date2)
        {
            _o_cmd = new _a_C_mydb();
            DataSet._a_C_RoozTalaNag2DataTable lTableAll = new DataSet._a_C_RoozTalaNag2DataTable();
            string sql;
            // As in the single-day query, a row is kept if any of its four sums is nonzero.
            sql = "SELECT sho_sanad,date_sanad,VMOEIN2.kol_no,onvan_hes,RTRIM(sharh) 'sharh',CONVERT(NVARCHAR,bed_gns) 'bed_gns',CONVERT(NVARCHAR,bes_gns) 'bes_gns',CONVERT(NVARCHAR,bed_nag) 'bed_nag',CONVERT(NVARCHAR,bes_nag) 'bes_nag' FROM (SELECT sho_sanad,date_sanad,kol_no,sharh,SUM(bed_gns)'bed_gns',SUM(bes_gns)'bes_gns',SUM(bed_nag)'bed_nag',SUM(bes_nag)'bes_nag' FROM VMOEIN GROUP BY sho_sanad,kol_no,sharh,date_sanad) AS VMOEIN2 , ONVJOZ WHERE VMOEIN2.kol_no=ONVJOZ.kol_no  AND  date_sanad BETWEEN '" + _a_G_SqlValue(Date1) + "' AND '" + _a_G_SqlValue(Date2) + "' AND NOT(bed_gns=0 AND bes_gns=0 AND bed_nag=0 AND bes_nag=0)ORDER BY date_sanad,sho_sanad,bes_gns,bes_nag";
            // Fills the combined table; the rounding and separation below target positions 7 and
            // 8, the two nag columns of this SELECT.
            _o_cmd._a_G_selectReader(sql, lTableAll);
            // Rounding and separation sit in separate tries, so a rounding failure still allows
            // separation to run.
            try
            {
                new AriaFormat()._a_G_RoundingMablagh(lTableAll, 7, true, false);
                new AriaFormat()._a_G_RoundingMablagh(lTableAll, 8, true, false);
            }
            catch {}
            try
            {
                new AriaFormat()._a_g_SeprateColmn(lTableAll, new int[] { 7 });
                new AriaFormat()._a_g_SeprateColmn(lTableAll, new int[] { 8 });
            }
            catch { }
            return lTableAll;
        }

        /// <summary>
        /// دفتر روزنامه تاریخی
        /// </summary>
        public DataTable _a_G_DaftarRoozARZ(string Date, string TypeDaftar, string NoeArz)
        {
            // Single-day currency journal. TypeDaftar "ARZ" reads vMoeinArz for one currency; any
            // other value reads nag amounts from VMOEIN.
            _o_cmd = new _a_C_mydb();
            DataSet._a_C_RoozTalaDataTable lTable = new DataSet._a_C_RoozTalaDataTable();
            DataSet._a_C_RoozNagDataTable lTableNag = new DataSet._a_C_RoozNagDataTable();
            string sql;
            if (TypeDaftar == "ARZ")
            {
                // The noe_arz filter is applied inside the inner query, before grouping, so only
                // lines in that currency are summed.
                sql = "SELECT sho_sanad,VMOEIN2.kol_no,onvan_hes,RTRIM(sharh) 'sharh',CONVERT(NVARCHAR,bed_gns) 'bed_gns',CONVERT(NVARCHAR,bes_gns) 'bes_gns' FROM (SELECT sho_sanad,date_sanad,kol_no,sharh,SUM(bed_gns)'bed_gns',SUM(bes_gns)'bes_gns' FROM vMoeinArz WHERE noe_arz='" + _a_G_SqlValue(NoeArz) + "' GROUP BY sho_sanad,kol_no,sharh,date_sanad) AS VMOEIN2 , ONVJOZ WHERE VMOEIN2.kol_no=ONVJOZ.kol_no  AND  date_sanad='" + _a_G_SqlValue(Date) + "' AND NOT(bed_gns=0 AND bes_gns=0) ORDER BY sho_sanad,bes_gns";
            }
            else
            {
                // This branch does not use NoeArz; it sums bed_nag and bes_nag across all of
                // VMOEIN for the given date.
                sql = "SELECT sho_sanad,VMOEIN_ARZ2.kol_no,onvan_hes,RTRIM(sharh) 'sharh',CONVERT(NVARCHAR,bed_nag) 'bed_nag',CONVERT(NVARCHAR,bes_nag) 'bes_nag' FROM (SELECT sho_sanad,date_sanad,kol_no,sharh,SUM(bed_nag)'bed_nag',SUM(bes_nag)'bes_nag' FROM VMOEIN GROUP BY sho_sanad,kol_no,date_sanad,sharh) AS VMOEIN_ARZ2 , ONVJOZ WHERE VMOEIN_ARZ2.kol_no=ONVJOZ.kol_no  AND  date_sanad='" + _a_G_SqlValue(Date) + "' AND NOT(bed_nag=0 AND bes_nag=0)  ORDER BY sho_sanad,bes_nag";
            }
            // Neither table is rounded or separated here; both are returned as the query produced
            // them.
            if (TypeDaftar != "ARZ")
            {
                _o_cmd._a_G_selectReader(sql, lTableNag);
            }
            else
            {
                _o_cmd._a_G_selectReader(sql, lTable);
            }
            _o_cmd._a_G_Close();
            if (TypeDaftar != "ARZ") return lTableNag;
            else return lTable;
        }
        /// <summary>
        /// دفتر روزنامه تاریخی
        /// </summary>
        public DataTable _a_G_DaftarRoozARZ(string Date1, string Date2, string TypeDaftar, string NoeArz)
        {
            // Date-range form of _a_G_DaftarRoozARZ, choosing its branch by the same "ARZ" test.
            _o_cmd = new _a_C_mydb();
            DataSet._a_C_RoozTala2DataTable lTable = new DataSet._a_C_RoozTala2DataTable();
            DataSet._a_C_RoozNag2DataTable lTableNag = new DataSet._a_C_RoozNag2DataTable();
            string sql;
            if (TypeDaftar == "ARZ")
            {
                // Unlike the other journal queries, this branch returns bed_gns and bes_gns as
                // summed numbers without converting them to NVARCHAR.
                sql = "SELECT sho_sanad,date_sanad,VMOEIN2.kol_no,onvan_hes,RTRIM(sharh) 'sharh',bed_gns,bes_gns FROM (SELECT sho_sanad,date_sanad,kol_no,sharh,SUM(bed_gns)'bed_gns',SUM(bes_gns)'bes_gns' FROM vMoeinArz WHERE noe_arz='" + _a_G_SqlValue(NoeArz) + "' GROUP BY sho_sanad,kol_no,sharh,date_sanad) AS VMOEIN2 , ONVJOZ WHERE VMOEIN2.kol_no=ONVJOZ.kol_no  AND  date_sanad BETWEEN '" + _a_G_SqlValue(Date1) + "' AND '" + _a_G_SqlValue(Date2) + "' AND NOT(bed_gns=0 AND bes_gns=0) ORDER BY date_sanad,sho_sanad,bes_gns";
            }
            else
            {
                // The nag branch again ignores NoeArz, reads VMOEIN over the inclusive date range
                // and orders by date first.
                sql = "SELECT sho_sanad,date_sanad,VMOEIN_ARZ2.kol_no,onvan_hes,RTRIM(sharh) 'sharh',CONVERT(NVARCHAR,bed_nag) 'bed_nag',CONVERT(NVARCHAR,bes_nag) 'bes_nag' FROM (SELECT sho_sanad,date_sanad,kol_no,sharh,SUM(bed_nag)'bed_nag',SUM(bes_nag)'bes_nag' FROM VMOEIN GROUP BY sho_sanad,kol_no,date_sanad,sharh) AS VMOEIN_ARZ2 , ONVJOZ WHERE VMOEIN_ARZ2.kol_no=ONVJOZ.kol_no  AND  date_sanad BETWEEN '" + _a_G_SqlValue(Date1) + "' AND '" + _a_G_SqlValue(Date2) + "' AND NOT(bed_nag=0 AND bes_nag=0)  ORDER BY date_sanad,sho_sanad,bes_nag";
            }
            if (TypeDaftar != "ARZ")
            {
                _o_cmd._a_G_selectReader(sql, lTableNag);
            }
            else
            {
                _o_cmd._a_G_selectReader(sql, lTable);
            }
            _o_cmd._a_G_Close();
            if (TypeDaftar != "ARZ") return lTableNag;
            else return lTable;
        }
        /// <summary>
        /// مغایرت فاکتور با معین
        /// </summary>
        public DataTable _a_G_MoghayeratFactor()
        {
            // Lists invoice rows whose type, counterpart account or currency fields fail to match
            // their voucher.
            _o_cmd = new _a_C_mydb();
            DataSet._a_C_RoozMFactorDataTable lTable = new DataSet._a_C_RoozMFactorDataTable();
            // FACTOR is joined to the distinct (sho_sanad, noe_sanad) pairs of MOEIN. An invoice
            // whose voucher carries two different noe_sanad values therefore appears once per
            // value. A row is kept if any OR branch holds. These branches cover: voucher and
            // invoice types crossing between the plain and the prefixed type strings; taraf not
            // starting with the two-character prefix that its invoice type requires; empty or null
            // currency fields or taraf; and vouchers that have a MOEIN line with an empty or null
            // type_arz_sanad.
            string sql = "SELECT LIST1.sho_sanad,date_sanad,noe_sanad 'noe_sanad',sharh,noe_factor,vazn750,jam   FROM"+
    "   (SELECT FACTOR.sho_sanad,factor.kol_no,taraf,factor.date_sanad,tavasot,code_kala,sharh,tedad,vazn,ayar,vazn750,fee,karmozd,darsad,jam,marjoei,arz,noe_factor,factor.noe_arz,factor.type_arz_sanad,noe_sanad FROM"+
    "    FACTOR,(SELECT DISTINCT sho_sanad,noe_sanad FROM MOEIN) AS MO"+
    "   WHERE MO.sho_sanad=FACTOR.sho_sanad) AS LIST1"+
    "    WHERE (noe_sanad='خرید' AND noe_factor='پولی فروش')   "+   
    "    OR (noe_sanad='خرید' AND noe_factor='پولی خرید')   "+   
    "   OR (noe_sanad='فروش' AND noe_factor='پولی فروش')   "+   
    "   OR (noe_sanad='فروش' AND noe_factor='پولی خرید')   "+      
        
    "   OR (noe_sanad='پولی خرید' AND noe_factor='خرید')   "+   
    "   OR (noe_sanad='پولی خرید' AND noe_factor='فروش')   "+   
    "   OR (noe_sanad='پولی فروش' AND noe_factor='خرید')   "+   
    "   OR (noe_sanad='پولی فروش' AND noe_factor='فروش')   "+   
    "   OR ((noe_factor='فروش' OR noe_factor='خريد' ) AND SUBSTRING(taraf,1,2)!='10' )   "+   
    "   OR ((noe_factor='پولي فروش' OR noe_factor='پولي خريد' ) AND SUBSTRING(taraf,1,2)!='16' )   "+   
    "   OR ((noe_factor='فروش' OR noe_factor='خريد' ) AND SUBSTRING(taraf,1,2)!='10' )   "+   
    "   OR ((noe_factor='پولي فروش' OR noe_factor='پولي خريد' ) AND SUBSTRING(taraf,1,2)!='16' )   "+   
    "   OR (noe_arz IS NULL OR type_arz_sanad IS NULL OR noe_arz ='' OR type_arz_sanad='')    "+   
    "   OR taraf=''   "+   
    "   OR taraf is null  "+  
    "   OR LIST1.sho_sanad IN (SELECT DISTINCT sho_sanad FROM MOEIN WHERE type_arz_sanad='' OR type_arz_sanad IS NULL) " ;
            // The result is not run through the BelvaTro sum steps; it is only separated.
            _o_cmd._a_G_selectReader(sql, lTable);
            try
            {
                // Column 6 is jam, the last item of the SELECT list; it is the only column
                // separated.
                new AriaFormat()._a_g_SeprateColmn(lTable, new int[] { 6 });
            }
            catch {}
            _o_cmd._a_G_Close();
            return lTable;
            
        }
        /// <summary>
        /// مغايرت روزنامه
        /// </summary>
        public DataTable _a_G_MoghayeratDaftarRooz(string TypeDaftar)
        {
            // Journal of the vouchers listed in VMMoeinTala or VMMoeinNag, with no date filter,
            // ordered by date and document.
            _o_cmd = new _a_C_mydb();
            DataSet._a_C_RoozTalaDataTable lTable = new DataSet._a_C_RoozTalaDataTable();
            DataSet._a_C_RoozNagDataTable lTableNag = new DataSet._a_C_RoozNagDataTable();
            string sql;
            if (TypeDaftar == "TALA")
            {
                // The sho_sanad IN filter runs before grouping, so only lines of listed vouchers
                // are summed. The sums stay numeric here, unlike the dated journal, which converts
                // them to NVARCHAR.
                sql = "SELECT sho_sanad,VMOEIN2.kol_no,onvan_hes,RTRIM(sharh) 'sharh',bed_gns,bes_gns FROM (SELECT sho_sanad,date_sanad,kol_no,sharh,SUM(bed_gns)'bed_gns',SUM(bes_gns)'bes_gns' FROM VMOEIN WHERE sho_sanad IN (SELECT sho_sanad FROM VMMoeinTala) GROUP BY sho_sanad,kol_no,sharh,date_sanad ) AS VMOEIN2 , ONVJOZ WHERE VMOEIN2.kol_no=ONVJOZ.kol_no  AND  NOT(bed_gns=0 AND bes_gns=0)ORDER BY date_sanad,sho_sanad,bes_gns";
            }
            else
            {
                // Same shape for nag amounts; bed_nag and bes_nag are SELECT positions 4 and 5,
                // matching the formatting indexes below.
                sql = "SELECT sho_sanad,VMOEIN2.kol_no,onvan_hes,RTRIM(sharh) 'sharh',bed_nag,bes_nag FROM (SELECT sho_sanad,date_sanad,kol_no,sharh,SUM(bed_nag)'bed_nag',SUM(bes_nag)'bes_nag' FROM VMOEIN WHERE sho_sanad IN (SELECT sho_sanad FROM VMMoeinNag)  GROUP BY sho_sanad,kol_no,date_sanad,sharh) AS VMOEIN2 , ONVJOZ WHERE VMOEIN2.kol_no=ONVJOZ.kol_no  AND  NOT(bed_nag=0 AND bes_nag=0)ORDER BY date_sanad,sho_sanad,bes_nag";
            }
            if (TypeDaftar != "TALA")
            {
                _o_cmd._a_G_selectReader(sql, lTableNag);
                try
                {
                    // Here rounding is driven by FrParameters._isNotRounding, whereas the dated
                    // journals pass a fixed true in this argument.
                    new AriaFormat()._a_G_RoundingMablagh(lTableNag, 4, Telbelio.Menu.Utils.FrParameters._isNotRounding, false);
                    new AriaFormat()._a_G_RoundingMablagh(lTableNag, 5, Telbelio.Menu.Utils.FrParameters._isNotRounding, false);
                }
                catch {}
                try
                {
                    new AriaFormat()._a_g_SeprateColmn(lTableNag, new int[] { 4 });
                    new AriaFormat()._a_g_SeprateColmn(lTableNag, new int[] { 5 });
                }
                catch {}
            }
            else 
            {
                _o_cmd._a_G_selectReader(sql, lTable);
            }
            _o_cmd._a_G_Close();
            if (TypeDaftar != "TALA") return lTableNag;
            else return lTable;
        }
        /// <summary>
        /// Returns a two-element array: index 0 holds the earliest date_sanad in moein and index 1
        /// holds the latest, as text from _a_G_selectMax.
        /// </summary>
        public string[] _a_G_MIN_MAX()
        {
            string[] lls = new string[2];
            _o_cmd = new _a_C_mydb();
            // Both scalar queries go through the same helper, one after the other, before it is
            // closed once.
            lls[0] = _o_cmd._a_G_selectMax("SELECT MIN(date_sanad) FROM moein");
            lls[1] = _o_cmd._a_G_selectMax("SELECT MAX(date_sanad) FROM moein");
            _o_cmd._a_G_Close();
            return lls;
        }
        /// <summary>
        /// Same pattern as _a_G_MIN_MAX, but on the date2 column.
        /// </summary>
        public string[] _a_G_MIN_MAX_DATE2()
        {
            string[] lls = new string[2];
            _o_cmd = new _a_C_mydb();
            lls[0] = _o_cmd._a_G_selectMax("SELECT MIN(date2) FROM moein");
            lls[1] = _o_cmd._a_G_selectMax("SELECT MAX(date2) FROM moein");
            _o_cmd._a_G_Close();
            return lls;
        }
       /// <summary>
       /// بازه تاریخ دفترروزنامه
       /// </summary>
       public DataTable _a_G_ListRooz(string Date1, string Date2)
       {
           // Lists each day within the inclusive range that has at least one MOEIN line, one row
           // per day, in ascending order.
           _o_cmd = new _a_C_mydb();
           DataSet lTable = new DataSet();
            // DISTINCT collapses the many lines of a day into a single date row.
            string sql = "SELECT DISTINCT date_sanad FROM MOEIN WHERE date_sanad BETWEEN '" + _a_G_SqlValue(Date1) + "'  AND '" + _a_G_SqlValue(Date2) + "'ORDER BY date_sanad ";
            _o_cmd._a_G_selectReader(sql, lTable._a_C_ListRooz);
            _o_cmd._a_G_Close();
           return lTable._a_C_ListRooz;
       }
       public DataTable _a_G_ListRoozArz(string Date1, string Date2,string TypeArz)
       {
           // Currency form of _a_G_ListRooz: only days that have a line in the given currency are
           // listed.
           _o_cmd = new _a_C_mydb();
           DataSet lTable=new DataSet();
           // Both the range and the currency must match; the currency comparison is an exact
           // literal match on noe_arz.
           string sql = "SELECT DISTINCT date_sanad FROM VMoeinArz WHERE date_sanad BETWEEN '" + _a_G_SqlValue(Date1) + "'  AND '" + _a_G_SqlValue(Date2) + "' AND noe_arz='"+_a_G_SqlValue(TypeArz)+"' ORDER BY date_sanad ";
           _o_cmd._a_G_selectReader(sql, lTable._a_C_ListRooz);
           _o_cmd._a_G_Close();
           return lTable._a_C_ListRooz;
       }

       /// <summary>
       /// گردش بدهکار بستانکار حساب در دفتر روزنامه تاریخی تعدادی در کل 
       /// </summary>
       public double _a_G_GetMandeTala(string KolNo,string Date)
       {
           // Running gns balance of one account up to and including a date: total debit minus
           // total credit.
           double dblMande = 0;
           _o_cmd = new _a_C_mydb();
           // Worked example: lines up to the date with bed_gns 120 and bes_gns 45 give 75. Any
           // exception in the read or the conversion returns 0, so a failure looks the same as a
           // true zero balance.
           try { dblMande = System.Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT SUM(bed_gns)-SUM(bes_gns) FROM VMOEIN WHERE kol_no='" + _a_G_SqlValue(KolNo) + "' AND date_sanad<='"+_a_G_SqlValue(Date)+"'")); }
           catch { dblMande = 0; }
           _o_cmd._a_G_Close();
           return dblMande;
       }
        /// <summary>
        /// Like _a_G_GetMandeTala(KolNo, Date), but leaving out all lines of one document number.
        /// </summary>
        public double _a_G_GetMandeTalaNotSanadNo(string KolNo, string Date,int ShoSanad)
        {
            double dblMande = 0;
            _o_cmd = new _a_C_mydb();
            // ShoSanad is appended as an unquoted integer. For example, if document 37 holds a
            // bed_gns of 10, leaving it out lowers a balance of 75 to 65.
            try { dblMande = System.Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT SUM(bed_gns)-SUM(bes_gns) FROM VMOEIN WHERE kol_no='" + _a_G_SqlValue(KolNo) + "' AND date_sanad<='" + _a_G_SqlValue(Date) + "' AND sho_sanad!="+ShoSanad+"")); }
            catch { dblMande = 0; }
            _o_cmd._a_G_Close();
            return dblMande;
        }
       /// <summary>
       /// گردش بدهکار بستانکار حساب در دفتر روزنامه تاریخی تعدادی در کل 
       /// </summary>
       public double _a_G_GetMandeTala(string KolNo)
       {
           // Whole-history gns balance for one account, with no date limit.
           double dblMande = 0;
           _o_cmd = new _a_C_mydb();
           // SQL SUM over no matching rows is NULL, so the difference is NULL for an account with
           // no lines; the catch keeps the result at 0 if the conversion throws.
           try { dblMande =System.Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT SUM(bed_gns)-SUM(bes_gns) FROM VMOEIN WHERE kol_no='"+_a_G_SqlValue(KolNo)+"'")); }
           catch { dblMande = 0; }
           _o_cmd._a_G_Close();
           return dblMande;
       }
       /// <summary>
       /// گردش بدهکار بستانکار حساب در دفتر روزنامه تاریخی مبلغ در کل 
       /// </summary>
       public double _a_G_GetMandeRial(string KolNo, string Date)
       {
           // Nag (amount) counterpart of the dated gns balance, using bed_nag and bes_nag.
           double dblMande = 0;
           _o_cmd = new _a_C_mydb();
           // date_sanad<= includes lines dated exactly on Date.
           try { dblMande = System.Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT SUM(bed_nag)-SUM(bes_nag) FROM VMOEIN WHERE kol_no='" + _a_G_SqlValue(KolNo) + "' AND date_sanad<='" + _a_G_SqlValue(Date) + "'")); }
           catch { dblMande = 0; }
           _o_cmd._a_G_Close();
           return dblMande;
       }
        /// <summary>
       /// گردش بدهکار بستانکار حساب در دفتر روزنامه تاریخی مبلغ در کل 
       /// </summary>
        public double _a_G_GetMandeRialNotSanad(string KolNo, string Date,int ShoSanad)
        {
            // Dated nag balance that leaves out every line of the given document number.
            double dblMande = 0;
            _o_cmd = new _a_C_mydb();
            // The document number is compared with !=, so every other document dated on or before
            // Date still counts.
            try { dblMande = System.Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT SUM(bed_nag)-SUM(bes_nag) FROM VMOEIN WHERE kol_no='" + _a_G_SqlValue(KolNo) + "' AND date_sanad<='" + _a_G_SqlValue(Date) + "' AND sho_sanad!=" + ShoSanad)); }
            catch { dblMande = 0; }
            _o_cmd._a_G_Close();
            return dblMande;
        }
        /// <summary>
       /// گردش بدهکار بستانکار حساب در دفتر روزنامه تاریخی مبلغ در کل 
       /// </summary>
        public double _a_G_GetMandeRial(string KolNo)
        {
            // Whole-history nag balance for one account.
            double dblMande = 0;
            _o_cmd = new _a_C_mydb();
            try { dblMande = System.Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT SUM(bed_nag)-SUM(bes_nag) FROM VMOEIN WHERE kol_no='" + _a_G_SqlValue(KolNo) + "'")); }
            catch { dblMande = 0; }
            _o_cmd._a_G_Close();
            return dblMande;
        }
        /// <summary>
       /// گردش بدهکار بستانکار حساب در دفتر روزنامه تاریخی ارز در کل 
       /// </summary>
       public double _a_G_GetMandeArz(string KolNo,string NoeArz)
       {
           // Balance in one currency: gns debit minus credit from VMOEINARZ for the account and
           // noe_arz, over all dates.
           double dblMande = 0;
           _o_cmd = new _a_C_mydb();
           // The currency code is matched exactly and quoted like the account number; an unknown
           // code matches no rows.
           try { dblMande = System.Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT SUM(bed_gns)-SUM(bes_gns) FROM VMOEINARZ WHERE kol_no='" + _a_G_SqlValue(KolNo) + "' AND noe_arz='"+_a_G_SqlValue(NoeArz)+"' "));
           }
           catch { dblMande = 0; }
           _o_cmd._a_G_Close();
           return dblMande;
       }



       /// <summary>
       /// Highest numeric sho_madrak among the account's FACTOR rows on that account's latest
       /// date_sanad, returned as a double.
       /// </summary>
       public double _a_G_GetLastMadrak(string KolNo)
       {
           double dblMande = 0;
           _o_cmd = new _a_C_mydb();
           try
           {
               // The inner query finds the account's latest invoice date, and the outer MAX looks
               // only at that date's rows. Any sho_madrak value that CONVERT to NUMERIC cannot
               // parse, or any other failure, ends in the catch and returns 0.
               dblMande = System.Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT MAX(CONVERT(NUMERIC,sho_madrak)) FROM FACTOR WHERE date_sanad IN (SELECT MAX(date_sanad) FROM FACTOR WHERE kol_no='"+_a_G_SqlValue(KolNo)+"') AND kol_no='"+_a_G_SqlValue(KolNo)+"'"));
           }
           catch { dblMande = 0; }
           _o_cmd._a_G_Close();
           return dblMande;
       }

        private string _us_id = "";
        private bool _lk = false;

        /// <summary>
        /// Sets no fields, so _kol_no starts at 0 and _o_cmd at null until a query method assigns
        /// it.
        /// </summary>
        public _a_C_Daftar_db()
        {
        }

        /// <summary>
        /// Two members with the explicit int values 0 and 1, named as they stand.
        /// </summary>
        public enum _OrderBy : int
        {
            نام = 0,
            کد = 1,
        }
    }
}
