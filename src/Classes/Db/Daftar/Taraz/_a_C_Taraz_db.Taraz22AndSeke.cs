/*
 * Builds per-account net balance tables from ledger rows, and computes coin balances for one
 * account, using SQL text run against the database. Each query method passes its inputs through
 * EscapeSql and splices them into a SQL string. It runs the query through a new _a_C_mydb stored
 * in the shared _o_cmd field, reshapes the filled table with AriaControls and AriaFormat, and then
 * closes. The query variants differ in their source (moein split by flag, or the vMoeinArz view
 * split by noe_arz) and in their date column (date_sanad or date2). Some also add a range of
 * kol_no prefixes, and a TypeHesab of "118" drops the account-type filter. _a_G_setSekeMande
 * writes eleven _Mande fields, and _a_G_setSekeMandeSharh reads them right after calling it.
 */
using System;
using System.Data;
using WelriBex;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.PUB.DB;
using DataSet = Telbelio.Classes.Public.Db.DataSet;

namespace Telbelio.Classes.Db.Daftar.Taraz
{
    public partial class _a_C_Taraz_db
    {
        /// <summary>
        /// Returns one row per kol_no with net debit minus credit totals for the gns and nag
        /// amounts in the date range, named from ONVJOZ and sorted by onvan with the
        /// Persian_100_CI_AI collation. The caller's myTable is filled in place and returned.
        /// </summary>
        public DataTable _a_G_Taraz22(string date1, string date2, DataTable myTable, string TypeHesab)
        {
            // Every call puts a new connection wrapper into the instance field _o_cmd, so the
            // query and the close below both act on this call's wrapper until another call
            // replaces it.
            _o_cmd = new _a_C_mydb();
            // Each argument that is spliced into the SQL text goes through EscapeSql first, and
            // the equality check against "118" below sees the escaped value.
            date1 = EscapeSql(date1);
            date2 = EscapeSql(date2);
            TypeHesab = EscapeSql(TypeHesab);
            // In the inner query, one SELECT sums moein rows with flag=0 into bed_nag and bed_gns,
            // and the other sums flag=1 rows into bes_nag and bes_gns. Both are grouped by kol_no
            // and limited to date_sanad BETWEEN date1 AND date2, which includes both ends. The
            // outer level joins ONVJOZ, nets the values into mbed_gns and mbed_nag, leaves mbes_*
            // at 0 and drops accounts where both nets are 0. Example: flag=0 bedbesnag of 500 and
            // 200 plus flag=1 bedbesnag of 300 gives mbed_nag 400.
            string _LocalSql;
            // A TypeHesab of "118" selects the query with no type_hesab restriction. Any other
            // value keeps only the kol_no values that ONVJOZ lists with that type_hesab.
            if (TypeHesab == "118")
                _LocalSql =
                    "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag,tel1 'tel','0' 'madrak' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag',tel1 FROM     \t(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein   \t WHERE flag=0 AND date_sanad BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "'   \t GROUP BY kol_no UNION  SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date_sanad BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no  GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes,ONVJOZ.tel1)  AS Taraz8 WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY onvan collate Persian_100_CI_AI";
            else
                _LocalSql =
                    "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag,tel1 'tel','0' 'madrak' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag',tel1 FROM     \t(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein   \t WHERE flag=0 AND date_sanad BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "'   \t GROUP BY kol_no UNION  SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date_sanad BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no  AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" +
                    TypeHesab +
                    "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes,ONVJOZ.tel1)  AS Taraz8 WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY onvan collate Persian_100_CI_AI";

            // Any exception from the query or the post-processing is swallowed. The caller gets
            // myTable as far as it was filled and receives no sign of the failure.
            try
            {
                // Fills myTable with columns in SELECT order: kol_no, onvan, mbed_gns, mbes_gns,
                // mbed_nag, mbes_nag, tel and madrak. madrak is the constant string '0' on every
                // row.
                _o_cmd._a_G_selectReader(_LocalSql, myTable);
                var ariaControls = new AriaControls();
                // Reworks the balance columns of the filled table in place. It runs before the
                // separator formatting, so the formatter works on its output.
                ariaControls._a_g_SetTarazMande2ColumnGoldRial(myTable);
                var ariaFormat = new AriaFormat();
                // In the SELECT list, indexes 4 and 5 are mbed_nag and mbes_nag. Reordering the
                // query's columns would change which columns get formatted.
                ariaFormat._a_g_SeprateColmn(myTable, new[] {4, 5});
                // The close happens inside the try, after the fill and both formatting steps.
                _o_cmd._a_G_Close();
            }
            catch
            {
                // ignored
            }

            // Returns the same DataTable instance that the caller passed in.
            return myTable;
        }

