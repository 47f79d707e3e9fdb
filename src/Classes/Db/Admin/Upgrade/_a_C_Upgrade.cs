/*
 * Adds stored procedures, columns and a view to a SQL Server database. Each public method builds
 * one T-SQL statement (CREATE PROCEDURE, ALTER PROCEDURE, ALTER TABLE or CREATE VIEW) as a string.
 * It then passes that string to _a_G_TransWithOutMessage on a new _a_C_mydb instance. The methods
 * do not depend on one another, except that _a_G_Proc9 runs its UPDATE only after its ALTER
 * returns. If a call throws, the exception is caught; most methods then set _isAllCommit to false,
 * while _a_G_Proc11 and the UPDATE in _a_G_Proc9 leave it unchanged.
 */
using Telbelio.Classes.PUB.DB;
namespace Telbelio.Classes.Db.Admin.Upgrade
{

    public partial class _a_C_Upgrade
    {
        /// <summary>
        /// Each method replaces this with a new _a_C_mydb before running its statement, so no
        /// instance is reused between methods.
        /// </summary>
        private _a_C_mydb _o_cmd;
        /// <summary>
        /// Starts as true, and the shown methods only ever set it to false. Once any statement
        /// throws, it stays false for the rest of this object's life.
        /// </summary>
        private bool _isAllCommit = true;

        public _a_C_Upgrade()
        {
        }

