/*
 * Runs upgrade steps 68 to 77 against the database: each step puts a new _a_C_mydb in the shared
 * _o_cmd field and passes raw SQL to _a_G_TransWithOutMessage. The steps redefine a ledger stored
 * procedure and two views, add columns and two log tables, widen a column and seed one account
 * row. Some steps clear the shared _isAllCommit flag when a statement throws, and others swallow
 * the error, so a repeated column add is silent. Order matters: step 70 reads MOEIN.date2 from
 * step 69, step 73 fills the column from step 72, and step 76 alters the table created in step 75.
 */
using Telbelio.Classes.PUB.DB;
using System;

namespace Telbelio.Classes.Db.Admin.Upgrade
{
    public partial class _a_C_Upgrade
    {
        public void _a_G_Proc68() {


            //Update Function

            _o_cmd = new _a_C_mydb();
            // When @getMande=1, three SUMs over rows before @date1 give the net of vazn750, jam
            // and arz, and each net is moved to one side by its sign. For example, a net vazn750
            // of -12.5 gives vazn750_khroj 0 and vazn750_vorod 12.5. With no earlier rows SUM
            // yields NULL, neither comparison is true, and the ELSE branch zeroes both sides. The
            // balance row uses date_sanad @date1, sho_sanad 0 and serial_factor -1, so the ORDER
            // BY puts it before other @date1 rows with positive sanad numbers. Detail rows join
            // ONVJOZ on taraf to prefix the counterparty title to sharh, and drop rows whose six
            // amounts are all zero.
            string sql = @"
            ALTER PROCEDURE [dbo].[SP_RIZ_MOEIN_KH_FR] 
@kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit 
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
	FROM vRIZ_FACTOR2
	WHERE kol_no=@kol_no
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
	
 
	SELECT  @arz_bed=SUM(arz_bed-arz_bes) 
	FROM vRIZ_FACTOR2 
	WHERE kol_no=@kol_no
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
		   -1 AS 'serial_factor' UNION 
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
		    
	FROM vRIZ_FACTOR2,ONVJOZ
	WHERE vRIZ_FACTOR2.taraf=ONVJOZ.kol_no AND vRIZ_FACTOR2.kol_no=@kol_no AND date_sanad BETWEEN @date1 AND @date2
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
		    
	FROM vRIZ_FACTOR2,ONVJOZ
	WHERE vRIZ_FACTOR2.taraf=ONVJOZ.kol_no AND vRIZ_FACTOR2.kol_no=@kol_no AND date_sanad BETWEEN @date1 AND @date2
		   AND 
		   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0)
		    ORDER BY date_sanad,sho_sanad,serial_factor
  END


";
            // Any failure here clears _isAllCommit, so a failed ALTER
            // PROCEDURE marks the upgrade as incomplete.
            try
            {
                _o_cmd._a_G_TransWithOutMessage(sql);
            }
            catch
            {
                _isAllCommit = false;
            }
        }

        public void _a_G_Proc69()
        {
            _o_cmd = new _a_C_mydb();
            // Adds date2 to MOEIN, FACTOR and FLOG, each in its own try so a column that already
            // exists in one table does not stop the others. Failures here leave _isAllCommit
            // unchanged.
            string sql = "ALTER TABLE MOEIN ADD date2 nchar(10)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(sql);
            }
            catch
            {

            }