        /// <summary>
        /// Gives the same result shape, sign rule and filters as _a_G_Taraz22, but selects moein
        /// rows by their date2 column instead of date_sanad. The C# parameter also named date2 only
        /// supplies the upper bound of the range.
        /// </summary>
        public DataTable _a_G_Taraz22Date2(string date1, string date2, DataTable myTable, string TypeHesab)
        {
            _o_cmd = new _a_C_mydb();
            date1 = EscapeSql(date1);
            date2 = EscapeSql(date2);
            TypeHesab = EscapeSql(TypeHesab);
            // The two branches differ only in the extra type_hesab IN subquery. A TypeHesab of
            // "118" omits it.
            string _LocalSql;
            if (TypeHesab == "118")
                _LocalSql =
                    "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag,tel1 'tel','0' 'madrak' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag',tel1 FROM     \t(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein   \t WHERE flag=0 AND date2 BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "'   \t GROUP BY kol_no UNION  SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date2 BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no  GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes,ONVJOZ.tel1)  AS Taraz8 WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY onvan collate Persian_100_CI_AI";
            else
                _LocalSql =
                    "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag,tel1 'tel','0' 'madrak' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag',tel1 FROM     \t(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein   \t WHERE flag=0 AND date2 BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "'   \t GROUP BY kol_no UNION  SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date2 BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" +
                    TypeHesab +
                    "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes,ONVJOZ.tel1)  AS Taraz8 WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY onvan collate Persian_100_CI_AI";
            // Failures are swallowed here as well, so an error leaves myTable partly or wholly
            // unfilled and the caller cannot tell.
            try
            {
                _o_cmd._a_G_selectReader(_LocalSql, myTable);
                var ariaControls = new AriaControls();
                ariaControls._a_g_SetTarazMande2ColumnGoldRial(myTable);
                var ariaFormat = new AriaFormat();
                // Again formats columns 4 and 5, which are mbed_nag and mbes_nag in this query's
                // SELECT list.
                ariaFormat._a_g_SeprateColmn(myTable, new[] {4, 5});
                _o_cmd._a_G_Close();
            }
            catch
            {
                // ignored
            }

            return myTable;
        }

