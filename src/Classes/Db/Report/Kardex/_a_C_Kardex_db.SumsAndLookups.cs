/*
 * Computes weight totals and simple lookups used by the kardex reports, all against one database.
 * The two weight summers walk a DataTable the caller has already loaded and sum two weight columns
 * over rows whose goods type matches a requested category. Every other method except
 * _a_G_GetTypeCode opens its own _a_C_mydb, runs one SQL statement, and closes it. Each of those
 * stores the connection in the shared _o_cmd field first. The daily and date-range summaries build
 * one UNION query and then reformat its value column in place. The barcode and RFID list methods
 * share a private helper that collects codes, records them in ListBarcode, and queries JFACTOR
 * with one parameter per code.
 */
using Telbelio.Classes.Db.Onvan.Kala;

namespace Telbelio.Classes.Db.Report.Kardex
{
    public partial class _a_C_Kardex_db
    {


        /// <summary>
        /// Returns two running totals over myTable: element 0 sums the column at IndexVazn and
        /// element 1 sums the column at IndexVazn750. Only rows whose goods code, read from
        /// IndexCodeKala, falls into the category named by TypeTala are counted. "KAR", "TALA" and
        /// "SANG" pick a category through a type lookup. Any other TypeTala, including null, takes
        /// the last branch, which tests the code text alone and makes no lookup.
        /// </summary>
        public double[] _a_G_getSumVaznTala(System.Data.DataTable myTable, int IndexCodeKala, int IndexVazn, int IndexVazn750, string TypeTala)
        {
            // Both totals start at zero, so a table with no matching rows, or no rows at all,
            // returns {0, 0}.
            double[] Vaznem = new double[2];
            Vaznem[0] = 0;
            Vaznem[1] = 0;
            string TypeKala = "";
            if (TypeTala == "KAR")//جمع وزن کار (کار وزنی + کار تعدادی)
            {
                for (int i = 0; i < myTable.Rows.Count; i++)
                {
                    // A row whose type lookup fails or whose weight does not parse is skipped
                    // silently. Both weights are parsed before either is added, so the two
                    // totals stay in step.
                    try
                    {
                        // A new _a_C_Tala_db is created for every row, so the number of type
                        // lookups grows with the table size. myTable.Rows.Count is read outside
                        // the try, so a null table throws here instead of being skipped.
                        TypeKala = new _a_C_Tala_db()._a_G_GetTypeKala(myTable.Rows[i][IndexCodeKala].ToString().Trim());

                        // Each accepted type name is listed in two spellings that differ in one
                        // letter, so a type stored in either form is counted.
                        if (TypeKala == "کار وزنی" || TypeKala == "کار وزني" || TypeKala == "کار تعدادي" || TypeKala == "کار تعدادی")
                        {
                            double Vazn = System.Convert.ToDouble(myTable.Rows[i][IndexVazn].ToString().Trim());
                            Vaznem[1] += System.Convert.ToDouble(myTable.Rows[i][IndexVazn750].ToString().Trim());
                            Vaznem[0] += Vazn;
                        }
                    }
                    catch
                    {
                    }

                }
            }
            else if (TypeTala == "TALA")//جمع کل وزن طلا کل (سیستم)
            {
                for (int i = 0; i < myTable.Rows.Count; i++)
                {
                    try
                    {
                        // This branch uses the same per-row lookup as the KAR branch. As there, a
                        // failed lookup or an unparsable weight drops only that row.
                        TypeKala = new _a_C_Tala_db()._a_G_GetTypeKala(myTable.Rows[i][IndexCodeKala].ToString().Trim());

                        // A row counts only when its type is one of the two listed spellings and
                        // _a_G_isReservCodeKalaNotTala returns false for the same code. That makes
                        // a second lookup object per matching row.
                        if ((TypeKala == "سیستم" || TypeKala == "سيستم") && ((new _a_C_Tala_db()._a_G_isReservCodeKalaNotTala(myTable.Rows[i][IndexCodeKala].ToString().Trim()) == false)))
                        {
                            double Vazn = System.Convert.ToDouble(myTable.Rows[i][IndexVazn].ToString().Trim());
                            Vaznem[1] += System.Convert.ToDouble(myTable.Rows[i][IndexVazn750].ToString().Trim());
                            Vaznem[0] += Vazn;
                        }
                    }
                    catch
                    {
                    }

                }

            }
            else if (TypeTala == "SANG")//جمع کل سنگ (سنگ)
            {
                for (int i = 0; i < myTable.Rows.Count; i++)
                {
                    try
                    {
                        TypeKala = new _a_C_Tala_db()._a_G_GetTypeKala(myTable.Rows[i][IndexCodeKala].ToString().Trim());

                        // Unlike the other branches, only one spelling of the type name is
                        // accepted here.
                        if (TypeKala == "سنگ")
                        {
                            double Vazn = System.Convert.ToDouble(myTable.Rows[i][IndexVazn].ToString().Trim());
                            Vaznem[1] += System.Convert.ToDouble(myTable.Rows[i][IndexVazn750].ToString().Trim());
                            Vaznem[0] += Vazn;
                        }
                    }
                    catch
                    {
                    }

                }

            }
            else//جمع کل ملزومات
            {
                for (int i = 0; i < myTable.Rows.Count; i++)
                {
                    try
                    {
                        // Codes are matched by text only: after trimming they must be exactly six
                        // characters long and begin with "30". For example, "301234" is summed,
                        // while "30123" (five characters) and "401234" are not. A null cell gives
                        // empty text here and is not counted.
                        if ((myTable.Rows[i][IndexCodeKala].ToString().Trim().Length == 6) && (myTable.Rows[i][IndexCodeKala].ToString().Trim().Substring(0, 2) == "30"))
                        {
                            double Vazn = System.Convert.ToDouble(myTable.Rows[i][IndexVazn].ToString().Trim());
                            Vaznem[1] += System.Convert.ToDouble(myTable.Rows[i][IndexVazn750].ToString().Trim());
                            Vaznem[0] += Vazn;
                        }
                    }
                    catch
                    {
                    }

                }

            }
            // The array is new for every call, so callers may keep or change it freely.
            return Vaznem;
        }

