/*
 * Builds a per-item balance table from FACTOR rows for one two-character account prefix and a date
 * range, then fills in the karmozd and darsad columns row by row. Each public method escapes its
 * inputs and assembles one SQL string. Its inner unions give each row a sign by transaction type
 * and by whether the prefix sits on taraf or kol_no, sum by code_kala and ayar, and join names
 * from TALA filtered by type_arz. The query runs through the shared _o_cmd field, which is closed
 * before per-row lookups through _a_C_Tala_db replace the marker values. The jew variant also
 * keeps rows with and without jew_code apart and loads a second query's rows afterward.
 */
using Telbelio.Classes.Db.Onvan.Kala;
using System;
using System.Data;

namespace Telbelio.Classes.Db.Report.Kardex
{
    public partial class _a_C_Kardex_db
    {
        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted literal in the
        /// concatenated queries, so ab'c becomes ab''c. Null comes back as null, and string
        /// concatenation then adds nothing, so that literal becomes ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the balance table with jew_code handling. The main query reads only rows whose
        /// jew_code is empty, except that prefix "10" also takes some rows that have one.
        /// Afterward, rows with a jew_code that have no پرداخت or فروش in the same range are loaded
        /// into the same table. The static flag
        /// Menu.Utils.FrParameters._isNotGetPriceFromProductTable picks where karmozd and darsad
        /// come from. Columns are used by position: 0 code_kala, 2 ayar, 6 karmozd, 7 darsad.
        /// </summary>
        public DataTable _a_G_ListKardexKolKhazaneWithJew(string Date1, string Date2, string TarafKol, string TypeArz)
        {
            // Escaping runs before TarafKol is compared with "10"; that literal holds no quote, so
            // the comparison is unaffected.
            Date1 = EscapeSqlLiteral(Date1);
            Date2 = EscapeSqlLiteral(Date2);
            TarafKol = EscapeSqlLiteral(TarafKol);
            TypeArz = EscapeSqlLiteral(TypeArz);

            // The reader object is kept in the shared _o_cmd field and closed with _a_G_Close
            // right after the main query, before any per-row lookup.
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable _a_L_table = new DataTable();

            string _a_L_sql;
            // Any prefix other than "10" gets two unioned blocks. The first holds the listed code
            // ranges with marker values; the second (افزایشی) holds the remaining codes, with
            // summed jam as karmozd and 0 as darsad. For example, code 112 lies between 109 and
            // 117 and lands in the first block, while code 120 lies between 118 and 125 and lands
            // in the second. The second block has no nonzero filter, so all-zero groups stay.
            // Prefix "10" gets only the first block, so codes outside its ranges never appear.
            if (TarafKol != "10")
            {
                // In the first block, پرداخت, فروش and ورود rows count negative when taraf starts
                // with the prefix and positive when kol_no does; دریافت, خرید and خروج rows are
                // the reverse. With prefix 20, a فروش row of vazn 5 whose taraf starts with 20
                // gives -5. If its kol_no also starts with 20, it adds a +5 row as well, so the
                // item nets 0 and is dropped when tedad also nets 0. The -1000.99 and -1.1
                // constants are markers the loop below tests for.
                _a_L_sql = "SELECT KARD111.code_kala,name_kala,KARD111.ayar,KARD111.vazn,KARD111.vazn750,KARD111.tedad,karmozd,darsad FROM ( " +
                           "SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn,kardex.vazn750,kardex.tedad,-1000.99'karmozd',-1.1 'darsad' FROM " +
                           "(SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad' FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd " +
                           "FROM (SELECT serial_factor,date_sanad,kol_no,taraf,code_kala,sharh,noe_factor,tedad,ayar,vazn,vazn750,karmozd,darsad,jam,'' 'jew_code' FROM FACTOR WHERE jew_code='' ) AS TFact WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(taraf,1,2)='" + TarafKol + "') " +
                           "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd FROM (SELECT serial_factor,date_sanad,kol_no,taraf,code_kala,sharh,noe_factor,tedad,ayar,vazn,vazn750,karmozd,darsad,jam,'' 'jew_code' FROM FACTOR WHERE jew_code='' ) AS TFact WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "') " +
                           "UNION SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd FROM (SELECT serial_factor,date_sanad,kol_no,taraf,code_kala,sharh,noe_factor,tedad,ayar,vazn,vazn750,karmozd,darsad,jam,'' 'jew_code' FROM FACTOR WHERE jew_code='' ) AS TFact WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "')" +
                           "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd FROM (SELECT serial_factor,date_sanad,kol_no,taraf,code_kala,sharh,noe_factor,tedad,ayar,vazn,vazn750,karmozd,darsad,jam,'' 'jew_code' FROM FACTOR WHERE jew_code='' ) AS TFact WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(taraf,1,2)='" + TarafKol + "')" +
                           ") AS FACT1 GROUP BY code_kala,ayar)AS Kardex , (SELECT code_kala,name_kala FROM TALA WHERE type_arz='" + TypeArz + "') AS TALA WHERE kardex.code_kala=tala.code_kala " +
                           "AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') OR kardex.code_kala>='150') AND (kardex.vazn!=0 OR kardex.tedad!=0)" +

                           "UNION " +
                           // افزایشی
                           "SELECT kardex2.code_kala,tala.name_kala,kardex2.ayar,kardex2.vazn,kardex2.vazn750,kardex2.tedad,jam 'karmozd',0 'darsad' FROM " +
                           "(SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad',SUM(jam) 'jam'FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',jam " +
                           "FROM (SELECT serial_factor,date_sanad,kol_no,taraf,code_kala,sharh,noe_factor,tedad,ayar,vazn,vazn750,karmozd,darsad,jam,'' 'jew_code' FROM FACTOR WHERE jew_code='' ) AS TFact WHERE  (noe_factor='پرداخت'  OR noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(taraf,1,2)='" + TarafKol + "') " +
                           "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',jam FROM (SELECT serial_factor,date_sanad,kol_no,taraf,code_kala,sharh,noe_factor,tedad,ayar,vazn,vazn750,karmozd,darsad,jam,'' 'jew_code' FROM FACTOR WHERE jew_code='' ) AS TFact WHERE (noe_factor='پرداخت' OR noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "') " +
                           "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',jam*-1 FROM  (SELECT serial_factor,date_sanad,kol_no,taraf,code_kala,sharh,noe_factor,tedad,ayar,vazn,vazn750,karmozd,darsad,jam,'' 'jew_code' FROM FACTOR WHERE jew_code='' ) AS TFact WHERE (noe_factor='پولي فروش') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "') " +
                           "UNION SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad 'tedad',jam FROM  (SELECT serial_factor,date_sanad,kol_no,taraf,code_kala,sharh,noe_factor,tedad,ayar,vazn,vazn750,karmozd,darsad,jam,'' 'jew_code' FROM FACTOR WHERE jew_code='' ) AS TFact WHERE (noe_factor='پولي خريد') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "') " +
                           "UNION SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',jam FROM  (SELECT serial_factor,date_sanad,kol_no,taraf,code_kala,sharh,noe_factor,tedad,ayar,vazn,vazn750,karmozd,darsad,jam,'' 'jew_code' FROM FACTOR WHERE jew_code='' ) AS TFact WHERE (noe_factor='دریافت' OR noe_factor='خروج') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "') " +
                           "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',jam FROM  (SELECT serial_factor,date_sanad,kol_no,taraf,code_kala,sharh,noe_factor,tedad,ayar,vazn,vazn750,karmozd,darsad,jam,'' 'jew_code' FROM FACTOR WHERE jew_code='' ) AS TFact WHERE (noe_factor='دریافت'  OR noe_factor='خروج') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(taraf,1,2)='" + TarafKol + "')" +
                           ") AS FACT1 GROUP BY code_kala,ayar)AS Kardex2 , (SELECT code_kala,name_kala FROM TALA WHERE type_arz='" + TypeArz + "') AS TALA WHERE kardex2.code_kala=tala.code_kala " +
                           "AND ((kardex2.code_kala<'109') OR  kardex2.code_kala='117' OR (kardex2.code_kala>'118' AND kardex2.code_kala<'125') OR  (kardex2.code_kala>'139' AND kardex2.code_kala<'150')) " +

                           ") AS KARD111 ORDER BY KARD111.code_kala,KARD111.ayar";
            }
            else
            {
                // For prefix "10", beside rows with an empty jew_code, rows that have a jew_code
                // are also unioned, but only on the kol_no side. They count positive for پرداخت,
                // فروش and ورود and negative for دریافت, خرید and خروج. Their taraf-side
                // counterparts are not read, so a jew row is never offset by a taraf match.
                _a_L_sql = "SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn,kardex.vazn750,kardex.tedad,-1000.99'karmozd',-1.1 'darsad' FROM " +
                               "(SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad' FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd " +
                               "FROM  (SELECT serial_factor,date_sanad,kol_no,taraf,code_kala,sharh,noe_factor,tedad,ayar,vazn,vazn750,karmozd,darsad,jam,'' 'jew_code' FROM FACTOR WHERE jew_code='' ) AS TFact WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(taraf,1,2)='" + TarafKol + "') " +
                               "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd FROM  (SELECT serial_factor,date_sanad,kol_no,taraf,code_kala,sharh,noe_factor,tedad,ayar,vazn,vazn750,karmozd,darsad,jam,'' 'jew_code' FROM FACTOR WHERE jew_code='' ) AS TFact WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "') " +
                               "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd FROM  (SELECT serial_factor,date_sanad,kol_no,taraf,code_kala,sharh,noe_factor,tedad,ayar,vazn,vazn750,karmozd,darsad,jam,'' 'jew_code' FROM FACTOR WHERE jew_code!='' ) AS TFact WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "') " +
                               "UNION SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd FROM  (SELECT serial_factor,date_sanad,kol_no,taraf,code_kala,sharh,noe_factor,tedad,ayar,vazn,vazn750,karmozd,darsad,jam,'' 'jew_code' FROM FACTOR WHERE jew_code!='' ) AS TFact WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "') " +
                               "UNION SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd FROM (SELECT serial_factor,date_sanad,kol_no,taraf,code_kala,sharh,noe_factor,tedad,ayar,vazn,vazn750,karmozd,darsad,jam,'' 'jew_code' FROM FACTOR WHERE jew_code='' ) AS TFact WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "') " +
                               "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd FROM  (SELECT serial_factor,date_sanad,kol_no,taraf,code_kala,sharh,noe_factor,tedad,ayar,vazn,vazn750,karmozd,darsad,jam,'' 'jew_code' FROM FACTOR WHERE jew_code='' ) AS TFact WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(taraf,1,2)='" + TarafKol + "') " +
                               ") AS FACT1 GROUP BY code_kala,ayar) AS Kardex , (SELECT code_kala,name_kala FROM TALA WHERE type_arz='" + TypeArz + "') AS TALA WHERE kardex.code_kala=tala.code_kala " +
                               "AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') OR kardex.code_kala>='150') AND (kardex.vazn!=0 OR kardex.tedad!=0)  ORDER BY kardex.code_kala,kardex.ayar";
            }
            // Column order follows the outer SELECT, and the loop below reads and writes cells by
            // that index.
            _o_cmd._a_G_selectReader(_a_L_sql, _a_L_table);
            _o_cmd._a_G_Close();
            // Declared outside the loop. If _a_G_GetTypeKala throws for a row, the darsad block
            // still sees the previous row's type, or the empty string on the first row, which
            // passes as an ordinary type.
            string _a_L_typekala = "";
            // Each row is patched in two separate try blocks, karmozd first and darsad second. The
            // order matters: for the three excluded types, the karmozd reset requires darsad to
            // still hold -1.1, which is only true before the darsad block turns it into 0.
            for (int _a_L_row = 0; _a_L_row < _a_L_table.Rows.Count; _a_L_row++)
            {
                // Exceptions are swallowed per block, so a failed lookup or conversion leaves that
                // cell at its query value, possibly a marker, and the loop moves on.
                try
                {
                    _a_L_typekala = new _a_C_Tala_db()._a_G_GetTypeKala(_a_L_table.Rows[_a_L_row][0].ToString());
                    // Items of these three types keep their query values and only have markers
                    // cleared. Every other type gets karmozd from a lookup, whatever the query put
                    // there, including a second-block summed jam.
                    if (_a_L_typekala != "سيستم" && _a_L_typekala != "کارگاه" && _a_L_typekala != "ارز")
                    {
                        if (Menu.Utils.FrParameters._isNotGetPriceFromProductTable)
                        {
                            // Last recorded karmozd for this code, with ayar from column 2 parsed
                            // as a double plus the same prefix and type_arz. A non-numeric ayar
                            // throws before the call, leaving the marker in place.
                            _a_L_table.Rows[_a_L_row][6] = new _a_C_Tala_db()._a_G_getLastKarmozdKarKhazane(_a_L_table.Rows[_a_L_row][0].ToString().Trim(), Convert.ToDouble(_a_L_table.Rows[_a_L_row][2].ToString()), TarafKol, TypeArz);
                        }
                        else
                        {
                            // Price-list karmozd is looked up by code alone; ayar, prefix and
                            // type_arz play no part.
                            _a_L_table.Rows[_a_L_row][6] = new _a_C_Tala_db()._a_G_getKarmozdProductPriceList(_a_L_table.Rows[_a_L_row][0].ToString().Trim());
                        }
                    }
                    else
                    {
                        // Both markers must still be present. Second-block rows carry summed jam
                        // and darsad 0, so they fail this test and keep jam. A first-block row
                        // holding -1000.99 and -1.1 gets karmozd 0 here.
                        if (Convert.ToDouble(_a_L_table.Rows[_a_L_row][6].ToString()) == -1000.99 && Convert.ToDouble(_a_L_table.Rows[_a_L_row][7].ToString()) == -1.1)
                        {
                            _a_L_table.Rows[_a_L_row][6] = 0;
                        }
                    }
                }
                catch
                {
                }
                try
                {
                    // The type test is repeated because the karmozd block may have thrown after
                    // the type was fetched but before its own branch ran.
                    if (_a_L_typekala != "سيستم" && _a_L_typekala != "کارگاه" && _a_L_typekala != "ارز")
                    {
                        if (Menu.Utils.FrParameters._isNotGetPriceFromProductTable)
                        {
                            // Last recorded darsad for code and ayar under this prefix; unlike the
                            // karmozd lookup, it takes no type_arz.
                            _a_L_table.Rows[_a_L_row][7] = new _a_C_Tala_db()._a_G_getLastDarsadKarKhazane(_a_L_table.Rows[_a_L_row][0].ToString().Trim(), Convert.ToDouble(_a_L_table.Rows[_a_L_row][2].ToString()), TarafKol);
                        }
                        else
                        {
                            // Price-list darsad is looked up by code only.
                            _a_L_table.Rows[_a_L_row][7] = new _a_C_Tala_db()._a_G_getDarsadProductPriceList(_a_L_table.Rows[_a_L_row][0].ToString().Trim());
                        }
                    }
                    else
                    {
                        // Only the darsad marker is checked, so -1.1 is cleared even where the
                        // karmozd reset above did not happen; second-block rows already hold 0.
                        if (Convert.ToDouble(_a_L_table.Rows[_a_L_row][7].ToString()) == -1.1)
                        {
                            _a_L_table.Rows[_a_L_row][7] = 0;
                        }
                    }
                }
                catch
                {
                }
            }
            // Failures of this extra query are swallowed, and the table is returned with the rows
            // it already has.
            try
            {
                #region get old factor with jew_code
                // Selects raw FACTOR rows with a non-empty jew_code whose taraf starts with the
                // prefix. Any jew_code that has a پرداخت or فروش row with the same prefix in the
                // range is skipped. name_kala gets a space and the jew_code appended. These rows
                // are not summed, not limited to the code ranges and not filtered by kol_no, and
                // they keep their stored karmozd and darsad.
                string query = "SELECT kardex.code_kala,tala.name_kala+' '+jew_code 'name_kala',kardex.ayar,kardex.vazn,kardex.vazn750,kardex.tedad,karmozd,kardex.darsad " +
                $"FROM (SELECT code_kala,ayar,vazn,vazn750,tedad,karmozd,darsad,jew_code FROM FACTOR WHERE date_sanad BETWEEN '{Date1}' AND '{Date2}' AND " +
                $"(SUBSTRING(taraf,1,2)='{TarafKol}') AND jew_code!= '' AND jew_code NOT IN " +
                $"(SELECT jew_code FROM FACTOR WHERE date_sanad BETWEEN '{Date1}' AND '{Date2}' AND (SUBSTRING(taraf,1,2)='{TarafKol}') AND noe_factor IN('پرداخت', 'فروش')) ) AS kardex," +
                $"(SELECT code_kala,name_kala FROM TALA WHERE type_arz='{TypeArz}') AS TALA WHERE kardex.code_kala=tala.code_kala ORDER BY kardex.code_kala,kardex.ayar";

                // The same table object is passed after the patching loop has finished, so these
                // rows get no karmozd or darsad lookup. This reader object is separate from
                // _o_cmd.
                new Classes.PUB.DB._a_C_mydb()._a_G_selectReader(query, _a_L_table);
                #endregion


            }
            catch (Exception)
            {

            }
            // The table is not re-sorted after the extra query, so its order is the main query's
            // order followed by whatever the extra query added.
            return _a_L_table;
        }