        /// <summary>
        /// Currency variant that reads vMoeinArz. The gns side sums bed_gns and bes_gns only for
        /// rows whose noe_arz equals TypeArz. The nag side sums bed_nag and bes_nag for every row
        /// in the date_sanad range, whatever its noe_arz. The final filter keeps only accounts with
        /// a nonzero mbed_gns, so an account with only a nag balance is dropped, unlike the
        /// both-zero rule in _a_G_Taraz22.
        /// </summary>
        public DataTable _a_G_Taraz22Arz(string date1, string date2, DataTable myTable, string TypeArz,
            string TypeHesab)
        {
            _o_cmd = new _a_C_mydb();
            date1 = EscapeSql(date1);
            date2 = EscapeSql(date2);
            TypeArz = EscapeSql(TypeArz);
            TypeHesab = EscapeSql(TypeHesab);
            string _LocalSql;
            // Example: bed_gns 10 and bes_gns 4 under TypeArz give mbed_gns 6, and bed_nag 100 and
            // bes_nag 30 across all rows of the account give mbed_nag 70. An account with mbed_gns
            // 0 is left out even when its mbed_nag is 70.
            if (TypeHesab == "118")
                _LocalSql =
                    "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag,tel1 'tel','0' 'madrak' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag',tel1 FROM     \t(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns'        FROM vMoeinArz   \t WHERE noe_arz='" +
                    TypeArz + "' AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 +
                    "'   \t GROUP BY kol_no UNION  SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0 'bed_gns',0 'bes_gns' FROM VMoeinArz WHERE  date_sanad BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no  GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes,ONVJOZ.tel1)  AS Taraz8 WHERE mbed_gns!=0 ORDER BY onvan collate Persian_100_CI_AI";
            else
                _LocalSql =
                    "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag,tel1 'tel','0' 'madrak' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag',tel1 FROM     \t(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns'        FROM vMoeinArz   \t WHERE noe_arz='" +
                    TypeArz + "' AND date_sanad BETWEEN '" + date1 + "' AND '" + date2 +
                    "'   \t GROUP BY kol_no UNION  SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0 'bed_gns',0 'bes_gns' FROM VMoeinArz WHERE  date_sanad BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no  AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" +
                    TypeHesab +
                    "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes,ONVJOZ.tel1)  AS Taraz8 WHERE mbed_gns!=0 ORDER BY onvan collate Persian_100_CI_AI";
            // Unlike _a_G_Taraz22 and the Date2 variants, this method passes query and formatting
            // errors on to the caller.
            try
            {
                _o_cmd._a_G_selectReader(_LocalSql, myTable);
                var ariaControls = new AriaControls();
                ariaControls._a_g_SetTarazMande2ColumnGoldRial(myTable);
                var ariaFormat = new AriaFormat();
                ariaFormat._a_g_SeprateColmn(myTable, new[] {4, 5});
                _o_cmd._a_G_Close();
            }
            catch
            {
                // A bare throw rethrows the caught exception with its original stack trace.
                throw;
            }

            return myTable;
        }

        /// <summary>
        /// Sets eleven fields, _Mande150 through _Mande160, to net values read from
        /// _o_ds._a_C_TarazSeke after that table is filled for KolNo and the date range. Each field
        /// takes two consecutive rows, adding column 1 minus column 2 of each.
        /// </summary>
        public void _a_G_setSekeMande(string KolNo, string Date1, string Date2)
        {
            // The fields are reset first, so an early return or missing rows leave them at 0 and
            // not at the previous call's values.
            _Mande150 = 0;
            _Mande151 = 0;
            _Mande152 = 0;
            _Mande153 = 0;
            _Mande154 = 0;
            _Mande155 = 0;
            _Mande156 = 0;
            _Mande157 = 0;
            _Mande158 = 0;
            _Mande159 = 0;
            _Mande160 = 0;
            // Takes the first two characters of the kol_no returned for "145". Both this string
            // and KolNo need at least two characters, otherwise Substring throws
            // ArgumentOutOfRangeException outside any try.
            var _LocalSql = new _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2);
            // When KolNo starts with that same prefix or with "10", the method returns with every
            // field still 0, and _o_ds is left untouched.
            if (_LocalSql == KolNo.Substring(0, 2) || "10" == KolNo.Substring(0, 2)) return;
            // Clears the existing table so it can be reused. If that throws, for instance a
            // NullReferenceException when _o_ds is null, _o_ds is replaced by a new instance of
            // the project's DataSet aliased above.
            try
            {
                _o_ds._a_C_TarazSeke.Rows.Clear();
            }
            catch
            {
                _o_ds = new DataSet();
            }

            // Fills _a_C_TarazSeke for this account and range. The blocks below read only rows 0
            // through 21, columns 1 and 2.
            new _a_C_Daftar_db()._a_G_GetListSekeTalaRiz(KolNo, Date1, Date2, _o_ds._a_C_TarazSeke);
            try
            {
                _Mande150 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[0][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[0][2].ToString());
            }
            catch
            {
                // ignored
            }

            try
            {
                _Mande150 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[1][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[1][2].ToString());
            }
            catch
            {
                // ignored
            }

            // Rows 2 and 3 feed _Mande151. The pattern continues so that rows 2k and 2k+1 go into
            // the field numbered 150+k.
            try
            {
                _Mande151 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[2][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[2][2].ToString());
            }
            catch
            {
                // ignored
            }