        /// <summary>
        /// Same two-total contract as _a_G_getSumVaznTala, but KAR, SANG and KARGAH classify each
        /// row through _a_C_Grp_db._a_G_GetGrpType instead of the goods lookup. A TypeTala outside
        /// the four handled values skips every branch. In that case the method returns {0, 0}
        /// without touching myTable, even when the table is null.
        /// </summary>
        public double[] _a_G_getSumVaznGrp(System.Data.DataTable myTable, int IndexCodeKala, int IndexVazn, int IndexVazn750, string TypeTala)
        {
            double[] Vaznem = new double[2];
            Vaznem[0] = 0;
            Vaznem[1] = 0;
            string TypeKala = "";
            if (TypeTala == "KAR")//جمع وزن کار (کار وزنی + کار تعدادی)
            {
                for (int i = 0; i < myTable.Rows.Count; i++)
                {
                    try
                    {
                        // The value read at IndexCodeKala is passed to the group lookup, so in
                        // this method that column must hold whatever key _a_G_GetGrpType expects.
                        TypeKala = new _a_C_Grp_db()._a_G_GetGrpType(myTable.Rows[i][IndexCodeKala].ToString().Trim());

                        if (TypeKala == "کار وزنی" || TypeKala == "کار وزني" || TypeKala == "کار تعدادي" || TypeKala == "کار تعدادی")
                        {
                            double Vazn = System.Convert.ToDouble(myTable.Rows[i][IndexVazn].ToString().Trim());
                            Vaznem[1] += System.Convert.ToDouble(myTable.Rows[i][IndexVazn750].ToString().Trim());
                            Vaznem[0] += Vazn;
                        }
                    }
                    catch
                    {
                    }

                }
            }
            else if (TypeTala == "TALA")//جمع کل وزن طلا کل (سیستم)
            {
                for (int i = 0; i < myTable.Rows.Count; i++)
                {
                    try
                    {
                        // The TALA branch still uses the goods lookup and the reserve-code test
                        // from _a_C_Tala_db, exactly as in _a_G_getSumVaznTala. This is the only
                        // branch here that does.
                        TypeKala = new _a_C_Tala_db()._a_G_GetTypeKala(myTable.Rows[i][IndexCodeKala].ToString().Trim());

                        if ((TypeKala == "سیستم" || TypeKala == "سيستم") && ((new _a_C_Tala_db()._a_G_isReservCodeKalaNotTala(myTable.Rows[i][IndexCodeKala].ToString().Trim()) == false)))
                        {
                            double Vazn = System.Convert.ToDouble(myTable.Rows[i][IndexVazn].ToString().Trim());
                            Vaznem[1] += System.Convert.ToDouble(myTable.Rows[i][IndexVazn750].ToString().Trim());
                            Vaznem[0] += Vazn;
                        }
                    }
                    catch
                    {
                    }

                }

            }
            else if (TypeTala == "SANG")//جمع کل سنگ (سنگ)
            {
                for (int i = 0; i < myTable.Rows.Count; i++)
                {
                    try
                    {
                        TypeKala = new _a_C_Grp_db()._a_G_GetGrpType(myTable.Rows[i][IndexCodeKala].ToString().Trim());

                        if (TypeKala == "سنگ")
                        {
                            double Vazn = System.Convert.ToDouble(myTable.Rows[i][IndexVazn].ToString().Trim());
                            Vaznem[1] += System.Convert.ToDouble(myTable.Rows[i][IndexVazn750].ToString().Trim());
                            Vaznem[0] += Vazn;
                        }
                    }
                    catch
                    {
                    }

                }

            }
            else if (TypeTala == "KARGAH")//کار گاه
            {
                for (int i = 0; i < myTable.Rows.Count; i++)
                {
                    try
                    {
                        TypeKala = new _a_C_Grp_db()._a_G_GetGrpType(myTable.Rows[i][IndexCodeKala].ToString().Trim());

                        // KARGAH has no counterpart in _a_G_getSumVaznTala. It matches a single
                        // spelling of the group type and otherwise follows the same per-row
                        // skip-on-error pattern.
                        if (TypeKala == "کارگاه")
                        {
                            double Vazn = System.Convert.ToDouble(myTable.Rows[i][IndexVazn].ToString().Trim());
                            Vaznem[1] += System.Convert.ToDouble(myTable.Rows[i][IndexVazn750].ToString().Trim());
                            Vaznem[0] += Vazn;
                        }

                    }
                    catch
                    {
                    }

                }
            }
            return Vaznem;
        }

