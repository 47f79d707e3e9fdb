/*
 * Schema upgrade steps _a_G_Proc79 through _a_G_Proc84 for _a_C_Upgrade. Each method builds SQL
 * Server statement text and passes it to _a_G_TransWithOutMessage on a new _a_C_mydb stored in the
 * shared field _o_cmd. Steps 79 and 80 install the procedures SP_RIZ_ARZ_KH_FR and SP_RIZ_ARZ.
 * Both read vRIZ_FACTOR_ARZ for one kol_no, one noe_arz and one date range, and when @getMande is
 * 1 they put an opening-balance row first. Steps 81 to 84 add columns to existing tables, and step
 * 82 also fills its new currency column in MOEIN and FACTOR. Every statement has its own try with
 * an empty catch, so one that fails (for example, adding a column that already exists) is skipped
 * and the statements after it still run.
 */
using Telbelio.Classes.PUB.DB;
using System;
using System.Data.SqlClient;

namespace Telbelio.Classes.Db.Admin.Upgrade
{
    public partial class _a_C_Upgrade
    {
        /// <summary>
        /// Installs SP_RIZ_ARZ_KH_FR in two passes with the same procedure text. CREATE works only
        /// where the procedure does not exist yet; where it does, SQL Server raises an error and
        /// the empty catch drops it. The ALTER that follows then replaces an existing definition,
        /// and on a fresh database it reapplies what CREATE just made. Either way, running the step
        /// leaves one procedure with this body.
        /// </summary>
        public void _a_G_Proc79()
        {
            // Each step assigns a new _a_C_mydb to _o_cmd before its first statement, so no step
            // depends on the object an earlier step left in the shared field.
            _o_cmd = new _a_C_mydb();
            //جدید
            string createSql =
    @"CREATE PROCEDURE [dbo].[SP_RIZ_ARZ_KH_FR]
@kol_no nchar(6),
@date1 nchar(10),
@date2 nchar(10),
@noe_arz nvarchar(50),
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
	FROM vRIZ_FACTOR_ARZ 
	WHERE kol_no=@kol_no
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
	FROM vRIZ_FACTOR_ARZ
	WHERE kol_no=@kol_no
		  AND 
		  date_sanad<@date1
         AND  
          noe_arz=@noe_arz
	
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
	FROM vRIZ_FACTOR_ARZ 
	WHERE kol_no=@kol_no
		  AND 
		  date_sanad<@date1
         AND 
          noe_arz=@noe_arz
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
		   ONVJOZ.ONVAN_HES+' '+sharh 'sharh',
		   jew_code,
		   tedad,
		   darsad,
		   vazn_vorod+vazn_khroj 'vazn',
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
		    
	FROM vRIZ_FACTOR_ARZ,ONVJOZ
	WHERE           vRIZ_FACTOR_ARZ.taraf=ONVJOZ.kol_no
          AND 
		   vRIZ_FACTOR_ARZ.kol_no=@kol_no
          AND 
		   date_sanad BETWEEN @date1 AND @date2
		   AND 
           noe_arz=@noe_arz 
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
		   ONVJOZ.ONVAN_HES+' '+sharh 'sharh',
		   jew_code,
		   tedad,
		   darsad,
		   vazn_vorod+vazn_khroj 'vazn',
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
	FROM vRIZ_FACTOR_ARZ,ONVJOZ
	WHERE           vRIZ_FACTOR_ARZ.taraf=ONVJOZ.kol_no
          AND 
		   vRIZ_FACTOR_ARZ.kol_no=@kol_no
          AND 
		   date_sanad BETWEEN @date1 AND @date2
		   AND 
           noe_arz=@noe_arz 
          AND 
		   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0) 
		    ORDER BY date_sanad,sho_sanad,serial_factor

END		    
 ";

            // With @getMande=1, the procedure first nets three totals over rows dated before
            // @date1. The vazn750 total covers every currency, while the jam and arz totals keep
            // only @noe_arz. Each net is split by sign into its pair: a vazn750 net of -12.5
            // becomes vorod 12.5 and khroj 0, and a net of 8 becomes khroj 8 and vorod 0. When no
            // earlier rows exist, SUM yields NULL, neither comparison is true, and the ELSE branch
            // sets both sides to 0.
            try
            {
                // The opening row carries date_sanad @date1, sho_sanad 0 and serial_factor -1, and
                // UNION joins it to movement rows dated from @date1 to @date2. UNION also drops
                // rows that match in every column. A movement row must join ONVJOZ on taraf and
                // have at least one non-zero value among the six amount columns; its sharh gets
                // the ONVAN_HES of that ONVJOZ row prefixed with a space. Every mande column comes
                // back as 0 with a fixed label. ORDER BY sorts the whole union, and dates are
                // nchar(10), so they order as text.
                _o_cmd._a_G_TransWithOutMessage(createSql);
            }
            catch
            {
            }

