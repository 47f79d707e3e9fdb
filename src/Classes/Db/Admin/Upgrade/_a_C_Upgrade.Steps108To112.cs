/*
 * Applies five database upgrade steps. Each public method builds T-SQL text and passes it to a
 * freshly constructed _a_C_mydb through _a_G_TransWithOutMessage, inside a try block whose bare
 * catch discards any exception, so a failed or already-applied step does not interrupt the caller.
 * Steps 108 and 111 use create-then-alter. Step 108 sends ALTER PROCEDURE only when CREATE throws,
 * while step 111 creates the vRIZ_FACTOR5 view and then always alters it, so the ALTER body is the
 * definition left in place. Step 112's procedure reads noe_kh_fr from vRIZ_FACTOR5, which only the
 * altered view from step 111 exposes, so 111 has to run before 112. Every step overwrites the
 * shared _o_cmd field before use.
 */
using Telbelio.Classes.Db;
using Telbelio.Classes;
using Telbelio.Classes.PUB;
using Telbelio.Classes.PUB.DB;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Telbelio.Classes.Db.Admin.Upgrade
{
    public partial class _a_C_Upgrade
    {

        /// <summary>
        /// Defines SP_MOJODI_SEKE_HESAB. For one kol_no and an inclusive date_sanad range, it
        /// returns incoming and outgoing tedad totals for item codes 150 through 160, leaving out
        /// rows whose noe_factor is either of the two listed values. CREATE is tried first; if it
        /// throws, for example because the procedure already exists, the same body is sent again as
        /// ALTER, so new and upgraded databases both end with this definition.
        /// </summary>
        public void _a_G_Proc108()
        {

            // A newly constructed helper replaces whatever instance the shared _o_cmd field held,
            // so each statement is sent through its own object.
            _o_cmd = new PUB.DB._a_C_mydb();

            // Each branch is an aggregate with no GROUP BY, so it yields exactly one row even when
            // nothing matches, and SUM gives NULL in that case. Eleven codes times an incoming and
            // an outgoing branch gives 22 rows. Incoming rows put the sum in tvorod and 0 in
            // tkhroj, and outgoing rows do the reverse, so UNION's duplicate removal never merges
            // the pair for one code. Code 150 also counts code_kala '115'. The nchar date
            // parameters are compared as strings by BETWEEN, inclusive at both ends.
            string _l_sql = "CREATE PROCEDURE SP_MOJODI_SEKE_HESAB" +

                                  "    @kol_no nchar(6),  " +
                                  "    @date1 nchar(10),  " +
                                  "    @date2 nchar(10)  " +
                                  "    AS  " +
                                      
                                   "       SELECT '150' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "       FROM vRIZ_FACTOR2 " +
                                   "       WHERE vazn_vorod > 0 AND (code_kala = '150' OR code_kala='115')  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +

                                   "	 UNION  " +

                                   "		SELECT '150' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND (code_kala = '150' OR code_kala='115')  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +

                                   "	 UNION  " +

                                   "	    SELECT '151' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "	    FROM vRIZ_FACTOR2 " +
                                   "	    WHERE vazn_vorod > 0 AND code_kala = '151'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +

                                   "	 UNION  " +

                                   "		SELECT '151' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '151'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +

                                   "	   UNION  " +

                                   "		SELECT '152' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '152'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "		SELECT '152' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '152'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +

                                   "	 UNION  " +

                                   "	    SELECT '153' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "	    FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '153' " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +

                                   "	 UNION  " +

                                   "		SELECT '153' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '153'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "	    SELECT '154' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "	    FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '154'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "		SELECT '154' 'code', 0 'tvorod', SUM(tedad)'tkhroj'" +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '154'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "	    SELECT '155' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "	    FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '155'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "		SELECT '155' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '155'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "		SELECT '156' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '156'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "		SELECT '156' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '156'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "	    SELECT '157' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "	    FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '157'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "		SELECT '157' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '157'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "	    SELECT '158' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "	    FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '158'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "		SELECT '158' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '158'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "	    SELECT '159' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "	    FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '159'" +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "		SELECT '159' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '159'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "	    SELECT '160' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "	    FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '160'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "		SELECT '160' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '160'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)";

            // The catch has no exception filter, so any failure of the CREATE, not only an
            // existing procedure, leads to the ALTER attempt.
            try
            {
                // CREATE PROCEDURE has to be the first statement of its batch in SQL Server, which
                // holds here because the text starts with it and nothing else is sent with it.
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch
            {
                // The ALTER body repeats the CREATE body fragment for fragment, so any change to
                // the query must be made in both strings to keep new and upgraded databases alike.
                // Some fragments end with no space and the next begins with a tab, for example a
                // closing parenthesis followed by UNION; that tab is then the only separator, so
                // trimming leading whitespace from a fragment would join two tokens.
                _l_sql =

                                  "ALTER PROCEDURE SP_MOJODI_SEKE_HESAB" +

                                  "    @kol_no nchar(6),  " +
                                  "    @date1 nchar(10),  " +
                                  "    @date2 nchar(10)  " +
                                  "    AS  " +
                                  "       SELECT '150' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "       FROM vRIZ_FACTOR2 " +
                                   "       WHERE vazn_vorod > 0 AND (code_kala = '150' OR code_kala='115')  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +

                                   "	 UNION  " +

                                   "		SELECT '150' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND (code_kala = '150' OR code_kala='115')  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +

                                   "	 UNION  " +

                                   "	    SELECT '151' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "	    FROM vRIZ_FACTOR2 " +
                                   "	    WHERE vazn_vorod > 0 AND code_kala = '151'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +

                                   "	 UNION  " +

                                   "		SELECT '151' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '151'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +

                                   "	   UNION  " +

                                   "		SELECT '152' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '152'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "		SELECT '152' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '152'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +

                                   "	 UNION  " +

                                   "	    SELECT '153' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "	    FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '153' " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +

                                   "	 UNION  " +

                                   "		SELECT '153' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '153'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "	    SELECT '154' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "	    FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '154'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "		SELECT '154' 'code', 0 'tvorod', SUM(tedad)'tkhroj'" +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '154'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "	    SELECT '155' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "	    FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '155'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "		SELECT '155' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '155'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "		SELECT '156' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '156'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "		SELECT '156' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '156'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "	    SELECT '157' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "	    FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '157'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "		SELECT '157' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '157'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "	    SELECT '158' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "	    FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '158'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +
                                        
                                   "		SELECT '158' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '158'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +
                                        
                                   "	    SELECT '159' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "	    FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '159'" +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "		SELECT '159' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '159'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "	    SELECT '160' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
                                   "	    FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_vorod > 0 AND code_kala = '160'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)" +

                                   "	   UNION" +

                                   "		SELECT '160' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
                                   "		FROM vRIZ_FACTOR2 " +
                                   "		WHERE vazn_khroj > 0 AND code_kala = '160'  " +
                                   "	 AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)";

                // A failure of the ALTER is discarded as well, so the caller gets no sign that the
                // procedure was neither created nor altered.
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_l_sql);
                }
                catch
                {
                }


            }






        }
        /// <summary>
        /// Adds the NVARCHAR(10) column APP_MOB_REG to the MOASES table.
        /// </summary>
        public void _a_G_Proc109()
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            string _l_sql = "ALTER TABLE MOASES ADD APP_MOB_REG NVARCHAR(10) ";

            // Running the step a second time makes SQL Server reject the duplicate column name; if
            // that surfaces as an exception it is swallowed here, and the schema is left as it
            // was.
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch
            {
            }
        }
        public void _a_G_Proc110()
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            string _l_sql = "ALTER TABLE ONVJOZ ADD kol_no_support NCHAR(6) ";

            // Same single-statement pattern as the previous step: any exception, including the one
            // for an already existing column, is dropped.
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs three statements in order: it copies havale_no from HAVALE into MOEIN, then creates
        /// and alters the vRIZ_FACTOR5 view. Each statement gets its own helper and its own
        /// swallowed exception, so a failure in one does not stop the next.
        /// </summary>
        public void _a_G_Proc111()
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // The UPDATE has no WHERE clause, so every MOEIN row is written. Rows whose sho_sanad
            // matches a HAVALE row take its havale_no, and because of the LEFT JOIN, rows without
            // a match get NULL. When several HAVALE rows share one sho_sanad, SQL Server takes one
            // of their values for the row, with no defined choice among them.
            string _l_sql = "UPDATE MOEIN SET MOEIN.havale_no = HAVALE.havale_no FROM MOEIN LEFT JOIN HAVALE ON MOEIN.sho_sanad = HAVALE.sho_sanad";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch
            {
            }

            // A new helper is created so the view statement is sent independently of how the
            // UPDATE above ended.
            _o_cmd = new PUB.DB._a_C_mydb();

            // The inner SELECT DISTINCT reduces MOEIN to one row per distinct (sho_sanad,
            // havale_no, tasvieh_no) triple. A sho_sanad carrying two different havale_no or
            // tasvieh_no values still yields two rows, and the matching vRIZ_FACTOR2 row then
            // appears once per triple.
            _l_sql = "CREATE VIEW [dbo].[vRIZ_FACTOR5] AS SELECT serial_factor,vRIZ_FACTOR2.sho_sanad,sho_madrak,vRIZ_FACTOR2.kol_no,vRIZ_FACTOR2.date_sanad,tavasot,code_kala,vRIZ_FACTOR2.sharh,tedad,darsad,ayar,vRIZ_FACTOR2.vazn_vorod,vRIZ_FACTOR2.vazn750_vorod,vRIZ_FACTOR2.vazn_khroj,vRIZ_FACTOR2.vazn750_khroj,karmozd,fee,vRIZ_FACTOR2.jam_vorod,vRIZ_FACTOR2.jam_khroj,noe_factor,jew_code,vRIZ_FACTOR2.marjoei,tik_factor,taraf,arz_bed,arz_bes,havale_no,tasvieh_no FROM vRIZ_FACTOR2 LEFT JOIN(SELECT DISTINCT sho_sanad, havale_no, tasvieh_no FROM MOEIN) MOEIN2 ON vRIZ_FACTOR2.sho_sanad = MOEIN2.sho_sanad";

            // If the view already exists, this CREATE throws and the exception is ignored; the
            // ALTER below sets the definition in either case.
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch
            {
            }

            _o_cmd = new PUB.DB._a_C_mydb();

            // The final view wraps the earlier query as the derived table VRIZ5 and right-joins
            // HAVALE on sho_sanad. Every VRIZ5 row is therefore kept, and HAVALE columns are NULL
            // where no HAVALE row matches. noe_kh_fr is not in VRIZ5's column list, so it is taken
            // from HAVALE. sho_sanad, taraf and havale_no are qualified with VRIZ5, so the view
            // returns the derived table's values for them. A VRIZ5 row appears once per matching
            // HAVALE row.
            _l_sql = "ALTER VIEW [dbo].[vRIZ_FACTOR5] AS SELECT serial_factor,VRIZ5.sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn_vorod,vazn750_vorod,vazn_khroj,vazn750_khroj,karmozd,fee,jam_vorod,jam_khroj,noe_factor,jew_code,marjoei,tik_factor,VRIZ5.taraf,arz_bed,arz_bes,VRIZ5.havale_no,tasvieh_no,noe_kh_fr FROM HAVALE RIGHT OUTER JOIN(SELECT serial_factor, vRIZ_FACTOR2.sho_sanad, sho_madrak, vRIZ_FACTOR2.kol_no, vRIZ_FACTOR2.date_sanad, tavasot, code_kala, vRIZ_FACTOR2.sharh, tedad, darsad, ayar, vRIZ_FACTOR2.vazn_vorod, vRIZ_FACTOR2.vazn750_vorod, vRIZ_FACTOR2.vazn_khroj, vRIZ_FACTOR2.vazn750_khroj, karmozd, fee, vRIZ_FACTOR2.jam_vorod, vRIZ_FACTOR2.jam_khroj, noe_factor, jew_code, vRIZ_FACTOR2.marjoei, tik_factor, taraf, arz_bed, arz_bes, havale_no, tasvieh_no FROM vRIZ_FACTOR2 LEFT JOIN(SELECT DISTINCT sho_sanad, havale_no, tasvieh_no FROM MOEIN) MOEIN2 ON vRIZ_FACTOR2.sho_sanad = MOEIN2.sho_sanad) AS VRIZ5 ON VRIZ5.sho_sanad = HAVALE.sho_sanad";

            // ALTER VIEW only works on an existing view, which is why the CREATE runs first; the
            // two statements must stay in this order.
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Replaces SP_RIZ_MOEIN_KH_FR with a version that reads vRIZ_FACTOR5 and also returns
        /// noe_kh_fr. Only ALTER is sent, so the procedure has to exist already; if it does not,
        /// the error is swallowed and nothing is created.
        /// </summary>
        public void _a_G_Proc112()
        {
            // Fresh helper instance for this step's single statement, as in the other steps.
            _o_cmd = new PUB.DB._a_C_mydb();

            // With @getMande = 1, the procedure first computes opening balances from all
            // vRIZ_FACTOR5 rows of @kol_no dated before @date1 and returns them as one extra row
            // ahead of the detail rows. With any other value, NULL included, it returns only the
            // detail rows. Each balance is a net difference split by sign: vazn750_khroj totals 10
            // and vazn750_vorod totals 25 give -15, so vazn750_vorod becomes 15 and vazn750_khroj
            // 0. When no earlier rows exist, SUM returns NULL, neither comparison is true, and the
            // ELSE branch sets both sides to 0.
            string _l_sql = "ALTER PROCEDURE [dbo].[SP_RIZ_MOEIN_KH_FR]" +
 				"    @kol_no nchar(6),  " +
                                  "    @date1 nchar(10),  " +
                                  "    @date2 nchar(10), " +
 				  "	@getMande bit " +
 				 " AS  " +
 ""+
 "IF(@getMande=1)" +
 "BEGIN" +
 "	DECLARE @snd_date nchar(10)" +
 "	DECLARE @tik_factor nchar(1)" +
 "	DECLARE @snd_no numeric" +
 "	DECLARE @madrak nvarchar(10)" +
 "	DECLARE @noe_factor nvarchar(20)" +
 "	DECLARE @tavasot nvarchar(100)" +
 "	DECLARE @code_kala nchar(4)" +
 "	DECLARE @jew_code nchar(10)" +
 "	DECLARE @sharh nvarchar(100)" +
 "	DECLARE @tedad numeric" +
 "	DECLARE @darsad numeric(5,2)" +
 "	DECLARE @vazn numeric(12,3)" +
"	DECLARE @ayar numeric(6,2)" +
 "	DECLARE @vazn750_khroj numeric(12,3)" +
 "	DECLARE @vazn750_vorod numeric(12,3)" +
 "	DECLARE @tmande_tala nvarchar(2) " +
 "	DECLARE @mande_tala numeric" +
 "	DECLARE @karmozd numeric" +
 "	DECLARE @fee numeric" +
 "	DECLARE @jam_khroj numeric" +
 "	DECLARE @jam_vorod numeric" +
 "	DECLARE @tmande_rial nvarchar(2)" +
 "	DECLARE @mande_rial numeric" +
 "	DECLARE @arz_bed numeric" +
 "	DECLARE @arz_bes numeric" +
 "	DECLARE @mande_arz numeric" +
 "	DECLARE @havale_no numeric" +
 "	DECLARE @tasvieh_no numeric" +
 "	DECLARE @arz_mande numeric" +
 "	DECLARE @noe_kh_fr NVARCHAR(20)" +

 "	" +

 "	" +

  "	SET @snd_date =@date1" +
  "	SET @snd_no =0" +
  "	SET @madrak =''" +
  "	SET @noe_factor =''" +
  "	SET @tavasot ='مانده از قبل'" +
  "	SET @code_kala =''" +
  "	SET @jew_code =''" +
  "	SET @sharh =''" +
  "	SET @tedad =0" +
  "	SET @darsad =0" +
  "	SET @vazn =0" +
  "	SET @ayar =0" +
  "	SET @vazn750_khroj =0" +
  "	SET @vazn750_vorod =0" +
  "	SET @tmande_tala =''" +
  "	SET @mande_tala =0" +
  "	SET @karmozd =0" +
  "	SET @fee =0" +
  "	SET @jam_khroj =0" +
  "	SET @jam_vorod =0" +
  "	SET @tmande_rial =''" +
  "	SET @mande_rial =0" +
  "	SET @arz_bed =0" +
  "	SET @arz_bes =0" +
  "	SET @mande_arz =0" +
  "	SET @havale_no =0" +
  "	SET @tasvieh_no =0" +
  "	SET @arz_mande =0" +
  "	SET @noe_kh_fr =''" +
"	" +
 "	  " +
 
 "	SELECT  @vazn750_khroj=SUM(vazn750_khroj-vazn750_vorod)" +
 "	FROM vRIZ_FACTOR5 " +
 "	WHERE kol_no=@kol_no" +
 "		  AND " +
 "		  date_sanad<@date1" +
 	
 	
 "	IF(@vazn750_khroj>0)" +
 "	BEGIN " +
 "		SET @vazn750_khroj=@vazn750_khroj*1" +
 "		SET @vazn750_vorod=0" +
 "	END" +
 "	ELSE IF(@vazn750_khroj<0)" +
 "	BEGIN" +
 "	   SET @vazn750_vorod=@vazn750_khroj*-1" +
 "	   SET @vazn750_khroj=0" +
 "	END" +
 "	ELSE " +
 "		BEGIN" +
 "			SET @vazn750_khroj=0" +
 "			SET @vazn750_vorod=0" +
 "		END " +
 
 "	SELECT  @jam_khroj=SUM(jam_khroj-jam_vorod) " +
 "	FROM vRIZ_FACTOR5" +
 "	WHERE kol_no=@kol_no" +
 "		  AND " +
 "		  date_sanad<@date1" +
 	
 "	IF(@jam_khroj>0)" +
 "	BEGIN " +
 "		SET @jam_khroj=@jam_khroj*1" +
 "		SET @jam_vorod=0" +
 "	END" +
 "	ELSE IF(@jam_khroj<0)" +
 "	BEGIN" +
 "	   SET @jam_vorod=@jam_khroj*-1" +
 "	   SET @jam_khroj=0" +
 "	END" +
 "	ELSE " +
 "		BEGIN" +
 "			SET @jam_khroj=0" +
 "			SET @jam_vorod=0" +
		"		END " +
 "	" +
 "	SELECT  @arz_bed=SUM(arz_bed-arz_bes) " +
 "	FROM vRIZ_FACTOR5 " +
 "	WHERE kol_no=@kol_no" +
 "		  AND " +
 "		  date_sanad<@date1" +
"	IF(@arz_bed>0)" +
"	BEGIN " +
"		SET @arz_bed=@arz_bed*1" +
"		SET @arz_bes=0" +
"	END" +
"	ELSE IF(@arz_bed<0)" +
"	BEGIN" +
"	   SET @arz_bes=@arz_bed*-1" +
"	   SET @arz_bed=0" +
"	END" +
"	ELSE " +
"		BEGIN" +
"			SET @arz_bes=0" +
"			SET @arz_bed=0" +
		"		END " +
 "	 " +
 "	SELECT @tik_factor 'tik_factor'," +
 "		   @snd_date 'date_sanad'," +
 "		   @snd_no 'sho_sanad'," +
 "		   @madrak 'sho_madrak'," +
 "		   @noe_factor 'noe_factor'," +
 "		   @tavasot 'tavasot'," +
 "		   @code_kala 'code_kala'," +
 "		   @sharh 'sharh'," +
 "		   @jew_code 'jew_code'," +
 "		   @tedad 'tedad'," +
 "		   @darsad 'darsad'," +
 "		   @vazn 'vazn'," +
 "		   @ayar 'ayar'," +
 "		   @karmozd 'karmozd'," +
 "		   @fee 'fee'," +
 "		   @vazn750_khroj 'vazn750_khroj'," +
 "		   @vazn750_vorod 'vazn750_vorod'," +
 "		   'بد' 'tmande_tala'," +
 "		   0 'mande_tala'," +
           "  @arz_bed 'arz_bed',"+
           "  @arz_bes 'arz_bes'," +
 "		   'بد' 'tmande_arz', " +
 "		   @mande_arz 'mande_arz', " +
 "		   @jam_khroj 'jam_khroj'," +
 "		   @jam_vorod 'jam_vorod'," +
 "		   'بد' 'tmande_rial'," +
 "		   @mande_rial 'mande_rial'," +
 "		   0 AS 'marjoei'," +
 "		   -1 AS 'serial_factor'," +
 "		   @arz_mande 'arz_mande'," +
 "		   @havale_no 'havale_no'," +
 "		   @tasvieh_no 'tasvieh_no'," +
 "		   @noe_kh_fr  'noe_kh_fr'" +
 ""+
 "	UNION  " +

 "	SELECT tik_factor," +
 "		   date_sanad," +
 "		   sho_sanad," +
 "		   sho_madrak," +
 "		   noe_factor," +
 "		   tavasot," +
 "		   code_kala," +
 "		   ONVJOZ.ONVAN_HES+' '+sharh 'sharh'," +
 "		   jew_code," +
 "		   tedad," +
 "		   darsad," +
 "		   vazn_vorod+vazn_khroj 'vazn'," +
 "		   ayar," +
 "		   karmozd," +
 "		   fee," +
 "		   vazn750_khroj," +
 "		   vazn750_vorod," +
 "		   'بد' 'tmande_tala'," +
 "		   0 'mande_tala',"+
          "           arz_bed,"+
          "           arz_bes,"+
          "           'بد' 'tmande_arz',"+
          "           0 'arz_mande'," +
 "		   jam_khroj," +
 "		   jam_vorod," +
 "		   'بد' 'tmande_rial'," +
 "		   0 'mande_rial'," +
 "		   marjoei," +
 "		   serial_factor," +
 "		   @arz_mande 'arz_mande'," +
 "		   havale_no," +
 "		   tasvieh_no," +
 "		   noe_kh_fr" +
 "		    " +
 "	FROM vRIZ_FACTOR5,ONVJOZ" +
 "	WHERE      " +
 "		   vRIZ_FACTOR5.taraf=ONVJOZ.kol_no " +
 "		  AND" +
 "		   vRIZ_FACTOR5.kol_no=@kol_no" +
 "		  AND" +
 "		   date_sanad BETWEEN @date1 AND @date2" +
 "		  AND " +
 "		   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0) " +
 "		  " +
 "	" +
 
 "		   ORDER BY date_sanad,sho_sanad,serial_factor" +
 "		   " +
 "	" +
 "	" +
 "		" +
"	END " +
"" +
"ELSE" +
"	BEGIN" +
 "	SELECT tik_factor," +
 "		   date_sanad," +
 "		   sho_sanad," +
 "		   sho_madrak," +
 "		   noe_factor," +
 "		   tavasot," +
 "		   code_kala," +
 "		   ONVJOZ.ONVAN_HES+' '+sharh 'sharh'," +
 "		   jew_code," +
 "		   tedad," +
 "		   darsad," +
 "		   vazn_vorod+vazn_khroj 'vazn'," +
 "		   ayar," +
 "		   karmozd," +
 "		   fee," +
 "		   vazn750_khroj," +
 "		   vazn750_vorod," +
 "		   'بد' 'tmande_tala'," +
 "		   0 'mande_tala'," +
          "           arz_bed,"+
          "           arz_bes,"+
          "           'بد' 'tmande_arz',"+
          "           0 'arz_mande'," +
 "		   jam_khroj," +
 "		   jam_vorod," +
 "		   'بد' 'tmande_rial'," +
 "		   0 'mande_rial'," +
 "		   marjoei," +
 "		   serial_factor," +
 "		   @arz_mande 'arz_mande'," +
 "		   havale_no," +
 "		   tasvieh_no," +
 "		   noe_kh_fr" +
 "		    " +
 "	FROM vRIZ_FACTOR5,ONVJOZ" +
 "	WHERE      " +
 "		   vRIZ_FACTOR5.taraf=ONVJOZ.kol_no " +
 "		  AND" +
 "		   vRIZ_FACTOR5.kol_no=@kol_no" +
 "		  AND" +
 "		   date_sanad BETWEEN @date1 AND @date2" +
 "		  AND " +
 "		   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0) " +
 "		  " +
 "	" +
 
 "		    ORDER BY date_sanad,sho_sanad,serial_factor" +
 "		    " +
  "	END ";

            // The opening row carries serial_factor -1, sho_sanad 0 and date @date1, so ORDER BY
            // date_sanad, sho_sanad, serial_factor places it ahead of detail rows dated @date1
            // that have a positive sho_sanad. @tik_factor is never assigned, so that row's
            // tik_factor is NULL. UNION pairs columns by position and takes their names from the
            // first SELECT, so the detail column 0 'arz_mande' lands under mande_arz. In the ELSE
            // branch that column keeps the name arz_mande, which the later @arz_mande column also
            // carries.
            try
            {
                // Detail rows come from an inner join of vRIZ_FACTOR5 with ONVJOZ on taraf =
                // ONVJOZ.kol_no, so rows whose taraf has no ONVJOZ entry are left out, and sharh
                // is prefixed with ONVAN_HES and a space. Rows whose six amount columns are all
                // zero are also dropped.
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch
            {
            }

        }

    }
}