        /// <summary>
        /// Same balance table without any jew_code distinction: every FACTOR row in range counts.
        /// The price source comes from isNotGetPrductPriceList instead of the static flag, and no
        /// extra query follows.
        /// </summary>
        public DataTable _a_G_ListKardexKolKhazane(string Date1, string Date2, string TarafKol, string TypeArz, bool isNotGetPrductPriceList)
        {
            Date1 = EscapeSqlLiteral(Date1);
            Date2 = EscapeSqlLiteral(Date2);
            TarafKol = EscapeSqlLiteral(TarafKol);
            TypeArz = EscapeSqlLiteral(TypeArz);

            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable _a_L_table = new DataTable();

            string _a_L_sql;
            // Same branch rule as the jew variant: prefix "10" gets only the ranged block with
            // markers.
            if (TarafKol != "10")
            {
                // In the second block, فروش and خرید rows are absent. پولي فروش rows add vazn and
                // tedad but subtract jam, and پولي خريد rows subtract vazn and vazn750 while
                // adding tedad and jam. Both are read on the kol_no side only. پرداخت and ورود
                // count negative on taraf, and دریافت and خروج negative on kol_no, as in the first
                // block.
                _a_L_sql = "SELECT KARD111.code_kala,name_kala,KARD111.ayar,KARD111.vazn,KARD111.vazn750,KARD111.tedad,karmozd,darsad FROM ( " +
                           "SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn,kardex.vazn750,kardex.tedad,-1000.99'karmozd',-1.1 'darsad' FROM " +
                           "(SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad' FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd " +
                           "FROM FACTOR WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(taraf,1,2)='" + TarafKol + "') " +
                           "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd FROM FACTOR WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "') " +
                           "UNION SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "')" +
                           "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(taraf,1,2)='" + TarafKol + "')" +
                           ") AS FACT1 GROUP BY code_kala,ayar)AS Kardex , (SELECT code_kala,name_kala FROM TALA WHERE type_arz='" + TypeArz + "') AS TALA WHERE kardex.code_kala=tala.code_kala " +
                           "AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') OR kardex.code_kala>='150') AND (kardex.vazn!=0 OR kardex.tedad!=0)" +

                           "UNION " +
                           // افزایشی
                           "SELECT kardex2.code_kala,tala.name_kala,kardex2.ayar,kardex2.vazn,kardex2.vazn750,kardex2.tedad,jam 'karmozd',0 'darsad' FROM " +
                           "(SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad',SUM(jam) 'jam'FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',jam " +
                           "FROM FACTOR WHERE  (noe_factor='پرداخت'  OR noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(taraf,1,2)='" + TarafKol + "') " +
                           "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',jam FROM FACTOR WHERE (noe_factor='پرداخت' OR noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "') " +
                           "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',jam*-1 FROM FACTOR WHERE (noe_factor='پولي فروش') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "') " +
                           "UNION SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad 'tedad',jam FROM FACTOR WHERE (noe_factor='پولي خريد') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "') " +
                           "UNION SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',jam FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='خروج') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "') " +
                           "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',jam FROM FACTOR WHERE (noe_factor='دریافت'  OR noe_factor='خروج') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(taraf,1,2)='" + TarafKol + "')" +
                           ") AS FACT1 GROUP BY code_kala,ayar)AS Kardex2 , (SELECT code_kala,name_kala FROM TALA WHERE type_arz='" + TypeArz + "') AS TALA WHERE kardex2.code_kala=tala.code_kala " +
                           "AND ((kardex2.code_kala<'109') OR  kardex2.code_kala='117' OR (kardex2.code_kala>'118' AND kardex2.code_kala<'125') OR  (kardex2.code_kala>'139' AND kardex2.code_kala<'150')) " +

                           ") AS KARD111 ORDER BY KARD111.code_kala,KARD111.ayar";
            }
            else
            {
                // For prefix "10", every FACTOR row counts regardless of jew_code, through the
                // same four signed unions as the ranged block above.
                _a_L_sql = "SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn,kardex.vazn750,kardex.tedad,-1000.99 'karmozd',-1.1 'darsad' FROM " +
                               "(SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad' FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd " +
                               "FROM FACTOR WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(taraf,1,2)='" + TarafKol + "') " +
                               "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd FROM FACTOR WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "') " +
                               "UNION SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(kol_no,1,2)='" + TarafKol + "') " +
                               "UNION SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' AND (SUBSTRING(taraf,1,2)='" + TarafKol + "') " +
                               ") AS FACT1 GROUP BY code_kala,ayar) AS Kardex , (SELECT code_kala,name_kala FROM TALA WHERE type_arz='" + TypeArz + "') AS TALA WHERE kardex.code_kala=tala.code_kala " +
                               "AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') OR kardex.code_kala>='150') AND (kardex.vazn!=0 OR kardex.tedad!=0)  ORDER BY kardex.code_kala,kardex.ayar";
            }
            // The main query is read and its reader closed before any _a_C_Tala_db lookup starts.
            _o_cmd._a_G_selectReader(_a_L_sql, _a_L_table);
            _o_cmd._a_G_Close();
            // As in the jew variant, this value carries over to the darsad block when the type
            // lookup throws.
            string _a_L_typekala = "";
            for (int _a_L_row = 0; _a_L_row < _a_L_table.Rows.Count; _a_L_row++)
            {
                try
                {
                    _a_L_typekala = new _a_C_Tala_db()._a_G_GetTypeKala(_a_L_table.Rows[_a_L_row][0].ToString());
                    if (_a_L_typekala != "سيستم" && _a_L_typekala != "کارگاه" && _a_L_typekala != "ارز")
                    {
                        // When true, karmozd is the last recorded value by code, ayar, prefix and
                        // type_arz; when false, it comes from the product price list by code.
                        if (isNotGetPrductPriceList)
                            _a_L_table.Rows[_a_L_row][6] = new _a_C_Tala_db()._a_G_getLastKarmozdKarKhazane(_a_L_table.Rows[_a_L_row][0].ToString().Trim(), Convert.ToDouble(_a_L_table.Rows[_a_L_row][2].ToString()), TarafKol, TypeArz);
                        else
                            _a_L_table.Rows[_a_L_row][6] = new _a_C_Tala_db()._a_G_getKarmozdProductPriceList(_a_L_table.Rows[_a_L_row][0].ToString().Trim());
                    }
                    else
                    {
                        // Only first-block rows still holding both markers get karmozd 0;
                        // second-block rows keep their summed jam.
                        if (Convert.ToDouble(_a_L_table.Rows[_a_L_row][6].ToString()) == -1000.99 && Convert.ToDouble(_a_L_table.Rows[_a_L_row][7].ToString()) == -1.1)
                        {
                            _a_L_table.Rows[_a_L_row][6] = 0;
                        }
                    }
                }
                catch
                {
                }
                try
                {
                    if (_a_L_typekala != "سيستم" && _a_L_typekala != "کارگاه" && _a_L_typekala != "ارز")
                    {
                        // The darsad lookup takes code, ayar and prefix but no type_arz.
                        if (isNotGetPrductPriceList)
                            _a_L_table.Rows[_a_L_row][7] = new _a_C_Tala_db()._a_G_getLastDarsadKarKhazane(_a_L_table.Rows[_a_L_row][0].ToString().Trim(), Convert.ToDouble(_a_L_table.Rows[_a_L_row][2].ToString()), TarafKol);
                        else
                            _a_L_table.Rows[_a_L_row][7] = new _a_C_Tala_db()._a_G_getDarsadProductPriceList(_a_L_table.Rows[_a_L_row][0].ToString().Trim());
                    }
                    else
                    {
                        // Clears a remaining darsad marker for the three excluded types.
                        if (Convert.ToDouble(_a_L_table.Rows[_a_L_row][7].ToString()) == -1.1)
                        {
                            _a_L_table.Rows[_a_L_row][7] = 0;
                        }
                    }
                }
                catch
                {
                }
            }
            // Rows whose lookups failed may still hold -1000.99 or -1.1.
            return _a_L_table;
        }
    }
}
