/*
 * Applies a series of schema changes to a SQL Server database by building T-SQL text and passing
 * it to _a_G_TransWithOutMessage on a new _a_C_mydb object. Each new object is stored in the
 * shared _o_cmd field, so that field always refers to the object of the last step that ran. The
 * changes add columns, tables, views and stored procedures, and two methods create the restore
 * procedure sp_rst1 through an object built with "master". Every call is wrapped in try/catch;
 * only steps 41, 50 and 53 record a failure, by clearing the shared _isAllCommit flag, and every
 * other failure is discarded. Some steps depend on earlier ones: vMoeinArz must exist before the
 * procedures of steps 42 and 43, VAM before vVam, and the HAVALE columns of step 54 before
 * vTASVIEH.
 */
using System;
using System.Windows.Forms;
using Telbelio.Classes.PUB;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Admin.Upgrade
{
    public partial class _a_C_Upgrade
    {
        /// <summary>
        /// Creates sp_rst1, which restores a backup file over an existing database. Its temp table
        /// includes the TDEThumbprint varbinary(32) column, which _a_G_Proc37 leaves out. INSERT
        /// ... EXEC fails unless the temp table has exactly as many columns as RESTORE FILELISTONLY
        /// returns on that server, so the two layouts fit servers whose result sets differ by that
        /// one column.
        /// </summary>
        public void _a_G_Proc377()
        {
            string _ls_cmd;

		    // The object is built with the argument "master", which matches the procedure body
		    // reading master..sysaltfiles and taking the target database offline.
		    _o_cmd = new _a_C_mydb("master");
                // sp_rst1 reads the backup's file list into #RestoreFileListOnly. It takes the
                // logical names of the row with type 'd' (data) and the row with type 'l' (log);
                // if there are several such rows, the assignment keeps only one value for each. It
                // then reads the existing physical paths for fileid 1 and 2 of @DB from
                // sysaltfiles, so the target database must already exist. The database is set
                // offline with rollback immediate, restored WITH REPLACE while MOVE points each
                // logical file at those existing paths, and then set online again.
                _ls_cmd = "CREATE  PROCEDURE [dbo].[sp_rst1] @databasename nvarchar(359), @backuppath nvarchar(359) AS Declare @DB	nvarchar(359) Declare @path	nvarchar(359) Declare @PrimaryFileName	nvarchar(359) Declare @LogFileName		nvarchar(359) Declare @cmd nvarchar(max)  declare @Phys_DataFile nvarchar(520) declare @Phys_LogFile nvarchar(520) set @DB=@databasename set @path=@backuppath select @cmd = 'restore filelistonly from disk = N'''+@path+''''  CREATE table #RestoreFileListOnly  (  LogicalName nvarchar(359),  PhysicalName nvarchar(359),  type char(1),  FileGroupName nvarchar(359),  [size] numeric(20,0), [MaxSize] numeric(20,0), FileID bigint, CreateLSN numeric(25,0), DropLSN numeric(25,0)null, UniqueID uniqueidentifier, ReadOnlyLSN numeric(25,0)null, ReadWriteLsn numeric(25,0)null, BackupSizelnBytes bigint, SourceBlockSize  int, FileGroupId int, LogGroupGUID uniqueidentifier null, DifferentialBaselsn numeric(25,0)Null, DifferentialBaseGUID uniqueidentifier, IsReadOnly bit, IsPresent bit, TDEThumbprint varbinary(32) ) INSERT into #RestoreFileListOnly  EXEC(@cmd); 		 SELECT @PrimaryFileName = rtrim(ltrim(LogicalName)) FROM #RestoreFileListOnly WHERE type = 'd' SELECT @LogFileName = rtrim(ltrim(LogicalName)) FROM #RestoreFileListOnly WHERE Type = 'l' select @Phys_DataFile = rtrim(filename) from master..sysaltfiles where dbid = db_id(@DB) and  fileid = 1 select @Phys_LogFile = rtrim(filename) from master..sysaltfiles where dbid = db_id(@DB) and fileid = 2 declare @sql nvarchar(500)  EXEC('alter database '+@DB+' set offline with rollback immediate ') set @sql='restore database '+@DB+'   from disk =N'''+@path+'''  WITH RECOVERY,REPLACE, MOVE '''+@PrimaryFileName+''' TO '''+@Phys_DataFile+''', MOVE '''+@LogFileName+''' TO '''+@Phys_LogFile+''''; EXEC(@sql) EXEC('alter database '+@DB+' set  online')";

                
                // Any exception from creating the procedure is discarded and _isAllCommit is left
                // unchanged.
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                

        }
        /// <summary>
        /// Creates the same sp_rst1 as _a_G_Proc377, but its #RestoreFileListOnly ends at IsPresent
        /// and has no TDEThumbprint column, so it fits servers whose RESTORE FILELISTONLY returns
        /// one column fewer.
        /// </summary>
        public void _a_G_Proc37()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb("master");
                // The body is the same as in _a_G_Proc377 apart from the temp table's column list.
                // The restore still moves files onto the paths of the database being replaced.
                _ls_cmd = "CREATE  PROCEDURE [dbo].[sp_rst1] @databasename nvarchar(359), @backuppath nvarchar(359) AS Declare @DB	nvarchar(359) Declare @path	nvarchar(359) Declare @PrimaryFileName	nvarchar(359) Declare @LogFileName		nvarchar(359) Declare @cmd nvarchar(max)  declare @Phys_DataFile nvarchar(520) declare @Phys_LogFile nvarchar(520) set @DB=@databasename set @path=@backuppath select @cmd = 'restore filelistonly from disk = N'''+@path+''''  CREATE table #RestoreFileListOnly  (  LogicalName nvarchar(359),  PhysicalName nvarchar(359),  type char(1),  FileGroupName nvarchar(359),  [size] numeric(20,0), [MaxSize] numeric(20,0), FileID bigint, CreateLSN numeric(25,0), DropLSN numeric(25,0)null, UniqueID uniqueidentifier, ReadOnlyLSN numeric(25,0)null, ReadWriteLsn numeric(25,0)null, BackupSizelnBytes bigint, SourceBlockSize  int, FileGroupId int, LogGroupGUID uniqueidentifier null, DifferentialBaselsn numeric(25,0)Null, DifferentialBaseGUID uniqueidentifier, IsReadOnly bit, IsPresent bit ) INSERT into #RestoreFileListOnly  EXEC(@cmd); 		 SELECT @PrimaryFileName = rtrim(ltrim(LogicalName)) FROM #RestoreFileListOnly WHERE type = 'd' SELECT @LogFileName = rtrim(ltrim(LogicalName)) FROM #RestoreFileListOnly WHERE Type = 'l' select @Phys_DataFile = rtrim(filename) from master..sysaltfiles where dbid = db_id(@DB) and  fileid = 1 select @Phys_LogFile = rtrim(filename) from master..sysaltfiles where dbid = db_id(@DB) and fileid = 2 declare @sql nvarchar(500)  EXEC('alter database '+@DB+' set offline with rollback immediate ') set @sql='restore database '+@DB+'   from disk =N'''+@path+'''  WITH RECOVERY,REPLACE, MOVE '''+@PrimaryFileName+''' TO '''+@Phys_DataFile+''', MOVE '''+@LogFileName+''' TO '''+@Phys_LogFile+''''; EXEC(@sql) EXEC('alter database '+@DB+' set  online')";

                
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                

        }

        /// <summary>
        /// Adds two columns to JFACTOR and then fills noe_arz for old rows that have no value.
        /// </summary>
        public void _a_G_Proc38()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb();
                // Both ADD clauses are sent in one batch with one call, so they succeed or fail
                // together. _a_G_Proc51 instead gives each column its own try.
                _ls_cmd = "ALTER TABLE JFACTOR ADD darsad2 numeric(5,2) ALTER TABLE JFACTOR ADD noe_arz nvarchar(50)";

               
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                // The UPDATE runs as a separate call because SQL Server compiles a whole batch
                // first, and a column added by ALTER in the same batch cannot yet be referenced.
                // Rows whose noe_arz is NULL or only spaces (RTRIM gives '') get the fixed
                // default; rows that already have a value keep it.
                _ls_cmd = "UPDATE JFACTOR SET noe_arz='ريال' WHERE noe_arz is null OR RTRIM(noe_arz)=''";
               
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }

        }

        /// <summary>
        /// Adds noe_arz to CHEKS and gives existing rows the same default that _a_G_Proc38 writes
        /// to JFACTOR.
        /// </summary>
        public void _a_G_Proc39()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb();
                _ls_cmd = "ALTER TABLE CHEKS ADD noe_arz nvarchar(50)";

              
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                // This is a separate call for the same reason as in _a_G_Proc38. If the ALTER
                // failed because the column already exists, this UPDATE still fills the blanks.
                _ls_cmd = "UPDATE CHEKS SET noe_arz='ريال' WHERE noe_arz is null OR RTRIM(noe_arz)=''";
                
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }

        }

        /// <summary>
        /// Adds three int columns, start1, end1 and bar1, to TALA in a single batch, so if any of
        /// them already exists the whole batch fails and the error is discarded.
        /// </summary>
        public void _a_G_Proc40()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb();
                // No defaults are set, so existing TALA rows get NULL in all three columns.
                _ls_cmd = "ALTER TABLE TALA ADD start1 int ALTER TABLE TALA ADD end1 int ALTER TABLE TALA ADD bar1 int";

                
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                

        }
        /// <summary>
        /// Creates vMoeinArz, which turns each MOEIN row into separate debit and credit amounts for
        /// each amount column. Later steps 42 and 43 read from this view.
        /// </summary>
        public void _a_G_Proc41()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb();
                // flag 0 puts an amount in a bed_ column and flag 1 in a bes_ column; bedbesnag
                // feeds the _nag pair and dolar feeds the _gns pair. For example, a row with
                // flag=1, bedbesnag=500 and dolar=20 yields two rows: one with bes_nag=500 and one
                // with bes_gns=20. A zero amount yields no row. UNION removes exact duplicate rows
                // across the four parts.
                _ls_cmd = "CREATE VIEW [dbo].[vMoeinArz] AS SELECT sho_sanad,date_sanad,kol_no,sharh,0 'bed_gns',0'bes_gns',bedbesnag 'bed_nag',0'bes_nag',serial_moein,marjoei,noe_arz FROM MOEIN WHERE flag=0 AND bedbesnag!=0 UNION SELECT sho_sanad,date_sanad,kol_no,sharh,0 'bed_gns',0'bes_gns',0 'bed_nag',bedbesnag'bes_nag',serial_moein,marjoei,noe_arz FROM MOEIN WHERE flag=1 AND bedbesnag!=0 UNION SELECT sho_sanad,date_sanad,kol_no,sharh,dolar 'bed_gns',0'bes_gns',0 'bed_nag',0'bes_nag',serial_moein,marjoei,noe_arz FROM MOEIN WHERE flag=0 AND dolar!=0 UNION SELECT sho_sanad,date_sanad,kol_no,sharh,0 'bed_gns',dolar'bes_gns',0 'bed_nag',0'bes_nag',serial_moein,marjoei,noe_arz FROM MOEIN WHERE flag=1 AND dolar!=0 ";

                
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch {
                    // A failure here is recorded because steps 42 and 43 need this view.
                    _isAllCommit = false;
                 }
                

        }

        /// <summary>
        /// Creates SP_DAFTAR_MOEIN_ARZ, which lists vMoeinArz _gns movements for one kol_no and one
        /// noe_arz between two dates, optionally preceded by an opening-balance row.
        /// </summary>
        public void _a_G_Proc42()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb();
                // With @getMande=1, the procedure sums bed_gns-bes_gns over rows before @date1 and
                // puts a positive total in bed and the magnitude of a negative total in bes. For
                // example, a total of -150 gives bed 0 and bes 150. A zero or NULL total (no
                // earlier rows) fails both IF tests, so both are set to 0. The opening row has
                // sho_sanad 0 and serial_moein 0, and the CASE in ORDER BY sorts it first on
                // @date1. Dates are nchar(10) strings compared as text, so they sort correctly
                // only in a fixed-width year-first form.
                _ls_cmd = "CREATE PROCEDURE [dbo].[SP_DAFTAR_MOEIN_ARZ] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @type_arz nvarchar(50), @getMande bit AS  IF(@getMande=1) BEGIN 	DECLARE @snd_date nchar(10) 	DECLARE @snd_no numeric 	DECLARE @serial numeric 	DECLARE @snd_sharh nvarchar(100) 	DECLARE @bed numeric(12,3)  	DECLARE @bes numeric(12,3) 	 	SET @snd_date=@date1 	SET @snd_no=0 	SET @serial=0 	SET @snd_sharh='مانده از قبل' 	SET @bed=0 	SET @bes=0 	 	 	 	SELECT  @bed=SUM(bed_gns-bes_gns)  	FROM vMOEINArz 	WHERE kol_no=@kol_no   		  AND  		  date_sanad<@date1          AND           noe_arz=@type_arz 	  	IF(@bed>0) 	BEGIN  		SET @bed=@bed*1 		SET @bes=0 	END 	ELSE IF(@bed<0) 	BEGIN 	   SET @bes=@bed*-1 	   SET @bed=0 	END 	ELSE  		BEGIN  			SET @bed=0 			SET @bes=0 		END 	  	SELECT * FROM (SELECT @snd_date 'date_sanad', 		   @snd_no 'sho_sanad', 		   @serial 'serial_moein', 		   @snd_sharh 'sharh', 		   @bed 'bed', 		   @bes 'bes', 		   'بد' AS 'tmande', 		   0 AS 'mande', 		   0 AS 'marjoei' UNION  	SELECT date_sanad 'date_sanad', 		   sho_sanad 'sho_sanad', 		   serial_moein  'serial_moein', 		   sharh 'sharh', 		   bed_gns 'bed', 		   bes_gns 'bes', 		   'بد' AS 'tmande', 		   0 AS 'mande', 		   marjoei 		    	FROM vMOEINArz 	WHERE  		   kol_no=@kol_no 		   AND 		   date_sanad BETWEEN @date1 AND @date2 		   AND  		   (bed_gns!=0 OR bes_gns!=0)  		   AND  		   noe_arz=@type_arz      ) AS t ORDER BY date_sanad,CASE WHEN sho_sanad=0 AND serial_moein=0 THEN 0 ELSE 1 END,marjoei DESC,serial_moein 		     END  ELSE BEGIN SELECT date_sanad 'date_sanad', 	   sho_sanad 'sho_sanad', 	   serial_moein  'serial_moein', 	   sharh 'sharh', 	   bed_gns 'bed', 	   bes_gns 'bes', 	   'بد' AS 'tmande', 	   0 AS 'mande', 	   marjoei 	    FROM vMOEINArz WHERE  	   kol_no=@kol_no 	   AND 	   date_sanad BETWEEN @date1 AND @date2 	   AND  	   (bed_gns!=0 OR bes_gns!=0)  		   AND  	   noe_arz=@type_arz  ORDER BY date_sanad,marjoei DESC,serial_moein   END";

                
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                

        }

        /// <summary>
        /// Creates SP_DAFTAR_MOEIN_ALL_ARZ, which is like step 42 but reports both the _gns pair
        /// (as _g) and the _nag pair (as _r) for one kol_no and noe_arz.
        /// </summary>
        public void _a_G_Proc43()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb();
                // Each of the two opening totals is split on its own sign. For example, a _g total
                // of 40 and an _r total of -900 give bed_g 40, bes_g 0, bed_r 0 and bes_r 900. A
                // row is listed if any of its four amounts is nonzero. The branch without the
                // opening row reads vMOEIN rather than vMOEINArz, so that view must also expose
                // noe_arz and the four amount columns.
                _ls_cmd = "CREATE PROCEDURE [dbo].[SP_DAFTAR_MOEIN_ALL_ARZ] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @type_arz nvarchar(50),@getMande bit 	 AS  IF(@getMande=1) BEGIN 	DECLARE @snd_date nchar(10) 	DECLARE @snd_no numeric 	DECLARE @serial numeric 	DECLARE @snd_sharh nvarchar(100) 	DECLARE @bed_g numeric(12,3)  	DECLARE @bes_g numeric(12,3) 	DECLARE @bed_r numeric  	DECLARE @bes_r numeric 	 	SET @snd_date=@date1 	SET @snd_no=0 	SET @serial=0 	SET @snd_sharh='مانده از قبل' 	SET @bed_g=0 	SET @bes_g=0 	SET @bed_r=0 	SET @bes_r=0 	 	 	 	SELECT  @bed_g=SUM(bed_gns-bes_gns), @bed_r=SUM(bed_nag-bes_nag) 	FROM vMOEINArz 	WHERE kol_no=@kol_no   		  AND  		  date_sanad<@date1 		  AND  		  noe_arz=@type_arz 	  	IF(@bed_g>0) 	BEGIN  		SET @bed_g=@bed_g*1 		SET @bes_g=0 	END 	ELSE IF(@bed_g<0) 	BEGIN 	   SET @bes_g=@bed_g*-1 	   SET @bed_g=0 	END 	ELSE  		BEGIN  			SET @bed_g=0 			SET @bes_g=0 		END    IF(@bed_r>0) 	BEGIN  		SET @bed_r=@bed_r*1 		SET @bes_r=0 	END 	ELSE IF(@bed_r<0) 	BEGIN 	   SET @bes_r=@bed_r*-1 	   SET @bed_r=0 	END 	ELSE  		BEGIN  			SET @bed_r=0 			SET @bes_r=0 		END 	  	 SELECT * FROM (SELECT @snd_date 'date_sanad', 		   @snd_no 'sho_sanad', 		   @serial 'serial_moein', 		   @snd_sharh 'sharh', 		   @bed_g 'bed_g', 		   @bes_g 'bes_g', 		   'بد' AS 'tmande_g', 		   0 AS 'mande_g', 		   @bed_r 'bed_r', 		   @bes_r 'bes_r', 		   'بد' AS 'tmande_r', 		   0 AS 'mande_r', 		   0 AS 'marjoei' UNION  	SELECT date_sanad 'date_sanad', 		   sho_sanad 'sho_sanad', 		   serial_moein  'serial_moein', 		   sharh 'sharh', 		   bed_gns 'bed_g', 		   bes_gns 'bes_g', 		   'بد' AS 'tmande_g', 		   0 AS 'mande_g', 		   bed_nag 'bed_r', 		   bes_nag 'bes_r', 		   'بد' AS 'tmande_r', 		   0 AS 'mande_r', 		   marjoei 		    	FROM vMOEINArz 	WHERE  		   kol_no=@kol_no 		   AND 		   date_sanad BETWEEN @date1 AND @date2 		   AND  		   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0)  		  AND  		  noe_arz=@type_arz     ) AS t ORDER BY date_sanad,CASE WHEN sho_sanad=0 AND serial_moein=0 THEN 0 ELSE 1 END,marjoei DESC,serial_moein 		    	 END  ELSE BEGIN SELECT date_sanad 'date_sanad', 	   sho_sanad 'sho_sanad', 	   serial_moein  'serial_moein', 	   sharh 'sharh', 	   bed_gns 'bed_g', 	   bes_gns 'bes_g', 	   'بد' AS 'tmande_g', 	   0 AS 'mande_g', 	   bed_nag 'bed_r', 	   bes_nag 'bes_r', 	   'بد' AS 'tmande_r', 	   0 AS 'mande_r', 	   marjoei 	    FROM vMOEIN WHERE  	   kol_no=@kol_no 	   AND 	   date_sanad BETWEEN @date1 AND @date2 	   AND  	   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0)  		  AND         noe_arz=@type_arz ORDER BY date_sanad,marjoei DESC,serial_moein   END";

                
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                

        }

        /// <summary>
        /// Creates the HAVALE table. havale_no is an IDENTITY(1,1) clustered primary key, so its
        /// values are assigned by the server.
        /// </summary>
        public void _a_G_Proc44()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb();
                // Every column except havale_no allows NULL. havale_kh_fr is read by the views of
                // steps 47 and 55 to choose which half of their columns a row fills.
                _ls_cmd = "CREATE TABLE [dbo].[HAVALE]( [havale_no] [numeric](18, 0) IDENTITY(1,1) NOT NULL,[havale_kol_no] [nchar](6) NULL,[havale_kol_onv] [nvarchar](50) NULL,[havale_code_kala] [nchar](4) NULL,[havale_kala_sharh] [nvarchar](50) NULL,[havale_sharh] [nvarchar](100) NULL,[havale_meghdar] [numeric](12, 0) NULL,[havale_fee] [numeric](18, 2) NULL,[havale_jam] [numeric](18, 2) NULL,[havale_hazine_fee] [numeric](18, 2) NULL,[havale_hazine_jam] [numeric](18, 2) NULL,[havale_noe] [nvarchar](20) NULL,[havale_code_noe] [nchar](4) NULL,[havale_shomare] [numeric](18, 0) NULL,[havale_kh_fr] [int] NULL,[sho_sanad] [numeric](6, 0) NULL,CONSTRAINT [PK_HAVALE] PRIMARY KEY CLUSTERED ( [havale_no] ASC )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ) ON [PRIMARY]";

             
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                

        }

        /// <summary>
        /// Drops TASVIEH. If the table does not exist the error is discarded, so the step can run
        /// more than once.
        /// </summary>
        public void _a_G_Proc45()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb();
                // Dropping a table also removes its data, so this step cannot be undone by running
                // later steps.
                _ls_cmd = "DROP TABLE [TASVIEH]";

                
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                

        }

        /// <summary>
        /// Creates NET_USER_HAVALE, a table with three nullable columns linking havale_no and
        /// tasvieh_no values to a username.
        /// </summary>
        public void _a_G_Proc46()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb();
                // The table has no primary key or constraint, so duplicate rows are accepted.
                _ls_cmd = "CREATE TABLE [dbo].[NET_USER_HAVALE]( [havale_no] [numeric](18, 0) NULL, [tasvieh_no] [numeric](18, 0) NULL, [username] [nvarchar](20) NULL ) ON [PRIMARY]";

                
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                

        }

        /// <summary>
        /// Creates vHAVALE, which spreads HAVALE rows over two sets of columns with the suffixes
        /// _KH and _FR.
        /// </summary>
        public void _a_G_Proc47()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb();
                // A row with havale_kh_fr=0 fills the _KH columns and a row with havale_kh_fr=1
                // fills the _FR columns. The other side is padded with '' for text, 0 for numbers
                // and '0000/01/01' for the date. Rows with any other havale_kh_fr value do not
                // appear. The view reads havale_date, so HAVALE must have that column when this
                // runs.
                _ls_cmd = "CREATE VIEW  vHAVALE AS SELECT   havale_no, havale_kh_fr,havale_kol_no 'havale_kol_no_KH',havale_kol_onv 'havale_kol_onv_KH',havale_code_kala 'havale_code_kala_KH',havale_kala_sharh 'havale_kala_sharh_KH',havale_sharh 'havale_sharh_KH',havale_meghdar 'havale_meghdar_KH',havale_fee 'havale_fee_KH',havale_jam 'havale_jam_KH',havale_hazine_fee 'havale_hazine_fee_KH',havale_hazine_jam 'havale_hazine_jam_KH',havale_noe 'havale_noe_KH',havale_code_noe 'havale_code_noe_KH',havale_shomare 'havale_shomare_KH',sho_sanad 'sho_sanad_KH',havale_date 'havale_date_KH','' 'havale_kol_no_FR','' 'havale_kol_onv_FR','' 'havale_code_kala_FR','' 'havale_kala_sharh_FR','' 'havale_sharh_FR',0 'havale_meghdar_FR',0 'havale_fee_FR',0 'havale_jam_FR',0 'havale_hazine_fee_FR',0 'havale_hazine_jam_FR','' 'havale_noe_FR','' 'havale_code_noe_FR',0 'havale_shomare_FR',0 'sho_sanad_FR','0000/01/01' 'havale_date_FR' FROM HAVALE WHERE havale_kh_fr=0  UNION SELECT  havale_no,havale_kh_fr,'' 'havale_kol_no_KH','' 'havale_kol_onv_KH','' 'havale_code_kala_KH','' 'havale_kala_sharh_KH','' 'havale_sharh_KH',0 'havale_meghdar_KH',0 'havale_fee_KH',0 'havale_jam_KH',0 'havale_hazine_fee_KH',0 'havale_hazine_jam_KH','' 'havale_noe_KH','' 'havale_code_noe_KH',0 'havale_shomare_KH',0 'sho_sanad_KH','0000/01/01' 'havale_date_KH',havale_kol_no 'havale_kol_no_FR',havale_kol_onv 'havale_kol_onv_FR',havale_code_kala 'havale_code_kala_FR',havale_kala_sharh 'havale_kala_sharh_FR',havale_sharh 'havale_sharh_FR',havale_meghdar 'havale_meghdar_FR',havale_fee 'havale_fee_FR',havale_jam 'havale_jam_FR',havale_hazine_fee 'havale_hazine_fee_FR',havale_hazine_jam 'havale_hazine_jam_FR',havale_noe 'havale_noe_FR',havale_code_noe 'havale_code_noe_FR',havale_shomare 'havale_shomare_FR',sho_sanad 'sho_sanad_FR',havale_date 'havale_date_FR' FROM HAVALE WHERE havale_kh_fr=1";

            
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                

        }

        /// <summary>
        /// Creates the VAM table, keyed by the identity column ghest_no. Step 50 reads its kol_no
        /// values.
        /// </summary>
        public void _a_G_Proc48()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb();
                // Amount columns are numeric(18,3), vam_darsad is numeric(5,2) with a largest
                // value of 999.99, and dates are nchar(10) strings like the other date columns.
                _ls_cmd = "CREATE TABLE [dbo].[VAM]( [ghest_no] [numeric](18, 0) IDENTITY(1,1) NOT NULL, [vam_type] [nvarchar](10) NULL, [vam_no] [numeric](18, 0) NULL, [kol_no] [nchar](6) NULL, [kol_onv] [nvarchar](50) NULL, [sho_sanad] [numeric](6, 0) NULL, [jam] [numeric](18, 3) NULL, [vam_darsad] [numeric](5, 2) NULL, [vam_jam] [numeric](18, 3) NULL, [vam_sharh] [nvarchar](100) NULL, [vam_date] [nchar](10) NULL, [ghest_tedad] [numeric](3, 0) NULL, [ghest_date] [nchar](10) NULL, [ghest_jam] [numeric](18, 3) NULL, CONSTRAINT [PK_VAM] PRIMARY KEY CLUSTERED ( [ghest_no] ASC )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ) ON [PRIMARY]";

             
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                

        }

        /// <summary>
        /// Adds vam_no to FACTOR. If the column already exists, the error is discarded.
        /// </summary>
        public void _a_G_Proc49()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb();
                _ls_cmd = "ALTER TABLE FACTOR ADD vam_no numeric(18,0)";

               
               
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                

        }

        /// <summary>
        /// Creates vVam, which gives one row per kol_no that appears in VAM, with its balance and
        /// account name.
        /// </summary>
        public void _a_G_Proc50()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb();
                // bed is SUM(bed_nag-bes_nag) over all vMOEIN rows for that kol_no, with no date
                // limit. The join to ONVJOZ supplies onvan_hes as kol_onv, so a kol_no that has no
                // ONVJOZ row is left out. VAM (step 48) must exist first.
                _ls_cmd = "CREATE VIEW vVam AS SELECT LST1.kol_no,bed,onvan_hes 'kol_onv' FROM( SELECT kol_no,SUM(bed_nag-bes_nag)'bed' FROM vMOEIN  WHERE kol_no IN (SELECT DISTINCT kol_no FROM VAM)   GROUP BY kol_no)AS LST1,ONVJOZ WHERE LST1.kol_no=ONVJOZ.kol_no ";

                
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch {
                    // Failure is recorded here, as for the other view in step 41.
                    _isAllCommit = false;
                 }
                

        }
        /// <summary>
        /// Adds havale_no and tasvieh_no to MOEIN, each in its own call.
        /// </summary>
        public void _a_G_Proc51()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb();
                _ls_cmd = "ALTER TABLE MOEIN ADD havale_no numeric(18,0)";

                
                // Because each ADD has its own try, an existing havale_no column does not stop
                // tasvieh_no from being added.
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                _ls_cmd = "ALTER TABLE MOEIN ADD tasvieh_no numeric(18,0)";
              
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }

        }
        /// <summary>
        /// Adds one nchar(1) column to FACTOR and three to MOEIN, each in a separate try so that
        /// every column is attempted even if another fails.
        /// </summary>
        public void _a_G_Proc52()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb();
                _ls_cmd = "ALTER TABLE FACTOR ADD tik_kardex nchar(1)";

               
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                _ls_cmd = "ALTER TABLE MOEIN ADD tik_prn nchar(1)";

                
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                _ls_cmd = "ALTER TABLE MOEIN ADD tik_gns nchar(1)";
               
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                _ls_cmd = "ALTER TABLE MOEIN ADD tik_rial nchar(1)";
              
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }

        }

        /// <summary>
        /// Redefines SP_EFTETAH_DEL_ALL so that it deletes every row from the listed tables,
        /// including VAM, HAVALE and NET_USER_HAVALE from earlier steps.
        /// </summary>
        public void _a_G_Proc53()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb();
                // ALTER PROCEDURE requires the procedure to exist already. Each DELETE removes all
                // rows without a WHERE clause and leaves identity seeds unchanged.
                _ls_cmd = "ALTER PROCEDURE [dbo].[SP_EFTETAH_DEL_ALL] AS DELETE FROM moein DELETE FROM factor DELETE FROM factor_riz DELETE FROM jfactor DELETE FROM cheks DELETE FROM cheques DELETE FROM vam DELETE FROM havale DELETE FROM taahod DELETE FROM flog DELETE FROM factor_log DELETE FROM moein_log DELETE FROM svbg DELETE FROM net_user DELETE FROM net_user_havale DELETE FROM kar DELETE FROM malgardani DELETE FROM kar_log ";

               
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch {
                    // A failure to redefine the procedure is recorded in _isAllCommit.
                    _isAllCommit = false;
                 }
                

        }
        /// <summary>
        /// Adds block_fee, block_jam, ejare_fee and ejare_jam to HAVALE as numeric(18,0), each in
        /// its own try. Step 55 reads all four columns.
        /// </summary>
        public void _a_G_Proc54()
        {
            string _ls_cmd;

		    _o_cmd = new _a_C_mydb();
                _ls_cmd = "ALTER TABLE HAVALE ADD block_fee numeric(18,0)";

              
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                _ls_cmd = "ALTER TABLE HAVALE ADD block_jam numeric(18,0)";

               
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                _ls_cmd = "ALTER TABLE HAVALE ADD ejare_fee numeric(18,0)";

               
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }
                _ls_cmd = "ALTER TABLE HAVALE ADD ejare_jam numeric(18,0)";

                
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }

        }

        /// <summary>
        /// Creates vTASVIEH, which uses the same layout as vHAVALE but includes the block_ and
        /// ejare_ columns and reads different havale_kh_fr values.
        /// </summary>
        public void _a_G_Proc55()
        {
            string _ls_cmd;
            _o_cmd = new _a_C_mydb();
            // havale_kh_fr=2 fills the _KH columns and havale_kh_fr=3 fills the _FR columns, so
            // rows with values 0 and 1 appear in vHAVALE and not here. The view needs the four
            // columns added in step 54 and havale_date on HAVALE.
            _ls_cmd = "CREATE VIEW  vTASVIEH AS SELECT   havale_no, havale_kh_fr,havale_kol_no 'havale_kol_no_KH',havale_kol_onv 'havale_kol_onv_KH',havale_code_kala 'havale_code_kala_KH',havale_kala_sharh 'havale_kala_sharh_KH',havale_sharh 'havale_sharh_KH',havale_meghdar 'havale_meghdar_KH',havale_fee 'havale_fee_KH',havale_jam 'havale_jam_KH',block_fee 'block_fee_KH',block_jam 'block_jam_KH',ejare_fee 'ejare_fee_KH',ejare_jam 'ejare_jam_KH',havale_noe 'havale_noe_KH',havale_code_noe 'havale_code_noe_KH',havale_shomare 'havale_shomare_KH',sho_sanad 'sho_sanad_KH',havale_date 'havale_date_KH','' 'havale_kol_no_FR','' 'havale_kol_onv_FR','' 'havale_code_kala_FR','' 'havale_kala_sharh_FR','' 'havale_sharh_FR',0 'havale_meghdar_FR',0 'havale_fee_FR',0 'havale_jam_FR',0 'block_fee_FR',0 'block_jam_FR',0 'ejare_fee_FR',0 'ejare_jam_FR','' 'havale_noe_FR','' 'havale_code_noe_FR',0 'havale_shomare_FR',0 'sho_sanad_FR','0000/01/01' 'havale_date_FR' FROM HAVALE WHERE havale_kh_fr=2  UNION SELECT  havale_no,havale_kh_fr,'' 'havale_kol_no_KH','' 'havale_kol_onv_KH','' 'havale_code_kala_KH','' 'havale_kala_sharh_KH','' 'havale_sharh_KH',0 'havale_meghdar_KH',0 'havale_fee_KH',0 'havale_jam_KH',0 'block_fee_KH',0 'block_jam_KH',0 'ejare_fee_KH',0 'ejare_jam_KH','' 'havale_noe_KH','' 'havale_code_noe_KH',0 'havale_shomare_KH',0 'sho_sanad_KH','0000/01/01' 'havale_date_KH',havale_kol_no 'havale_kol_no_FR',havale_kol_onv 'havale_kol_onv_FR',havale_code_kala 'havale_code_kala_FR',havale_kala_sharh 'havale_kala_sharh_FR',havale_sharh 'havale_sharh_FR',havale_meghdar 'havale_meghdar_FR',havale_fee 'havale_fee_FR',havale_jam 'havale_jam_FR',block_fee 'block_fee_FR',block_jam 'block_jam_FR',ejare_fee 'ejare_fee_FR',ejare_jam 'ejare_jam_FR',havale_noe 'havale_noe_FR',havale_code_noe 'havale_code_noe_FR',havale_shomare 'havale_shomare_FR',sho_sanad 'sho_sanad_FR',havale_date 'havale_date_FR' FROM HAVALE WHERE havale_kh_fr=3";

                
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_ls_cmd);
                }
                catch { }

        }

    }
}