        /// <summary>
        /// Counts TALA rows with exactly this code and reports whether there is at least one. The
        /// code is not trimmed, unlike in _a_G_isKala_Factor, so surrounding spaces in the argument
        /// become part of the compared text.
        /// </summary>
        public bool _a_G_isKala(string CodeKala)
        {
            // The new connection replaces whatever _o_cmd held and is closed before the method
            // returns. Every database method in this file follows this pattern.
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // The COUNT text returned by _a_G_selectMax goes through int.Parse, and there is no
            // catch. Text that does not parse as an integer raises an exception to the caller.
            int n = int.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM TALA WHERE code_kala= '" + _a_G_SqlText(CodeKala) + "'"));
            _o_cmd._a_G_Close();
            if (n == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Same existence test as _a_G_isKala, but against Factor rows, and the code is trimmed
        /// first. A null Code_kala therefore throws before any query runs.
        /// </summary>
        public bool _a_G_isKala_Factor(string Code_kala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            int n = int.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM Factor WHERE code_kala= '" + _a_G_SqlText(Code_kala.Trim()) + "'"));
            _o_cmd._a_G_Close();
            if (n == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Returns the trimmed name for the code, taken through _a_G_selectMax, so its result for a
        /// missing code is whatever that helper returns for an empty result.
        /// </summary>
        public string _a_G_GetNameKala(string Code_Kala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string x = _o_cmd._a_G_selectMax("SELECT RTRIM(name_kala) FROM TALA WHERE code_kala='" + _a_G_SqlText(Code_Kala) + "'").Trim();
            _o_cmd._a_G_Close();
            return x;
        }
        /// <summary>
        /// This method and the next two each read one text column of the FACTOR row with this
        /// serial_factor, trimmed on both sides. The serial is written into the SQL as an unquoted
        /// number.
        /// </summary>
        public string _a_G_GetOnvanTala(double SerialNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string x = _o_cmd._a_G_selectMax("SELECT RTRIM(daryaft_tala_onv) FROM FACTOR WHERE serial_factor=" + SerialNo + " ").Trim();

            _o_cmd._a_G_Close();
            return x;
        }
        public string _a_G_GetSerialTala(double SerialNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string x = _o_cmd._a_G_selectMax("SELECT RTRIM(daryaft_tala) FROM FACTOR WHERE serial_factor=" + SerialNo + " ").Trim();

            _o_cmd._a_G_Close();
            return x;
        }
        public string _a_G_GetReygiriTala(double SerialNo)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string x = _o_cmd._a_G_selectMax("SELECT RTRIM(tala_reygiri) FROM FACTOR WHERE serial_factor=" + SerialNo + " ").Trim();

            _o_cmd._a_G_Close();
            return x;
        }

        /// <summary>
        /// Reads darsad for the code and converts it to double. Any failure, in the query result or
        /// the conversion, yields 0, so 0 cannot be told apart from a missing row.
        /// </summary>
        public double _a_G_GetDarsadKala(string Code_Kala)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            double x = 0;
            try { x = System.Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT darsad FROM TALA WHERE code_kala='" + _a_G_SqlText(Code_Kala) + "'").Trim()); }
            catch { x = 0; }
            _o_cmd._a_G_Close();
            return x;
        }

        /// <summary>
        /// Reads sood_karmozd for one jew_code from JFACTOR, with the same zero-on-failure rule as
        /// _a_G_GetDarsadKala.
        /// </summary>
        public double _a_G_GetSood(string JewCode)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            double x = 0;

            try { x = System.Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT sood_karmozd FROM JFACTOR WHERE jew_code='" + _a_G_SqlText(JewCode) + "'").Trim()); }
            catch { x = 0; }

            _o_cmd._a_G_Close();
            return x;
        }

        /// <summary>
        /// Loads every jew_code of the FACTOR rows with this sho_sanad and returns them as a string
        /// array. The array is sized to the row count before BelvaTro._a_G_setValueToDataTable
        /// receives the table and the array, and it is returned after that call. No matching rows
        /// give an empty array.
        /// </summary>
        public string[] _a_G_GetListJewFactor(int ShoSanad)
        {
            System.Data.DataTable myTable = new System.Data.DataTable();
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            _o_cmd._a_G_selectReader("SELECT jew_code FROM FACTOR WHERE sho_sanad=" + ShoSanad, myTable);
            _o_cmd._a_G_Close();
            string[] Code = new string[myTable.Rows.Count];

            WelriBex.BelvaTro Aria = new WelriBex.BelvaTro();
            Aria._a_G_setValueToDataTable(myTable, Code);

            return Code;
        }

        /// <summary>
        /// Returns at most five code_kala values for the account KolNo, most frequent in FACTOR
        /// first. RowCount is set to the number of rows actually returned, 0 to 5, so callers can
        /// size their loops.
        /// </summary>
        public string[] _a_G_GetTopTalaCode(ref int RowCount, string KolNo)
        {
            System.Data.DataTable myTable = new System.Data.DataTable();
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // GROUP BY code_kala with COUNT gives one row per code. ORDER BY tedad DESC with
            // TOP(5) keeps the five largest counts. Ties at the cut are resolved by the database,
            // not by this code.
            _o_cmd._a_G_selectReader("SELECT TOP(5) COUNT(code_kala)'tedad',code_kala FROM FACTOR WHERE code_kala<'200' AND kol_no='" + _a_G_SqlText(KolNo) + "' GROUP BY code_kala ORDER BY tedad DESC ", myTable);
            _o_cmd._a_G_Close();
            RowCount = myTable.Rows.Count;
            string[] Code = new string[myTable.Rows.Count];

            WelriBex.BelvaTro Aria = new WelriBex.BelvaTro();
            // The select list puts tedad at column 0 and code_kala at column 1. The extra argument
            // 1 is passed along with the table and the array.
            Aria._a_G_setValueToDataTable(myTable, Code, 1);

            return Code;

        }

        /// <summary>
        /// Same top-five-by-count shape as _a_G_GetTopTalaCode, with the code filter changed.
        /// </summary>
        public string[] _a_G_GetTopKarCode(ref int RowCount, string KolNo)
        {
            System.Data.DataTable myTable = new System.Data.DataTable();
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // Keeps codes longer than three characters, plus three-character codes greater than
            // '200'. The LEN checks and the quoted comparison act on the code text.
            _o_cmd._a_G_selectReader("SELECT TOP(5) COUNT(code_kala)'tedad',code_kala FROM FACTOR WHERE (LEN(code_kala)>3 OR (LEN(code_kala)=3 AND code_kala>'200')) AND kol_no='" + _a_G_SqlText(KolNo) + "' GROUP BY code_kala ORDER BY tedad DESC ", myTable);
            _o_cmd._a_G_Close();
            RowCount = myTable.Rows.Count;
            string[] Code = new string[myTable.Rows.Count];

            WelriBex.BelvaTro Aria = new WelriBex.BelvaTro();
            Aria._a_G_setValueToDataTable(myTable, Code, 1);
            return Code;
        }
        /// <summary>
        /// Sums sood_karmozd over several jew codes on one connection. A code whose lookup or
        /// conversion fails adds 0 and does not stop the loop. For example, codes with values 1.5,
        /// an unreadable value and 2 give 3.5. An empty array returns 0, and a null array throws on
        /// .Length.
        /// </summary>
        public double _a_G_GetSood(string[] JewCode)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            double x = 0;
            for (int i = 0; i < System.Convert.ToInt64(JewCode.Length); i++)
            {
                try { x += System.Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT sood_karmozd FROM JFACTOR WHERE jew_code='" + _a_G_SqlText(JewCode[i]) + "'").Trim()); }
                catch { x += 0; }
            }

            _o_cmd._a_G_Close();
            return x;
        }

        /// <summary>
        /// Returns 1 when Code is exactly "10" or one of "100" through "109", and 0 otherwise. The
        /// match is exact and untrimmed, so " 100" or "1000" give 0. A null Code also gives 0,
        /// because == does not throw on null.
        /// </summary>
        public int _a_G_GetTypeCode(string Code)
        {
            int x = 0;
            try
            {
                if (Code == "10" || Code == "100" || Code == "101" || Code == "102" || Code == "103" || Code == "104" || Code == "105" || Code == "106" || Code == "107" || Code == "108" || Code == "109")
                    x = 1;
                else
                    x = 0;
            }
            catch { x = 0; }
            return x;
        }

        /// <summary>
        /// Proposes the next code_kala: the largest code among those of the greatest length, plus
        /// one. Comparing only the longest codes means a shorter code cannot win because of its
        /// leading digits.
        /// </summary>
        public double _a_G_getID()
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // Example: with codes "105", "1200" and "1345", the longest length is 4, MAX gives
            // "1345", and the method returns 1346.
            string Where = "SELECT MAX(code_kala) FROM TALA WHERE LEN(code_kala) = (SELECT MAX(LEN(code_kala)) FROM TALA)";
            double x = 0;

            try { x = System.Convert.ToDouble(_o_cmd._a_G_selectMax(Where)); }
            catch { x = 0; }

            _o_cmd._a_G_Close();
            // If the query result does not convert, or converts to 0, counting restarts from 99,
            // so the first proposed code is 100.
            if (x == 0) x = 99;
            x++;
            return x;
        }
        public System.Data.DataTable _a_G_DescTala(string Code_Kala)
        {

            System.Data.DataTable myTable = new System.Data.DataTable();
            _o_cmd = new Classes.PUB.DB._a_C_mydb();

            _o_cmd._a_G_selectReader("SELECT code_kala,name_kala,ayar,nerkh1,nerkh2,vazn,grp FROM TALA WHERE code_kala='" + _a_G_SqlText(Code_Kala) + "'", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Fills the caller's myTable with one row per labelled daily total for the date, as
        /// (type1, jam) pairs, and returns the same table. Rows are added to whatever the table
        /// already holds.
        /// </summary>
        public System.Data.DataTable _a_G_DescRoozEmail(string Date, System.Data.DataTable myTable)
        {


            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string Where = "";
            // The date is passed through _a_G_SqlText once and then reused in every subquery
            // below.
            Date = _a_G_SqlText(Date);



            // Each branch of the outer UNION returns one SUM with a fixed label. The two inner
            // subqueries, TAKH and AAA, first union a negated sum with a plain sum and then add
            // them into a single net row. For example, inner sums 500 and 200 give -500 + 200 =
            // -300. The labels all differ, so UNION keeps one row per branch. A branch with no
            // matching rows yields a NULL sum rather than disappearing. The final ORDER BY type1
            // decides row positions.
            Where = "SELECT type1,jam FROM (SELECT SUM(vazn750_khroj)'jam',' فروش روز ' 'type1'  " +
                  "FROM VRiz_factor2 " +
                  "WHERE noe_factor='فروش'" +
                  "       AND SUBSTRING(kol_no,1,2)='16'" +
                  "       AND date_sanad='" + Date + "' " +
                  "UNION " +
                  " SELECT SUM(vazn750_khroj)'jam',' پولی فروش روز ' 'type1'  " +
                  "FROM VRiz_factor2 " +
                  "WHERE noe_factor='پولي فروش'" +
                  "       AND SUBSTRING(kol_no,1,2)='16'" +
                  "       AND date_sanad='" + Date + "' " +
                  "UNION" +
                 " SELECT SUM(vazn750_vorod)'jam',' خرید روز ' 'type1'  " +
                  "FROM VRiz_factor2 " +
                  "WHERE noe_factor='خريد' " +
                  "      AND SUBSTRING(kol_no,1,2)='16'" +
                  "       AND date_sanad='" + Date + "' " +
                   "UNION" +
                  " SELECT SUM(vazn750_vorod)'jam',' پولی خريد ' 'type1'  " +
                  "FROM VRiz_factor2 " +
                  "WHERE noe_factor='پولي خريد'" +
                  "   AND SUBSTRING(kol_no,1,2)='16'" +
                  "   AND date_sanad='" + Date + "' " +
                  " UNION SELECT SUM(vazn750_khroj)'jam',' ورود طلا ساخته نشده ' 'type1' " +
                  " FROM Vriz_Factor2 " +
                  "WHERE (noe_factor='خريد' OR noe_factor='دريافت')" +
                  "   AND   code_kala<'2000'" +
                  "   AND date_sanad='" + Date + "' " +
                  " UNION SELECT SUM(vazn750_khroj)'jam',' ورود کارساخته شده ' 'type1' " +
                  " FROM Vriz_Factor2 " +
                  "WHERE (noe_factor='خريد' OR noe_factor='دريافت')" +
                  "        AND   code_kala>'1999'" +
                  "       AND date_sanad='" + Date + "' " +
                  " UNION SELECT SUM(vazn750_vorod)'jam',' خروج کارساخته شده ' 'type1' " +
                  " FROM Vriz_Factor2 " +
                  "WHERE (noe_factor='فروش' OR noe_factor='پرداخت')" +
                  "    AND    code_kala>'1999'" +
                  "   AND date_sanad='" + Date + "' " +
                   "UNION " +
                  " SELECT SUM(vazn750_vorod)'jam',' خروج طلا ساخته نشده ' 'type1' " +
                  " FROM Vriz_Factor2 " +
                  "WHERE (noe_factor='فروش' OR noe_factor='پرداخت')" +
                  "   AND   code_kala<'2000'" +
                  "  AND date_sanad='" + Date + "' " +
                  "UNION " +
                  "SELECT SUM(jam_khroj)'jam',' جمع وجوهات دریافتی روز ' 'type1' " +
                  "FROM Vriz_Factor2 " +
                  "WHERE noe_factor='دريافت'" +
                  "   AND (code_kala='100' OR code_kala='10' OR code_kala='101')  " +
                  "  AND date_sanad='" + Date + "' " +
                  "UNION " +
                  "SELECT SUM(jam_vorod)'jam',' جمع وجوهات پرداختی روز ' 'type1' " +
                  "FROM Vriz_Factor2 " +
                  "WHERE noe_factor='پرداخت'" +
                  "   AND (code_kala='100' OR code_kala='10' OR code_kala='101' )" +
                  "  AND date_sanad='" + Date + "'  " +
                  "UNION " +
                  "SELECT SUM(jam) 'jam',' جمع خالص تخفیفات ' 'type1' FROM(" +
                  "SELECT SUM(jam_vorod*-1)'jam','001جمع تخفیف دریافتی(کسر) روز' 'type1' FROM Vriz_Factor2 WHERE noe_factor='پرداخت'" +
                  "   AND (code_kala='103' )" +
                  "   AND date_sanad='" + Date + "'  " +
                  "UNION " +
                  " SELECT SUM(jam_vorod)'jam','002جمع تخفیف پرداختی(برگشت تخفیف) روز' 'type1' FROM Vriz_Factor2 WHERE noe_factor='دریافت'" +
                  "   AND (code_kala='103' )" +
                  "   AND date_sanad ='" + Date + "' ) AS TAKH " +
                  "UNION " +
                  " SELECT SUM(jam1) 'jam1',' جمع خالص ارزش افزوده ' 'type1' FROM (" +
                  "SELECT SUM(jam_vorod*-1)'jam1','001جمع ارزش افزوده پرداختی(فروش) روز' 'type1' FROM Vriz_Factor2 WHERE noe_factor='دریافت'" +
                  "   AND (code_kala='107' )" +
                  "  AND date_sanad='" + Date + "'  " +
                  "UNION" +
                  " SELECT SUM(jam_vorod)'jam1','002جمع ارزش افزوده پرداختی(فروش) روز' 'type1' FROM Vriz_Factor2 WHERE noe_factor='پرداخت'" +
                  "   AND (code_kala='107' )" +
                  "  AND date_sanad='" + Date + "') AS AAA " +
                  "UNION " +
                  "SELECT SUM(sood_karmozd)'jam',' جمع سود روزانه بارکد ' 'type1' FROM JFactor WHERE date_sanad2 ='" + Date + "'  ) AS AMAR " +
                   "ORDER BY type1";

            // The rows are appended to the table supplied by the caller.
            _o_cmd._a_G_selectReader(Where, myTable);

            // Column 1 of each row is rewritten in place from the value text. A NULL sum becomes
            // empty text through ToString.
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                // Any value for which _a_gToleReshteAdadi returns 0 is set to 0 before formatting,
                // so the formatters never see the raw text.
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(myTable.Rows[i][1].ToString()) == 0)
                    myTable.Rows[i][1] = 0;
                // Rows at positions 2 to 6 get _a_g_SetSeprator and every other row gets
                // _a_G_SetDotToFloatPoint. Positions come from the sort of the type1 labels, so
                // adding or renaming a label changes which totals receive which format.
                if (i > 1 && i < 7)
                {
                    myTable.Rows[i][1] = new WelriBex.AriaFormat()._a_g_SetSeprator(myTable.Rows[i][1].ToString());
                }
                else
                {
                    myTable.Rows[i][1] = new WelriBex.AriaFormat()._a_G_SetDotToFloatPoint(myTable.Rows[i][1].ToString());
                }
            }

            // The connection stays open through the formatting loop and is closed only here.
            _o_cmd._a_G_Close();
            return myTable;
        }



        /// <summary>
        /// Range version of _a_G_DescRoozEmail. Every date test becomes BETWEEN Date1 AND Date2,
        /// which includes both ends, and the caller's table is filled and reformatted the same way.
        /// </summary>
        public System.Data.DataTable _a_G_Desc2DateEmail(string Date1, string Date2, System.Data.DataTable myTable)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string Where = "";
            Date1 = _a_G_SqlText(Date1);
            Date2 = _a_G_SqlText(Date2);

            // Unlike the one-day query, the sales total is split into two labelled rows. A code
            // goes into the first row when its TALA grp maps in GTALA to one of the three listed
            // group types, and into the second row otherwise. That gives one more row than the
            // daily version.
            Where = "SELECT type1,jam FROM (SELECT SUM(vazn750_khroj)'jam',' فروش روز ساخته ' 'type1'  " +
                "FROM VRiz_factor2 " +
                "WHERE noe_factor='فروش'" +
                "        AND SUBSTRING(kol_no,1,2)='16' AND code_kala IN (SELECT code_kala FROM tala WHERE grp IN (SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی', 'کار وزنی', 'سنگ')))" +
                "        AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' " +

                "UNION SELECT SUM(vazn750_khroj)'jam',' فروش روز خام ' 'type1'  " +
                "FROM VRiz_factor2 " +
                "WHERE noe_factor='فروش'" +
                "        AND SUBSTRING(kol_no,1,2)='16' AND code_kala NOT IN (SELECT code_kala FROM tala WHERE grp IN (SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی', 'کار وزنی', 'سنگ')))" +
                "       AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' " +
                "UNION" +
                " SELECT SUM(vazn750_khroj)'jam',' پولی فروش روز ' 'type1'  " +
                "FROM VRiz_factor2 " +
                "WHERE noe_factor='پولي فروش'" +
                "        AND SUBSTRING(kol_no,1,2)='16'" +
                "        AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' " +
                "UNION" +
               " SELECT SUM(vazn750_vorod)'jam',' خرید روز ' 'type1'  " +
                "FROM VRiz_factor2 " +
                "WHERE noe_factor='خريد' " +
                "       AND SUBSTRING(kol_no,1,2)='16'" +
                "        AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' " +
                 "UNION" +
                " SELECT SUM(vazn750_vorod)'jam',' پولی خريد ' 'type1'  " +
                "FROM VRiz_factor2 " +
                "WHERE noe_factor='پولي خريد'" +
                "    AND SUBSTRING(kol_no,1,2)='16'" +
                "        AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' " +
                " UNION SELECT SUM(vazn750_khroj)'jam',' ورود طلا ساخته نشده ' 'type1' " +
                " FROM Vriz_Factor2 " +
                "WHERE (noe_factor='خريد' OR noe_factor='دريافت')" +
                "    AND   code_kala<'2000'" +
                "        AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' " +
                " UNION SELECT SUM(vazn750_khroj)'jam',' ورود کارساخته شده ' 'type1' " +
                " FROM Vriz_Factor2 " +
                "WHERE (noe_factor='خريد' OR noe_factor='دريافت')" +
                "         AND   code_kala>'1999'" +
                "        AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' " +
                " UNION SELECT SUM(vazn750_vorod)'jam',' خروج کارساخته شده ' 'type1' " +
                " FROM Vriz_Factor2 " +
                "WHERE (noe_factor='فروش' OR noe_factor='پرداخت')" +
                "     AND    code_kala>'1999'" +
                "        AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' " +
                 "UNION " +
                " SELECT SUM(vazn750_vorod)'jam',' خروج طلا ساخته نشده ' 'type1' " +
                " FROM Vriz_Factor2 " +
                "WHERE (noe_factor='فروش' OR noe_factor='پرداخت')" +
                "       AND   code_kala<'2000'" +
                "        AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' " +
                "UNION " +
                "SELECT SUM(jam_khroj)'jam',' جمع وجوهات دریافتی روز ' 'type1' " +
                "FROM Vriz_Factor2 " +
                "WHERE noe_factor='دريافت'" +
                "        AND (code_kala='100' OR code_kala='10' OR code_kala='101')  " +
                "        AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' " +
                "UNION " +
                "SELECT SUM(jam_vorod)'jam',' جمع وجوهات پرداختی روز ' 'type1' " +
                "FROM Vriz_Factor2 " +
                "WHERE noe_factor='پرداخت'" +
                "        AND (code_kala='100' OR code_kala='10' OR code_kala='101' )" +
                "        AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' " +
                "UNION " +
                "SELECT SUM(jam) 'jam',' جمع خالص تخفیفات ' 'type1' FROM(" +
                "SELECT SUM(jam_vorod*-1)'jam','001جمع تخفیف دریافتی(کسر) روز' 'type1' FROM Vriz_Factor2 WHERE noe_factor='پرداخت'" +
                "        AND (code_kala='103' )" +
                "        AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' " +
                "UNION " +
                " SELECT SUM(jam_vorod)'jam','002جمع تخفیف پرداختی(برگشت تخفیف) روز' 'type1' FROM Vriz_Factor2 WHERE noe_factor='دریافت'" +
                "        AND (code_kala='103' )" +
                "        AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' ) AS TAKH " +
                "UNION " +
                " SELECT SUM(jam1) 'jam1',' جمع خالص ارزش افزوده ' 'type1' FROM (" +
                "SELECT SUM(jam_vorod*-1)'jam1','001جمع ارزش افزوده پرداختی(فروش) روز' 'type1' FROM Vriz_Factor2 WHERE noe_factor='دریافت'" +
                "        AND (code_kala='107' )" +
                "       AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "' " +
                "UNION" +
                " SELECT SUM(jam_vorod)'jam1','002جمع ارزش افزوده پرداختی(فروش) روز' 'type1' FROM Vriz_Factor2 WHERE noe_factor='پرداخت'" +
                "        AND (code_kala='107' )" +
                "       AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AS AAA " +
                "UNION " +
                "SELECT SUM(sood_karmozd)'jam',' جمع سود روزانه بارکد ' 'type1' FROM JFactor WHERE date_sanad2 BETWEEN '" + Date1 + "' AND '" + Date2 + "' ) AS AMAR " +
                "ORDER BY type1";

            _o_cmd._a_G_selectReader(Where, myTable);

            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(myTable.Rows[i][1].ToString()) == 0)
                    myTable.Rows[i][1] = 0;
                // The same fixed positions 2 to 6 are used here, so the extra row shifts which
                // labels fall in that range compared with the daily report.
                if (i > 1 && i < 7)
                {
                    myTable.Rows[i][1] = new WelriBex.AriaFormat()._a_g_SetSeprator(myTable.Rows[i][1].ToString());
                }
                else
                {
                    myTable.Rows[i][1] = new WelriBex.AriaFormat()._a_G_SetDotToFloatPoint(myTable.Rows[i][1].ToString());
                }
            }

            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Lists jewel codes on which FACTOR and JFACTOR disagree and returns the result in the
        /// caller's myTable.
        /// </summary>
        public System.Data.DataTable _a_G_ListKardexListBarcode(System.Data.DataTable myTable)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            string Where = "";

