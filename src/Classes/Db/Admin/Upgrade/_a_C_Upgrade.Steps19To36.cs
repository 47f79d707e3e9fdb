/*
 * Schema-upgrade steps, each of which creates a new _a_C_mydb in the shared _o_cmd field and sends
 * one or more DDL batches through _a_G_TransWithOutMessage. Connections built with "master"
 * install the restore procedures, which read master..sysaltfiles and take the target database
 * offline. The parameterless connection receives the business tables, columns, views and report
 * procedures. Every send is wrapped in a try with an empty catch, so a step whose object already
 * exists ends quietly and the upgrade goes on. Where a procedure body must end up as given, a
 * CREATE is followed by an ALTER with the same text. _a_G_Proc28 is the only step here that
 * records a failure, by clearing _isAllCommit.
 */
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Admin.Upgrade;

public partial class _a_C_Upgrade
{
	#region اضافه کردن دایر گزارشات موین راجع به ارز  
	

	public void _a_G_Proc19()
	{//DATABBASE BISINES
		// A new connection object for the CREATE; the ALTER below gets its own.
		_o_cmd = new _a_C_mydb();
		// With @getMande=1 a synthetic row dated @date1, with sho_sanad and serial_moein both 0
		// and a fixed description, is prepended. That row carries the net of every earlier vMOEIN
		// row for the account, moved to one side: a gns net of -2.5 becomes bed_g 0 and bes_g 2.5,
		// and +4 becomes bed_g 4 and bes_g 0. If no earlier rows exist, SUM gives NULL, both
		// comparisons are false, and the ELSE branch sets both sides to 0. The CASE in ORDER BY
		// sorts this row ahead of real rows on the same date. The tmande and mande columns are
		// constants here, not running balances.
		var sql = "CREATE PROCEDURE [dbo].[SP_DAFTAR_MOEIN_ALL] " +
			"@kol_no nchar(6), " +
			"@date1 nchar(10), " +
			"@date2 nchar(10), " +
			"@getMande bit " +
			"\t AS  " +
			"IF(@getMande=1) " +
			"BEGIN " +
					"\tDECLARE @snd_date nchar(10) " +
					"\tDECLARE @snd_no numeric " +
					"\tDECLARE @serial numeric " +
					"\tDECLARE @snd_sharh nvarchar(100) " +
					"\tDECLARE @bed_g numeric(12,3)  " +
					"\tDECLARE @bes_g numeric(12,3) " +
					"\tDECLARE @bed_r numeric  " +
					"\tDECLARE @bes_r numeric " +
					"\t " +
					"\tSET @snd_date=@date1 " +
					"\tSET @snd_no=0 " +
					"\tSET @serial=0 " +
					"\tSET @snd_sharh='مانده از قبل' " +
					"\tSET @bed_g=0 " +
					"\tSET @bes_g=0 " +
					"\tSET @bed_r=0 " +
					"\tSET @bes_r=0 " +
					"\t " +
					"\t " +
					"\t " +
					"\tSELECT  @bed_g=SUM(bed_gns-bes_gns), @bed_r=SUM(bed_nag-bes_nag) " +
					"\tFROM vMOEIN " +
					"\tWHERE kol_no=@kol_no   " +
					"\t\t  AND  " +
					"\t\t  date_sanad<@date1 " +
					"\t  " +
					"\tIF(@bed_g>0) " +
					"\tBEGIN  " +
					"\t\tSET @bed_g=@bed_g*1 " +
					"\t\tSET @bes_g=0 " +
					"\tEND " +
					"\tELSE IF(@bed_g<0) " +
					"\tBEGIN " +
					"\t   SET @bes_g=@bed_g*-1 " +
					"\t   SET @bed_g=0 " +
					"\tEND " +
					"\tELSE  " +
					"\t\tBEGIN  " +
					"\t\t\tSET @bed_g=0 " +
					"\t\t\tSET @bes_g=0 " +
					"\t\tEND " +
					"   " +
					"IF(@bed_r>0) " +
					"\tBEGIN  " +
					"\t\tSET @bed_r=@bed_r*1 " +
					"\t\tSET @bes_r=0 " +
					"\tEND " +
					"\tELSE IF(@bed_r<0) " +
					"\tBEGIN " +
					"\t   SET @bes_r=@bed_r*-1 " +
					"\t   SET @bed_r=0 " +
					"\tEND " +
					"\tELSE  " +
					"\t\tBEGIN  " +
					"\t\t\tSET @bed_r=0 " +
					"\t\t\tSET @bes_r=0 " +
					"\t\tEND " +
					"\t  " +
					"\t SELECT * FROM (SELECT @snd_date 'date_sanad', " +
					"\t\t   @snd_no 'sho_sanad', " +
					"\t\t   @serial 'serial_moein', " +
					"\t\t   @snd_sharh 'sharh', " +
					"\t\t   @bed_g 'bed_g', " +
					"\t\t   @bes_g 'bes_g', " +
					"\t\t   'بد' AS 'tmande_g', " +
					"\t\t   0 AS 'mande_g', " +
					"\t\t   @bed_r 'bed_r', " +
					"\t\t   @bes_r 'bes_r', " +
					"\t\t   'بد' AS 'tmande_r', " +
					"\t\t   0 AS 'mande_r', " +
					"\t\t   0 AS 'marjoei' " +
					"UNION  " +
					"\tSELECT date_sanad 'date_sanad', " +
					"\t\t   sho_sanad 'sho_sanad', " +
					"\t\t   serial_moein  'serial_moein', " +
					"\t\t   sharh 'sharh', " +
					"\t\t   bed_gns 'bed_g', " +
					"\t\t   bes_gns 'bes_g', " +
					"\t\t   'بد' AS 'tmande_g', " +
					"\t\t   0 AS 'mande_g', " +
					"\t\t   bed_nag 'bed_r', " +
					"\t\t   bes_nag 'bes_r', " +
					"\t\t   'بد' AS 'tmande_r', " +
					"\t\t   0 AS 'mande_r', " +
					"\t\t   marjoei " +
					"\t\t    " +
					"\tFROM vMOEIN " +
					"\tWHERE  " +
					"\t\t   kol_no=@kol_no " +
					"\t\t   AND " +
					"\t\t   date_sanad BETWEEN @date1 AND @date2 " +
					"\t\t   AND  " +
					"\t\t   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0) " +
					"     " +
					"\t) AS t ORDER BY date_sanad,CASE WHEN sho_sanad=0 AND serial_moein=0 THEN 0 ELSE 1 END,marjoei DESC,serial_moein " +
					"\t\t    " +
					"\t END  " +
					"ELSE " +
					"BEGIN " +
					"SELECT date_sanad 'date_sanad', " +
					"\t   sho_sanad 'sho_sanad', " +
					"\t   serial_moein  'serial_moein', " +
					"\t   sharh 'sharh', " +
					"\t   bed_gns 'bed_g', " +
					"\t   bes_gns 'bes_g', " +
					"\t   'بد' AS 'tmande_g', " +
					"\t   0 AS 'mande_g', " +
					"\t   bed_nag 'bed_r', " +
					"\t   bes_nag 'bes_r', " +
					"\t   'بد' AS 'tmande_r', " +
					"\t   0 AS 'mande_r', " +
					"\t   marjoei " +
					"\t    FROM vMOEIN WHERE  " +
					"\t   kol_no=@kol_no " +
					"\t   AND " +
					"\t   date_sanad BETWEEN @date1 AND @date2 " +
					"\t   AND  " +
					"\t   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0) " +
					" " +
					"ORDER BY date_sanad,marjoei DESC,serial_moein " +
					"  END";


		// CREATE raises an error when the procedure already exists; the empty catch discards it so
		// the ALTER below still runs.
		try {
			_o_cmd._a_G_TransWithOutMessage(sql);
		} catch { }
		// The ALTER text matches the CREATE exactly, so after both statements the procedure has
		// this body whether it was new or already present.
		_o_cmd = new _a_C_mydb();
		sql = "ALTER PROCEDURE [dbo].[SP_DAFTAR_MOEIN_ALL] " +
			"@kol_no nchar(6), " +
			"@date1 nchar(10), " +
			"@date2 nchar(10), " +
			"@getMande bit " +
			"\t AS  " +
			"IF(@getMande=1) " +
			"BEGIN " +
					"\tDECLARE @snd_date nchar(10) " +
					"\tDECLARE @snd_no numeric " +
					"\tDECLARE @serial numeric " +
					"\tDECLARE @snd_sharh nvarchar(100) " +
					"\tDECLARE @bed_g numeric(12,3)  " +
					"\tDECLARE @bes_g numeric(12,3) " +
					"\tDECLARE @bed_r numeric  " +
					"\tDECLARE @bes_r numeric " +
					"\t " +
					"\tSET @snd_date=@date1 " +
					"\tSET @snd_no=0 " +
					"\tSET @serial=0 " +
					"\tSET @snd_sharh='مانده از قبل' " +
					"\tSET @bed_g=0 " +
					"\tSET @bes_g=0 " +
					"\tSET @bed_r=0 " +
					"\tSET @bes_r=0 " +
					"\t " +
					"\t " +
					"\t " +
					"\tSELECT  @bed_g=SUM(bed_gns-bes_gns), @bed_r=SUM(bed_nag-bes_nag) " +
					"\tFROM vMOEIN " +
					"\tWHERE kol_no=@kol_no   " +
					"\t\t  AND  " +
					"\t\t  date_sanad<@date1 " +
					"\t  " +
					"\tIF(@bed_g>0) " +
					"\tBEGIN  " +
					"\t\tSET @bed_g=@bed_g*1 " +
					"\t\tSET @bes_g=0 " +
					"\tEND " +
					"\tELSE IF(@bed_g<0) " +
					"\tBEGIN " +
					"\t   SET @bes_g=@bed_g*-1 " +
					"\t   SET @bed_g=0 " +
					"\tEND " +
					"\tELSE  " +
					"\t\tBEGIN  " +
					"\t\t\tSET @bed_g=0 " +
					"\t\t\tSET @bes_g=0 " +
					"\t\tEND " +
					"   " +
					"IF(@bed_r>0) " +
					"\tBEGIN  " +
					"\t\tSET @bed_r=@bed_r*1 " +
					"\t\tSET @bes_r=0 " +
					"\tEND " +
					"\tELSE IF(@bed_r<0) " +
					"\tBEGIN " +
					"\t   SET @bes_r=@bed_r*-1 " +
					"\t   SET @bed_r=0 " +
					"\tEND " +
					"\tELSE  " +
					"\t\tBEGIN  " +
					"\t\t\tSET @bed_r=0 " +
					"\t\t\tSET @bes_r=0 " +
					"\t\tEND " +
					"\t  " +
					"\t SELECT * FROM (SELECT @snd_date 'date_sanad', " +
					"\t\t   @snd_no 'sho_sanad', " +
					"\t\t   @serial 'serial_moein', " +
					"\t\t   @snd_sharh 'sharh', " +
					"\t\t   @bed_g 'bed_g', " +
					"\t\t   @bes_g 'bes_g', " +
					"\t\t   'بد' AS 'tmande_g', " +
					"\t\t   0 AS 'mande_g', " +
					"\t\t   @bed_r 'bed_r', " +
					"\t\t   @bes_r 'bes_r', " +
					"\t\t   'بد' AS 'tmande_r', " +
					"\t\t   0 AS 'mande_r', " +
					"\t\t   0 AS 'marjoei' " +
					"UNION  " +
					"\tSELECT date_sanad 'date_sanad', " +
					"\t\t   sho_sanad 'sho_sanad', " +
					"\t\t   serial_moein  'serial_moein', " +
					"\t\t   sharh 'sharh', " +
					"\t\t   bed_gns 'bed_g', " +
					"\t\t   bes_gns 'bes_g', " +
					"\t\t   'بد' AS 'tmande_g', " +
					"\t\t   0 AS 'mande_g', " +
					"\t\t   bed_nag 'bed_r', " +
					"\t\t   bes_nag 'bes_r', " +
					"\t\t   'بد' AS 'tmande_r', " +
					"\t\t   0 AS 'mande_r', " +
					"\t\t   marjoei " +
					"\t\t    " +
					"\tFROM vMOEIN " +
					"\tWHERE  " +
					"\t\t   kol_no=@kol_no " +
					"\t\t   AND " +
					"\t\t   date_sanad BETWEEN @date1 AND @date2 " +
					"\t\t   AND  " +
					"\t\t   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0) " +
					"     " +
					"\t) AS t ORDER BY date_sanad,CASE WHEN sho_sanad=0 AND serial_moein=0 THEN 0 ELSE 1 END,marjoei DESC,serial_moein " +
					"\t\t    " +
					"\t END  " +
					"ELSE " +
					"BEGIN " +
					"SELECT date_sanad 'date_sanad', " +
					"\t   sho_sanad 'sho_sanad', " +
					"\t   serial_moein  'serial_moein', " +
					"\t   sharh 'sharh', " +
					"\t   bed_gns 'bed_g', " +
					"\t   bes_gns 'bes_g', " +
					"\t   'بد' AS 'tmande_g', " +
					"\t   0 AS 'mande_g', " +
					"\t   bed_nag 'bed_r', " +
					"\t   bes_nag 'bes_r', " +
					"\t   'بد' AS 'tmande_r', " +
					"\t   0 AS 'mande_r', " +
					"\t   marjoei " +
					"\t    FROM vMOEIN WHERE  " +
					"\t   kol_no=@kol_no " +
					"\t   AND " +
					"\t   date_sanad BETWEEN @date1 AND @date2 " +
					"\t   AND  " +
					"\t   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0) " +
					" " +
					"ORDER BY date_sanad,marjoei DESC,serial_moein " +
					"  END";


		// If the ALTER also fails, the step ends with no signal, since this catch is empty too.
		try {
			_o_cmd._a_G_TransWithOutMessage(sql);
		} catch { }
	}
	//End Proc