            try
            {
                _Mande151 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[3][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[3][2].ToString());
            }
            catch
            {
                // ignored
            }

            try
            {
                _Mande152 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[4][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[4][2].ToString());
            }
            catch
            {
                // ignored
            }

            try
            {
                _Mande152 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[5][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[5][2].ToString());
            }
            catch
            {
                // ignored
            }

            // Rows 6 and 7 go to _Mande153, following the same two-rows-per-field rule.
            try
            {
                _Mande153 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[6][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[6][2].ToString());
            }
            catch
            {
                // ignored
            }

            try
            {
                _Mande153 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[7][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[7][2].ToString());
            }
            catch
            {
                // ignored
            }

            try
            {
                _Mande154 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[8][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[8][2].ToString());
            }
            catch
            {
                // ignored
            }

            try
            {
                _Mande154 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[9][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[9][2].ToString());
            }
            catch
            {
                // ignored
            }

            // Rows 10 and 11 go to _Mande155. Parsing uses the current culture, so the decimal
            // separator in the filled table must match it.
            try
            {
                _Mande155 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[10][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[10][2].ToString());
            }
            catch
            {
                // ignored
            }

            try
            {
                _Mande155 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[11][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[11][2].ToString());
            }
            catch
            {
                // ignored
            }

            try
            {
                _Mande156 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[12][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[12][2].ToString());
            }
            catch
            {
                // ignored
            }

            try
            {
                _Mande156 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[13][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[13][2].ToString());
            }
            catch
            {
                // ignored
            }

            // Rows 14 and 15 go to _Mande157.
            try
            {
                _Mande157 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[14][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[14][2].ToString());
            }
            catch
            {
                // ignored
            }

            try
            {
                _Mande157 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[15][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[15][2].ToString());
            }
            catch
            {
                // ignored
            }

            try
            {
                _Mande158 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[16][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[16][2].ToString());
            }
            catch
            {
                // ignored
            }

            try
            {
                _Mande158 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[17][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[17][2].ToString());
            }
            catch
            {
                // ignored
            }

            // Rows 18 and 19 go to _Mande159.
            try
            {
                _Mande159 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[18][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[18][2].ToString());
            }
            catch
            {
                // ignored
            }

            try
            {
                _Mande159 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[19][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[19][2].ToString());
            }
            catch
            {
                // ignored
            }

            try
            {
                _Mande160 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[20][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[20][2].ToString());
            }
            catch
            {
                // ignored
            }