            //قدیمی
            string alterSql =
    @"ALTER PROCEDURE [dbo].[SP_RIZ_ARZ_KH_FR]
@kol_no nchar(6),
@date1 nchar(10),
@date2 nchar(10),
@noe_arz nvarchar(50),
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
	FROM vRIZ_FACTOR_ARZ 
	WHERE kol_no=@kol_no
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
	FROM vRIZ_FACTOR_ARZ
	WHERE kol_no=@kol_no
		  AND 
		  date_sanad<@date1
         AND  
          noe_arz=@noe_arz
	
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
	FROM vRIZ_FACTOR_ARZ 
	WHERE kol_no=@kol_no
		  AND 
		  date_sanad<@date1
         AND 
          noe_arz=@noe_arz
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
		   ONVJOZ.ONVAN_HES+' '+sharh 'sharh',
		   jew_code,
		   tedad,
		   darsad,
		   vazn_vorod+vazn_khroj 'vazn',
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
		    
	FROM vRIZ_FACTOR_ARZ,ONVJOZ
	WHERE           vRIZ_FACTOR_ARZ.taraf=ONVJOZ.kol_no
          AND 
		   vRIZ_FACTOR_ARZ.kol_no=@kol_no
          AND 
		   date_sanad BETWEEN @date1 AND @date2
		   AND 
           noe_arz=@noe_arz 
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
		   ONVJOZ.ONVAN_HES+' '+sharh 'sharh',
		   jew_code,
		   tedad,
		   darsad,
		   vazn_vorod+vazn_khroj 'vazn',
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
	FROM vRIZ_FACTOR_ARZ,ONVJOZ
	WHERE           vRIZ_FACTOR_ARZ.taraf=ONVJOZ.kol_no
          AND 
		   vRIZ_FACTOR_ARZ.kol_no=@kol_no
          AND 
		   date_sanad BETWEEN @date1 AND @date2
		   AND 
           noe_arz=@noe_arz 
          AND 
		   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0) 
		    ORDER BY date_sanad,sho_sanad,serial_factor

END		    
 ";

            // Runs even when CREATE succeeded. Both errors are swallowed, so the step returns
            // normally even if the procedure ends up missing or unchanged.
            try
            {
                _o_cmd._a_G_TransWithOutMessage(alterSql);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Installs SP_RIZ_ARZ with CREATE only. Where the procedure already exists, the attempt
        /// fails silently and the existing definition stays. Its parameters and result columns
        /// match SP_RIZ_ARZ_KH_FR, but it reads vRIZ_FACTOR_ARZ alone, without the ONVJOZ join. As
        /// a result, sharh is returned without a prefix, and rows with no matching taraf in ONVJOZ
        /// still appear.
        /// </summary>
        public void _a_G_Proc80()
        {
            _o_cmd = new _a_C_mydb();
            //نو جدید
            string createSql =
    @"CREATE PROCEDURE [dbo].[SP_RIZ_ARZ]
@kol_no nchar(6),
@date1 nchar(10),
@date2 nchar(10),
@noe_arz nvarchar(50),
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
	FROM vRIZ_FACTOR_ARZ
	WHERE kol_no=@kol_no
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
	FROM vRIZ_FACTOR_ARZ
	WHERE kol_no=@kol_no
		  AND 
		  date_sanad<@date1
		  AND 
          noe_arz=@noe_arz
	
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
	FROM vRIZ_FACTOR_ARZ 
	WHERE kol_no=@kol_no
		  AND 
		  date_sanad<@date1
         AND 
          noe_arz=@noe_arz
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
		   vazn_vorod+vazn_khroj 'vazn',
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
		    
	FROM vRIZ_FACTOR_ARZ
	WHERE 
		   kol_no=@kol_no
          AND 
		   date_sanad BETWEEN @date1 AND @date2
		   AND 
           noe_arz=@noe_arz 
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
	   vazn_vorod+vazn_khroj 'vazn',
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
	FROM vRIZ_FACTOR_ARZ
	WHERE 
	   kol_no=@kol_no
       AND 
	   date_sanad BETWEEN @date1 AND @date2
	   AND 
       noe_arz=@noe_arz 
    AND 
	   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0) 
		    ORDER BY date_sanad,sho_sanad,serial_factor

END		    
 ";

            // The opening vazn750 total also differs from step 79: it leaves out rows whose
            // noe_factor equals either of two fixed values. The jam and arz totals keep only the
            // kol_no, date and noe_arz filters. The sign split, the fallback to zero when nothing
            // precedes @date1, the opening row with serial_factor -1, and the ordering all behave
            // as in step 79.
            try
            {
                _o_cmd._a_G_TransWithOutMessage(createSql);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds an EMAIL column of up to 100 characters to ONVJOZ. If the column already exists,
        /// the ALTER fails and the empty catch ignores it, so the step can run more than once.
        /// </summary>
        public void _a_G_Proc81()
        {
            _o_cmd = new _a_C_mydb();
            string sql =
    @"ALTER TABLE ONVJOZ ADD EMAIL NVARCHAR(100)";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(sql);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds type_arz_sanad to MOEIN, MOEIN_LOG, FACTOR, FACTOR_LOG and FLOG, each in its own
        /// try so one table's failure does not stop the others. It then backfills MOEIN and FACTOR
        /// only; the three log tables are not updated here. The count and backfill must come after
        /// the ALTERs because they read the new column. Where that column could not be added, the
        /// count query fails and the backfill is skipped.
        /// </summary>
        public void _a_G_Proc82()
        {
            _o_cmd = new _a_C_mydb();
            string moeinSql =
    @"ALTER TABLE MOEIN ADD type_arz_sanad NVARCHAR(50)";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(moeinSql);
            }
            catch
            {
            }

            string moeinLogSql =
    @"ALTER TABLE MOEIN_LOG ADD type_arz_sanad NVARCHAR(50)";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(moeinLogSql);
            }
            catch
            {
            }

            string factorSql =
    @"ALTER TABLE FACTOR ADD type_arz_sanad NVARCHAR(50)";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(factorSql);
            }
            catch
            {
            }

            string factorLogSql =
    @"ALTER TABLE FACTOR_LOG ADD type_arz_sanad NVARCHAR(50)";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(factorLogSql);
            }
            catch
            {
            }