	#endregion
	
	#region اضافه کردن دستور تهیه بک آپ و بازگردانی بکاپ به زومرو

	public void _a_G_Proc20()
	{//DATABASE BISINES
		// Uses ALTER only, so sp_bkup must already exist in this connection's database. The new
		// body backs up the database named @DB to the file @path. WITH INIT overwrites any backup
		// sets already in that file instead of appending.
		_o_cmd = new _a_C_mydb();
		string sql = "ALTER PROCEDURE  [dbo].[sp_bkup] (  @DB nchar(40), @path  nvarchar(100) ) AS BACKUP DATABASE   @DB TO  DISK =@path WITH INIT";
		try {
			_o_cmd._a_G_TransWithOutMessage(sql);
		} catch {
		}
	}

	public void _a_G_Proc21()
	{//DATABASE MASTER
		// Built on the master connection, because the procedure reads master..sysaltfiles and
		// takes the target database offline, which cannot be done while connected to that
		// database.
		_o_cmd = new _a_C_mydb("master");
		// sp_rst1 first runs RESTORE FILELISTONLY on the backup file, with single quotes in the
		// path doubled, into a temp table. INSERT … EXEC needs this table's column count to match
		// what the server returns, which is why the ALTER variants below change only this column
		// list. It takes the logical data name (type 'd') and log name (type 'l'), and the
		// physical paths of file ids 1 and 2 of the existing @DB, so the target database must
		// already exist. It then sets it offline with rollback immediate, restores with REPLACE
		// and MOVE onto those same paths, and sets it back online.
		string sql = 
			"CREATE  PROCEDURE [dbo].[sp_rst1] @databasename nvarchar(359), @backuppath nvarchar(359) AS " +
			"Declare @DB\tnvarchar(359) Declare @path\tnvarchar(359) Declare @PrimaryFileName\tnvarchar(359) Declare @LogFileName\t\tnvarchar(359) Declare @cmd nvarchar(max) " +
			" declare @Phys_DataFile nvarchar(520) declare @Phys_LogFile nvarchar(520) set @DB=@databasename set @path=@backuppath" +
			" select @cmd = 'restore filelistonly from disk = N'''+REPLACE(@path,'''','''''')+''''  CREATE table #RestoreFileListOnly  ( " +
			" LogicalName nvarchar(359),  PhysicalName nvarchar(359),  type char(1),  FileGroupName nvarchar(359),  [size] numeric(20,0), " +
			"[MaxSize] numeric(20,0), FileID bigint, CreateLSN numeric(25,0), DropLSN numeric(25,0)null, UniqueID uniqueidentifier, " +
			"ReadOnlyLSN numeric(25,0)null, ReadWriteLsn numeric(25,0)null, BackupSizelnBytes bigint, SourceBlockSize  int, FileGroupId int, " +
			"LogGroupGUID uniqueidentifier null, DifferentialBaselsn numeric(25,0)Null, DifferentialBaseGUID uniqueidentifier, " +
			"IsReadOnly bit, IsPresent bit ) INSERT into #RestoreFileListOnly  EXEC(@cmd); " +
			"\t\t SELECT @PrimaryFileName = rtrim(ltrim(LogicalName)) FROM #RestoreFileListOnly WHERE type = 'd' SELECT @LogFileName = rtrim(ltrim(LogicalName))" +
			" FROM #RestoreFileListOnly WHERE Type = 'l'" +
			" select @Phys_DataFile = rtrim(filename) from master..sysaltfiles where dbid = db_id(@DB) and  fileid = 1 select @Phys_LogFile" +
			" = rtrim(filename) from master..sysaltfiles where dbid = db_id(@DB) and fileid = 2 declare @sql nvarchar(500)  EXEC('alter database " +
			"'+QUOTENAME(@DB)+' set offline with rollback immediate ') " +
			"set @sql='restore database '+QUOTENAME(@DB)+'   from disk =N'''+REPLACE(@path,'''','''''')+'''  WITH RECOVERY,REPLACE, MOVE '''+@PrimaryFileName+''' TO '''+@Phys_DataFile+''', MOVE '''+@LogFileName+''' TO '''+@Phys_LogFile+''''; EXEC(@sql) EXEC('alter database '+QUOTENAME(@DB)+' set  online')";
		// CREATE only; on later runs the object already exists and the ALTER variants further down
		// replace its body.
		try {
			_o_cmd._a_G_TransWithOutMessage(sql);
		} catch {
		}
	}

