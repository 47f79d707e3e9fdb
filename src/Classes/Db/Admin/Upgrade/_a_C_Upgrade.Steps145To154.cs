/*
 * Installs upgrade steps 145 to 154 on the database. Each step puts a new _a_C_mydb in the shared
 * _o_cmd field and sends DDL or data statements through _a_G_TransWithOutMessage inside try blocks
 * whose catch is empty. A step that already ran, where the procedure or column already exists,
 * therefore ends quietly and the next step can still run. Steps 145, 146, 153 and 154 install
 * ledger procedures keyed by a two-character account prefix and a date range. Steps 147 to 149 and
 * 152 add columns to TALA. Step 150 adds serial columns to JFACTOR and fills them from FACTOR, and
 * step 151 then copies JFACTOR.serial_code into FACTOR, so 151 depends on 150 having run first.
 */
using System;
using Telbelio.Classes.PUB.DB;
using System.Data;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Admin.Upgrade
{
    public partial class _a_C_Upgrade
    {
        /// <summary>
        /// Uses ALTER PROCEDURE, so SP_RIZ_MOEIN_KH_FR_KOL must already exist; if it does not, the
        /// statement fails and the empty catch hides that.
        /// </summary>
        public  void _a_G_Proc145()
        {
            // _o_cmd is a shared field, and each step replaces it before use, so no connection
            // object carries over from an earlier step.
            _o_cmd = new _a_C_mydb();
            // When @getMande is 1, the procedure sums movements dated before @date1 for rows whose
            // first two kol_no characters equal @kol_no, then splits each net total onto one side.
            // A net gold sum of -3.5 gives vazn750_vorod 3.5 and vazn750_khroj 0. With no matching
            // rows, SUM returns NULL, neither comparison is true, and the ELSE sets both sides to
            // 0. The opening currency sum reads vRIZ_FACTOR5, while the gold and rial sums read
            // vRIZ_FACTOR2. When @getMande is 0, rows also qualify by either noe_factor literal,
            // whatever their account.
            string _a_L_query = @"ALTER PROCEDURE [dbo].[SP_RIZ_MOEIN_KH_FR_KOL] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit  AS  IF(@getMande=1) BEGIN 	DECLARE @snd_date nchar(10) 	DECLARE @tik_factor nchar(1) 	DECLARE @snd_no numeric 	DECLARE @madrak nvarchar(10) 	DECLARE @noe_factor nvarchar(20) 	DECLARE @tavasot nvarchar(100) 	DECLARE @code_kala nchar(4) 	DECLARE @jew_code nchar(10) 	DECLARE @sharh nvarchar(100) 	DECLARE @tedad numeric 	DECLARE @darsad numeric(5,2) 	DECLARE @vazn numeric(12,3)	DECLARE @ayar numeric(6,2) 	DECLARE @vazn750_khroj numeric(12,3) 	DECLARE @vazn750_vorod numeric(12,3) 	DECLARE @tmande_tala nvarchar(2)  	DECLARE @mande_tala numeric 	DECLARE @karmozd numeric 	DECLARE @fee numeric 	DECLARE @jam_khroj numeric 	DECLARE @jam_vorod numeric 	DECLARE @tmande_rial nvarchar(2) 	DECLARE @mande_rial numeric 	DECLARE @arz_bed numeric 	DECLARE @arz_bes numeric 	DECLARE @mande_arz numeric 	DECLARE @havale_no numeric 	DECLARE @tasvieh_no numeric 	DECLARE @arz_mande numeric 	DECLARE @noe_kh_fr NVARCHAR(20) 	 	 	SET @snd_date =@date1 	SET @snd_no =0 	SET @madrak ='' 	SET @noe_factor ='' 	SET @tavasot ='مانده از قبل' 	SET @code_kala ='' 	SET @jew_code ='' 	SET @sharh ='' 	SET @tedad =0 	SET @darsad =0 	SET @vazn =0 	SET @ayar =0 	SET @vazn750_khroj =0 	SET @vazn750_vorod =0 	SET @tmande_tala =''  	SET @mande_tala =0 	SET @karmozd =0 	SET @fee =0 	SET @jam_khroj =0 	SET @jam_vorod =0 	SET @tmande_rial ='' 	SET @mande_rial =0 	SET @arz_bed =0 	SET @arz_bes =0 	SET @mande_arz =0 	SET @havale_no =0 	SET @tasvieh_no =0 	SET @arz_mande =0 	SET @noe_kh_fr ='' 	   	 	SELECT  @vazn750_khroj=SUM(vazn750_khroj-vazn750_vorod)  	FROM vRIZ_FACTOR2  	WHERE SUBSTRING(kol_no,1,2)=@kol_no 		  AND  		  date_sanad<@date1 	  	IF(@vazn750_khroj>0) 	BEGIN  		SET @vazn750_khroj=@vazn750_khroj*1 		SET @vazn750_vorod=0 	END 	ELSE IF(@vazn750_khroj<0) 	BEGIN 	   SET @vazn750_vorod=@vazn750_khroj*-1 	   SET @vazn750_khroj=0 	END 	ELSE  		BEGIN 			SET @vazn750_khroj=0 			SET @vazn750_vorod=0     END  	SELECT  @jam_khroj=SUM(jam_khroj-jam_vorod)  	FROM vRIZ_FACTOR2 	WHERE SUBSTRING(kol_no,1,2)=@kol_no 		  AND  		  date_sanad<@date1 	  	IF(@jam_khroj>0) 	BEGIN  		SET @jam_khroj=@jam_khroj*1 		SET @jam_vorod=0 	END 	ELSE IF(@jam_khroj<0) 	BEGIN 	   SET @jam_vorod=@jam_khroj*-1 	   SET @jam_khroj=0 	END 	ELSE  		BEGIN 			SET @jam_khroj=0 			SET @jam_vorod=0 		END 	 	SELECT  @arz_bed=SUM(arz_bed-arz_bes)  	FROM vRIZ_FACTOR5  	WHERE SUBSTRING(kol_no,1,2)=@kol_no 		  AND  		  date_sanad<@date1 	IF(@arz_bed>0) 	BEGIN  		SET @arz_bed=@arz_bed*1 		SET @arz_bes=0 	END 	ELSE IF(@arz_bed<0) 	BEGIN 	   SET @arz_bes=@arz_bed*-1 	   SET @arz_bed=0 	END 	ELSE  		BEGIN 			SET @arz_bes=0 			SET @arz_bed=0 		END 	  	  	SELECT @tik_factor 'tik_factor', 		   @snd_date 'date_sanad', 		   @snd_no 'sho_sanad', 		   @madrak 'sho_madrak', 		   @noe_factor 'noe_factor', 		   @tavasot 'tavasot', 		   @code_kala 'code_kala', 		   @sharh 'sharh', 		   @jew_code 'jew_code', 		   @tedad 'tedad', 		   @darsad 'darsad', 		   @vazn 'vazn', 		   @ayar 'ayar', 		   @karmozd 'karmozd', 		   @fee 'fee', 		   @vazn750_khroj 'vazn750_khroj', 		   @vazn750_vorod 'vazn750_vorod', 		   'بد' 'tmande_tala', 		   0 'mande_tala', 		   0 'mande_tala', 		   @arz_bed 'arz_bed', 		   @arz_bes 'arz_bes', 		   'بد' 'tmande_arz', 		   @mande_arz 'mande_arz', 		   @jam_khroj 'jam_khroj', 		   @jam_vorod 'jam_vorod', 		   'بد' 'tmande_rial', 		   @mande_rial 'mande_rial', 		   0 AS 'marjoei', 		   -1 AS 'serial_factor',		   @arz_mande 'arz_mande', 		   @havale_no 'havale_no',		   @tasvieh_no 'tasvieh_no',		   @noe_kh_fr  'noe_kh_fr' UNION  	SELECT tik_factor, 		   date_sanad, 		   sho_sanad, 		   sho_madrak, 		   noe_factor, 		   tavasot, 		   code_kala, 		   sharh, 		   jew_code, 		   tedad, 		   darsad, 		   vazn_vorod+vazn_khroj 'vazn', 		   ayar, 		   karmozd, 		   fee, 		   vazn750_khroj, 		   vazn750_vorod, 		   'بد' 'tmande_tala', 		   0 'mande_tala',           arz_bed,           arz_bes,           'بد' 'tmande_arz',           0 'arz_mande',		   jam_khroj, 		   jam_vorod, 		   'بد' 'tmande_rial', 		   0 'mande_rial', 		   marjoei, 		   serial_factor,		   @arz_mande 'arz_mande', 		   havale_no,		   tasvieh_no, 		   noe_kh_fr 		    	FROM vRIZ_FACTOR2 	WHERE  		   SUBSTRING(kol_no,1,2)=@kol_no           AND 		   date_sanad BETWEEN @date1 AND @date2 		   AND  		   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0)  		    ORDER BY date_sanad,sho_sanad,serial_factor 	 END  ELSE BEGIN SELECT tik_factor, 	   date_sanad, 	   sho_sanad, 	   sho_madrak, 	   noe_factor, 	   tavasot, 	   code_kala, 	   sharh, 	   jew_code, 	   tedad, 	   darsad, 	   vazn_vorod+vazn_khroj 'vazn', 	   ayar, 	   karmozd, 	   fee, 	   vazn750_khroj, 	   vazn750_vorod, 	   'بد' 'tmande_tala', 	   0 'mande_tala',           arz_bed,           arz_bes,           'بد' 'tmande_arz',           0 'arz_mande',		   jam_khroj, 		   jam_vorod, 		   'بد' 'tmande_rial', 		   0 'mande_rial', 		   marjoei, 		   serial_factor,		   @arz_mande 'arz_mande', 		   havale_no,		   tasvieh_no, 		   noe_kh_fr 	    FROM vRIZ_FACTOR2 WHERE  	   (SUBSTRING(kol_no,1,2)=@kol_no 	   OR       noe_factor='خريد' OR noe_factor='فروش') 	   AND 	   date_sanad BETWEEN @date1 AND @date2 	   AND  	   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0)  ORDER BY date_sanad,sho_sanad,serial_factor   END ";
            // Any failure, such as a SQL error or a connection problem, is swallowed, and the
            // caller has no way to tell whether the step applied.
            try{
                _o_cmd._a_G_TransWithOutMessage(_a_L_query);
            }catch{

            }
        }

        /// <summary>
        /// Uses CREATE PROCEDURE, so running this step a second time fails because the procedure
        /// already exists, and the empty catch ignores that.
        /// </summary>
        public void _a_G_Proc146()
        {
            _o_cmd = new _a_C_mydb();
            // The procedure has the same shape as step 145's, with these differences. The opening
            // gold sum leaves out rows whose noe_factor equals either literal. The currency sum
            // reads vRIZ_FACTOR2. Range rows with only arz_bed or arz_bes movement are kept. The
            // @getMande 0 branch is limited to the account. The opening row carries date @date1,
            // sho_sanad 0 and serial_factor -1, so it sorts ahead of same-date rows with a larger
            // sho_sanad. UNION, unlike UNION ALL, also merges identical rows.
            string _a_L_query = @"CREATE PROCEDURE [dbo].[SP_RIZ_MOEIN_KOL] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit  AS  IF(@getMande=1) BEGIN 	DECLARE @snd_date nchar(10) 	DECLARE @tik_factor nchar(1) 	DECLARE @snd_no numeric 	DECLARE @madrak nvarchar(10) 	DECLARE @noe_factor nvarchar(20) 	DECLARE @tavasot nvarchar(100) 	DECLARE @code_kala nchar(4) 	DECLARE @jew_code nchar(10) 	DECLARE @sharh nvarchar(100) 	DECLARE @tedad numeric 	DECLARE @darsad numeric(5,2) 	DECLARE @vazn numeric(12,3)	DECLARE @ayar numeric(6,2) 	DECLARE @vazn750_khroj numeric(12,3) 	DECLARE @vazn750_vorod numeric(12,3) 	DECLARE @tmande_tala nvarchar(2)  	DECLARE @mande_tala numeric 	DECLARE @karmozd numeric 	DECLARE @fee numeric 	DECLARE @jam_khroj numeric 	DECLARE @jam_vorod numeric 	DECLARE @tmande_rial nvarchar(2) 	DECLARE @mande_rial numeric 	DECLARE @arz_bed numeric 	DECLARE @arz_bes numeric 	DECLARE @mande_arz numeric 	DECLARE @havale_no numeric 	DECLARE @tasvieh_no numeric 	DECLARE @arz_mande numeric 	DECLARE @noe_kh_fr NVARCHAR(20) 	 	 	SET @snd_date =@date1 	SET @snd_no =0 	SET @madrak ='' 	SET @noe_factor ='' 	SET @tavasot ='مانده از قبل' 	SET @code_kala ='' 	SET @jew_code ='' 	SET @sharh ='' 	SET @tedad =0 	SET @darsad =0 	SET @vazn =0 	SET @ayar =0 	SET @vazn750_khroj =0 	SET @vazn750_vorod =0 	SET @tmande_tala =''  	SET @mande_tala =0 	SET @karmozd =0 	SET @fee =0 	SET @jam_khroj =0 	SET @jam_vorod =0 	SET @tmande_rial ='' 	SET @mande_rial =0 	SET @arz_bed =0 	SET @arz_bes =0 	SET @mande_arz =0 	SET @arz_mande =0 	SET @noe_kh_fr ='' 	   	 	SELECT  @vazn750_khroj=SUM(vazn750_khroj-vazn750_vorod)  	FROM vRIZ_FACTOR2 	WHERE SUBSTRING(kol_no,1,2)=@kol_no 		  AND  		  date_sanad<@date1 	AND	  noe_factor!='خريد' 	AND	  noe_factor!='فروش' 	  	IF(@vazn750_khroj>0) 	BEGIN  		SET @vazn750_khroj=@vazn750_khroj*1 		SET @vazn750_vorod=0 	END 	ELSE IF(@vazn750_khroj<0) 	BEGIN 	   SET @vazn750_vorod=@vazn750_khroj*-1 	   SET @vazn750_khroj=0 	END 	ELSE  		BEGIN 			SET @vazn750_khroj=0 			SET @vazn750_vorod=0     END  	SELECT  @jam_khroj=SUM(jam_khroj-jam_vorod)  	FROM vRIZ_FACTOR2 	WHERE SUBSTRING(kol_no,1,2)=@kol_no 		  AND  		  date_sanad<@date1 	  	IF(@jam_khroj>0) 	BEGIN  		SET @jam_khroj=@jam_khroj*1 		SET @jam_vorod=0 	END 	ELSE IF(@jam_khroj<0) 	BEGIN 	   SET @jam_vorod=@jam_khroj*-1 	   SET @jam_khroj=0 	END 	ELSE  		BEGIN 			SET @jam_khroj=0 			SET @jam_vorod=0 		END 	 	SELECT  @arz_bed=SUM(arz_bed-arz_bes)  	FROM vRIZ_FACTOR2  	WHERE SUBSTRING(kol_no,1,2)=@kol_no 		  AND  		  date_sanad<@date1 	IF(@arz_bed>0) 	BEGIN  		SET @arz_bed=@arz_bed*1 		SET @arz_bes=0 	END 	ELSE IF(@arz_bed<0) 	BEGIN 	   SET @arz_bes=@arz_bed*-1 	   SET @arz_bed=0 	END 	ELSE  		BEGIN 			SET @arz_bes=0 			SET @arz_bed=0 		END 	 	  	SELECT @tik_factor 'tik_factor', 		   @snd_date 'date_sanad', 		   @snd_no 'sho_sanad', 		   @madrak 'sho_madrak', 		   @noe_factor 'noe_factor', 		   @tavasot 'tavasot', 		   @code_kala 'code_kala', 		   @sharh 'sharh', 		   @jew_code 'jew_code', 		   @tedad 'tedad', 		   @darsad 'darsad', 		   @vazn 'vazn', 		   @ayar 'ayar', 		   @karmozd 'karmozd', 		   @fee 'fee', 		   @vazn750_khroj 'vazn750_khroj', 		   @vazn750_vorod 'vazn750_vorod', 		   'بد' 'tmande_tala', 		   0 'mande_tala', 		   @arz_bed 'arz_bed', 		   @arz_bes 'arz_bes', 		   'بد' 'tmande_arz', 		   @mande_arz 'mande_arz', 		   @jam_khroj 'jam_khroj', 		   @jam_vorod 'jam_vorod', 		   'بد' 'tmande_rial', 		   @mande_rial 'mande_rial', 		   0 AS 'marjoei', 		   -1 AS 'serial_factor',		   @arz_mande 'arz_mande', 		   @havale_no 'havale_no',		   @tasvieh_no 'tasvieh_no',		   @noe_kh_fr 'noe_kh_fr' UNION  	SELECT tik_factor, 		   date_sanad, 		   sho_sanad, 		   sho_madrak, 		   noe_factor, 		   tavasot, 		   code_kala, 		   sharh, 		   jew_code, 		   tedad, 		   darsad, 		   vazn_vorod+vazn_khroj 'vazn', 		   ayar, 		   karmozd, 		   fee, 		   vazn750_khroj, 		   vazn750_vorod, 		   'بد' 'tmande_tala', 		   0 'mande_tala',           arz_bed,           arz_bes,           'بد' 'tmande_arz',           0 'arz_mande',		   jam_khroj, 		   jam_vorod, 		   'بد' 'tmande_rial', 		   0 'mande_rial', 		   marjoei, 		   serial_factor,		   @arz_mande 'arz_mande', 		   havale_no,		   tasvieh_no,		   noe_kh_fr 		    	FROM vRIZ_FACTOR2 	WHERE  		   SUBSTRING(kol_no,1,2)=@kol_no 		   AND 		   date_sanad BETWEEN @date1 AND @date2 		   AND  		   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0)     ORDER BY date_sanad,sho_sanad,serial_factor 		    	 END  ELSE BEGIN SELECT tik_factor, 	   date_sanad, 	   sho_sanad, 	   sho_madrak, 	   noe_factor, 	   tavasot, 	   code_kala, 	   sharh, 	   jew_code, 	   tedad, 	   darsad, 	   vazn_vorod+vazn_khroj 'vazn', 	   ayar, 	   karmozd, 	   fee, 	   vazn750_khroj, 	   vazn750_vorod, 	   'بد' 'tmande_tala', 	   0 'mande_tala',       arz_bed,       arz_bes,       'بد' 'tmande_arz',       0 'arz_mande',	   jam_khroj, 	   jam_vorod, 	   'بد' 'tmande_rial', 	   0 'mande_rial', 	   marjoei, 	   serial_factor,	   @arz_mande 'arz_mande', 	   havale_no,	   tasvieh_no,	   noe_kh_fr 	    FROM vRIZ_FACTOR2 WHERE  	   SUBSTRING(kol_no,1,2)=@kol_no 	   AND 	   date_sanad BETWEEN @date1 AND @date2 	   AND  	   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0)  ORDER BY date_sanad,sho_sanad,serial_factor   END ";
            try{
                _o_cmd._a_G_TransWithOutMessage(_a_L_query);
            }catch{

            }
        }


        /// <summary>
        /// Adds code_kala_1 to TALA. If the column already exists, the ALTER fails and is ignored,
        /// which lets this step run again without effect.
        /// </summary>
        public void _a_G_Proc147()
        {
            _o_cmd = new _a_C_mydb();
            string _a_L_query = @"ALTER TABLE TALA ADD  code_kala_1 NVARCHAR(4) ";
            try{
                _o_cmd._a_G_TransWithOutMessage(_a_L_query);
            }catch{

            }
        }

        /// <summary>
        /// Same pattern as step 147, for code_kala_2.
        /// </summary>
        public void _a_G_Proc148()
        {
            _o_cmd = new _a_C_mydb();
            string _a_L_query = @"ALTER TABLE TALA ADD  code_kala_2 NVARCHAR(4) ";
            try{
                _o_cmd._a_G_TransWithOutMessage(_a_L_query);
            }catch{

            }
        }

        /// <summary>
        /// Same pattern as step 147, for code_kala_3.
        /// </summary>
        public void _a_G_Proc149()
        {
            _o_cmd = new _a_C_mydb();
            string _a_L_query = @"ALTER TABLE TALA ADD  code_kala_3 NVARCHAR(4) ";
            try{
                _o_cmd._a_G_TransWithOutMessage(_a_L_query);
            }catch{

            }
        }
        /// <summary>
        /// Runs four schema statements and then two data backfills. Each statement has its own try
        /// block, so one failure does not stop the statements after it.
        /// </summary>
        public void _a_G_Proc150()
        {
            _o_cmd = new _a_C_mydb();
            // Adding an IDENTITY column makes SQL Server number the rows that already exist, so
            // every JFACTOR row gets a serial_code value.
            string _a_L_query = @"ALTER TABLE JFACTOR ADD  serial_code NUMERIC(18,0) IDENTITY(1,1) ";
            try{
                _o_cmd._a_G_TransWithOutMessage(_a_L_query);
            }catch{

            }
            // Relies on serial_code from the previous statement. A table can have only one primary
            // key, so this fails if JFACTOR already has one.
            _a_L_query = "ALTER TABLE JFACTOR ADD CONSTRAINT PK_JFACTOR_serial_code PRIMARY KEY CLUSTERED (serial_code)";
            try{
                _o_cmd._a_G_TransWithOutMessage(_a_L_query);
            }catch{
                
            }
            _a_L_query = "ALTER TABLE JFACTOR ADD  type_arz_fr NVARCHAR(50)";
            try{
                _o_cmd._a_G_TransWithOutMessage(_a_L_query);
            }catch{
                
            }
            // Both columns must exist before the two backfills below, which filter on type_arz_fr
            // and serial_factor.
            _a_L_query = "ALTER TABLE JFACTOR ADD  serial_factor NUMERIC(18)";
            try{
                _o_cmd._a_G_TransWithOutMessage(_a_L_query);
            }catch{
                
            }
            // -1 acts as the skip value: if the count query throws or returns text that does not
            // parse, the value stays at or below 0 and the update is not run.
            double _a_L_val = -1; 

            try{
                // _a_G_selectMax is used here to return the single COUNT(*) value as a string,
                // which is trimmed and parsed.
                _a_L_val = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM JFACTOR WHERE type_arz_fr is null OR RTRIM(type_arz_fr)='' ").Trim());
            }catch{
                _a_L_val = -1;
            }

            // The count only decides whether the update runs at all. Only the rows that lack
            // type_arz_fr get 'ریال' in both noe_arz and type_arz_fr.
            if (_a_L_val > 0)
            {
                _a_L_query = "UPDATE JFACTOR SET noe_arz='ریال' ,type_arz_fr='ریال' WHERE type_arz_fr is null OR RTRIM(type_arz_fr)=''";
                try{
                    _o_cmd._a_G_TransWithOutMessage(_a_L_query);
                }catch{
                    
                }
            }
            try{
                // Reuses _a_L_val for a second count. The backfill below runs only if some JFACTOR
                // row has a null or zero serial_factor.
                _a_L_val = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM JFACTOR WHERE serial_factor is null OR serial_factor=0 ").Trim());
            }catch{
                _a_L_val = -1;
            }

            if (_a_L_val > 0)
            {
                try
                {
                    DataTable _a_L_tb_jfactor = new DataTable();
                    // Reads FACTOR rows whose noe_Factor equals any of the four literals and whose
                    // jew_code is not blank; each row supplies a jew_code and its serial_factor.
                    _o_cmd._a_G_selectReader("SELECT jew_code,serial_factor FROM FACTOR WHERE (noe_Factor='دريافت' OR noe_Factor='خريد' OR noe_Factor='دریافت' OR noe_Factor='خرید') AND  (RTRIM(jew_code)!='') ", _a_L_tb_jfactor);

                    // Each FACTOR row updates every JFACTOR row with the same jew_code, including
                    // rows that already had a serial_factor. When two FACTOR rows share a
                    // jew_code, for example A with serial_factor 10 and then A with 12, the later
                    // update wins and the JFACTOR rows for A end with 12. The query has no ORDER
                    // BY, so the reader decides the order. Because the try block wraps the whole
                    // loop, one failing update stops every row after it.
                    for (int jjj = 0; jjj < _a_L_tb_jfactor.Rows.Count; jjj++)
                    {
                        // Single quotes in jew_code are doubled so the value stays inside the
                        // string literal; serial_factor is inserted as a bare number.
                        _a_L_query = "UPDATE JFACTOR SET serial_factor=" + _a_L_tb_jfactor.Rows[jjj][1].ToString().Trim() + " WHERE jew_code='" + _a_L_tb_jfactor.Rows[jjj][0].ToString().Trim().Replace("'", "''") + "' ";
                        _o_cmd._a_G_TransWithOutMessage(_a_L_query);
                    }
                }
                catch
                { 
                    
                }
            }
        }



        /// <summary>
        /// Adds serial_code to FACTOR and FACTOR_LOG, then copies JFACTOR.serial_code onto FACTOR
        /// by matching jew_code. It needs step 150's JFACTOR.serial_code column.
        /// </summary>
        public void _a_G_Proc151()
        {
            _o_cmd = new _a_C_mydb();
            string _a_L_query = @"ALTER TABLE FACTOR ADD  serial_code NUMERIC(18,0)";
            try{
                _o_cmd._a_G_TransWithOutMessage(_a_L_query);
            }catch{

            }
            _a_L_query = @"ALTER TABLE FACTOR_LOG ADD  serial_code NUMERIC(18,0)";
            try{
                _o_cmd._a_G_TransWithOutMessage(_a_L_query);
            }catch{

            }
            // Same -1 skip value as in step 150: if the count fails, the copy is skipped.
            double _a_L_val = -1;

            try
            {
                // The copy below runs only while some FACTOR row with a jewel code still has a
                // null serial_code.
                _a_L_val = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM FACTOR WHERE serial_code is null AND RTRIM(jew_code)!='' ").Trim());
            }
            catch
            {
                _a_L_val = -1;
            }

            if (_a_L_val > 0)
            {
                try
                {
                    DataTable _a_L_tb_jfactor = new DataTable();
                    DataTable _a_L_tb_factor = new DataTable();
                    // Loads the full JFACTOR table into memory once, so the matching below needs
                    // no further reads, only the updates.
                    _o_cmd._a_G_selectReader("SELECT jew_code,serial_code FROM JFACTOR", _a_L_tb_jfactor);
                    _o_cmd._a_G_selectReader("SELECT jew_code,serial_factor FROM FACTOR WHERE jew_code!='' OR jew_code IS NOT NULL", _a_L_tb_factor);

                    // For each FACTOR row, the inner loop finds the first JFACTOR row with the
                    // same trimmed jew_code, and the break stops at that match. For example,
                    // FACTOR jew_code A with serial_factor 7 and JFACTOR A with serial_code 3
                    // produce UPDATE FACTOR SET serial_code=3 WHERE serial_factor=7. That update
                    // sets every FACTOR row sharing serial_factor 7, not just the current one. The
                    // comparison costs rows times rows, but there is at most one update per FACTOR
                    // row.
                    for (int iii = 0; iii < _a_L_tb_factor.Rows.Count; iii++)
                    {
                        for (int jjj = 0; jjj < _a_L_tb_jfactor.Rows.Count; jjj++)
                        {
                            if (_a_L_tb_jfactor.Rows[jjj][0].ToString().Trim()==_a_L_tb_factor.Rows[iii][0].ToString().Trim())
                            {
                                _a_L_query = "UPDATE FACTOR SET serial_code=" + _a_L_tb_jfactor.Rows[jjj][1].ToString().Trim() + " WHERE serial_factor=" + _a_L_tb_factor.Rows[iii][1].ToString().Trim();
                                // The try block surrounds both loops, so one failing update ends
                                // the whole copy and leaves the rows after it unchanged.
                                _o_cmd._a_G_TransWithOutMessage(_a_L_query);
                                break;
                            }
                        }
                    }
                }
                catch
                { 
                    
                }
            }
        }
        /// <summary>
        /// Adds symbul_kala to TALA; if the column already exists, the step has no effect.
        /// </summary>
        public void _a_G_Proc152()
        {
            _o_cmd = new _a_C_mydb();
            string _a_L_query = @"ALTER TABLE TALA ADD  symbul_kala NVARCHAR(100) ";
            try{
                _o_cmd._a_G_TransWithOutMessage(_a_L_query);
            }catch{

            }
        }

        /// <summary>
        /// Creates SP_DAFTAR2_KOL_TALA with CREATE, so a second run fails on the existing procedure
        /// and is ignored.
        /// </summary>
        public void _a_G_Proc153()
        {
            _o_cmd = new _a_C_mydb();
            // The procedure nets bed_gns minus bes_gns from vMOEIN before @date1 for the account
            // prefix, and places the result on one side: a net 2.5 gives bed 2.5 and bes 0, and a
            // NULL sum gives both 0. That opening row, with sho_sanad 0 and serial_moein 0, is
            // joined to range rows having nonzero bed_gns or bes_gns, sorted by date_sanad then
            // serial_moein. tmande and mande come back as constants, the same for every row.
            string _a_L_query = @"CREATE PROCEDURE [dbo].[SP_DAFTAR2_KOL_TALA] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit  AS  	IF(@getMande=1) 	BEGIN 		DECLARE @snd_date nchar(10) 		DECLARE @snd_no numeric 		DECLARE @serial numeric 		DECLARE @snd_sharh nvarchar(100) 		DECLARE @bed numeric(12,3)  		DECLARE @bes numeric(12,3) 		 		SET @snd_date=@date1 		SET @snd_no=0 		SET @serial=0 		SET @snd_sharh='مانده از قبل' 		SET @bed=0 		SET @bes=0 		 		 		 		SELECT  @bed=SUM(bed_gns-bes_gns)  		FROM vMOEIN 		WHERE SUBSTRING(kol_no,1,2)=@kol_no   			  AND  			  date_sanad<@date1 		  		IF(@bed>0) 		BEGIN  			SET @bed=@bed*1 			SET @bes=0 		END 		ELSE IF(@bed<0) 		BEGIN 		   SET @bes=@bed*-1 		   SET @bed=0 		END 		ELSE  			BEGIN  				SET @bed=0 				SET @bes=0 			END 		  	SELECT @snd_date 'date_sanad', 		   @snd_no 'sho_sanad', 		   @serial 'serial_moein', 		   @snd_sharh 'sharh', 		   @bed 'bed', 		   @bes 'bes', 		   'بد' AS 'tmande', 		   0 AS 'mande', 		   0 AS 'marjoei' UNION  	SELECT date_sanad 'date_sanad', 		   sho_sanad 'sho_sanad', 		   serial_moein  'serial_moein', 		   sharh 'sharh', 		   bed_gns 'bed', 		   bes_gns 'bes', 		   'بد' AS 'tmande', 		   0 AS 'mande', 		   marjoei 		    	FROM vMOEIN 	WHERE  		   SUBSTRING(kol_no,1,2)=@kol_no 		   AND 		   date_sanad BETWEEN @date1 AND @date2 		   AND  		   (bed_gns!=0 OR bes_gns!=0)     ORDER BY date_sanad,serial_moein 		     END  ELSE BEGIN SELECT date_sanad 'date_sanad', 	   sho_sanad 'sho_sanad', 	   serial_moein  'serial_moein', 	   sharh 'sharh', 	   bed_gns 'bed', 	   bes_gns 'bes', 	   'بد' AS 'tmande', 	   0 AS 'mande', 	   marjoei 	    FROM vMOEIN WHERE  	   SUBSTRING(kol_no,1,2)=@kol_no 	   AND 	   date_sanad BETWEEN @date1 AND @date2 	   AND  	   (bed_gns!=0 OR bes_gns!=0)  ORDER BY date_sanad,serial_moein   END";
            try{
                _o_cmd._a_G_TransWithOutMessage(_a_L_query);
            }catch{

            }
        }



        /// <summary>
        /// Creates SP_DAFTAR2_KOL_RIAL, the rial counterpart of step 153; like 153, it fails
        /// quietly if the procedure already exists.
        /// </summary>
        public void _a_G_Proc154()
        {
            _o_cmd = new _a_C_mydb();
            // Same flow as step 153, but it uses bed_nag and bes_nag. Here @bed and @bes are
            // declared as numeric with no precision, which SQL Server treats as numeric(18,0). The
            // opening balance is therefore held as a whole number, while step 153 keeps three
            // decimals with numeric(12,3). Range rows come straight from vMOEIN, so only the
            // opening row has this rounding.
            string _a_L_query = @"CREATE PROCEDURE [dbo].[SP_DAFTAR2_KOL_RIAL] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit 	 AS  IF(@getMande=1) BEGIN 	DECLARE @snd_date nchar(10) 	DECLARE @snd_no numeric 	DECLARE @serial numeric 	DECLARE @snd_sharh nvarchar(100) 	DECLARE @bed numeric  	DECLARE @bes numeric 	 	SET @snd_date=@date1 	SET @snd_no=0 	SET @serial=0 	SET @snd_sharh='مانده از قبل' 	SET @bed=0 	SET @bes=0 	 	 	 	SELECT  @bed=SUM(bed_nag-bes_nag)  	FROM vMOEIN 	WHERE SUBSTRING(kol_no,1,2)=@kol_no   		  AND  		  date_sanad<@date1 	 	IF(@bed>0) 	BEGIN  		SET @bed=@bed*1 		SET @bes=0 	END 	ELSE IF(@bed<0) 	BEGIN 	   SET @bes=@bed*-1 	   SET @bed=0 	END 	ELSE  		BEGIN  			SET @bed=0 			SET @bes=0 		END 	 	 	SELECT @snd_date 'date_sanad', 		   @snd_no 'sho_sanad', 		   @serial 'serial_moein', 		   @snd_sharh 'sharh', 		   @bed 'bed', 		   @bes 'bes', 		   'بد' AS 'tmande', 		   0 AS 'mande', 		   0 AS 'marjoei' UNION  	SELECT date_sanad 'date_sanad', 		   sho_sanad 'sho_sanad', 		   serial_moein  'serial_moein', 		   sharh 'sharh', 		   bed_nag 'bed', 		   bes_nag 'bes', 		   'بد' AS 'tmande', 		   0 AS 'mande', 		   marjoei 		    	FROM vMOEIN 	WHERE  		   SUBSTRING(kol_no,1,2)=@kol_no 		   AND 		   date_sanad BETWEEN @date1 AND @date2 		   AND  		   (bed_nag!=0 OR bes_nag!=0)     ORDER BY date_sanad,serial_moein 		     END  ELSE BEGIN SELECT date_sanad 'date_sanad', 	   sho_sanad 'sho_sanad', 	   serial_moein  'serial_moein', 	   sharh 'sharh', 	   bed_nag 'bed', 	   bes_nag 'bes', 	   'بد' AS 'tmande', 	   0 AS 'mande', 	   marjoei 	    FROM vMOEIN WHERE  SUBSTRING(kol_no,1,2)=@kol_no AND date_sanad BETWEEN @date1 AND @date2 AND  (bed_nag!=0 OR bes_nag!=0)   ORDER BY date_sanad,serial_moein   END";
            try{
                _o_cmd._a_G_TransWithOutMessage(_a_L_query);
            }catch{

            }
        }

        
    }

}