            string flogSql =
    @"ALTER TABLE FLOG ADD type_arz_sanad NVARCHAR(50)";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(flogSql);
            }
            catch
            {
            }

            // The count is the MOEIN and FACTOR blank totals added together. For example, 3 blank
            // MOEIN rows and 0 blank FACTOR rows give 3, which is above 0, so both UPDATEs run. A
            // total of 0 skips them, so a repeat run on a filled database issues no updates.
            double _blankArzCount = -1;
            try
            {
                // Counts MOEIN and FACTOR rows whose document currency is null or blank. If the
                // query or the number conversion fails, the count stays -1 and the rial backfill
                // below is skipped.
                _blankArzCount =  System.Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT (SELECT COUNT(*) FROM MOEIN WHERE type_arz_sanad is null OR RTRIM(type_arz_sanad)='') + (SELECT COUNT(*) FROM FACTOR WHERE type_arz_sanad is null OR RTRIM(type_arz_sanad)='') ").Trim());
            }
            catch
            {
                _blankArzCount = -1;
            }

            //فقط وقتی اجرا شود که لازم باشد
            if(_blankArzCount>0)
            {
                // Only MOEIN rows whose currency is null or blank are set to rial; rows that
                // already had a currency keep it.
                string moeinBackfillSql =
"UPDATE MOEIN SET type_arz_sanad='ريال' WHERE type_arz_sanad is null OR RTRIM(type_arz_sanad)=''";

                try
                {
                    _o_cmd._a_G_TransWithOutMessage(moeinBackfillSql);
                }
                catch
                {
                }

                // FACTOR rows whose currency is null or blank are set to rial. Its blank rows are
                // counted with MOEIN's above, so they are filled even when MOEIN has none.
                string factorBackfillSql =
"UPDATE FACTOR SET type_arz_sanad='ريال' WHERE type_arz_sanad is null OR RTRIM(type_arz_sanad)=''";

                try
                {
                    _o_cmd._a_G_TransWithOutMessage(factorBackfillSql);
                }
                catch
                {
                }
            }
     }
        /// <summary>
        /// Adds order_id, up to 20 characters, to FACTOR and then FACTOR_LOG. The two ALTERs are
        /// independent, so a column that already exists in one table does not block adding it to
        /// the other.
        /// </summary>
        public void _a_G_Proc83()
        {
            _o_cmd = new _a_C_mydb();
            string factorSql =
    @"ALTER TABLE FACTOR ADD order_id NVARCHAR(20)";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(factorSql);
            }
            catch
            {
            }
            string factorLogSql =
    @"ALTER TABLE FACTOR_LOG ADD order_id NVARCHAR(20)";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(factorLogSql);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Adds NUMERIC(5,2) columns: darsad_forosh to TALA, and darsad_barcode and darsad_forosh
        /// to JFACTOR. NUMERIC(5,2) keeps two decimal places and at most three integer digits, so
        /// stored values range from -999.99 to 999.99. Writing a larger value such as 1000 raises
        /// an arithmetic overflow error in SQL Server.
        /// </summary>
        public void _a_G_Proc84()
        {
            _o_cmd = new _a_C_mydb();
            string talaSql =
    @"ALTER TABLE TALA ADD darsad_forosh NUMERIC(5,2)";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(talaSql);
            }
            catch
            {
            }

            // The first of two JFACTOR columns. If this one fails, for example because it already
            // exists, the darsad_forosh ALTER below is still attempted.
            string jfactorBarcodeSql =
    @"ALTER TABLE JFACTOR ADD darsad_barcode NUMERIC(5,2)";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(jfactorBarcodeSql);
            }
            catch
            {
            }

            
            // Same column name and type as the one just added to TALA, but on JFACTOR. Each
            // table's column is added separately, so either may already exist without affecting
            // the other.
            string jfactorForoshSql =
    @"ALTER TABLE JFACTOR ADD darsad_forosh NUMERIC(5,2)";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(jfactorForoshSql);
            }
            catch
            {
            }



        }
    }
}