	public void _a_G_Proc22()
	{//DATABASE MASTER
		// sp_rst is a thin wrapper that passes both arguments straight to sp_rst1, so callers keep
		// one name while the restore body is replaced.
		_o_cmd = new _a_C_mydb("master");
		var sql =
			"CREATE PROCEDURE [dbo].[sp_rst] @databasename nvarchar(359), @backuppath nvarchar(359) AS EXEC sp_rst1 @databasename,@backuppath";
		try {
			_o_cmd._a_G_TransWithOutMessage(sql);
		} catch {
		}
		// As in _a_G_Proc19, an ALTER with the same text follows the CREATE, so the wrapper body
		// is set whether or not the CREATE succeeded.
		_o_cmd = new _a_C_mydb("master");
		sql =
			"ALTER PROCEDURE [dbo].[sp_rst] @databasename nvarchar(359), @backuppath nvarchar(359) AS EXEC sp_rst1 @databasename,@backuppath";
		try {
			_o_cmd._a_G_TransWithOutMessage(sql);
		} catch {
		}
	}

	#endregion
	
	#region ساختن جدول دسترسی برای رمز های عبور

	public void _a_G_Proc23()
	{//DATABASE BISINES
		_o_cmd = new _a_C_mydb();
		// One row per user and menu title; serial_menu is an identity primary key starting at 1.
		// The five permission columns are tinyint, so each holds 0 to 255 or NULL.
		var sql = "CREATE TABLE [dbo].[PSW_ACCESS](" +
		          " [serial_menu] [numeric](18, 0) IDENTITY(1,1) NOT NULL, " +
		          " [username] [nvarchar](20) NULL, " +
		          " [title_menu] [nvarchar](30) NULL, " +
		          " [menu_access] [tinyint] NULL, " +
		          " [menu_insert] [tinyint] NULL, " +
		          " [menu_edit] [tinyint] NULL, " +
		          " [menu_delete] [tinyint] NULL, " +
		          " [menu_prn] [tinyint] NULL, " +
		          " CONSTRAINT [PK_PSW_ACCESS] PRIMARY KEY CLUSTERED " +
		          " (    [serial_menu] ASC )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] " +
		          ") ON [PRIMARY] ";

		// The boolean variant reports a failed CREATE, usually because the table already exists;
		// only then is the existing table inspected.
		if (!_o_cmd._a_G_TransWithOutMessage2(sql)) {
			string rowCount = "NULL";
			string countSql = "SELECT COUNT(*) FROM PSW_ACCESS  ";
			rowCount = _o_cmd._a_G_selectMax(countSql);
			// The count comes back as a string, so only the exact text "0" matches. An empty table
			// is dropped and rebuilt with the definition above, while a table holding, for
			// example, "12" rows is left untouched with whatever columns it has.
			if (rowCount == "0") {
				try {
					_o_cmd._a_G_TransWithOutMessage("DROP TABLE PSW_ACCESS");
					_o_cmd._a_G_TransWithOutMessage(sql);
				} catch {
				}
			}
		}

	}
	public void _a_G_Proc24()
	{//DATABASE BISINES
		_o_cmd = new _a_C_mydb();
		// Brings an older PSW_ACCESS whose menu_access has some other type to tinyint; on a table
		// just created above this changes nothing.
		var sql = "ALTER TABLE PSW_ACCESS ALTER COLUMN menu_access tinyint";
		try {
			_o_cmd._a_G_TransWithOutMessage(sql);
		} catch {
		}
	}
	#endregion
	
