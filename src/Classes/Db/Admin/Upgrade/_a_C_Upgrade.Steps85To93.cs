/*
 * Runs schema upgrade steps 85 through 93 against a SQL Server database. Each public method builds
 * T-SQL text and executes it with _a_G_TransWithOutMessage on a new _a_C_mydb instance stored in
 * the shared _o_cmd field. Steps 85 and 86 install two ledger-report stored procedures over
 * vRIZ_FACTOR2. Steps 87 to 93 change column types, add columns and redefine the vHAVALE view, and
 * step 88 also fills a new date column from converted MOEIN dates. Failures are caught so the next
 * statement still runs; only step 87 records them, by clearing _isAllCommit. Step 91's view reads
 * the columns step 90 adds, so step 90 must run first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Admin.Upgrade
{
    public partial class _a_C_Upgrade
    {
        /// <summary>
        /// Installs SP_RIZ_MOEIN_KH_FR_KOL in two passes. CREATE runs first and fails silently if
        /// the procedure already exists. ALTER then applies the same body, so afterwards the
        /// procedure matches this text whether or not it existed before.
        /// </summary>
        public void _a_G_Proc85()
        {
            // Each step puts a new _a_C_mydb instance in the shared _o_cmd field before its first
            // statement, so no instance from an earlier step is reused.
            _o_cmd = new _a_C_mydb();
            // With @getMande=1 the procedure returns one opening-balance row followed by detail
            // rows; with 0 it returns detail rows only. Accounts are chosen by the first two
            // characters of kol_no. SQL Server ignores trailing spaces when comparing strings, so
            // a two-character code padded in the nchar(6) parameter matches, while a code with
            // more than two non-space characters matches nothing.
            String SQL = @"CREATE PROCEDURE [dbo].[SP_RIZ_MOEIN_KH_FR_KOL]
@kol_no nchar(6),
@date1 nchar(10),
@date2 nchar(10),
@getMande bit
AS

IF(@getMande=1)
BEGIN
	DECLARE @snd_date nchar(10)
	DECLARE @tik_factor nchar(1)
	DECLARE @snd_no numeric
	DECLARE @madrak nvarchar(10)
	DECLARE @noe_factor nvarchar(20)
	DECLARE @tavasot nvarchar(100)
	DECLARE @code_kala nchar(4)
	DECLARE @jew_code nchar(10)
	DECLARE @sharh nvarchar(100)
	DECLARE @tedad numeric
	DECLARE @darsad numeric(5,2)
	DECLARE @vazn numeric(12,3)
	DECLARE @ayar numeric(6,2)
	DECLARE @vazn750_khroj numeric(12,3)
	DECLARE @vazn750_vorod numeric(12,3)
	DECLARE @tmande_tala nvarchar(2) 
	DECLARE @mande_tala numeric
	DECLARE @karmozd numeric
	DECLARE @fee numeric
	DECLARE @jam_khroj numeric
	DECLARE @jam_vorod numeric
	DECLARE @tmande_rial nvarchar(2)
	DECLARE @mande_rial numeric
	
	
	SET @snd_date =@date1
	SET @snd_no =0
	SET @madrak =''
	SET @noe_factor =''
	SET @tavasot ='مانده از قبل'
	SET @code_kala =''
	SET @jew_code =''
	SET @sharh =''
	SET @tedad =0
	SET @darsad =0
	SET @vazn =0
	SET @ayar =0
	SET @vazn750_khroj =0
	SET @vazn750_vorod =0
	SET @tmande_tala =''	
	SET @mande_tala =0
	SET @karmozd =0
	SET @fee =0
	SET @jam_khroj =0
	SET @jam_vorod =0
	SET @tmande_rial =''
	SET @mande_rial =0
	 
	
	SELECT  @vazn750_khroj=SUM(vazn750_khroj-vazn750_vorod) 
	FROM vRIZ_FACTOR2 
	WHERE SUBSTRING(kol_no,1,2)=@kol_no
		  AND 
		  date_sanad<@date1
	
	IF(@vazn750_khroj>0)
	BEGIN 
		SET @vazn750_khroj=@vazn750_khroj*1
		SET @vazn750_vorod=0
	END
	ELSE IF(@vazn750_khroj<0)
	BEGIN
	   SET @vazn750_vorod=@vazn750_khroj*-1
	   SET @vazn750_khroj=0
	END
	ELSE 
		BEGIN
			SET @vazn750_khroj=0
			SET @vazn750_vorod=0
		END
		

	SELECT  @jam_khroj=SUM(jam_khroj-jam_vorod) 
	FROM vRIZ_FACTOR2 
	WHERE SUBSTRING(kol_no,1,2)=@kol_no
		  AND 
		  date_sanad<@date1
	
	IF(@jam_khroj>0)
	BEGIN 
		SET @jam_khroj=@jam_khroj*1
		SET @jam_vorod=0
	END
	ELSE IF(@jam_khroj<0)
	BEGIN
	   SET @jam_vorod=@jam_khroj*-1
	   SET @jam_khroj=0
	END
	ELSE 
		BEGIN
			SET @jam_khroj=0
			SET @jam_vorod=0
		END
	

	SELECT @tik_factor 'tik_factor',
		   @snd_date 'date_sanad',
		   @snd_no 'sho_sanad',
		   @madrak 'sho_madrak',
		   @noe_factor 'noe_factor',
		   @tavasot 'tavasot',
		   @code_kala 'code_kala',
		   @sharh 'sharh',
		   @jew_code 'jew_code',
		   @tedad 'tedad',
		   @darsad 'darsad',
		   @vazn 'vazn',
		   @ayar 'ayar',
		   @karmozd 'karmozd',
		   @fee 'fee',
		   @vazn750_khroj 'vazn750_khroj',
		   @vazn750_vorod 'vazn750_vorod',
		   'بد' 'tmande_tala',
		   0 'mande_tala',
		   @jam_khroj 'jam_khroj',
		   @jam_vorod 'jam_vorod',
		   'بد' 'tmande_rial',
		   @mande_rial 'mande_rial',
		   0 AS 'marjoei',
		   -1 AS 'serial_factor'
UNION 
	SELECT tik_factor,
		   date_sanad,
		   sho_sanad,
		   sho_madrak,
		   noe_factor,
		   tavasot,
		   code_kala,
		   sharh,
		   jew_code,
		   tedad,
		   darsad,
		   [vazn_vorod]+[vazn_khroj] 'vazn',
		   ayar,
		   karmozd,
		   fee,
		   vazn750_khroj,
		   vazn750_vorod,
		   'بد' 'tmande_tala',
		   0 'mande_tala',
		   jam_khroj,
		   jam_vorod,
		   'بد' 'tmande_rial',
		   0 'mande_rial',
		   marjoei,
		   serial_factor
		
	FROM vRIZ_FACTOR2
	WHERE 
		   SUBSTRING(kol_no,1,2)=@kol_no
           AND
		   date_sanad BETWEEN @date1 AND @date2
		   AND 
		   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0) 
	ORDER BY date_sanad,sho_sanad,serial_factor
		
	
END
ELSE
BEGIN
SELECT tik_factor,
	   date_sanad,
	   sho_sanad,
	   sho_madrak,
	   noe_factor,
	   tavasot,
	   code_kala,
	   sharh,
	   jew_code,
	   tedad,
	   darsad,
	   [vazn_vorod]+[vazn_khroj] 'vazn',
	   ayar,
	   karmozd,
	   fee,
	   vazn750_khroj,
	   vazn750_vorod,
	   'بد' 'tmande_tala',
	   0 'mande_tala',
	   jam_khroj,
	   jam_vorod,
	   'بد' 'tmande_rial',
	   0 'mande_rial',
	   marjoei,
	   serial_factor
	
	FROM vRIZ_FACTOR2 WHERE 
	   (SUBSTRING(kol_no,1,2)=@kol_no
	   OR 
      noe_factor='خريد' OR noe_factor='فروش')

	   AND
	   date_sanad BETWEEN @date1 AND @date2
	   AND 
	   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0) 
ORDER BY date_sanad,sho_sanad,serial_factor
	
END ";
            // Opening balances sum signed differences over rows dated before @date1 and split the
            // net by sign. For example, khroj 5.5 against vorod 8 nets -2.5, giving vazn750_vorod
            // 2.5 and vazn750_khroj 0. With no earlier rows SUM yields NULL, both sign tests are
            // unknown, and the ELSE branch sets both to 0. Dates compare as text, which follows
            // date order only when both sides share one zero-padded layout.
            try
            {
                // On a database that already has the procedure this CREATE fails; the empty catch
                // lets the ALTER below run anyway.
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { }
            // ALTER needs the procedure to exist, which the CREATE above guarantees on a new
            // database. In the @getMande=0 branch the parentheses make the kol_no test and the two
            // noe_factor literals alternatives. Rows of those two noe_factor kinds from any
            // account are therefore included, while the date range and the non-zero amount filter
            // still apply to every row.
            SQL = @"ALTER PROCEDURE [dbo].[SP_RIZ_MOEIN_KH_FR_KOL]
@kol_no nchar(6),
@date1 nchar(10),
@date2 nchar(10),
@getMande bit
AS

IF(@getMande=1)
BEGIN
	DECLARE @snd_date nchar(10)
	DECLARE @tik_factor nchar(1)
	DECLARE @snd_no numeric
	DECLARE @madrak nvarchar(10)
	DECLARE @noe_factor nvarchar(20)
	DECLARE @tavasot nvarchar(100)
	DECLARE @code_kala nchar(4)
	DECLARE @jew_code nchar(10)
	DECLARE @sharh nvarchar(100)
	DECLARE @tedad numeric
	DECLARE @darsad numeric(5,2)
	DECLARE @vazn numeric(12,3)
	DECLARE @ayar numeric(6,2)
	DECLARE @vazn750_khroj numeric(12,3)
	DECLARE @vazn750_vorod numeric(12,3)
	DECLARE @tmande_tala nvarchar(2) 
	DECLARE @mande_tala numeric
	DECLARE @karmozd numeric
	DECLARE @fee numeric
	DECLARE @jam_khroj numeric
	DECLARE @jam_vorod numeric
	DECLARE @tmande_rial nvarchar(2)
	DECLARE @mande_rial numeric
	
	
	SET @snd_date =@date1
	SET @snd_no =0
	SET @madrak =''
	SET @noe_factor =''
	SET @tavasot ='مانده از قبل'
	SET @code_kala =''
	SET @jew_code =''
	SET @sharh =''
	SET @tedad =0
	SET @darsad =0
	SET @vazn =0
	SET @ayar =0
	SET @vazn750_khroj =0
	SET @vazn750_vorod =0
	SET @tmande_tala =''	
	SET @mande_tala =0
	SET @karmozd =0
	SET @fee =0
	SET @jam_khroj =0
	SET @jam_vorod =0
	SET @tmande_rial =''
	SET @mande_rial =0
	 
	
	SELECT  @vazn750_khroj=SUM(vazn750_khroj-vazn750_vorod) 
	FROM vRIZ_FACTOR2 
	WHERE SUBSTRING(kol_no,1,2)=@kol_no
		  AND 
		  date_sanad<@date1
	
	IF(@vazn750_khroj>0)
	BEGIN 
		SET @vazn750_khroj=@vazn750_khroj*1
		SET @vazn750_vorod=0
	END
	ELSE IF(@vazn750_khroj<0)
	BEGIN
	   SET @vazn750_vorod=@vazn750_khroj*-1
	   SET @vazn750_khroj=0
	END
	ELSE 
		BEGIN
			SET @vazn750_khroj=0
			SET @vazn750_vorod=0
		END
		

	SELECT  @jam_khroj=SUM(jam_khroj-jam_vorod) 
	FROM vRIZ_FACTOR2 
	WHERE SUBSTRING(kol_no,1,2)=@kol_no
		  AND 
		  date_sanad<@date1
	
	IF(@jam_khroj>0)
	BEGIN 
		SET @jam_khroj=@jam_khroj*1
		SET @jam_vorod=0
	END
	ELSE IF(@jam_khroj<0)
	BEGIN
	   SET @jam_vorod=@jam_khroj*-1
	   SET @jam_khroj=0
	END
	ELSE 
		BEGIN
			SET @jam_khroj=0
			SET @jam_vorod=0
		END
	

	SELECT @tik_factor 'tik_factor',
		   @snd_date 'date_sanad',
		   @snd_no 'sho_sanad',
		   @madrak 'sho_madrak',
		   @noe_factor 'noe_factor',
		   @tavasot 'tavasot',
		   @code_kala 'code_kala',
		   @sharh 'sharh',
		   @jew_code 'jew_code',
		   @tedad 'tedad',
		   @darsad 'darsad',
		   @vazn 'vazn',
		   @ayar 'ayar',
		   @karmozd 'karmozd',
		   @fee 'fee',
		   @vazn750_khroj 'vazn750_khroj',
		   @vazn750_vorod 'vazn750_vorod',
		   'بد' 'tmande_tala',
		   0 'mande_tala',
		   @jam_khroj 'jam_khroj',
		   @jam_vorod 'jam_vorod',
		   'بد' 'tmande_rial',
		   @mande_rial 'mande_rial',
		   0 AS 'marjoei',
		   -1 AS 'serial_factor'
UNION 
	SELECT tik_factor,
		   date_sanad,
		   sho_sanad,
		   sho_madrak,
		   noe_factor,
		   tavasot,
		   code_kala,
		   sharh,
		   jew_code,
		   tedad,
		   darsad,
		   [vazn_vorod]+[vazn_khroj] 'vazn',
		   ayar,
		   karmozd,
		   fee,
		   vazn750_khroj,
		   vazn750_vorod,
		   'بد' 'tmande_tala',
		   0 'mande_tala',
		   jam_khroj,
		   jam_vorod,
		   'بد' 'tmande_rial',
		   0 'mande_rial',
		   marjoei,
		   serial_factor
		
	FROM vRIZ_FACTOR2
	WHERE 
		   SUBSTRING(kol_no,1,2)=@kol_no
           AND
		   date_sanad BETWEEN @date1 AND @date2
		   AND 
		   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0) 
	ORDER BY date_sanad,sho_sanad,serial_factor
		
	
END
ELSE
BEGIN
SELECT tik_factor,
	   date_sanad,
	   sho_sanad,
	   sho_madrak,
	   noe_factor,
	   tavasot,
	   code_kala,
	   sharh,
	   jew_code,
	   tedad,
	   darsad,
	   [vazn_vorod]+[vazn_khroj] 'vazn',
	   ayar,
	   karmozd,
	   fee,
	   vazn750_khroj,
	   vazn750_vorod,
	   'بد' 'tmande_tala',
	   0 'mande_tala',
	   jam_khroj,
	   jam_vorod,
	   'بد' 'tmande_rial',
	   0 'mande_rial',
	   marjoei,
	   serial_factor
	
	FROM vRIZ_FACTOR2 WHERE 
	   (SUBSTRING(kol_no,1,2)=@kol_no
	   OR 
      noe_factor='خريد' OR noe_factor='فروش')

	   AND
	   date_sanad BETWEEN @date1 AND @date2
	   AND 
	   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0) 
ORDER BY date_sanad,sho_sanad,serial_factor
	
END ";
            // UNION merges the opening row with the detail rows and also drops exact duplicate
            // detail rows; the ORDER BY sorts the whole result. The opening row has
            // date_sanad=@date1, sho_sanad 0 and serial_factor -1, and its tik_factor is NULL
            // because it is never set. Every row returns 0 in the mande columns, so no running
            // balance is computed here.
            try
            {
                // A failed ALTER is dropped as well, leaving whatever body the database already
                // had.
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { }
        }



        /// <summary>
        /// Installs SP_RIZ_MOEIN_KOL with CREATE only. If the procedure already exists, the error
        /// is swallowed and the existing body is kept.
        /// </summary>
        public void _a_G_Proc86()
        {
            _o_cmd = new _a_C_mydb();
            // Same shape as SP_RIZ_MOEIN_KH_FR_KOL, plus the currency columns arz_bed and arz_bes.
            // The three opening balances use different filters: the vazn750 sum leaves out the two
            // noe_factor literals, the rial sum leaves out code_kala '105', and the currency sum
            // uses only the account and date tests. Each net is split by sign as in step 85. Both
            // branches pick detail rows by account alone, keeping a row when any of its six
            // amounts is non-zero.
            String SQL = @"CREATE PROCEDURE [dbo].[SP_RIZ_MOEIN_KOL]
@kol_no nchar(6),
@date1 nchar(10),
@date2 nchar(10),
@getMande bit
AS

IF(@getMande=1)
BEGIN
	DECLARE @snd_date nchar(10)
	DECLARE @tik_factor nchar(1)
	DECLARE @snd_no numeric
	DECLARE @madrak nvarchar(10)
	DECLARE @noe_factor nvarchar(20)
	DECLARE @tavasot nvarchar(100)
	DECLARE @code_kala nchar(4)
	DECLARE @jew_code nchar(10)
	DECLARE @sharh nvarchar(100)
	DECLARE @tedad numeric
	DECLARE @darsad numeric(5,2)
	DECLARE @vazn numeric(12,3)
	DECLARE @ayar numeric(6,2)
	DECLARE @vazn750_khroj numeric(12,3)
	DECLARE @vazn750_vorod numeric(12,3)
	DECLARE @tmande_tala nvarchar(2) 
	DECLARE @mande_tala numeric
	DECLARE @karmozd numeric
	DECLARE @fee numeric
	DECLARE @jam_khroj numeric
	DECLARE @jam_vorod numeric
	DECLARE @tmande_rial nvarchar(2)
	DECLARE @mande_rial numeric
	DECLARE @arz_bed numeric
	DECLARE @arz_bes numeric
	DECLARE @mande_arz numeric
	
	
	SET @snd_date =@date1
	SET @snd_no =0
	SET @madrak =''
	SET @noe_factor =''
	SET @tavasot ='مانده از قبل'
	SET @code_kala =''
	SET @jew_code =''
	SET @sharh =''
	SET @tedad =0
	SET @darsad =0
	SET @vazn =0
	SET @ayar =0
	SET @vazn750_khroj =0
	SET @vazn750_vorod =0
	SET @tmande_tala =''	
	SET @mande_tala =0
	SET @karmozd =0
	SET @fee =0
	SET @jam_khroj =0
	SET @jam_vorod =0
	SET @tmande_rial =''
	SET @mande_rial =0
	SET @arz_bed =0
	SET @arz_bes =0
	SET @mande_arz =0
	 
	
	SELECT  @vazn750_khroj=SUM(vazn750_khroj-vazn750_vorod) 
	FROM vRIZ_FACTOR2 
	WHERE SUBSTRING(kol_no,1,2)=@kol_no
		  AND 
		  date_sanad<@date1
	AND
	  noe_factor!='خريد'
	AND
	  noe_factor!='فروش' 
	
	IF(@vazn750_khroj>0)
	BEGIN 
		SET @vazn750_khroj=@vazn750_khroj*1
		SET @vazn750_vorod=0
	END
	ELSE IF(@vazn750_khroj<0)
	BEGIN
	   SET @vazn750_vorod=@vazn750_khroj*-1
	   SET @vazn750_khroj=0
	END
	ELSE 
		BEGIN
			SET @vazn750_khroj=0
			SET @vazn750_vorod=0
		END
		

	SELECT  @jam_khroj=SUM(jam_khroj-jam_vorod) 
	FROM vRIZ_FACTOR2 
	WHERE SUBSTRING(kol_no,1,2)=@kol_no
		  AND 
		  date_sanad<@date1 AND code_kala!='105'
	
	IF(@jam_khroj>0)
	BEGIN 
		SET @jam_khroj=@jam_khroj*1
		SET @jam_vorod=0
	END
	ELSE IF(@jam_khroj<0)
	BEGIN
	   SET @jam_vorod=@jam_khroj*-1
	   SET @jam_khroj=0
	END
	ELSE 
		BEGIN
			SET @jam_khroj=0
			SET @jam_vorod=0
		END
		
	SELECT  @arz_bed=SUM(arz_bed-arz_bes) 
	FROM vRIZ_FACTOR2 
	WHERE SUBSTRING(kol_no,1,2)=@kol_no
		  AND 
		  date_sanad<@date1
	IF(@arz_bed>0)
	BEGIN 
		SET @arz_bed=@arz_bed*1
		SET @arz_bes=0
	END
	ELSE IF(@arz_bed<0)
	BEGIN
	   SET @arz_bes=@arz_bed*-1
	   SET @arz_bed=0
	END
	ELSE 
		BEGIN
			SET @arz_bes=0
			SET @arz_bed=0
		END
	

	SELECT @tik_factor 'tik_factor',
		   @snd_date 'date_sanad',
		   @snd_no 'sho_sanad',
		   @madrak 'sho_madrak',
		   @noe_factor 'noe_factor',
		   @tavasot 'tavasot',
		   @code_kala 'code_kala',
		   @sharh 'sharh',
		   @jew_code 'jew_code',
		   @tedad 'tedad',
		   @darsad 'darsad',
		   @vazn 'vazn',
		   @ayar 'ayar',
		   @karmozd 'karmozd',
		   @fee 'fee',
		   @vazn750_khroj 'vazn750_khroj',
		   @vazn750_vorod 'vazn750_vorod',
		   'بد' 'tmande_tala',
		   0 'mande_tala',

		   @arz_bed 'arz_bed',
		   @arz_bes 'arz_bes',
		   'بد' 'tmande_arz',
		   @mande_arz 'mande_arz',
		   @jam_khroj 'jam_khroj',
		   @jam_vorod 'jam_vorod',
		   'بد' 'tmande_rial',
		   @mande_rial 'mande_rial',
		   0 AS 'marjoei',
		   -1 AS 'serial_factor'
UNION 
	SELECT tik_factor,
		   date_sanad,
		   sho_sanad,
		   sho_madrak,
		   noe_factor,
		   tavasot,
		   code_kala,
		   sharh,
		   jew_code,
		   tedad,
		   darsad,
		   [vazn_vorod]+[vazn_khroj] 'vazn',
		   ayar,
		   karmozd,
		   fee,
		   vazn750_khroj,
		   vazn750_vorod,
		   'بد' 'tmande_tala',
		   0 'mande_tala',
          arz_bed,
          arz_bes,
          'بد' 'tmande_arz',
          0 'arz_mande',
		   jam_khroj,
		   jam_vorod,
		   'بد' 'tmande_rial',
		   0 'mande_rial',
		   marjoei,
		   serial_factor
		
	FROM vRIZ_FACTOR2
	WHERE 
		   SUBSTRING(kol_no,1,2)=@kol_no
		   AND
		   date_sanad BETWEEN @date1 AND @date2
		   AND 
		   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0)  
        ORDER BY date_sanad,sho_sanad,serial_factor
		
	
END
ELSE
BEGIN
SELECT tik_factor,
	   date_sanad,
	   sho_sanad,
	   sho_madrak,
	   noe_factor,
	   tavasot,
	   code_kala,
	   sharh,
	   jew_code,
	   tedad,
	   darsad,
	   [vazn_vorod]+[vazn_khroj] 'vazn',
	   ayar,
	   karmozd,
	   fee,
	   vazn750_khroj,
	   vazn750_vorod,
	   'بد' 'tmande_tala',
	   0 'mande_tala',
      arz_bed,
      arz_bes,
      'بد' 'tmande_arz',
      0 'arz_mande',
	   jam_khroj,
	   jam_vorod,
	   'بد' 'tmande_rial',
	   0 'mande_rial',
	   marjoei,
	   serial_factor
	
	FROM vRIZ_FACTOR2 WHERE 
	   SUBSTRING(kol_no,1,2)=@kol_no
	   AND
	   date_sanad BETWEEN @date1 AND @date2
	   AND 
	   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0) 
    ORDER BY date_sanad,sho_sanad,serial_factor
	
END ";
            // UNION takes column names from its first SELECT. With @getMande=1 the currency
            // balance column is therefore named mande_arz; with @getMande=0 there is no opening
            // row and the same column comes back as arz_mande. The opening row's mande_arz is
            // always 0.
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { }
        }


        /// <summary>
        /// Sets vazn, vazn750 and vazn_kol to numeric(12,3) in FACTOR, FLOG and FACTOR_LOG, nine
        /// statements in all. Each runs in its own try, so one failure does not stop the rest.
        /// </summary>
        public void _a_G_Proc87()
        {
            _o_cmd = new _a_C_mydb();
            String SQL = @"ALTER TABLE FACTOR ALTER COLUMN vazn numeric(12,3) ";
            // Unlike the other steps, a failure here sets _isAllCommit to false. This file only
            // ever sets the flag to false, never back to true.
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { _isAllCommit = false; }

         
             // An ALTER COLUMN fails when stored data cannot fit numeric(12,3), such as a value
             // with more than nine digits before the decimal point.
             SQL = @"ALTER TABLE FACTOR ALTER COLUMN vazn750 numeric(12,3) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { _isAllCommit = false; }



             SQL = @"ALTER TABLE FACTOR ALTER COLUMN vazn_kol numeric(12,3) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { _isAllCommit = false; }


             // FLOG receives the same three column changes as FACTOR.
             SQL = @"ALTER TABLE FLOG ALTER COLUMN vazn numeric(12,3) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { _isAllCommit = false; }


             SQL = @"ALTER TABLE FLOG ALTER COLUMN vazn750 numeric(12,3) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { _isAllCommit = false; }



             SQL = @"ALTER TABLE FLOG ALTER COLUMN vazn_kol numeric(12,3) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { _isAllCommit = false; }



             // FACTOR_LOG follows with the same three columns and type.
             SQL = @"ALTER TABLE FACTOR_LOG ALTER COLUMN vazn numeric(12,3) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { _isAllCommit = false; }


            SQL = @"ALTER TABLE FACTOR_LOG ALTER COLUMN vazn750 numeric(12,3) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { _isAllCommit = false; }


            SQL = @"ALTER TABLE FACTOR_LOG ALTER COLUMN vazn_kol numeric(12,3) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { _isAllCommit = false; }

         }

        /// <summary>
        /// Adds date_sanad_miladi to five tables. Only when a file arzi.txt exists in the db folder
        /// under the application start-up directory does it then fill that column for MOEIN and
        /// FACTOR from each voucher's date_sanad.
        /// </summary>
        public void _a_G_Proc88()
        {
            _o_cmd = new _a_C_mydb();
            // Adding a column that already exists fails and is ignored, so re-running the step
            // leaves the schema unchanged.
            String SQL = @"ALTER TABLE MOEIN ADD date_sanad_miladi NCHAR(10)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { }

            SQL = @"ALTER TABLE MOEIN_LOG ADD date_sanad_miladi NCHAR(10)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { }

            SQL = @"ALTER TABLE FACTOR ADD date_sanad_miladi NCHAR(10)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { }

            SQL = @"ALTER TABLE FACTOR_LOG ADD date_sanad_miladi NCHAR(10)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { }


            // FLOG, MOEIN_LOG and FACTOR_LOG get the column but are not filled below.
            SQL = @"ALTER TABLE FLOG ADD date_sanad_miladi NCHAR(10)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { }

            // Without this file the backfill is skipped, and existing rows keep NULL in the new
            // columns.
            if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\db\\arzi.txt"))
            {


                // -1 stands for an unknown count. If the COUNT query or its conversion throws, the
                // value stays below 1 and the backfill is skipped.
                double count = -1;

                try
                {

                    // The text result of _a_G_selectMax is trimmed and parsed. A count of zero
                    // means every MOEIN row already has date_sanad_miladi set, so a re-run does no
                    // work.
                    count = Convert.ToDouble(_o_cmd._a_G_selectMax(@"SELECT COUNT(*) FROM MOEIN WHERE date_sanad_miladi is null OR RTRIM(date_sanad_miladi)='' ").Trim());
                }
                catch { count = -1; }

                // Once any row lacks the date, every voucher is rewritten below, not only the rows
                // that were empty.
                if (count > 0)
                {

                    System.Data.DataTable _o_DataTable = new System.Data.DataTable();
                    // DISTINCT applies to the pair. A sho_sanad stored with two different
                    // date_sanad values yields two rows, each updating every row with that number,
                    // and the pair read last decides the stored value.
                    _o_cmd._a_G_selectAdapterOld("SELECT DISTINCT sho_sanad,date_sanad FROM MOEIN").Fill(_o_DataTable);

                    // These hold the current row's values for the UPDATE text built after the try
                    // block.
                    string _date_sanad = "";
                    string _date_sanad_miladi = "";
                    int _sho_sanad = -1;
                    for (int i = 0; i < _o_DataTable.Rows.Count; i++)
                    {
                        // A row whose date fails to convert or whose number fails to parse does
                        // not stop the loop; the updates below are skipped for that row, so no
                        // other voucher's date is written to it.
                        try
                        {

                            // Column 1 is date_sanad and column 0 is sho_sanad, matching the
                            // SELECT order above.
                            _date_sanad = _o_DataTable.Rows[i][1].ToString().Trim();

                            // sho_sanad is parsed as int; a value outside the int range or with a
                            // fraction throws here and falls into the same skip case.
                            _sho_sanad = int.Parse(_o_DataTable.Rows[i][0].ToString().Trim());

                            // A new WelriBex.AriaDate is created for each row to produce the
                            // converted date text.
                            _date_sanad_miladi = new WelriBex.AriaDate()._f_GetDateMiladi(_date_sanad);
                        }
                        catch
                        {
                            continue;
                        }

                        // Single quotes in the converted text are doubled so the SQL literal stays
                        // intact; for example, x'y is written as 'x''y'. A null result is written
                        // as an empty string. sho_sanad is an int, so it goes into the WHERE
                        // clause unquoted.
                        SQL = "UPDATE MOEIN SET date_sanad_miladi='" + (_date_sanad_miladi ?? "").Replace("'", "''") + "' WHERE sho_sanad=" + _sho_sanad;
                        // Each UPDATE runs separately, so a failure on MOEIN does not stop the
                        // FACTOR update for the same voucher.
                        try
                        {
                            _o_cmd._a_G_TransWithOutMessage(SQL);
                        }
                        catch { }


                        // FACTOR rows get the date of the MOEIN voucher with the same sho_sanad.
                        // FACTOR rows with no matching MOEIN voucher are left unchanged.
                        SQL = "UPDATE FACTOR SET date_sanad_miladi='" + (_date_sanad_miladi ?? "").Replace("'", "''") + "' WHERE sho_sanad=" + _sho_sanad;
                        try
                        {
                            _o_cmd._a_G_TransWithOutMessage(SQL);
                        }
                        catch { }

                    }


                }


            }


        }




        /// <summary>
        /// Adds the TELE_TELEGRAM and TOKEN_TELEGRAM text columns to MOASES, each attempt
        /// independent of the other.
        /// </summary>
        public void _a_G_Proc89()
        {
            _o_cmd = new _a_C_mydb();
            String SQL = @"ALTER TABLE MOASES ADD TELE_TELEGRAM NVARCHAR(20) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { }

            _o_cmd = new _a_C_mydb();
            SQL = @"ALTER TABLE MOASES ADD TOKEN_TELEGRAM NVARCHAR(100)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { }


        }

        /// <summary>
        /// Adds taraf and havale_date to HAVALE. vHAVALE in step 91 selects both, so its ALTER VIEW
        /// fails while either is missing.
        /// </summary>
        public void _a_G_Proc90()
        {
            _o_cmd = new _a_C_mydb();
            String SQL = @"ALTER TABLE HAVALE ADD taraf NCHAR(6)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { }
            SQL = @"ALTER TABLE HAVALE ADD havale_date NCHAR(10)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { }

        }

        /// <summary>
        /// Redefines vHAVALE so each HAVALE row fills one of two column halves: rows with
        /// havale_kh_fr=0 fill the _KH columns, rows with 1 fill the _FR columns, and the other
        /// half is blanked.
        /// </summary>
        public void _a_G_Proc91()
        {
            _o_cmd = new _a_C_mydb();
            // Blank halves use '' for text, 0 for numbers and '0000/01/01' for the date, giving
            // both SELECTs matching columns for the UNION. Rows whose havale_kh_fr is neither 0
            // nor 1 do not appear, and UNION drops exact duplicates.
            String SQL = @"ALTER VIEW  vHAVALE AS SELECT   havale_no, havale_kh_fr,havale_kol_no 'havale_kol_no_KH',havale_kol_onv 'havale_kol_onv_KH',havale_code_kala 'havale_code_kala_KH',havale_kala_sharh 'havale_kala_sharh_KH',havale_sharh 'havale_sharh_KH',havale_meghdar 'havale_meghdar_KH',havale_fee 'havale_fee_KH',havale_jam 'havale_jam_KH',havale_hazine_fee 'havale_hazine_fee_KH',havale_hazine_jam 'havale_hazine_jam_KH',havale_noe 'havale_noe_KH',havale_code_noe 'havale_code_noe_KH',havale_shomare 'havale_shomare_KH',sho_sanad 'sho_sanad_KH',havale_date 'havale_date_KH','' 'havale_kol_no_FR','' 'havale_kol_onv_FR','' 'havale_code_kala_FR','' 'havale_kala_sharh_FR','' 'havale_sharh_FR',0 'havale_meghdar_FR',0 'havale_fee_FR',0 'havale_jam_FR',0 'havale_hazine_fee_FR',0 'havale_hazine_jam_FR','' 'havale_noe_FR','' 'havale_code_noe_FR',0 'havale_shomare_FR',0 'sho_sanad_FR','0000/01/01' 'havale_date_FR',taraf,noe_kh_fr FROM HAVALE WHERE havale_kh_fr=0  UNION SELECT  havale_no,havale_kh_fr,'' 'havale_kol_no_KH','' 'havale_kol_onv_KH','' 'havale_code_kala_KH','' 'havale_kala_sharh_KH','' 'havale_sharh_KH',0 'havale_meghdar_KH',0 'havale_fee_KH',0 'havale_jam_KH',0 'havale_hazine_fee_KH',0 'havale_hazine_jam_KH','' 'havale_noe_KH','' 'havale_code_noe_KH',0 'havale_shomare_KH',0 'sho_sanad_KH','0000/01/01' 'havale_date_KH',havale_kol_no 'havale_kol_no_FR',havale_kol_onv 'havale_kol_onv_FR',havale_code_kala 'havale_code_kala_FR',havale_kala_sharh 'havale_kala_sharh_FR',havale_sharh 'havale_sharh_FR',havale_meghdar 'havale_meghdar_FR',havale_fee 'havale_fee_FR',havale_jam 'havale_jam_FR',havale_hazine_fee 'havale_hazine_fee_FR',havale_hazine_jam 'havale_hazine_jam_FR',havale_noe 'havale_noe_FR',havale_code_noe 'havale_code_noe_FR',havale_shomare 'havale_shomare_FR',sho_sanad 'sho_sanad_FR',havale_date 'havale_date_FR',taraf,noe_kh_fr FROM HAVALE WHERE havale_kh_fr=1";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { }

        }
        /// <summary>
        /// Adds noe_hesab_kar NVARCHAR(20) to ONVJOZ. A repeat run fails on the existing column and
        /// the error is ignored.
        /// </summary>
        public void _a_G_Proc92()
        {
            _o_cmd = new _a_C_mydb();
            String SQL = @"ALTER TABLE ONVJOZ ADD noe_hesab_kar NVARCHAR(20)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { }

        }

        /// <summary>
        /// Changes CHEKS.jari to nvarchar(30). If this fails, for instance because stored text is
        /// longer than 30 characters, the error is swallowed and the column keeps its old type.
        /// </summary>
        public void _a_G_Proc93()
        {
            _o_cmd = new _a_C_mydb();
            String SQL = @"ALTER TABLE CHEKS ALTER COLUMN jari nvarchar(30) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(SQL);
            }
            catch { }

        }
    }
}