            // Row 21 is the last row read. Any rows after it in _a_C_TarazSeke do not affect any
            // field.
            try
            {
                _Mande160 += Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[21][1].ToString()) -
                             Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[21][2].ToString());
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Calls _a_G_setSekeMande and then turns the eleven fields, in order 150 to 160, into one
        /// line of text. A field at 0 adds nothing, so the result is empty when every field is 0,
        /// which includes the early-return case. A positive value is written as is, followed by the
        /// first suffix. A negative value is multiplied by -1 and followed by the second suffix, so
        /// the number shown is always a magnitude. Example: _Mande150 = -3 appends its label, 3 and
        /// the second suffix.
        /// </summary>
        public string _a_G_setSekeMandeSharh(string KolNo, string Date1, string Date2)
        {
            var _LocalSharh = "";
            // The fields read below are the ones this call has just written. Reading them without
            // this call would use whatever the previous call left.
            _a_G_setSekeMande(KolNo, Date1, Date2);
            // Concatenating a double formats it with the current culture, so 2.5 can appear with a
            // comma separator on some systems.
            if (_Mande150 != 0)
                if (_Mande150 > 0)
                    _LocalSharh += " امام " + _Mande150 + " بس  ";
                else
                    _LocalSharh += " امام " + _Mande150 * -1 + " بد  ";
            if (_Mande151 != 0)
                if (_Mande151 > 0)
                    _LocalSharh += " آزادی" + _Mande151 + " بس  ";
                else
                    _LocalSharh += " آزادی " + _Mande151 * -1 + " بد  ";

            if (_Mande152 != 0)
                if (_Mande152 > 0)
                    _LocalSharh += " نیم ب " + _Mande152 + " بس  ";
                else
                    _LocalSharh += " نیم ب " + _Mande152 * -1 + " بد  ";
            if (_Mande153 != 0)
                if (_Mande153 > 0)
                    _LocalSharh += " ربع ب " + _Mande153 + " بس  ";
                else
                    _LocalSharh += " ربع ب " + _Mande153 * -1 + " بد  ";
            if (_Mande154 != 0)
                if (_Mande154 > 0)
                    _LocalSharh += " تمام غ " + _Mande154 + " بس  ";
                else
                    _LocalSharh += " تمام غ " + _Mande154 * -1 + " بد  ";
            if (_Mande155 != 0)
                if (_Mande155 > 0)
                    _LocalSharh += " نیم غ " + _Mande155 + " بس  ";
                else
                    _LocalSharh += " نیم غ " + _Mande155 * -1 + " بد  ";
            if (_Mande156 != 0)
                if (_Mande156 > 0)
                    _LocalSharh += " ربع غ " + _Mande156 + " بس  ";
                else
                    _LocalSharh += " ربع غ " + _Mande156 * -1 + " بد  ";
            if (_Mande157 != 0)
                if (_Mande157 > 0)
                    _LocalSharh += " گرمی ب " + _Mande157 + " بس  ";
                else
                    _LocalSharh += " گرمی ب" + _Mande157 * -1 + " بد  ";
            if (_Mande158 != 0)
                if (_Mande158 > 0)
                    _LocalSharh += " تمام ت " + _Mande158 + " بس  ";
                else
                    _LocalSharh += " تمام ت " + _Mande158 * -1 + " بد  ";
            if (_Mande159 != 0)
                if (_Mande159 > 0)
                    _LocalSharh += " نیم ت " + _Mande159 + " بس  ";
                else
                    _LocalSharh += " نیم ت " + _Mande159 * -1 + " بد  ";
            // _Mande160 comes last, so its segment, when present, ends the returned text.
            if (_Mande160 != 0)
                if (_Mande160 > 0)
                    _LocalSharh += " ربع ت " + _Mande160 + " بس  ";
                else
                    _LocalSharh += " ربع ت " + _Mande160 * -1 + " بد  ";
            // When any field is nonzero, the text starts with a space and each segment ends with
            // two spaces.
            return _LocalSharh;
        }

        /// <summary>
        /// Same as _a_G_Taraz22Arz, including the noe_arz rule for gns, the all-rows rule for nag
        /// and the mbed_gns != 0 filter. The difference is that vMoeinArz rows are selected by
        /// their date2 column.
        /// </summary>
        public DataTable _a_G_Taraz22ArzDate2(string date1, string date2, DataTable myTable, string TypeArz,
            string TypeHesab)
        {
            _o_cmd = new _a_C_mydb();
            date1 = EscapeSql(date1);
            date2 = EscapeSql(date2);
            TypeArz = EscapeSql(TypeArz);
            TypeHesab = EscapeSql(TypeHesab);
            string _LocalSql;
            // A TypeHesab of "118" again skips the ONVJOZ type_hesab subquery. Other values keep
            // only the accounts listed under that type.
            if (TypeHesab == "118")
                _LocalSql =
                    "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag,tel1 'tel','0' 'madrak' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag',tel1 FROM     \t(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns'        FROM vMoeinArz   \t WHERE noe_arz='" +
                    TypeArz + "' AND date2 BETWEEN '" + date1 + "' AND '" + date2 +
                    "'   \t GROUP BY kol_no UNION  SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0 'bed_gns',0 'bes_gns' FROM VMoeinArz WHERE  date2 BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no  GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes,ONVJOZ.tel1)  AS Taraz8 WHERE mbed_gns!=0 ORDER BY onvan collate Persian_100_CI_AI";
            else
                _LocalSql =
                    "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag,tel1 'tel','0' 'madrak' FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag',tel1 FROM     \t(SELECT kol_no,0 'bed_nag',0 'bes_nag',SUM(bed_gns)'bed_gns',SUM(bes_gns) 'bes_gns'        FROM vMoeinArz   \t WHERE noe_arz='" +
                    TypeArz + "' AND date2 BETWEEN '" + date1 + "' AND '" + date2 +
                    "'   \t GROUP BY kol_no UNION  SELECT kol_no,SUM(bed_nag) 'bed_nag',SUM(bes_nag)'bes_nag',0 'bed_gns',0 'bes_gns' FROM VMoeinArz WHERE  date2 BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no  AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" +
                    TypeHesab +
                    "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes,ONVJOZ.tel1)  AS Taraz8 WHERE mbed_gns!=0 ORDER BY onvan collate Persian_100_CI_AI";
            // Unlike _a_G_Taraz22Arz, this method swallows errors and returns myTable as far as it
            // was filled.
            try
            {
                _o_cmd._a_G_selectReader(_LocalSql, myTable);
                var ariaControls = new AriaControls();
                ariaControls._a_g_SetTarazMande2ColumnGoldRial(myTable);
                var ariaFormat = new AriaFormat();
                // Formats columns 4 and 5, which are mbed_nag and mbes_nag in the SELECT list.
                ariaFormat._a_g_SeprateColmn(myTable, new[] {4, 5});
                _o_cmd._a_G_Close();
            }
            catch
            {
                // ignored
            }

            return myTable;
        }