	#region اضافه کردن فیلد درصد به جدول مبلغ ضرایب
	
	public void _a_G_Proc25()
	{//DATABASE BISINES
		_o_cmd = new _a_C_mydb();
		// numeric(5,2) holds values up to 999.99 with two decimals. Re-running fails because the
		// column exists, and the error is discarded.
		var sql = "ALTER TABLE JFACTOR ADD darsad numeric(5,2)";
		try {
			_o_cmd._a_G_TransWithOutMessage(sql);
		} catch { }
	}

	#endregion

	#region اضافه کردن وبهای معلق موین

	public void _a_G_Proc26()
	{//DATABASE BISINES
		_o_cmd = new _a_C_mydb();
		// VMMoeinNag lists each sho_sanad whose nag debits and credits in VMoein do not net to
		// zero. For example, a sanad with bed_nag rows totalling 100 and bes_nag totalling 60 sums
		// to 40 and is listed, while one at 100 and 100 is not.
		var sql = "CREATE VIEW VMMoeinNag AS SELECT sho_sanad FROM (SELECT sho_sanad,SUM(bed_nag-bes_nag)'sum_nag'  FROM VMoein GROUP BY sho_sanad) AS VMRial WHERE sum_nag!=0";
		try {
			_o_cmd._a_G_TransWithOutMessage(sql);
		} catch {
		}

		// Same test on the gns columns; the same _o_cmd instance is reused for this second view.
		// Each CREATE VIEW sits in its own try, so an existing first view does not stop the
		// second.
		sql = "CREATE VIEW VMMoeinTala AS SELECT sho_sanad FROM (SELECT sho_sanad,SUM(bed_gns-bes_gns)'sum_gns'  FROM VMoein GROUP BY sho_sanad) AS VMTala WHERE sum_gns!=0";
		try {
			_o_cmd._a_G_TransWithOutMessage(sql);
		} catch {
		}

	}

