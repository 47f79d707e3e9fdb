/*
 * Schema upgrade steps 113 to 125, which add columns to existing tables, change one column type,
 * and create or replace stored procedures and views that list posted amounts per kol_no. Every
 * step follows one pattern. It assigns a new _a_C_mydb to the shared _o_cmd field, builds a T-SQL
 * string and passes it to _a_G_TransWithOutMessage inside a try whose catch discards the
 * exception, so a failing statement, such as adding a column that already exists, does not stop
 * the upgrade. Only _a_G_Proc120 and _a_G_Proc121 record failures, by clearing the shared
 * _isAllCommit flag. Some steps need earlier ones: vHAVALE reads the column added by _a_G_Proc116,
 * vMoeinAyar2 reads the column added by _a_G_Proc123, and SP_DAFTAR_MOEIN_TALA_AYAR2 reads
 * vMoeinAyar2.
 */
using Telbelio.Classes.PUB;

namespace Telbelio.Classes.Db.Admin.Upgrade
{
    public partial class _a_C_Upgrade
    {

        public void _a_G_Proc113() {
            // Replaces whatever object _o_cmd held from the previous step; every step in this file
            // does this before it runs SQL.
            _o_cmd = new PUB.DB._a_C_mydb();
            // In the opening row, tik_factor, havale_no and tasvieh_no come from variables that
            // are declared but never assigned, so they are NULL there.
            string sqlstr ="";
             // The opening row nets three totals over rows dated before @date1. These are vazn750
             // (khroj minus vorod, skipping rows whose noe_factor equals either of two listed
             // literals), jam (skipping code_kala '105') and arz (no extra filter). A positive net
             // stays on the first side and a negative one is flipped to the second: a jam net of
             // -4500 becomes jam_vorod 4500, jam_khroj 0. With no earlier rows SUM returns NULL,
             // both IF tests are unknown, and the ELSE branch sets both sides to 0. The row has
             // sho_sanad 0 and serial_factor -1, and the UNION takes its column names from this
             // first SELECT.
             sqlstr = "ALTER PROCEDURE [dbo].[SP_RIZ_MOEIN] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit  AS  IF(@getMande=1) BEGIN " +
"	DECLARE @snd_date nchar(10) " +
"	DECLARE @tik_factor nchar(1) " +
"	DECLARE @snd_no numeric " +
"	DECLARE @madrak nvarchar(10) " +
"	DECLARE @noe_factor nvarchar(20) " +
"	DECLARE @tavasot nvarchar(100) " +
"	DECLARE @code_kala nchar(4) " +
"	DECLARE @jew_code nchar(10) " +
"	DECLARE @sharh nvarchar(100) " +
"	DECLARE @tedad numeric " +
"	DECLARE @darsad numeric(5,2) " +
"	DECLARE @vazn numeric(12,3)" +
"	DECLARE @ayar numeric(6,2) " +
"	DECLARE @vazn750_khroj numeric(12,3) " +
"	DECLARE @vazn750_vorod numeric(12,3) " +
"	DECLARE @tmande_tala nvarchar(2)  " +
"	DECLARE @mande_tala numeric " +
"	DECLARE @karmozd numeric " +
"	DECLARE @fee numeric " +
"	DECLARE @jam_khroj numeric " +
"	DECLARE @jam_vorod numeric " +
"	DECLARE @tmande_rial nvarchar(2) " +
"	DECLARE @mande_rial numeric " +
"	DECLARE @arz_bed numeric " +
"	DECLARE @arz_bes numeric " +
"	DECLARE @mande_arz numeric " +
"	DECLARE @havale_no numeric " +
"	DECLARE @tasvieh_no numeric " +
"	DECLARE @arz_mande numeric " +
"	DECLARE @noe_kh_fr NVARCHAR(20) " +
"	 " +
"	 " +
"	SET @snd_date =@date1 " +
"	SET @snd_no =0 " +
"	SET @madrak ='' " +
"	SET @noe_factor ='' " +
"	SET @tavasot ='مانده از قبل' " +
"	SET @code_kala ='' " +
"	SET @jew_code ='' " +
"	SET @sharh ='' " +
"	SET @tedad =0 " +
"	SET @darsad =0 " +
"	SET @vazn =0 " +
"	SET @ayar =0 " +
"	SET @vazn750_khroj =0 " +
"	SET @vazn750_vorod =0 " +
"	SET @tmande_tala =''  " +
"	SET @mande_tala =0 " +
"	SET @karmozd =0 " +
"	SET @fee =0 " +
"	SET @jam_khroj =0 " +
"	SET @jam_vorod =0 " +
"	SET @tmande_rial =''" +
"	SET @mande_rial =0 " +
"	SET @arz_bed =0 " +
"	SET @arz_bes =0 " +
"	SET @mande_arz =0 " +
"	SET @arz_mande =0 " + 
"	SET @noe_kh_fr ='' " +
"	 " +
"	 " +
"	SELECT  @vazn750_khroj=SUM(vazn750_khroj-vazn750_vorod)  " +
"	FROM vRIZ_FACTOR5 " +
"	WHERE kol_no=@kol_no " +
"		  AND  " +
"		  date_sanad<@date1 " +
"	AND	  noe_factor!='خريد' " +
"	AND	  noe_factor!='فروش' " +
"	  " +
"	IF(@vazn750_khroj>0) " +
"	BEGIN  " +
"		SET @vazn750_khroj=@vazn750_khroj*1 " +
"		SET @vazn750_vorod=0 " +
"	END " +
"	ELSE IF(@vazn750_khroj<0) " +
"	BEGIN " +
"	   SET @vazn750_vorod=@vazn750_khroj*-1 " +
"	   SET @vazn750_khroj=0 " +
"	END " +
"	ELSE  " +
"		BEGIN " +
"			SET @vazn750_khroj=0 " +
"			SET @vazn750_vorod=0 " +
"	    END  " +
"	SELECT  @jam_khroj=SUM(jam_khroj-jam_vorod)  " +
"	FROM vRIZ_FACTOR5 " +
"	WHERE kol_no=@kol_no " +
"		  AND  " +
"		  date_sanad<@date1 AND code_kala!='105' " +
"	  " +
"	IF(@jam_khroj>0) " +
"	BEGIN  " +
"		SET @jam_khroj=@jam_khroj*1 " +
"		SET @jam_vorod=0 " +
"	END " +
"	ELSE IF(@jam_khroj<0) " +
"	BEGIN " +
"	   SET @jam_vorod=@jam_khroj*-1 " +
"	   SET @jam_khroj=0 " +
"	END " +
"	ELSE  " +
"		BEGIN " +
"			SET @jam_khroj=0 " +
"			SET @jam_vorod=0 " +
"		END " +
"	 " +
"	SELECT  @arz_bed=SUM(arz_bed-arz_bes)  " +
"	FROM vRIZ_FACTOR5  " +
"	WHERE kol_no=@kol_no " +
"		  AND  " +
"		  date_sanad<@date1 " +
"	IF(@arz_bed>0) " +
"	BEGIN  " +
"		SET @arz_bed=@arz_bed*1 " +
"		SET @arz_bes=0 " +
"	END " +
"	ELSE IF(@arz_bed<0) " +
"	BEGIN " +
"	   SET @arz_bes=@arz_bed*-1 " +
"	   SET @arz_bed=0 " +
"	END " +
"	ELSE  " +
"		BEGIN " +
"			SET @arz_bes=0 " +
"			SET @arz_bed=0 " +
"		END" +
"	 " +
"	  " +
"	 " +
"	SELECT @tik_factor 'tik_factor', " +
"		   @snd_date 'date_sanad', " +
"		   @snd_no 'sho_sanad', " +
"		   @madrak 'sho_madrak', " +
"		   @noe_factor 'noe_factor', " +
"		   @tavasot 'tavasot', " +
"		   @code_kala 'code_kala', " +
"		   @sharh 'sharh', " +
"		   @jew_code 'jew_code', " +
"		   @tedad 'tedad', " +
"		   @darsad 'darsad', " +
"		   @vazn 'vazn', " +
"		   @ayar 'ayar', " +
"		   @karmozd 'karmozd', " +
"		   @fee 'fee', " +
"		   @vazn750_khroj 'vazn750_khroj', " +
"		   @vazn750_vorod 'vazn750_vorod', " +
"		   'بد' 'tmande_tala', " +
"		   0 'mande_tala', " +
"		   @arz_bed 'arz_bed', " +
"		   @arz_bes 'arz_bes', " +
"		   'بد' 'tmande_arz', " +
"		   @mande_arz 'mande_arz', " +
"		   @jam_khroj 'jam_khroj', " +
"		   @jam_vorod 'jam_vorod', " +
"		   'بد' 'tmande_rial', " +
"		   @mande_rial 'mande_rial', " +
"		   0 AS 'marjoei', " +
"		   -1 AS 'serial_factor',"+
"		   @arz_mande 'arz_mande', " +
"		   @havale_no 'havale_no'," +
"		   @tasvieh_no 'tasvieh_no'," +
"		   @noe_kh_fr 'noe_kh_fr' UNION  " +
"	SELECT tik_factor, " +
"		   date_sanad, " +
"		   sho_sanad, " +
"		   sho_madrak, " +
"		   noe_factor, " +
"		   tavasot, " +
"		   code_kala, " +
"		   sharh, " +
"		   jew_code, " +
"		   tedad, " +
"		   darsad, " +
"		   vazn_vorod+vazn_khroj 'vazn', " +
"		   ayar, " +
"		   karmozd, " +
"		   fee, " +
"		   vazn750_khroj, " +
"		   vazn750_vorod, " +
"		   'بد' 'tmande_tala', " +
"		   0 'mande_tala', " +
"           arz_bed, " +
"           arz_bes, " +
"           'بد' 'tmande_arz', " +
"           0 'arz_mande'," +
"		   jam_khroj, " +
"		   jam_vorod, " +
"		   'بد' 'tmande_rial', " +
"		   0 'mande_rial', " +
"		   marjoei, " +
"		   serial_factor,"+
"		   @arz_mande 'arz_mande', " +
"		   havale_no," +
"		   tasvieh_no," +
"		   noe_kh_fr " +
"		    " +
"	FROM vRIZ_FACTOR5 " +
"	WHERE  " +
"		   kol_no=@kol_no " +
"		   AND " +
"		   date_sanad BETWEEN @date1 AND @date2 " +
"		   AND  " +
"		   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0)     ORDER BY date_sanad,sho_sanad,serial_factor " +
"		    " +
"	 END " +
" ELSE BEGIN SELECT tik_factor, " +
"	   date_sanad, " +
"	   sho_sanad, " +
"	   sho_madrak, " +
"	   noe_factor, " +
"	   tavasot, " +
"	   code_kala, " +
"	   sharh, " +
"	   jew_code, " +
"	   tedad, " +
"	   darsad, " +
"	   vazn_vorod+vazn_khroj 'vazn', " +
"	   ayar, " +
"	   karmozd, " +
"	   fee, " +
"	   vazn750_khroj, " +
"	   vazn750_vorod, " +
"	   'بد' 'tmande_tala', " +
"	   0 'mande_tala', " +
"       arz_bed, " +
"       arz_bes, " +
"       'بد' 'tmande_arz', " +
"       0 'arz_mande'," +
"	   jam_khroj, " +
"	   jam_vorod, " +
"	   'بد' 'tmande_rial', " +
"	   0 'mande_rial', " +
"	   marjoei, " +
"	   serial_factor,"+
"	   @arz_mande 'arz_mande', " +
"	   havale_no," +
"	   tasvieh_no," +
"	   noe_kh_fr " +
"	    FROM vRIZ_FACTOR5 WHERE  " +
"	   kol_no=@kol_no " +
"	   AND " +
"	   date_sanad BETWEEN @date1 AND @date2 " +
"	   AND  " +
"	   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0)  ORDER BY date_sanad,sho_sanad,serial_factor " +
"	   END ";
            // If the ALTER fails, the exception is dropped and _isAllCommit is left as it was, so
            // this step leaves no record that SP_RIZ_MOEIN kept its previous body.
            try
            {
                _o_cmd._a_G_TransWithOutMessage(sqlstr);
            }
            catch
            {
            }


        }