            // The first half takes FACTOR rows of the first two listed types with a non-empty
            // jew_code that never appears on a row of the other two types. It keeps those not
            // present in JFACTOR with the listed vaziat. It joins TALA for the name and ONVJOZ for
            // the account title, so a row with no match in either table is dropped. The second
            // half takes JFACTOR rows with that vaziat whose code is not among those FACTOR codes.
            // Both halves must keep the same column count and order, and UNION also removes fully
            // identical rows.
            Where = "SELECT   jew_code,Kard01.code_kala,TALA.name_kala 'sharh_kala',tedad,Kard01.vazn 'vazn',Kard01.ayar 'ayar',vazn750,'' 'code_sang','مغایرت کاردکس' 'vaziat',sho_sanad 'sho_sanad1',sho_madrak 'madrak_sanad1',date_sanad 'date_sanad1',Kard01.kol_no 'kol_no1',ONVJOZ.onvan_hes 'kol_onv1',Kard01.darsad,karmozd 'karmozd1',fee 'fee1',jam 'jam1',0 'sho_sanad2','' 'madrak_sanad2','' 'date_sanad2','' 'kol_no2','نامشخص' 'kol_onv2',0 'karmozd2',0 'darsad2',0 'fee2',0 'jam2',0 'sood_karmozd',0 'sood_fee',0 'sood_jam', 0 'marjoei'"
                         + " FROM  "
                         + "     (SELECT jew_code,kol_no, code_kala, vazn, tedad, karmozd, darsad, sho_sanad,ayar,vazn750,sho_madrak,date_sanad,fee,jam "
                         + " FROM factor "
                         + " WHERE noe_factor IN('دریافت', 'خرید') "
                         + "        AND jew_code != '' "
                         + "        AND jew_code NOT IN(SELECT jew_code "
                         + "                            FROM factor "
                         + "                            WHERE noe_factor IN('پرداخت', 'فروش') "
                         + "                                  AND jew_code != '')) AS Kard01, TALA,ONVJOZ"
                         + "  WHERE jew_code NOT IN(SELECT jew_code "
                         + "                        FROM JFACTOR "
                         + "                        WHERE vaziat = 'موجود') AND Kard01.code_kala = TALA.code_kala AND Kard01.kol_no = ONVJOZ.kol_no   "