	#endregion
	
	#region در دسترس نبودن سند به دلیل تغییر کاربر 

	public void _a_G_Proc27()
	{//DATABASE BISINES
		_o_cmd = new _a_C_mydb();
		// Adds a nullable username column to MOEIN; existing rows get NULL.
		var sql = "ALTER TABLE MOEIN ADD username nvarchar(20)";
		try {
			_o_cmd._a_G_TransWithOutMessage(sql);
		} catch {
		}
	}

	#endregion

    #region اصلاح جدول حواله جوز جهت افزایش تعداد اعشار

	public void _a_G_Proc28()
		{//BISINES
			_o_cmd = new _a_C_mydb();
			// Both ALTER COLUMN statements go in one batch. crd_gns becomes numeric(12,3), up to 9
			// integer digits and 3 decimals, and crd_nag numeric(18,2). Existing values must fit
			// the new types or the server rejects the change.
			var sql = "ALTER TABLE ONVJOZ ALTER COLUMN crd_gns numeric (12,3) ALTER TABLE ONVJOZ ALTER COLUMN crd_nag numeric (18,2)";
			try {
				_o_cmd._a_G_TransWithOutMessage(sql);
			} catch {
				// Unlike the other steps, a failure here is recorded in the shared _isAllCommit
				// flag instead of being discarded.
				_isAllCommit = false;
			}
		}

	#endregion

    #region کلید خارحی موسسات
	public void _a_G_Proc29()
		{//BISINES
			_o_cmd = new _a_C_mydb();
			// Adding an IDENTITY NOT NULL column makes the server number existing MOASES rows from
			// 1. A table can hold only one identity column, so this fails if MOASES already has
			// one.
			var sql = "ALTER TABLE MOASES ADD [serial_moases] [numeric](18, 0) IDENTITY(1,1) NOT NULL";
			try {
				_o_cmd._a_G_TransWithOutMessage(sql);
			} catch {
			}
		}
    	#endregion

    #region اصلاح جدول فاکتور