        /// <summary>
        /// Works like _a_G_Taraz22 but also limits accounts by the first two characters of kol_no,
        /// compared as strings with an inclusive BETWEEN. For example, KolNo1 "20" and KolNo2 "29"
        /// keep accounts whose kol_no starts with 20 through 29. The output has no tel or madrak
        /// columns, and the grouping leaves out tel1. Rows go into a table owned by a DataSet
        /// created here.
        /// </summary>
        public DataTable _a_G_TarazFilter(string date1, string date2, string KolNo1, string KolNo2, string TypeHesab)
        {
            _o_cmd = new _a_C_mydb();
            date1 = EscapeSql(date1);
            date2 = EscapeSql(date2);
            KolNo1 = EscapeSql(KolNo1);
            KolNo2 = EscapeSql(KolNo2);
            TypeHesab = EscapeSql(TypeHesab);
            // Each call creates a new DataSet, so the returned _a_C_Taraz2 table is distinct for
            // each call and holds no rows from earlier calls.
            var _LocalMyTable = new DataSet();
            string _LocalSql;
            // The two queries differ only in the added type_hesab IN subquery. The prefix range
            // applies in both.
            if (TypeHesab == "118")
                _LocalSql =
                    "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag'       FROM   \t(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein   \t WHERE flag=0 AND date_sanad BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "'   \t GROUP BY kol_no UNION  SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date_sanad BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND  (SUBSTRING(Taraz.kol_no,1,2) BETWEEN '" +
                    KolNo1 + "' AND '" + KolNo2 +
                    "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes ) AS TARAZ8  WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY onvan collate Persian_100_CI_AI";
            else
                _LocalSql =
                    "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag'       FROM   \t(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein   \t WHERE flag=0 AND date_sanad BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "'   \t GROUP BY kol_no UNION  SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date_sanad BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND  (SUBSTRING(Taraz.kol_no,1,2) BETWEEN '" +
                    KolNo1 + "' AND '" + KolNo2 +
                    "') AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" + TypeHesab +
                    "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes ) AS TARAZ8  WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY onvan collate Persian_100_CI_AI";
            // Errors from the query or the formatting are rethrown to the caller.
            try
            {
                // The fill targets the local DataSet's _a_C_Taraz2 table, not any table the caller
                // holds.
                _o_cmd._a_G_selectReader(_LocalSql, _LocalMyTable._a_C_Taraz2);

                var ariaControls = new AriaControls();
                ariaControls._a_g_SetTarazMande2ColumnGoldRial(_LocalMyTable._a_C_Taraz2);
                var ariaFormat = new AriaFormat();
                // Columns 4 and 5 are again mbed_nag and mbes_nag in this query's column order.
                ariaFormat._a_g_SeprateColmn(_LocalMyTable._a_C_Taraz2, new[] {4, 5});
                _o_cmd._a_G_Close();
            }
            catch
            {
                throw;
            }

            // The caller receives the _a_C_Taraz2 table. Its DataSet is not kept by this object.
            return _LocalMyTable._a_C_Taraz2;
        }