                         + " UNION "

                         + "  SELECT   jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,'' 'code_sang','مغایرت بارکدی' 'vaziat',sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd1,fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei"
                         + "  FROM JFACTOR "
                         + "  WHERE vaziat = 'موجود' AND "
                         + "        jew_code NOT IN(SELECT jew_code "
                         + "                        FROM "
                         + "                        (SELECT jew_code, code_kala, vazn, tedad, karmozd, darsad "
                         + "                         FROM factor "
                         + "                         WHERE noe_factor IN('دریافت', 'خرید') "
                          + "                             AND jew_code!= '' "
                           + "                               AND jew_code NOT IN(SELECT jew_code "
                           + "                                                   FROM factor "
                           + "                                                   WHERE noe_factor IN('پرداخت', 'فروش') "
                            + "                                                         AND jew_code!= '')) AS vvv) ";


            // The selectReader call fills the caller's table. The connection is closed before the
            // table is returned.
            _o_cmd._a_G_selectReader(Where, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        //لیست بارکدهای شمارش شده و شمارش نشده انبار
        public System.Data.DataTable _a_G_ListMojodOrNotMojodJewList(System.Data.DataTable DataIsSandogh, string DataIsNotSandogh, Telbelio.Classes.Public.Db.DataSet._a_C_ListBarcodeDataTable ListBarcode)
        {
            // Matches JFACTOR on jew_code, taking codes both from the first column of
            // DataIsSandogh and from the quoted list in DataIsNotSandogh.
            return _f_ListJFactorIn("jew_code", DataIsSandogh, DataIsNotSandogh, ListBarcode);
        }
        //لیست برچسب های RFID شمارش شده و شمارش نشده انبار
        public System.Data.DataTable _a_G_ListMojodOrNotMojodRFIDList(System.Data.DataTable DataIsSandogh, string DataIsNotSandogh, Telbelio.Classes.Public.Db.DataSet._a_C_ListBarcodeDataTable ListBarcode)
        {
            // Same as the barcode version but matches on TID_RF_ID.
            return _f_ListJFactorIn("TID_RF_ID", DataIsSandogh, DataIsNotSandogh, ListBarcode);
        }
        //لیست کالاهای برچسب های RFID خوانده شده
        public System.Data.DataTable _a_G_ListViewRFIDList(string DataSandogh, Telbelio.Classes.Public.Db.DataSet._a_C_ListBarcodeDataTable ListBarcode)
        {
            // Passes a null table, so only the quoted list in DataSandogh supplies TID_RF_ID
            // codes.
            return _f_ListJFactorIn("TID_RF_ID", null, DataSandogh, ListBarcode);
        }
        /// <summary>
        /// Rows of JFACTOR whose Column is one of the codes in the first column of DataTbl or in
        /// the quoted list ('A','B') of DataList. Every code also goes into ListBarcode.
        /// </summary>
        private System.Data.DataTable _f_ListJFactorIn(string Column, System.Data.DataTable DataTbl, string DataList, Telbelio.Classes.Public.Db.DataSet._a_C_ListBarcodeDataTable ListBarcode)
        {
            // Codes from the table come first, then codes from the list. Their order fixes the
            // parameter names and the order of rows added to ListBarcode, but not the result
            // order, which the query sets with ORDER BY jew_code.
            System.Collections.Generic.List<string> _codes = new System.Collections.Generic.List<string>();
            if (DataTbl != null)
                foreach (System.Data.DataRow _r in DataTbl.Rows)
                    _codes.Add(_r[0].ToString().Trim());
            // Only text inside single quotes is taken, and a doubled quote inside an item becomes
            // one quote. For example, "'A1','B''2'" gives "A1" and "B'2". Text between items, such
            // as commas, is ignored. A null list is treated as empty.
            foreach (System.Text.RegularExpressions.Match _m in System.Text.RegularExpressions.Regex.Matches(DataList ?? "", "'((?:[^']|'')*)'"))
                _codes.Add(_m.Groups[1].Value.Replace("''", "'").Trim());
            System.Data.DataTable myTable = new System.Data.DataTable();
            // With no codes, an empty table with no columns is returned. No query runs and
            // ListBarcode is left unchanged.
            if (_codes.Count == 0)
                return myTable;
            string _in = "";
            for (int i = 0; i < _codes.Count; i++)
            {
                // Builds "@p0,@p1,..." with one placeholder per code. Duplicate codes get separate
                // parameters, and IN still returns each matching row once. SQL Server allows at
                // most 2100 parameters in one command, which bounds how many codes a single call
                // can hold.
                _in += (i == 0 ? "" : ",") + "@p" + i;
                // Each code is also appended to ListBarcode in its first column. An exception
                // while adding that row is swallowed, so the code still takes part in the query.
                try
                {
                    System.Data.DataRow _l = ListBarcode.NewRow();
                    _l[0] = _codes[i];
                    ListBarcode.Rows.Add(_l);
                }
                catch { }
            }
            // The connection is created only after at least one code exists and is closed once the
            // fill completes.
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // Column is joined into the SQL text directly. The three callers above pass only
            // "jew_code" or "TID_RF_ID".
            System.Data.SqlClient.SqlDataAdapter _adp = _o_cmd._a_G_selectAdapterOld(
                "SELECT jew_code,code_kala,sharh_kala,tedad,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd11 'karmozd1',fee1,jam1,sho_sanad2,madrak_sanad2,date_sanad2,kol_no2,kol_onv2,karmozd2,darsad2,fee2,jam2,sood_karmozd,sood_fee,sood_jam," +
                "marjoei,darsad_barcode,darsad_forosh,darsad_khroj,karmozd_khroj,type_arz_fr,serial_code,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr " +
                " FROM JFACTOR WHERE " + Column + " IN (" + _in + ") ORDER BY jew_code");
            // Parameter values are attached after the adapter is created and must match the names
            // built in the loop above, index for index.
            for (int i = 0; i < _codes.Count; i++)
                _adp.SelectCommand.Parameters.AddWithValue("@p" + i, _codes[i]);
            // The fill creates the table's columns from the query's select list, so the result has
            // the listed columns even when no JFACTOR row matches.
            _adp.Fill(myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