	public void _a_G_Proc30()
		{//DATABASE BISINES
			_o_cmd = new _a_C_mydb();
			// vRIZ_FACTOR4 reshapes FACTOR into incoming and outgoing columns. Each UNION branch
			// matches certain noe_factor texts, some in two spellings, and moves tedad, vazn,
			// vazn750 and jam into either the _vorod or the _khroj column, putting 0 in the other.
			// Only the first two branches fill a darsad column, with vazn750*darsad/100: vazn750
			// 100 and darsad 5 give 5. Rows with any other noe_factor text are left out. CREATE
			// only, so an existing view is kept.
			var sql = "CREATE VIEW [dbo].[vRIZ_FACTOR4] AS SELECT     serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, tedad 'tedad_vorod', 0 'tedad_khroj', darsad, ayar, vazn 'vazn_vorod',                        vazn750 'vazn750_vorod', 0 'vazn_khroj', 0 'vazn750_khroj', karmozd, fee, jam 'jam_vorod', 0 'jam_khroj', noe_factor, jew_code, marjoei,(vazn750 *darsad)/100 'darsad_vorod',0 'darsad_khroj' FROM         FACTOR WHERE     noe_factor = 'دریافت' OR                       noe_factor = 'دريافت' UNION SELECT     serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, 0 'tedad_vorod', tedad 'tedad_khroj', darsad, ayar, 0 'vazn_vorod',                        0 'vazn750_vorod', vazn 'vazn_khroj', vazn750 'vazn750_khroj', karmozd, fee, 0 'jam_vorod', jam 'jam_khroj', noe_factor, jew_code, marjoei,0 'darsad_vorod',((vazn750*darsad)/100) 'darsad_khroj' FROM         FACTOR WHERE     noe_factor = 'پرداخت' UNION SELECT     serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, tedad 'tedad_vorod', 0 'tedad_khroj', darsad, ayar, vazn 'vazn_vorod',                       vazn750 'vazn750_vorod', 0 'vazn_khroj', 0 'vazn750_khroj', karmozd, fee, 0 'jam_vorod', jam 'jam_khroj', noe_factor, jew_code, marjoei, 0 'darsad_vorod',0 'darsad_khroj' FROM         FACTOR WHERE     noe_factor = 'خرید' OR                       noe_factor = 'خريد' UNION SELECT     serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, 0 'tedad_vorod', tedad 'tedad_khroj', darsad, ayar, 0 'vazn_vorod',                        0 'vazn750_vorod', vazn 'vazn_khroj', vazn750 'vazn750_khroj', karmozd, fee, jam 'jam_vorod', 0 'jam_khroj', noe_factor, jew_code, marjoei, 0 'darsad_vorod',0 'darsad_khroj' FROM         FACTOR WHERE     noe_factor = 'فروش' UNION SELECT     serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, 0 'tedad_vorod', tedad 'tedad_khroj', darsad, ayar, 0 'vazn_vorod',                        0 'vazn750_vorod', vazn 'vazn_khroj', vazn750 'vazn750_khroj', karmozd, fee, jam 'jam_vorod', 0 'jam_khroj', noe_factor, jew_code, marjoei, 0 'darsad_vorod',0 'darsad_khroj' FROM         FACTOR WHERE     noe_factor = 'پولی خرید' OR                       noe_factor = 'پولي خريد' UNION SELECT     serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, tedad 'tedad_vorod', 0 'tedad_khroj', darsad, ayar, vazn 'vazn_vorod',                        vazn750 'vazn750_vorod', 0 'vazn_khroj', 0 'vazn750_khroj', karmozd, fee, 0 'jam_vorod', jam 'jam_khroj', noe_factor, jew_code, marjoei, 0 'darsad_vorod',0 'darsad_khroj' FROM         FACTOR WHERE     noe_factor = 'پولی فروش' OR                       noe_factor = 'پولي فروش' ";
			try {
				_o_cmd._a_G_TransWithOutMessage(sql);
			} catch {
			}
		}


    #endregion