        /// <summary>
        /// Adds type_fee NVARCHAR(10) to FACTOR, FACTOR_LOG and FLOG. Each ALTER has its own try,
        /// so a table that already has the column does not block the other two.
        /// </summary>
        public void _a_G_Proc114()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlstr = "";
            //==>FACTOR
            sqlstr = "ALTER TABLE FACTOR ADD type_fee NVARCHAR(10) ";
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }
            //==>FACTOR_LOG
            sqlstr = "ALTER TABLE FACTOR_LOG ADD type_fee NVARCHAR(10) ";
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }
            //==>FLOG
            sqlstr = "ALTER TABLE FLOG ADD type_fee NVARCHAR(10) ";
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }
        }

        /// <summary>
        /// Changes havale_meghdar in HAVALE to NUMERIC(12,3), which allows up to 9 digits before
        /// the point and 3 after, e.g. 123456789.123. SQL Server rejects the change if stored
        /// values do not fit, and that error is swallowed here.
        /// </summary>
        public void _a_G_Proc115()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlstr = "";
            //==>HAVALE  
            sqlstr = "ALTER TABLE HAVALE ALTER COLUMN havale_meghdar NUMERIC(12,3) ";
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }
        }

        /// <summary>
        /// Adds noe_kh_fr to HAVALE. The vHAVALE definition in _a_G_Proc117 selects this column, so
        /// that step fails unless this one has run first.
        /// </summary>
        public void _a_G_Proc116()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlstr = "";
            //==>HAVALE  
            sqlstr = "ALTER TABLE HAVALE ADD noe_kh_fr NVARCHAR(20) ";
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }
        }


        /// <summary>
        /// Redefines vHAVALE as one row per HAVALE row, placing the values in either the _KH or the
        /// _FR column set by havale_kh_fr: 0 fills _KH and 1 fills _FR. The other set gets '' for
        /// text, 0 for numbers and '0000/01/01' for the date. Rows whose havale_kh_fr is neither 0
        /// nor 1 do not appear. Both halves end with taraf and noe_kh_fr, so the two SELECTs of the
        /// UNION have the same column count.
        /// </summary>
        public void _a_G_Proc117()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlstr = "";
            //==>vHAVALE  
            sqlstr = "ALTER VIEW  vHAVALE " +