        public void _a_G_Proc1()
        {
            // The procedure text below is joined from fragments that each begin or end with
            // whitespace. T-SQL needs that whitespace to keep tokens such as "numeric(12,3)" and
            // "SET" apart once the fragments are concatenated.
            _o_cmd = new _a_C_mydb();
            string _lv_sql;
            _lv_sql = "CREATE PROCEDURE [dbo].[SP_DAFTAR_KOL_TALA] ";
            _lv_sql += "	@kol_no nchar(6),";
            _lv_sql += "	@date1 nchar(10),";
            _lv_sql += "	@date2 nchar(10),";
            _lv_sql += "	@getMande bit ";
            _lv_sql += "AS ";
            // When @getMande is 1, the result starts with one synthetic opening row followed by
            // the rows in the date range. Otherwise only the rows in the date range are returned.
            _lv_sql += "IF(@getMande=1) ";
            _lv_sql += "BEGIN ";
            _lv_sql += "	DECLARE @snd_date nchar(10) ";
            _lv_sql += "	DECLARE @snd_no numeric ";
            _lv_sql += "	DECLARE @serial numeric ";
            _lv_sql += "	DECLARE @snd_sharh nvarchar(100) ";

            _lv_sql += "	DECLARE @bed numeric(12,3) ";
            _lv_sql += "	DECLARE @bes numeric(12,3)";

            _lv_sql += "	SET @snd_date=@date1";
            _lv_sql += "	SET @snd_no=0";
            _lv_sql += "	SET @serial=0";
            _lv_sql += "	SET @snd_sharh='مانده از قبل'";

            _lv_sql += "	SET @bed=0";
            _lv_sql += "	SET @bes=0";


            // Sums bed_gns minus bes_gns over every row dated before @date1, for kol_no values
            // whose first two characters equal @kol_no. If no row matches, SUM gives NULL, and all
            // three IF tests below fall through to the ELSE branch.
            _lv_sql += "	SELECT  @bed=SUM(bed_gns-bes_gns) ";
            _lv_sql += "	FROM vMOEIN";
            _lv_sql += "	WHERE SUBSTRING(kol_no,1,2)=@kol_no  ";
            _lv_sql += "		  AND ";
            _lv_sql += "		  date_sanad<@date1";
            _lv_sql += "	   ";
            // Splits the net sum into one non-negative side. For example, a sum of 150.500 gives
            // bed 150.500 and bes 0, a sum of -40.000 gives bed 0 and bes 40.000, and a sum of 0
            // or NULL gives 0 for both.
            _lv_sql += "	IF(@bed>0)";
            _lv_sql += "	BEGIN ";
            _lv_sql += "		SET @bed=@bed*1";
            _lv_sql += "		SET @bes=0";
            _lv_sql += "	END";
            _lv_sql += "	ELSE IF(@bed<0)";
            _lv_sql += "	BEGIN";
            _lv_sql += "	   SET @bes=@bed*-1";
            _lv_sql += "	   SET @bed=0";
            _lv_sql += "	END";
            _lv_sql += "	ELSE ";
            _lv_sql += "		BEGIN ";
            _lv_sql += "			SET @bed=0";
            _lv_sql += "			SET @bes=0";
            _lv_sql += "		END";
            _lv_sql += "	   ";
            // The opening row uses @date1 as its date, 0 as its sho_sanad and serial, and 0 as
            // marjoei. Its columns must match the ones in the SELECT after UNION in both count and
            // order.
            _lv_sql += "	SELECT @snd_date 'date_sanad',";
            _lv_sql += "		   @snd_no 'sho_sanad',";
            _lv_sql += "		   @serial 'serial_moein',";
            _lv_sql += "		   @snd_sharh 'sharh',";
            _lv_sql += "		   @bed 'bed',";
            _lv_sql += "		   @bes 'bes',";
            _lv_sql += "		   'بد' AS 'tmande',";
            _lv_sql += "		   0 AS 'mande',";
            _lv_sql += "			   0 AS 'marjoei'";

            // UNION, unlike UNION ALL, drops rows that are identical in every column.
            _lv_sql += "UNION ";

            _lv_sql += "	SELECT date_sanad 'date_sanad',";
            _lv_sql += "		   sho_sanad 'sho_sanad',";
            _lv_sql += "		   serial_moein  'serial_moein',";
            _lv_sql += "		   sharh 'sharh',";
            _lv_sql += "		   bed_gns 'bed',";
            _lv_sql += "		   bes_gns 'bes',";
            _lv_sql += "		   'بد' AS 'tmande',";
            _lv_sql += "		   0 AS 'mande',";
            _lv_sql += "		   marjoei";
            _lv_sql += "		   ";
            _lv_sql += "	FROM vMOEIN";
            _lv_sql += "	WHERE ";
            _lv_sql += "		   SUBSTRING(kol_no,1,2)=@kol_no";
            _lv_sql += "		   AND";
            _lv_sql += "		   date_sanad BETWEEN @date1 AND @date2";
            _lv_sql += "		   AND ";
            _lv_sql += "		   (bed_gns!=0 OR bes_gns!=0)    ";
            // This ORDER BY sorts the whole UNION result: first by date, then by marjoei from
            // highest to lowest, then by serial_moein.
            _lv_sql += "ORDER BY date_sanad,marjoei DESC,serial_moein  ";
            _lv_sql += " END ";
            // Returns the same columns as the date-range part of the branch above, with the same
            // filter and order, but has no opening row.
            _lv_sql += "ELSE ";
            _lv_sql += "BEGIN ";
            _lv_sql += "SELECT date_sanad 'date_sanad',";
            _lv_sql += "	   sho_sanad 'sho_sanad',";
            _lv_sql += "	   serial_moein  'serial_moein',";
            _lv_sql += "	   sharh 'sharh',";
            _lv_sql += "	   bed_gns 'bed',";
            _lv_sql += "	   bes_gns 'bes',";
            _lv_sql += "	   'بد' AS 'tmande',";
            _lv_sql += "	   0 AS 'mande',";
            _lv_sql += "	   marjoei ";
            _lv_sql += "FROM vMOEIN ";
            _lv_sql += "WHERE ";
            _lv_sql += "	   SUBSTRING(kol_no,1,2)=@kol_no ";
            _lv_sql += "	   AND ";
            _lv_sql += "	   date_sanad BETWEEN @date1 AND @date2 ";
            _lv_sql += "	   AND ";
            _lv_sql += "	   (bed_gns!=0 OR bes_gns!=0) ";
            _lv_sql += "ORDER BY date_sanad,marjoei DESC,serial_moein ";

            _lv_sql += "END";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_lv_sql);
            }
            catch { _isAllCommit = false; }
        }

        public void _a_G_Proc2()
        {
            _o_cmd = new _a_C_mydb();
            string _lv_sql;
            // Has the same structure as SP_DAFTAR_KOL_TALA, but reads bed_nag and bes_nag. @bed
            // and @bes are declared as numeric with no precision, which SQL Server treats as
            // numeric(18,0), so the opening balance is held without decimals.
            _lv_sql = "CREATE PROCEDURE [dbo].[SP_DAFTAR_KOL_RIAL] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit AS IF(@getMande=1) BEGIN DECLARE @snd_date nchar(10) DECLARE @snd_no numeric DECLARE @serial numeric DECLARE @snd_sharh nvarchar(100) DECLARE @bed numeric DECLARE @bes numeric ";
            _lv_sql += " SET @snd_date=@date1 SET @snd_no=0 SET @serial=0 SET @snd_sharh='مانده از قبل' SET @bed=0 SET @bes=0 ";
            _lv_sql += " SELECT  @bed=SUM(bed_nag-bes_nag) FROM vMOEIN WHERE SUBSTRING(kol_no,1,2)=@kol_no  AND date_sanad<@date1 IF(@bed>0) BEGIN SET @bed=@bed*1 SET @bes=0 END ELSE IF(@bed<0) BEGIN ";
            _lv_sql += " SET @bes=@bed*-1 SET @bed=0 END ELSE BEGIN SET @bed=0 SET @bes=0 END  SELECT @snd_date 'date_sanad',@snd_no 'sho_sanad',@serial 'serial_moein',@snd_sharh 'sharh',@bed 'bed',@bes 'bes','بد' AS 'tmande',0 AS 'mande', 0 AS 'marjoei' ";
            _lv_sql += " UNION SELECT date_sanad 'date_sanad',sho_sanad 'sho_sanad',serial_moein  'serial_moein',sharh 'sharh',bed_nag 'bed',bes_nag 'bes','بد' AS 'tmande',0 AS 'mande',marjoei  FROM vMOEIN WHERE SUBSTRING(kol_no,1,2)=@kol_no ";
            _lv_sql += " AND date_sanad BETWEEN @date1 AND @date2 AND (bed_nag!=0 OR bes_nag!=0) ORDER BY date_sanad,marjoei DESC,serial_moein  END ELSE BEGIN SELECT date_sanad 'date_sanad',sho_sanad 'sho_sanad',serial_moein  'serial_moein',sharh 'sharh',bed_nag 'bed',bes_nag 'bes','بد' AS 'tmande',0 AS 'mande',marjoei ";
            _lv_sql += " FROM vMOEIN WHERE SUBSTRING(kol_no,1,2)=@kol_no  AND date_sanad BETWEEN @date1 AND @date2 AND (bed_nag!=0 OR bes_nag!=0) ORDER BY date_sanad,marjoei DESC,serial_moein END";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_lv_sql);
            }
            catch { _isAllCommit = false; }
        }

        public void _a_G_Proc3()
        {
            _o_cmd = new _a_C_mydb();
            string _lv_sql;
            // Combines both pairs of amounts in one procedure. The _g columns come from bed_gns
            // and bes_gns, and the _r columns come from bed_nag and bes_nag.
            _lv_sql = "CREATE PROCEDURE [dbo].[SP_DAFTAR_KOL_ALL] @kol_no nchar(6),@date1 nchar(10),@date2 nchar(10),@getMande bit AS IF(@getMande=1) BEGIN DECLARE @snd_date nchar(10) DECLARE @snd_no numeric DECLARE @serial numeric DECLARE @snd_sharh nvarchar(100) ";
            _lv_sql += "DECLARE @bed_g numeric(12,3)  DECLARE @bes_g numeric(12,3) DECLARE @bed_r numeric  DECLARE @bes_r numeric  SET @snd_date=@date1 SET @snd_no=0 SET @serial=0 SET @snd_sharh='مانده از قبل' SET @bed_g=0 SET @bes_g=0 SET @bed_r=0 SET @bes_r=0 ";
            // One SELECT computes both pre-@date1 sums. Each sum is then split into its bed and
            // bes sides on its own, so the _g pair can be debit-side while the _r pair is
            // credit-side.
            _lv_sql += "SELECT  @bed_g=SUM(bed_gns-bes_gns), @bed_r=SUM(bed_nag-bes_nag) FROM vMOEIN WHERE SUBSTRING(kol_no,1,2)=@kol_no  AND date_sanad<@date1  IF(@bed_g>0) BEGIN SET @bed_g=@bed_g*1 SET @bes_g=0 END ELSE IF(@bed_g<0) ";
            _lv_sql += "BEGIN SET @bes_g=@bed_g*-1 SET @bed_g=0 END ELSE BEGIN SET @bed_g=0 SET @bes_g=0 END  IF(@bed_r>0) BEGIN SET @bed_r=@bed_r*1 SET @bes_r=0 END ELSE IF(@bed_r<0) BEGIN SET @bes_r=@bed_r*-1 SET @bed_r=0 END ELSE BEGIN SET @bed_r=0 ";
            _lv_sql += "SET @bes_r=0 END SELECT @snd_date 'date_sanad',@snd_no 'sho_sanad',@serial 'serial_moein',@snd_sharh 'sharh',@bed_g 'bed_g',@bes_g 'bes_g','بد' AS 'tmande_g',0 AS 'mande_g',@bed_r 'bed_r',@bes_r 'bes_r','بد' AS 'tmande_r',0 AS 'mande_r',0 AS 'marjoei' ";
            _lv_sql += "UNION SELECT date_sanad 'date_sanad',sho_sanad 'sho_sanad',serial_moein  'serial_moein',sharh 'sharh',bed_gns 'bed_g',bes_gns 'bes_g','بد' AS 'tmande_g',0 AS 'mande_g',bed_nag 'bed_r',bes_nag 'bes_r','بد' AS 'tmande_r',0 AS 'mande_r',marjoei FROM vMOEIN ";
            // A row in the range is kept if any of its four amounts is nonzero. For example, a row
            // with zero bed_gns and bes_gns but a nonzero bed_nag is still kept.
            _lv_sql += "WHERE SUBSTRING(kol_no,1,2)=@kol_no AND date_sanad BETWEEN @date1 AND @date2 AND (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0) ORDER BY date_sanad,marjoei DESC,serial_moein  END ELSE BEGIN ";
            _lv_sql += "SELECT date_sanad 'date_sanad',sho_sanad 'sho_sanad',serial_moein  'serial_moein',sharh 'sharh',bed_gns 'bed_g',bes_gns 'bes_g','بد' AS 'tmande_g',0 AS 'mande_g',bed_nag 'bed_r',bes_nag 'bes_r','بد' AS 'tmande_r',0 AS 'mande_r',marjoei  ";
            _lv_sql += "FROM vMOEIN WHERE SUBSTRING(kol_no,1,2)=@kol_no  AND date_sanad BETWEEN @date1 AND @date2 AND (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0) ORDER BY date_sanad,marjoei DESC,serial_moein  END";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_lv_sql);
            }
            catch { _isAllCommit = false; }
        }

        public void _a_G_Proc4()
        {
            _o_cmd = new _a_C_mydb();
            string _lv_sql;
            // Adds a six-character kol_no column to TALA, which matches the width of the @kol_no
            // parameters in the procedures above.
            _lv_sql = "ALTER TABLE TALA ADD kol_no nchar (6)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_lv_sql);
            }
            catch { _isAllCommit = false; }
        }

        public void _a_G_Proc5()
        {
            _o_cmd = new _a_C_mydb();
            string _lv_sql;
            // numeric(3,1) allows one decimal place and at most two integer digits, so darsad can
            // hold values from -99.9 to 99.9.
            _lv_sql = "ALTER TABLE TALA ALTER COLUMN darsad numeric (3,1)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_lv_sql);
            }
            catch { _isAllCommit = false; }
        }

        public void _a_G_Proc6()
        {
            _o_cmd = new _a_C_mydb();
            string _lv_sql;
            // ALTER PROCEDURE replaces a procedure that must already exist. Its new body finds the
            // name of a table's primary key column through INFORMATION_SCHEMA, then selects that
            // column from the rows whose sho_sanad equals @snd_no.
            _lv_sql = "ALTER PROCEDURE [dbo].[sp_getListFactIdentity]";
            _lv_sql += "  @table_name varchar(50),";
            _lv_sql += "  @snd_no int ";
            _lv_sql += "AS ";
            _lv_sql += "BEGIN";
            _lv_sql += "  SET NOCOUNT ON;";
            _lv_sql += "   ";
            // Trailing spaces are removed so that the name can be compared with
            // INFORMATION_SCHEMA.TABLE_CONSTRAINTS.TABLE_NAME and used inside QUOTENAME.
            _lv_sql += "  SET @table_name = RTRIM(@table_name)";
            _lv_sql += " DECLARE @cmd AS NVARCHAR(max) ";
            _lv_sql += " DECLARE @PK_Column varchar(30) ";
            _lv_sql += " SELECT ";
            _lv_sql += "\t@PK_Column=c.COLUMN_NAME ";
            _lv_sql += " FROM ";
            _lv_sql += "\tINFORMATION_SCHEMA.TABLE_CONSTRAINTS pk , INFORMATION_SCHEMA.KEY_COLUMN_USAGE c ";
            _lv_sql += " WHERE ";
            _lv_sql += "\t\tpk.TABLE_NAME = @table_name and";
            _lv_sql += "\tCONSTRAINT_TYPE = 'PRIMARY KEY' and";
            _lv_sql += "\tc.TABLE_NAME = pk.TABLE_NAME and";
            _lv_sql += "\tc.CONSTRAINT_NAME = pk.CONSTRAINT_NAME ";
            // QUOTENAME wraps the column and table names in brackets before they are placed in the
            // dynamic SQL. @snd_no is converted to varchar and added as a numeric literal, so for
            // a value of 12 the text ends with "WHERE sho_sanad=12".
            _lv_sql += " SET @cmd = 'SELECT ' + QUOTENAME(@PK_Column) +' AS pklst FROM ' + QUOTENAME(@table_name) + ' WHERE sho_sanad='+CONVERT(varchar,@snd_no) ";
            _lv_sql += " EXEC sp_executesql @cmd  ";
            _lv_sql += "END";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_lv_sql);
            }
            catch { _isAllCommit = false; }
        }

        public void _a_G_Proc7()
        {
            _o_cmd = new _a_C_mydb();
            string _lv_sql;
            // Changes FACTOR.mahal to a fixed width of four characters.
            _lv_sql = "ALTER TABLE FACTOR ALTER COLUMN mahal nchar (4)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_lv_sql);
            }
            catch { _isAllCommit = false; }
        }

        public void _a_G_Proc8()
        {
            _o_cmd = new _a_C_mydb();
            string _lv_sql;
            // numeric(9,3) holds up to six integer digits and three decimals, for example
            // 123456.789.
            _lv_sql = "ALTER TABLE moein ADD vazn_pelastic numeric(9,3)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_lv_sql);
            }
            catch { _isAllCommit = false; }
        }

        public void _a_G_Proc9()
        {
            _o_cmd = new _a_C_mydb();
            string _lv_sql;
            // Adds both columns in a single ALTER statement.
            _lv_sql = "ALTER TABLE CHEKS ADD cheks_kol_no nchar (6),cheks_kol_onv nvarchar (50)";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_lv_sql);

                // The backfill runs only if the ALTER above returned without throwing. It copies
                // kol_no and kol_onv from the CHEQUES rows that have the given status_chek,
                // matching them to cheks rows by sho_chek.
                _lv_sql = "UPDATE cheks SET cheks_kol_no=CHK.kol_no,cheks_kol_onv=CHK.kol_onv FROM cheks ";
                _lv_sql += "INNER JOIN (SELECT sho_chek,kol_no,kol_onv FROM CHEQUES WHERE status_chek='صدور') AS CHK ON CHK.sho_chek=cheks.sho_chek ";
                try
                {
                    // If the backfill throws, the error is ignored and _isAllCommit is left
                    // unchanged, so only a failure of the ALTER itself is recorded.
                    _o_cmd._a_G_TransWithOutMessage(_lv_sql);
                }
                catch { }
            }
            catch { _isAllCommit = false; }
        }

        public void _a_G_Proc10()
        {
            _o_cmd = new _a_C_mydb();
            string _lv_sql;
            // Widens or narrows CHEKS.bank to a variable length of up to 50 characters.
            _lv_sql = "ALTER TABLE CHEKS ALTER COLUMN bank nvarchar (50)";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_lv_sql);
            }
            catch { _isAllCommit = false; }
        }

        public void _a_G_Proc11()
        {
            _o_cmd = new _a_C_mydb();
            string _lv_sql;
            // The view stacks factor rows into two groups, one for each noe_factor literal. Rows
            // of the first literal fill the _vorod columns, rows of the second fill the _khroj
            // columns, and every other quantity column is set to 0. The _mande columns are always
            // 0 in the view.
            _lv_sql = "CREATE VIEW vKargah AS ";
            _lv_sql += "SELECT serial_Factor, mahal, kol_no, date_sanad, noe_factor, code_kala, sharh, ayar, tedad 'tedad_vorod', vazn 'vazn_vorod', vazn_sang 'sang_vorod', 0 'tedad_khroj', 0 'vazn_khroj', 0 'sang_khroj', 0 'tedad_mande', 0 'vazn_mande', 0 'sang_mande' ";
            _lv_sql += "FROM factor ";
            _lv_sql += "WHERE noe_factor='ورود'  ";
            _lv_sql += "UNION ";
            _lv_sql += "SELECT serial_Factor, mahal, kol_no, date_sanad, noe_factor, code_kala, sharh, ayar, 0 'tedad_vorod', 0 'vazn_vorod', 0 'sang_vorod', tedad 'tedad_khroj', vazn 'vazn_khroj', vazn_sang 'sang_khroj', 0 'tedad_mande', 0 'vazn_mande', 0 'sang_mande' ";
            _lv_sql += "FROM factor ";
            _lv_sql += "WHERE noe_factor='خروج'";
            try
            {
                // Unlike the other methods, a failure here is caught without changing
                // _isAllCommit.
                _o_cmd._a_G_TransWithOutMessage(_lv_sql);
            }
            catch { }
        }

    }
}