    #region بازگزدانی بلند بالا 9999
	public void _a_G_Proc31()
	{//DATABASE MASTER
		_o_cmd = new _a_C_mydb("master");
		// Rewrites sp_rst1 with the same body and the same temp-table column list as the CREATE in
		// _a_G_Proc21.
		var sql = "ALTER  PROCEDURE [dbo].[sp_rst1] @databasename nvarchar(359), @backuppath nvarchar(359) AS " +
		          "Declare @DB\tnvarchar(359) Declare @path\tnvarchar(359) Declare @PrimaryFileName\tnvarchar(359) Declare @LogFileName\t\tnvarchar(359) Declare @cmd nvarchar(max) " +
		          " declare @Phys_DataFile nvarchar(520) declare @Phys_LogFile nvarchar(520) set @DB=@databasename set @path=@backuppath" +
		          " select @cmd = 'restore filelistonly from disk = N'''+REPLACE(@path,'''','''''')+''''  CREATE table #RestoreFileListOnly  ( " +
		          " LogicalName nvarchar(359),  PhysicalName nvarchar(359),  type char(1),  FileGroupName nvarchar(359),  [size] numeric(20,0), " +
		          "[MaxSize] numeric(20,0), FileID bigint, CreateLSN numeric(25,0), DropLSN numeric(25,0)null, UniqueID uniqueidentifier, " +
		          "ReadOnlyLSN numeric(25,0)null, ReadWriteLsn numeric(25,0)null, BackupSizelnBytes bigint, SourceBlockSize  int, FileGroupId int, " +
		          "LogGroupGUID uniqueidentifier null, DifferentialBaselsn numeric(25,0)Null, DifferentialBaseGUID uniqueidentifier, " +
				  "IsReadOnly bit, IsPresent bit ) INSERT into #RestoreFileListOnly  EXEC(@cmd); " +
		          "\t\t SELECT @PrimaryFileName = rtrim(ltrim(LogicalName)) FROM #RestoreFileListOnly WHERE type = 'd' SELECT @LogFileName = rtrim(ltrim(LogicalName))" +
		          " FROM #RestoreFileListOnly WHERE Type = 'l'" +
		          " select @Phys_DataFile = rtrim(filename) from master..sysaltfiles where dbid = db_id(@DB) and  fileid = 1 select @Phys_LogFile" +
		          " = rtrim(filename) from master..sysaltfiles where dbid = db_id(@DB) and fileid = 2 declare @sql nvarchar(500)  EXEC('alter database " +
		          "'+QUOTENAME(@DB)+' set offline with rollback immediate ') " +
		          "set @sql='restore database '+QUOTENAME(@DB)+'   from disk =N'''+REPLACE(@path,'''','''''')+'''  WITH RECOVERY,REPLACE, MOVE '''+@PrimaryFileName+''' TO '''+@Phys_DataFile+''', MOVE '''+@LogFileName+''' TO '''+@Phys_LogFile+''''; EXEC(@sql) EXEC('alter database '+QUOTENAME(@DB)+' set  online')";
		try {
			_o_cmd._a_G_TransWithOutMessage(sql);
		} catch {
		}
	}
	public void _a_G_Proc_31()
	{//DATABASE MASTER
		_o_cmd = new _a_C_mydb("master");
		// Same body as above, but the temp table gains a TDEThumbprint column so that INSERT …
		// EXEC matches servers whose RESTORE FILELISTONLY returns that extra column.
		var sql = "ALTER  PROCEDURE [dbo].[sp_rst1] @databasename nvarchar(359), @backuppath nvarchar(359) AS " +
		          "Declare @DB\tnvarchar(359) Declare @path\tnvarchar(359) Declare @PrimaryFileName\tnvarchar(359) Declare @LogFileName\t\tnvarchar(359) Declare @cmd nvarchar(max) " +
		          " declare @Phys_DataFile nvarchar(520) declare @Phys_LogFile nvarchar(520) set @DB=@databasename set @path=@backuppath" +
		          " select @cmd = 'restore filelistonly from disk = N'''+REPLACE(@path,'''','''''')+''''  CREATE table #RestoreFileListOnly  ( " +
		          " LogicalName nvarchar(359),  PhysicalName nvarchar(359),  type char(1),  FileGroupName nvarchar(359),  [size] numeric(20,0), " +
		          "[MaxSize] numeric(20,0), FileID bigint, CreateLSN numeric(25,0), DropLSN numeric(25,0)null, UniqueID uniqueidentifier, " +
		          "ReadOnlyLSN numeric(25,0)null, ReadWriteLsn numeric(25,0)null, BackupSizelnBytes bigint, SourceBlockSize  int, FileGroupId int, " +
		          "LogGroupGUID uniqueidentifier null, DifferentialBaselsn numeric(25,0)Null, DifferentialBaseGUID uniqueidentifier, " +
		          "IsReadOnly bit, IsPresent bit , TDEThumbprint varbinary(32) ) INSERT into #RestoreFileListOnly  EXEC(@cmd); " +
		          "\t\t SELECT @PrimaryFileName = rtrim(ltrim(LogicalName)) FROM #RestoreFileListOnly WHERE type = 'd' SELECT @LogFileName = rtrim(ltrim(LogicalName))" +
		          " FROM #RestoreFileListOnly WHERE Type = 'l'" +
		          " select @Phys_DataFile = rtrim(filename) from master..sysaltfiles where dbid = db_id(@DB) and  fileid = 1 select @Phys_LogFile" +
		          " = rtrim(filename) from master..sysaltfiles where dbid = db_id(@DB) and fileid = 2 declare @sql nvarchar(500)  EXEC('alter database " +
		          "'+QUOTENAME(@DB)+' set offline with rollback immediate ') " +
		          "set @sql='restore database '+QUOTENAME(@DB)+'   from disk =N'''+REPLACE(@path,'''','''''')+'''  WITH RECOVERY,REPLACE, MOVE '''+@PrimaryFileName+''' TO '''+@Phys_DataFile+''', MOVE '''+@LogFileName+''' TO '''+@Phys_LogFile+''''; EXEC(@sql) EXEC('alter database '+QUOTENAME(@DB)+' set  online')";
		try {
			_o_cmd._a_G_TransWithOutMessage(sql);
		} catch {
		}
	}
	public void _a_G_Proc__31()
	{//DATABASE MASTER
		_o_cmd = new _a_C_mydb("master");
		// Adds SnapshotURL after TDEThumbprint for servers returning one more column. Each of
		// these three ALTERs overwrites sp_rst1, so the one run last decides which column layout
		// the procedure expects.
		var sql = "ALTER  PROCEDURE [dbo].[sp_rst1] @databasename nvarchar(359), @backuppath nvarchar(359) AS " +
		          "Declare @DB\tnvarchar(359) Declare @path\tnvarchar(359) Declare @PrimaryFileName\tnvarchar(359) Declare @LogFileName\t\tnvarchar(359) Declare @cmd nvarchar(max) " +
		          " declare @Phys_DataFile nvarchar(520) declare @Phys_LogFile nvarchar(520) set @DB=@databasename set @path=@backuppath" +
		          " select @cmd = 'restore filelistonly from disk = N'''+REPLACE(@path,'''','''''')+''''  CREATE table #RestoreFileListOnly  ( " +
		          " LogicalName nvarchar(359),  PhysicalName nvarchar(359),  type char(1),  FileGroupName nvarchar(359),  [size] numeric(20,0), " +
		          "[MaxSize] numeric(20,0), FileID bigint, CreateLSN numeric(25,0), DropLSN numeric(25,0)null, UniqueID uniqueidentifier, " +
		          "ReadOnlyLSN numeric(25,0)null, ReadWriteLsn numeric(25,0)null, BackupSizelnBytes bigint, SourceBlockSize  int, FileGroupId int, " +
		          "LogGroupGUID uniqueidentifier null, DifferentialBaselsn numeric(25,0)Null, DifferentialBaseGUID uniqueidentifier, " +
		          "IsReadOnly bit, IsPresent bit , TDEThumbprint varbinary(32), SnapshotURL nvarchar(360) ) INSERT into #RestoreFileListOnly  EXEC(@cmd); " +
		          "\t\t SELECT @PrimaryFileName = rtrim(ltrim(LogicalName)) FROM #RestoreFileListOnly WHERE type = 'd' SELECT @LogFileName = rtrim(ltrim(LogicalName))" +
		          " FROM #RestoreFileListOnly WHERE Type = 'l'" +
		          " select @Phys_DataFile = rtrim(filename) from master..sysaltfiles where dbid = db_id(@DB) and  fileid = 1 select @Phys_LogFile" +
		          " = rtrim(filename) from master..sysaltfiles where dbid = db_id(@DB) and fileid = 2 declare @sql nvarchar(500)  EXEC('alter database " +
		          "'+QUOTENAME(@DB)+' set offline with rollback immediate ') " +
		          "set @sql='restore database '+QUOTENAME(@DB)+'   from disk =N'''+REPLACE(@path,'''','''''')+'''  WITH RECOVERY,REPLACE, MOVE '''+@PrimaryFileName+''' TO '''+@Phys_DataFile+''', MOVE '''+@LogFileName+''' TO '''+@Phys_LogFile+''''; EXEC(@sql) EXEC('alter database '+QUOTENAME(@DB)+' set  online')";
		try {
			_o_cmd._a_G_TransWithOutMessage(sql);
		} catch {
		}
	} 
	#endregion
	