" AS " +
" 	SELECT  " +
" 		havale_no, " +
" 		havale_kh_fr, " +
" 		havale_kol_no 'havale_kol_no_KH', " +
" 		havale_kol_onv 'havale_kol_onv_KH',  " +
" 		havale_code_kala 'havale_code_kala_KH',  " +
" 		havale_kala_sharh 'havale_kala_sharh_KH',  " +
" 		havale_sharh 'havale_sharh_KH',  " +
" 		havale_meghdar 'havale_meghdar_KH',  " +
" 		havale_fee 'havale_fee_KH',  " +
" 		havale_jam 'havale_jam_KH',  " +
" 		havale_hazine_fee 'havale_hazine_fee_KH',  " +
" 		havale_hazine_jam 'havale_hazine_jam_KH',  " +
" 		havale_noe 'havale_noe_KH',  " +
" 		havale_code_noe 'havale_code_noe_KH',  " +
" 		havale_shomare 'havale_shomare_KH',  " +
" 		sho_sanad 'sho_sanad_KH',  " +
" 		havale_date 'havale_date_KH',  " +
" 		'' 'havale_kol_no_FR',  " +
" 		'' 'havale_kol_onv_FR',  " +
" 		'' 'havale_code_kala_FR',  " +
" 		'' 'havale_kala_sharh_FR',  " +
" 		'' 'havale_sharh_FR',  " +
" 		0 'havale_meghdar_FR',  " +
" 		0 'havale_fee_FR',  " +
" 		0 'havale_jam_FR',  " +
" 		0 'havale_hazine_fee_FR',  " +
" 		0 'havale_hazine_jam_FR',  " +
" 		'' 'havale_noe_FR',  " +
" 		'' 'havale_code_noe_FR',  " +
" 		0 'havale_shomare_FR',  " +
" 		0 'sho_sanad_FR',  " +
" 		'0000/01/01' 'havale_date_FR', " +
"         taraf, noe_kh_fr" +
" 	FROM HAVALE  " +
" 	WHERE havale_kh_fr=0 " +
" 	 " +
" 	UNION " +
"  " +
" 	SELECT  " +
" 		havale_no,havale_kh_fr, " +
" 		'' 'havale_kol_no_KH',  " +
" 		'' 'havale_kol_onv_KH',  " +
" 		'' 'havale_code_kala_KH',  " +
" 		'' 'havale_kala_sharh_KH',  " +
" 		'' 'havale_sharh_KH',  " +
" 		0 'havale_meghdar_KH',  " +
" 		0 'havale_fee_KH',  " +
" 		0 'havale_jam_KH',  " +
" 		0 'havale_hazine_fee_KH',  " +
" 		0 'havale_hazine_jam_KH',  " +
" 		'' 'havale_noe_KH',  " +
" 		'' 'havale_code_noe_KH',  " +
" 		0 'havale_shomare_KH',  " +
" 		0 'sho_sanad_KH',  " +
" 		'0000/01/01' 'havale_date_KH', " +
" 		havale_kol_no 'havale_kol_no_FR',  " +
" 		havale_kol_onv 'havale_kol_onv_FR',  " +
" 		havale_code_kala 'havale_code_kala_FR',  " +
" 		havale_kala_sharh 'havale_kala_sharh_FR', " +
" 		havale_sharh 'havale_sharh_FR',  " +
" 		havale_meghdar 'havale_meghdar_FR',  " +
" 		havale_fee 'havale_fee_FR',  " +
" 		havale_jam 'havale_jam_FR',  " +
" 		havale_hazine_fee 'havale_hazine_fee_FR',  " +
" 		havale_hazine_jam 'havale_hazine_jam_FR',  " +
" 		havale_noe 'havale_noe_FR',  " +
" 		havale_code_noe 'havale_code_noe_FR',  " +
" 		havale_shomare 'havale_shomare_FR',  " +
" 		sho_sanad 'sho_sanad_FR',  " +
" 		havale_date 'havale_date_FR', " +
"         taraf,noe_kh_fr " +
" 	FROM HAVALE  " +
" 	WHERE havale_kh_fr=1 ";

            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }
        }



        /// <summary>
        /// Replaces SP_MOJODI_SEKE_HESAB, which totals tedad per code_kala for one kol_no in the
        /// inclusive date range from vRIZ_FACTOR2, skipping two listed noe_factor values. Each code
        /// from '150' to '160' gets two SELECTs, 22 in all. One sums tedad where vazn_vorod &gt; 0
        /// into tvorod, the other sums it where vazn_khroj &gt; 0 into tkhroj, and the unused
        /// column is fixed at 0. Code '150' also counts rows with code_kala '115'. A SUM without
        /// GROUP BY still returns one row when nothing matches, so a code with no activity appears
        /// with a NULL total.
        /// </summary>
        public void _a_G_Proc118()
        {
            string sqlstr = "";
            _o_cmd = new PUB.DB._a_C_mydb();
            try
            {
                sqlstr = "ALTER PROCEDURE SP_MOJODI_SEKE_HESAB    @kol_no nchar(6),   @date1 nchar(10),   @date2 nchar(10)   AS  " +
    "  " +
    "                       SELECT '150' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_vorod > 0 AND (code_kala = '150' OR code_kala='115')   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                        UNION  " +
    "                        SELECT '150' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_khroj > 0 AND (code_kala = '150' OR code_kala='115')   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                        UNION  " +
    "                        SELECT '151' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_vorod > 0 AND code_kala = '151'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                        UNION  " +
    "                        SELECT '151' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_khroj > 0 AND code_kala = '151'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                        UNION  " +
    "                        SELECT '152' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_vorod > 0 AND code_kala = '152'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                       UNION  " +
    "                       SELECT '152' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_khroj > 0 AND code_kala = '152'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                        UNION  " +
    "                        SELECT '153' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_vorod > 0 AND code_kala = '153'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                        UNION  " +
    "                        SELECT '153' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_khroj > 0 AND code_kala = '153'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                       UNION  " +
    "                       SELECT '154' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_vorod > 0 AND code_kala = '154'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                       UNION  " +
    "                       SELECT '154' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_khroj > 0 AND code_kala = '154'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                       UNION  " +
    "                       SELECT '155' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_vorod > 0 AND code_kala = '155'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                       UNION  " +
    "                       SELECT '155' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_khroj > 0 AND code_kala = '155'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                       UNION  " +
    "                       SELECT '156' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_vorod > 0 AND code_kala = '156'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                       UNION  " +
    "                       SELECT '156' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_khroj > 0 AND code_kala = '156'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                       UNION  " +
    "                       SELECT '157' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_vorod > 0 AND code_kala = '157'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                       UNION  " +
    "                       SELECT '157' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_khroj > 0 AND code_kala = '157'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                       UNION  " +
    "                       SELECT '158' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_vorod > 0 AND code_kala = '158'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                       UNION  " +
    "                       SELECT '158' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_khroj > 0 AND code_kala = '158'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                       UNION  " +
    "                       SELECT '159' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_vorod > 0 AND code_kala = '159' AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                       UNION  " +
    "                       SELECT '159' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_khroj > 0 AND code_kala = '159'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                       UNION  " +
    "                       SELECT '160' 'code', SUM(tedad) 'tvorod', 0'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_vorod > 0 AND code_kala = '160'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                       UNION  " +
    "                       SELECT '160' 'code', 0 'tvorod', SUM(tedad)'tkhroj'  " +
    "                       FROM vRIZ_FACTOR2  " +
    "                       WHERE vazn_khroj > 0 AND code_kala = '160'   AND noe_factor NOT IN('خرید', 'فروش') AND kol_no=@kol_no AND (date_sanad BETWEEN @date1 AND @date2)  " +
    "                ";
                _o_cmd._a_G_TransWithOutMessage(sqlstr);
            }
            catch { }
        }


        /// <summary>
        /// Adds darsad_khroj numeric(5,2), whose values go up to 999.99, and karmozd_khroj
        /// numeric(12,0) to JFACTOR, then adds darsad_khroj to TALA. The two JFACTOR statements
        /// travel in one string and one call, while the TALA change has its own try and runs
        /// whatever happened to JFACTOR.
        /// </summary>
        public void _a_G_Proc119()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sqlstr = "";
            sqlstr = "ALTER TABLE JFACTOR ADD darsad_khroj numeric(5,2) " +
                "ALTER TABLE JFACTOR ADD karmozd_khroj numeric(12,0)";
            //==>JFACTOR 
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }
            //==TALA
            sqlstr = "ALTER TABLE TALA ADD darsad_khroj numeric(5,2) ";
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }
        }

        /// <summary>
        /// Adds mark2 and code_eghtesadi to MOASES. Unlike most steps here, a failure sets the
        /// shared _isAllCommit flag to false; nothing in this file sets it back to true.
        /// </summary>
        public void _a_G_Proc120()
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            string sqlstr = "";

            sqlstr = "ALTER TABLE MOASES ADD mark2 nvarchar (100)";
            //==>MOASES 
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { _isAllCommit = false; }

            sqlstr = "ALTER TABLE MOASES ADD code_eghtesadi nvarchar (50)";
            //==>MOASES
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { _isAllCommit = false; }
        }


        /// <summary>
        /// Adds ax_url nvarchar(100) to JFACTOR, FACTOR and FACTOR_LOG, each in its own try. Like
        /// _a_G_Proc120, any failure clears _isAllCommit.
        /// </summary>
        public void _a_G_Proc121()
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            string sqlstr = "";

            sqlstr = "ALTER TABLE JFACTOR ADD ax_url nvarchar (100)";
            //==>JFACTOR 
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { _isAllCommit = false; }

            sqlstr = "ALTER TABLE FACTOR ADD ax_url nvarchar (100)";
            //==>FACTOR
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { _isAllCommit = false; }

            sqlstr = "ALTER TABLE FACTOR_LOG ADD ax_url nvarchar (100)";
            //==>FACTOR_LOG
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { _isAllCommit = false; }
        }


        /// <summary>
        /// Adds ayar2 NUMERIC(6,2) and vazn750_2 NUMERIC(12,3) to each of FACTOR, FACTOR_LOG and
        /// FLOG. These are six independent statements, each in its own try, so any subset can
        /// succeed.
        /// </summary>
        public void _a_G_Proc122()
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            string sqlstr = "";
            sqlstr = "ALTER TABLE FACTOR ADD ayar2 NUMERIC(6,2) ";
            //==>FACTOR 
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch {  }
            sqlstr = "ALTER TABLE FACTOR_LOG ADD ayar2 NUMERIC(6,2) ";
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }
            sqlstr = "ALTER TABLE FLOG ADD ayar2 NUMERIC(6,2) ";
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }



            // The vazn750_2 group runs even if every ayar2 statement above failed.
            sqlstr = "ALTER TABLE FACTOR ADD vazn750_2 NUMERIC(12,3) ";
            //==>FACTOR 
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }
            sqlstr = "ALTER TABLE FACTOR_LOG ADD vazn750_2 NUMERIC(12,3) ";
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }
            sqlstr = "ALTER TABLE FLOG ADD vazn750_2 NUMERIC(12,3) ";
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }



        }

        /// <summary>
        /// Adds bedbesgns2 numeric(12,3) to MOEIN and MOEIN_LOG. The MOEIN column must exist before
        /// _a_G_Proc124 creates vMoeinAyar2, which reads it.
        /// </summary>
        public void _a_G_Proc123()
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            string sqlstr = "";
            sqlstr = "ALTER TABLE MOEIN ADD bedbesgns2 numeric(12,3) ";
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }
            sqlstr = "ALTER TABLE MOEIN_LOG ADD bedbesgns2 numeric(12,3) ";
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }

        }

        /// <summary>
        /// Creates vMoeinAyar2, which splits MOEIN amounts by flag. bedbesnag goes to bed_nag when
        /// flag is 0 and to bes_nag when flag is 1, and bedbesgns2 likewise goes to bed_gns or
        /// bes_gns. A zero amount produces no row, and rows with any other flag value are left out.
        /// </summary>
        public void _a_G_Proc124()
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            string sqlstr = "";
            // A MOEIN row with flag 1, bedbesnag 200 and bedbesgns2 1.5 yields two view rows: one
            // with bes_nag 200 and one with bes_gns 1.5. CREATE VIEW fails if the view exists, so
            // a second run keeps the first definition.
            sqlstr = "CREATE VIEW[dbo].[vMoeinAyar2]        " +
    "AS          " +
    "SELECT sho_sanad,date_sanad,kol_no,sharh,0 'bed_gns',0'bes_gns',bedbesnag 'bed_nag',0'bes_nag',serial_moein,marjoei          " +
    "FROM MOEIN WHERE flag = 0 AND bedbesnag!= 0          " +
    "UNION          " +
    "SELECT sho_sanad,date_sanad,kol_no,sharh,0 'bed_gns',0'bes_gns',0 'bed_nag',bedbesnag'bes_nag',serial_moein,marjoei          " +
    "FROM MOEIN WHERE flag = 1 AND bedbesnag!= 0          " +
    "UNION          " +
    "SELECT sho_sanad,date_sanad,kol_no,sharh,bedbesgns2 'bed_gns',0'bes_gns',0 'bed_nag',0'bes_nag',serial_moein,marjoei          " +
    "FROM MOEIN WHERE flag = 0 AND bedbesgns2!= 0          " +
    "UNION          " +
    "SELECT sho_sanad,date_sanad,kol_no,sharh,0 'bed_gns',bedbesgns2'bes_gns',0 'bed_nag',0'bes_nag',serial_moein,marjoei          " +
    "FROM MOEIN WHERE flag = 1 AND bedbesgns2!= 0";
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }


            // This is the same MOEIN_LOG column as in _a_G_Proc123. Where that step already added
            // it, SQL Server rejects the duplicate column and the empty catch absorbs the error.
            sqlstr = "ALTER TABLE MOEIN_LOG ADD bedbesgns2 numeric(12,3) ";
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }

        }

        public void _a_G_Proc125()
        {
            string sqlstr;
            // The opening balance is SUM(bed_gns - bes_gns) over rows dated before @date1, split
            // by sign as in SP_RIZ_MOEIN. For example, prior bed_gns 5.000 and bes_gns 7.250 give
            // -2.250, so bes becomes 2.250 and bed 0; with no prior rows the sum is NULL and both
            // stay 0. The union is wrapped in derived table t so one ORDER BY covers it. The CASE
            // key sorts rows with sho_sanad 0 and serial_moein 0, as the opening row has, before
            // other rows of the same date, ahead of marjoei DESC.
            sqlstr = "CREATE PROCEDURE [dbo].[SP_DAFTAR_MOEIN_TALA_AYAR2] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit AS  IF(@getMande=1)                BEGIN   DECLARE @snd_date nchar(10)    DECLARE @snd_no numeric    DECLARE @serial numeric    DECLARE @snd_sharh nvarchar(100)    DECLARE @bed numeric(12,3)     DECLARE @bes numeric(12,3)   SET @snd_date=@date1   SET @snd_no=0   SET @serial=0   SET @snd_sharh='مانده از قبل'   SET @bed=0   SET @bes=0      SELECT  @bed=SUM(bed_gns-bes_gns)    FROM vMoeinAyar2   WHERE kol_no=@kol_no          AND             date_sanad<@date1     IF(@bed>0)   BEGIN       SET @bed=@bed*1     SET @bes=0   END   ELSE IF(@bed<0)   BEGIN      SET @bes=@bed*-1      SET @bed=0   END   ELSE         BEGIN       SET @bed=0             SET @bes=0       END     SELECT * FROM (SELECT @snd_date 'date_sanad',      @snd_no 'sho_sanad',      @serial 'serial_moein',      @snd_sharh 'sharh',      @bed 'bed',      @bes 'bes',      'بد' AS 'tmande',      0 AS 'mande',      0 AS 'marjoei'  UNION     SELECT date_sanad 'date_sanad',      sho_sanad 'sho_sanad',      serial_moein  'serial_moein',      sharh 'sharh',      bed_gns 'bed',      bes_gns 'bes',      'بد' AS 'tmande',      0 AS 'mande',      marjoei          FROM vMoeinAyar2   WHERE       kol_no=@kol_no      AND     date_sanad BETWEEN @date1 AND @date2      AND       (bed_gns!=0 OR bes_gns!=0)      ) AS t ORDER BY date_sanad,CASE WHEN sho_sanad=0 AND serial_moein=0 THEN 0 ELSE 1 END,marjoei DESC,serial_moein         END  ELSE BEGIN SELECT date_sanad 'date_sanad',   sho_sanad 'sho_sanad',   serial_moein  'serial_moein',   sharh 'sharh',   bed_gns 'bed',   bes_gns 'bes',   'بد' AS 'tmande',   0 AS 'mande',   marjoei    FROM vMoeinAyar2 WHERE     kol_no=@kol_no    AND    date_sanad BETWEEN @date1 AND @date2    AND     (bed_gns!=0 OR bes_gns!=0)  ORDER BY date_sanad,marjoei DESC,serial_moein   END";
            // Here _o_cmd is assigned after the SQL text is built; nothing between uses it, so the
            // order has no effect.
            _o_cmd = new PUB.DB._a_C_mydb();
            try { _o_cmd._a_G_TransWithOutMessage(sqlstr); }
            catch { }

        }
    }
}