            sql = "ALTER TABLE FACTOR ADD date2 nchar(10)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(sql);
            }
            catch
            {

            }

            sql = "ALTER TABLE FLOG ADD date2 nchar(10)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(sql);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Redefines vMoeinArz as four UNIONed selects. Each select takes the MOEIN rows with one
        /// flag value and one nonzero amount and places that amount in a single column: flag 0 goes
        /// to the bed_ columns, flag 1 to bes_, bedbesnag to _nag and dolar to _gns. A row with
        /// flag=1 and bedbesnag=500 becomes one row with bes_nag 500. A row with both amounts
        /// nonzero appears twice. The view exposes date2, so it needs step 69.
        /// </summary>
        public void _a_G_Proc70()
        {
            _o_cmd = new _a_C_mydb();
            string sql = @"
            ALTER VIEW [dbo].[vMoeinArz]
AS
SELECT     sho_sanad, date_sanad, kol_no, sharh,0 'bed_gns',0'bes_gns', bedbesnag 'bed_nag',0'bes_nag', serial_moein, marjoei, noe_arz,date2
FROM         dbo.MOEIN
WHere flag=0 and bedbesnag!=0
UNION 
SELECT     sho_sanad, date_sanad, kol_no, sharh,0 'bed_gns',0'bes_gns', 0 'bed_nag', bedbesnag'bes_nag', serial_moein, marjoei, noe_arz,date2
FROM         dbo.MOEIN
WHere flag=1 and bedbesnag!=0
union
SELECT     sho_sanad, date_sanad, kol_no, sharh,dolar 'bed_gns',0'bes_gns', 0 'bed_nag',0'bes_nag', serial_moein, marjoei, noe_arz,date2
FROM         dbo.MOEIN
WHere flag=0 and dolar!=0
UNION 
SELECT     sho_sanad, date_sanad, kol_no, sharh, 0 'bed_gns',dolar'bes_gns', 0 'bed_nag',0'bes_nag', serial_moein, marjoei, noe_arz,date2
FROM         dbo.MOEIN
WHere flag=1 and dolar!=0
            ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(sql);
            }
            catch
            {
                _isAllCommit = false;
            }
        }

        /// <summary>
        /// Redefines vJewCode to take characters 6 to 10 of each non-blank jew_code and convert
        /// them to NUMERIC(5). For example, a code ending in "00042" yields 42. Querying the view
        /// raises an error if those characters are not numeric.
        /// </summary>
        public void _a_G_Proc71()
        {
            _o_cmd = new _a_C_mydb();
            string sql = @"ALTER VIEW [dbo].[vJewCode]
AS
SELECT     CONVERT(NUMERIC(5),SUBSTRING(jew_code, 6, 5)) AS jew_code
FROM         dbo.factor
WHERE     LTRIM(jew_code)!=''";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(sql);
            }
            catch
            {
                _isAllCommit = false;
            }
        }

        public void _a_G_Proc72()
        {
            //ADD COLUMN

            _o_cmd = new _a_C_mydb();
            // The exception is ignored, so running this step when type_hesab already exists has no
            // visible effect and does not touch _isAllCommit.
            string sql = "ALTER TABLE ONVJOZ ADD type_hesab nvarchar(30)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(sql);
            }
            catch(Exception ex)
            {

            }
        }

        public void _a_G_Proc73()
        {
            _o_cmd = new _a_C_mydb();
            // Backfills '118' into rows where type_hesab is NULL or blank. RTRIM also catches
            // values made only of spaces. It must run after step 72 has added the column.
            string sql = "UPDATE ONVJOZ SET type_hesab='118' WHERE RTRIM(type_hesab)='' OR type_hesab IS NULL";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(sql);
            }
            catch
            {

            }
        }

        public void _a_G_Proc74()
        {
            _o_cmd = new _a_C_mydb();
            // The VALUES list is positional, with 22 values, so the insert succeeds only when
            // ONVJOZ has that many columns in matching order. The trailing '118' is the same
            // type_hesab value that step 73 backfills. Any failure is ignored.
            string sql = "INSERT INTO ONVJOZ VALUES('900900','شرطی', 0 , 0 , 0,0,'','','','','false', 0 , 0 , 0 , 0, 0, 0, 0 , 0, 0,'','118' )";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(sql);
            }
            catch
            {

            }
        }

        public void _a_G_Proc75()
        {
            //Add TABLE

            _o_cmd = new _a_C_mydb();
            // Creates FACTOR_LOG and MOEIN_LOG, each keyed by an IDENTITY serial as its clustered
            // primary key. FACTOR_LOG adds date_log, time_log, trans_log and prn_log nchar(10)
            // columns. CREATE TABLE throws if the table already exists, which clears _isAllCommit.
            string sql = @"CREATE TABLE [dbo].[FACTOR_LOG](
	[sho_sanad_2] [numeric](18, 0) NULL,
	[sho_sanad] [numeric](6, 0) NULL,
	[sho_madrak] [nvarchar](12) NULL,
	[kol_no] [nchar](6) NULL,
	[user_code] [nchar](8) NULL,
	[taraf] [nchar](6) NULL,
	[date_sanad] [nchar](10) NULL,
	[tavasot] [nvarchar](100) NULL,
	[code_kala] [nchar](4) NULL,
	[sharh] [nvarchar](100) NULL,
	[tedad] [numeric](12, 2) NULL,
	[vazn] [numeric](9, 3) NULL,
	[ayar] [numeric](6, 2) NULL,
	[vazn750] [numeric](9, 3) NULL,
	[fee] [numeric](18, 2) NULL,
	[jam] [numeric](18, 2) NULL,
	[noe] [nchar](1) NULL,
	[marjoei] [bit] NULL,
	[serial_factor] [numeric](18, 0) IDENTITY(1,1) NOT NULL,
	[joft_raft] [numeric](5, 0) NULL,
	[joft_barg] [numeric](5, 0) NULL,
	[karmozd] [numeric](12, 0) NULL,
	[darsad] [numeric](5, 2) NULL,
	[mahal] [nchar](4) NULL,
	[montagh] [numeric](18, 0) NULL,
	[code_sang] [nchar](5) NULL,
	[jew_code] [nchar](10) NULL,
	[time_factor] [nchar](8) NULL,
	[arz] [numeric](12, 2) NULL,
	[once] [numeric](12, 2) NULL,
	[sho_chek] [nvarchar](50) NULL,
	[ax] [image] NULL,
	[karmozd_barcode] [numeric](18, 0) NULL,
	[fee_barcode] [numeric](18, 0) NULL,
	[noe_factor] [nvarchar](20) NULL,
	[vazn_sang] [numeric](9, 3) NULL,
	[vazn_kol] [numeric](9, 3) NULL,
	[tala_rey] [nvarchar](10) NULL,
	[tala_reygiri] [nvarchar](50) NULL,
	[radif] [numeric](18, 0) NULL,
	[read_barcode] [tinyint] NULL,
	[daryaft_tala] [nvarchar](10) NULL,
	[daryaft_tala_onv] [nvarchar](50) NULL,
	[tik_factor] [nchar](1) NULL, 
	[noe_arz] [nvarchar](50) NULL,  
	[vam_no] [numeric](18, 0) NULL,   
	[tik_kardex] [nchar](1) NULL,  
	[date_havale] [nchar](10) NULL,
	[date2] [nchar](10) NULL,
	[date_log] [nchar](10) NULL,
	[time_log] [nchar](10) NULL,
	[trans_log] [nchar](10) NULL,
	[prn_log] [nchar](10) NULL,
 CONSTRAINT [PK_FACTOR_LOG] PRIMARY KEY CLUSTERED 
(
	[serial_factor] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(sql);
            }
            catch
            {
                _isAllCommit = false;
            }

            // MOEIN_LOG is created in a separate statement, so it is still attempted when
            // FACTOR_LOG fails. Both failures feed the same flag.
            sql = @"CREATE TABLE [dbo].[MOEIN_LOG](
	[sho_sanad_2] [numeric](6, 0) NULL,
	[sho_sanad] [numeric](6, 0) NULL,
	[date_sanad] [nchar](10) NULL,
	[kol_no] [nchar](6) NULL,
	[sharh] [nvarchar](100) NULL,
	[flag] [bit] NULL,
	[bedbesnag] [numeric](18, 3) NULL,
	[bedbesgns] [numeric](12, 3) NULL,
	[marjoei] [bit] NULL,
	[serial_moein] [numeric](18, 0) IDENTITY(1,1) NOT NULL,
	[dolar] [numeric](15, 2) NULL,
	[euro] [numeric](15, 2) NULL,
	[derham] [numeric](15, 2) NULL,
	[noe_sanad] [nvarchar](20) NULL,
	[vazn_pelastic] [numeric](9, 3) NULL,
	[username] [nvarchar](20) NULL,
	[noe_arz] [nvarchar](50) NULL,
	[havale_no] [numeric](18, 0) NULL,
	[tasvieh_no] [numeric](18, 0) NULL,
	[tik_prn] [nchar](1) NULL,
	[tik_gns] [nchar](1) NULL,
	[tik_rial] [nchar](1) NULL,
	[date2] [nchar](10) NULL,
 CONSTRAINT [PK_MOEIN_LOG] PRIMARY KEY CLUSTERED 
(
	[serial_moein] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY] ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(sql);
            }
            catch
            {
                _isAllCommit = false;
            }
        }

        public void _a_G_Proc76()
        {
            _o_cmd = new _a_C_mydb();
            // Changes karmozd to numeric(12,2) in FACTOR, FLOG and FACTOR_LOG; FACTOR_LOG created
            // it as numeric(12,0) in step 75. Two of the 12 digits become decimals, so the largest
            // value is 9,999,999,999.99. An existing value with more than 10 integer digits makes
            // that ALTER fail.
            string sql = "ALTER TABLE FACTOR ALTER COLUMN karmozd numeric (12,2)";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(sql);
            }
            catch
            {
                _isAllCommit = false;
            }

            sql = "ALTER TABLE FLOG ALTER COLUMN karmozd numeric (12,2)";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(sql);
            }
            catch
            {
                _isAllCommit = false;
            }

            // Runs only usefully after step 75; without FACTOR_LOG this statement throws and
            // clears _isAllCommit.
            sql = "ALTER TABLE FACTOR_LOG ALTER COLUMN karmozd numeric (12,2)";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(sql);
            }
            catch
            {
                _isAllCommit = false;
            }
        }

        public void _a_G_Proc77()
        {
            //ADD COLUMN

            _o_cmd = new _a_C_mydb();
            string sql = "";
            // Adds par11 through par60 to MOASES, which is 50 columns with i running from 11 to
            // 60. Each column is its own statement, so one column that already exists fails only
            // that statement, but it still clears _isAllCommit for the whole upgrade.
            for (int i = 11; i < 61; i++)
            {
                sql = "ALTER TABLE MOASES ADD par"+i.ToString()+" nvarchar (100)";
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(sql);
                }
                catch
                {
                    _isAllCommit = false;
                }
            }
        }
    }
}