	#region ساختن جدول کاربران و کامپیوتر ها
	public void _a_G_Proc32()
	{
		_o_cmd = new _a_C_mydb();
		// NET_USER has no key or constraints; sho_sanad numeric(6,0) holds up to 999999, and
		// duplicate rows are allowed.
		var sql = "CREATE TABLE [dbo].[NET_USER]( [sho_sanad] [numeric](6, 0) NULL, [username] [nvarchar](20) NULL ) ON [PRIMARY]";
		try {
			_o_cmd._a_G_TransWithOutMessage(sql);
		} catch {
		}
	}

	#endregion

    #region جدول فاکتور نوع ثبت سند

	public void _a_G_Proc33()
		{//DATABASE BISINES
			_o_cmd = new _a_C_mydb();
			// nchar(1) stores one character padded to fixed width; existing FACTOR rows get NULL.
			var sql = "ALTER TABLE FACTOR ADD tik_factor nchar(1)";
			try {
				_o_cmd._a_G_TransWithOutMessage(sql);
			} catch {
			}
		}

         #endregion

    #region جدول موین نوع ارز
 
		public void _a_G_Proc34()
		{//DATABASE BISINES
			_o_cmd = new _a_C_mydb();
			// noe_arz is added as nvarchar(50) here and in the next two steps, so MOEIN, FACTOR
			// and CHEKS share the same type for it.
			var sql = "ALTER TABLE MOEIN ADD noe_arz nvarchar(50)";
			try {
				_o_cmd._a_G_TransWithOutMessage(sql);
			} catch {
			}
		}

    #endregion

    #region جدول فاکتور نوع ارز

	public void _a_G_Proc35()
		{//DATABASE BISINES
			_o_cmd = new _a_C_mydb();
			// A repeat run fails because the column exists, and the empty catch discards the
			// error.
			var sql = "ALTER TABLE FACTOR ADD noe_arz nvarchar(50)";
			try {
				_o_cmd._a_G_TransWithOutMessage(sql);
			} catch {

			}
		}

    #endregion

    #region چکها

	public void _a_G_Proc36()
		{//DATABASE BISINES
			_o_cmd = new _a_C_mydb();
			// The same column for CHEKS; existing cheque rows get NULL.
			var sql = "ALTER TABLE CHEKS ADD noe_arz nvarchar(50)";
			try {
				_o_cmd._a_G_TransWithOutMessage(sql);
			} catch {
			}
		}
    #endregion
    
}