        /// <summary>
        /// Same as _a_G_TarazFilter but selects moein rows by their date2 column instead of
        /// date_sanad.
        /// </summary>
        public DataTable _a_G_TarazFilterDate2(string date1, string date2, string KolNo1, string KolNo2, string TypeHesab)
        {
            _o_cmd = new _a_C_mydb();
            date1 = EscapeSql(date1);
            date2 = EscapeSql(date2);
            KolNo1 = EscapeSql(KolNo1);
            KolNo2 = EscapeSql(KolNo2);
            TypeHesab = EscapeSql(TypeHesab);
            var _LocalMyTable = new DataSet();
            string _LocalSql;
            // A TypeHesab of "118" drops the type_hesab subquery, and the two-character prefix
            // range stays in force in both branches.
            if (TypeHesab == "118")
                _LocalSql =
                    "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag'       FROM   \t(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein   \t WHERE flag=0 AND date2 BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "'   \t GROUP BY kol_no UNION  SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date2 BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND  (SUBSTRING(Taraz.kol_no,1,2) BETWEEN '" +
                    KolNo1 + "' AND '" + KolNo2 +
                    "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes ) AS TARAZ8  WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY onvan collate Persian_100_CI_AI";
            else
                _LocalSql =
                    "SELECT kol_no,onvan,mbed_gns,mbes_gns,mbed_nag,mbes_nag FROM (SELECT Taraz.kol_no 'kol_no',ONVJOZ.onvan_hes 'onvan',SUM(bed_gns-bes_gns)'mbed_gns',0 'mbes_gns',SUM(bed_nag-bes_nag)'mbed_nag',0 'mbes_nag'       FROM   \t(SELECT kol_no,SUM(bedbesnag)'bed_nag',0 'bes_nag',SUM(bedbesgns)'bed_gns',0'bes_gns'        FROM moein   \t WHERE flag=0 AND date2 BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "'   \t GROUP BY kol_no UNION  SELECT kol_no,0'bed_nag',SUM(bedbesnag)'bes_nag',0'bed_gns',SUM(bedbesgns)'bes_gns' FROM moein WHERE flag=1 AND date2 BETWEEN '" +
                    date1 + "' AND '" + date2 +
                    "' GROUP BY kol_no) AS Taraz,ONVJOZ WHERE Taraz.kol_no=ONVJOZ.kol_no AND  (SUBSTRING(Taraz.kol_no,1,2) BETWEEN '" +
                    KolNo1 + "' AND '" + KolNo2 +
                    "') AND Taraz.kol_no IN (SELECT kol_no FROM ONVJOZ WHERE type_hesab='" + TypeHesab +
                    "') GROUP BY Taraz.kol_no,ONVJOZ.onvan_hes ) AS TARAZ8  WHERE NOT(mbed_gns=0 AND mbed_nag=0) ORDER BY onvan collate Persian_100_CI_AI";
            // Unlike _a_G_TarazFilter, this method swallows failures.
            try
            {
                _o_cmd._a_G_selectReader(_LocalSql, _LocalMyTable._a_C_Taraz2);

                var ariaControls = new AriaControls();
                ariaControls._a_g_SetTarazMande2ColumnGoldRial(_LocalMyTable._a_C_Taraz2);
                var ariaFormat = new AriaFormat();
                ariaFormat._a_g_SeprateColmn(_LocalMyTable._a_C_Taraz2, new[] {4, 5});
                _o_cmd._a_G_Close();
            }
            catch
            {
                // ignored
            }

            // After a failure the returned table holds whatever rows had been read, and it may be
            // empty.
            return _LocalMyTable._a_C_Taraz2;
        }
    }
}
