/*
 * Rewrites six existing SQL Server stored procedures that list dated rows for one @kol_no between
 * @date1 and @date2. Each method sends an ALTER PROCEDURE statement built as one concatenated
 * string, and every method takes the same path: it stores a new PUB.DB._a_C_mydb in the shared
 * _o_cmd field, builds the text, hands it to _a_G_TransWithOutMessage and discards any exception
 * from that call. All six procedures take the same four parameters and branch on @getMande. When
 * it is 1, a synthetic opening row comes ahead of the in-range rows; it holds the net of all
 * amounts dated before @date1, split by sign into two non-negative columns. Otherwise only the
 * in-range rows are returned.
 */
namespace Telbelio.Classes.Db.Admin.Upgrade
{
    public partial class _a_C_Upgrade
    {
        public void _a_G_Proc13()
        {
            // _o_cmd is a field shared by every method of this partial class. Each method
            // overwrites it with a fresh instance before using it, so after this line it refers to
            // the instance that sends SP_RIZ_MOEIN's text, and the previous one is no longer held
            // here.
            _o_cmd = new PUB.DB._a_C_mydb();
            // With @getMande=1 the body zero-fills its locals and then nets three amounts over
            // rows of this kol_no dated strictly before @date1. SUM(vazn750_khroj-vazn750_vorod)
            // skips two noe_factor values; SUM(jam_khroj-jam_vorod) and SUM(arz_bed-arz_bes) cover
            // every such row. Each net is split by sign: -12.5 gives vazn750_vorod 12.5 and
            // vazn750_khroj 0, while 40 stays in vazn750_khroj with vazn750_vorod 0. With no
            // earlier rows, SUM yields NULL, both IF tests fail, and the ELSE sets both to 0. The
            // vazn750 locals are numeric(12,3); the jam and arz locals are plain numeric with
            // scale 0, so their nets lose decimals.
            string _LStr_Qry = "ALTER PROCEDURE [dbo].[SP_RIZ_MOEIN] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit "
                                                      + " AS"
                                                      + " IF(@getMande=1)"
                                                      + " BEGIN" 
                                                      + "	DECLARE @snd_date nchar(10)" 
                                                      + "	DECLARE @tik_factor nchar(1)" 
                                                      + "	DECLARE @snd_no numeric" 
                                                      + "	DECLARE @madrak nvarchar(10)" 
                                                      + "	DECLARE @noe_factor nvarchar(20)" 
                                                      + "	DECLARE @tavasot nvarchar(100)" 
                                                      + "	DECLARE @code_kala nchar(4)" 
                                                      + "	DECLARE @jew_code nchar(10)" 
                                                      + "	DECLARE @sharh nvarchar(100)" 
                                                      + "	DECLARE @tedad numeric" 
                                                      + "	DECLARE @darsad numeric(5,2)" 
                                                      + "	DECLARE @vazn numeric(12,3)"
                                                      + "	DECLARE @ayar numeric(6,2)" 
                                                      + "	DECLARE @vazn750_khroj numeric(12,3)" 
                                                      + "	DECLARE @vazn750_vorod numeric(12,3)" 
                                                      + "	DECLARE @tmande_tala nvarchar(2) " 
                                                      + "	DECLARE @mande_tala numeric" 
                                                      + "	DECLARE @karmozd numeric" 
                                                      + "	DECLARE @fee numeric" 
                                                      + "	DECLARE @jam_khroj numeric" 
                                                      + "	DECLARE @jam_vorod numeric"
                                                      + "	DECLARE @tmande_rial nvarchar(2)"
                                                      + "	DECLARE @mande_rial numeric"
                                                      + "	DECLARE @arz_bed numeric"
                                                      + "	DECLARE @arz_bes numeric"
                                                      + "	DECLARE @mande_arz numeric"
                                                      + "	"
                                                      + "	"+
                                                      "	SET @snd_date =@date1" + 
                                                      "	SET @snd_no =0" + 
                                                      "	SET @madrak =''" + 
                                                      "	SET @noe_factor =''" + 
                                                      "	SET @tavasot ='" + "مانده از قبل" + "'" + 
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
                                                      " " + "" + "" + "" + "" + 
                                                      " SET @mande_tala =0 " + "" + 
                                                      "	SET @karmozd =0" + 
                                                      "	SET @fee =0" + 
                                                      "	SET @jam_khroj =0" + 
                                                      "	SET @jam_vorod =0" + 
                                                      "	SET @tmande_rial =''" + 
                                                      "	SET @mande_rial =0" + 
                                                      "	SET @arz_bed =0" + 
                                                      "	SET @arz_bes =0" + 
                                                      "	SET @mande_arz =0" + 
                                                      "	 " + 
                                                      "	 " + 
                                                      "	SELECT " + " @vazn750_khroj=" + "SUM(vazn750_khroj-vazn750_vorod) " + " FROM vRIZ_FACTOR2 " + " WHERE kol_no=@kol_no " + "" + "		  AND " + 
                                                      "		  date_sanad<@date1 " + "	AND" +
                                                      "	  noe_factor!='خريد' " + "	AND" + 
                                                      "	  noe_factor!='فروش' " + 
                                                      "	  " + 
                                                      "	IF(@vazn750_khroj>0) " + "	BEGIN  " + 
                                                      "		SET @vazn750_khroj=@vazn750_khroj*1 " + 
                                                      "		SET @vazn750_vorod=0 " + "	END " + 
                                                      "	ELSE IF(@vazn750_khroj<0) " + "	BEGIN " + 
                                                      "	   SET @vazn750_vorod=@vazn750_khroj*-1 " + 
                                                      "	   SET @vazn750_khroj=0 " + "	END " + 
                                                      "	ELSE  " + "		BEGIN " + 
                                                      "			SET @vazn750_khroj=0 "  +
                                                      "			SET @vazn750_vorod=0 " + 
                                                      "		END " + 
                                                      "	SELECT " + " @jam_khroj=" + "SUM(jam_khroj-jam_vorod) " + " FROM vRIZ_FACTOR2 " + " WHERE kol_no=@kol_no " + "" + "		  AND " + 
                                                      "		  date_sanad<@date1 " + 
                                                      "	  " + 
                                                      "	IF(@jam_khroj>0) " + "	BEGIN  " + 
                                                      "		SET @jam_khroj=@jam_khroj*1 " + 
                                                      "		SET @jam_vorod=0 " + "	END " + 
                                                      "	ELSE IF(@jam_khroj<0) " + "	BEGIN " + 
                                                      "	   SET @jam_vorod=@jam_khroj*-1 " + 
                                                      "	   SET @jam_khroj=0 " + "	END " + 
                                                      "	ELSE  " + "		BEGIN " + 
                                                      "			SET @jam_khroj=0 "  +
                                                      "			SET @jam_vorod=0 "  +
                                                      "		END " +
                                                      "	 " + 
                                                      "	SELECT " + " @arz_bed=" +    "SUM(arz_bed-arz_bes) "      + 
                                                      " FROM vRIZ_FACTOR2 " + 
                                                      " WHERE kol_no=@kol_no " + "" + "		  AND " + 
                                                      "		  date_sanad<@date1 " + 
                                                      "	IF(@arz_bed>0) " + "	BEGIN  " + 
                                                      "		SET @arz_bed=@arz_bed*1 " + 
                                                      "		SET @arz_bes=0 " + "	END " + 
                                                      "	ELSE IF(@arz_bed<0) " + "	BEGIN " + 
                                                      "	   SET @arz_bes=@arz_bed*-1 " + 
                                                      "	   SET @arz_bed=0 " + "	END " + 
                                                      "	ELSE  " + "		BEGIN " + 
                                                      "			SET @arz_bes=0 "  +
                                                      "			SET @arz_bed=0 "  +
                                                      "		END " +
                                                      "	 " + 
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
                                                      "		   -1 AS 'serial_factor' " + 
                                                      "UNION " + 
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
                                                      "           'بد' 'tmande_arz'," +
                                                      "           0 'arz_mande', " + 
		                                              "		   jam_khroj, " + 
                                                      "		   jam_vorod, " + 
                                                      "		   'بد' 'tmande_rial', " +
                                                      "		   0 'mande_rial', " +
                                                      "		   marjoei, " + 
                                                      "		   serial_factor " + 
                                                      "		    " + 
                                                      "	FROM vRIZ_FACTOR2 " + 
                                                      "	WHERE  " + "		   kol_no=@kol_no " + 
                                                      "		   AND " + "		   date_sanad BETWEEN @date1 AND @date2 " + 
                                                      "		   AND  " + 
                                                      "		   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0)   " +
                                                      "  ORDER BY date_sanad,sho_sanad,serial_factor " +
                                                      "		    " +
                                                      " END " + 
                                                      "ELSE" + 
                                                      " BEGIN " + 
                                                      "SELECT tik_factor, " + 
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
                                                      "       arz_bed, " +
                                                      "       arz_bes, " +
                                                      "       'بد' 'tmande_arz', " +
                                                      "       0 'arz_mande', " + 
		                                              "		   jam_khroj, " + 
                                                      "		   jam_vorod, " + 
                                                      "		   'بد' 'tmande_rial', " + 
                                                      "		   0 'mande_rial', " + 
                                                      "		   marjoei, " + 
                                                      "		   serial_factor " + 
                                                      "		    " + 
                                                      "	FROM vRIZ_FACTOR2 WHERE  " +
                                                      "		   kol_no=@kol_no " + 
                                                      "		   AND " + "		   date_sanad BETWEEN @date1 AND @date2 " + 
                                                      "		   AND  " + 
                                                      "		   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0) " +
                                                      "ORDER BY date_sanad,sho_sanad,serial_factor " +
                                                      "  END ";

            // Only the call below is guarded. The empty catch discards whatever that call throws,
            // so the method returns normally either way and its caller gets no sign of whether
            // SP_RIZ_MOEIN was changed. If SQL Server rejects the ALTER, the previous definition
            // of the procedure stays in force, and callers of the procedure keep getting the older
            // result shape with nothing here to show it.
            try
            {
                // The whole definition goes as one batch, which ALTER PROCEDURE needs because it
                // must be the only statement in its batch; the procedure must already exist. In
                // the @getMande=1 branch the opening row carries date_sanad=@date1, sho_sanad 0,
                // serial_factor -1 and a NULL tik_factor, since nothing assigns @tik_factor. ORDER
                // BY date_sanad, sho_sanad, serial_factor applies to the whole UNION. UNION also
                // drops a view row that exactly duplicates another, and it takes column names from
                // the opening row, so the view's arz_mande column surfaces as mande_arz.
                _o_cmd._a_G_TransWithOutMessage(_LStr_Qry);
            }
            catch
            {
            }
        }

        public void _a_G_Proc14()
        {
            // Replaced again rather than reused; the new instance is the one that receives
            // SP_DAFTAR_KOL_TALA's text below.
            _o_cmd = new PUB.DB._a_C_mydb();
            // @bed is numeric(12,3), so the earlier net keeps three decimals, and a magnitude
            // above 999999999.999 raises an overflow error. The opening row uses @date1, sho_sanad
            // 0 and serial_moein 0, which the CASE in ORDER BY maps to 0. That puts it ahead of
            // other rows on @date1, unless those also have both values 0. Remaining ties sort by
            // marjoei descending, then serial_moein. The UNION sits inside derived table t because
            // SQL Server accepts on a UNION only ORDER BY items that appear in its select list,
            // and the CASE expression does not.
            string _LStr_Qry = "ALTER PROCEDURE [dbo].[SP_DAFTAR_KOL_TALA] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit " +
                                                      "  AS " +
                                                      "  IF(@getMande=1) " +
                                                      "  BEGIN " +
                                                      "		DECLARE @snd_date nchar(10) " +
                                                      "		DECLARE @snd_no numeric " +
                                                      "		DECLARE @serial numeric " +
                                                      "		DECLARE @snd_sharh nvarchar(100) " + 
                                                      "		DECLARE @bed numeric(12,3)  " +
                                                      "		DECLARE @bes numeric(12,3) " +
                                                      "		 " +
                                                      "		SET @snd_date=@date1 " +
                                                      "		SET @snd_no=0 " +
                                                      "		SET @serial=0 " +
                                                      "		SET @snd_sharh='" + "مانده از قبل" + "' " +
                                                      "		SET @bed=0 " +
                                                      "		SET @bes=0 " +
                                                      "		 " +
                                                      "		 " +
                                                      "		 " +
                                                      "		SELECT " + " @bed=" + "SUM(bed_gns-bes_gns) " + " FROM vMOEIN " + " WHERE SUBSTRING(kol_no,1,2)=@kol_no " + "" + "			  AND " +
                                                      "			  date_sanad<@date1 " +
                                                      "		 " +
                                                      "		IF(@bed>0) " +
                                                      "		BEGIN  " +
                                                      "			SET @bed=@bed*1 " +
                                                      "			SET @bes=0 " +
                                                      "		END " +
                                                      "		ELSE IF(@bed<0) " +
                                                      "		BEGIN " +
                                                      "		   SET @bes=@bed*-1 " +
                                                      "		   SET @bed=0 " +
                                                      "		END " +
                                                      "		ELSE " +
                                                      "			BEGIN  " +
                                                      "				SET @bed=0 " +
                                                      "				SET @bes=0 " +
                                                      "			END " +
                                                      "		 " +
                                                      "	SELECT * FROM (SELECT @snd_date 'date_sanad', " + 
                                                      "		   @snd_no 'sho_sanad', " + 
                                                      "		   @serial 'serial_moein', " + 
                                                      "		   @snd_sharh 'sharh', " + 
                                                      "		   @bed 'bed', " + 
                                                      "		   @bes 'bes', " + 
                                                      "		   'بد' AS 'tmande', " + 
                                                      "		   0 AS 'mande', " + 
                                                      "		   0 AS 'marjoei' " +
                                                      "UNION " +
                                                      "	SELECT date_sanad 'date_sanad', " +
                                                      "		   sho_sanad 'sho_sanad', " +
                                                      "		   serial_moein  'serial_moein', " +
                                                      "		   sharh 'sharh', " +
                                                      "		   bed_gns 'bed', " +
                                                      "		   bes_gns 'bes', " +
                                                      "		   'بد' AS 'tmande', " +
                                                      "		   0 AS 'mande', " +
                                                      "		   marjoei " +
                                                      "		    " +
                                                      "	FROM vMOEIN " +
                                                      "	WHERE  " +
                                                      "		   SUBSTRING(kol_no,1,2)=@kol_no " +
                                                      "		   AND " +
                                                      "		   date_sanad BETWEEN @date1 AND @date2 " +
                                                      "		   AND  " +
                                                      "		   (bed_gns!=0 OR bes_gns!=0)   " +
                                                      "  ) AS t ORDER BY date_sanad,CASE WHEN sho_sanad=0 AND serial_moein=0 THEN 0 ELSE 1 END,marjoei DESC,serial_moein " +
                                                      "		    " +
                                                      " END " +
                                                      "ELSE" +
                                                      " BEGIN " +
                                                      "SELECT date_sanad 'date_sanad', " + 
                                                      "		   sho_sanad 'sho_sanad', " + 
                                                      "		   serial_moein  'serial_moein', " + 
                                                      "		   sharh 'sharh', " + 
                                                      "		   bed_gns 'bed', " +
                                                      "		   bes_gns 'bes', " + 
                                                      "		   'بد' AS 'tmande', " + 
                                                      "		   0 AS 'mande', " + 
                                                      "		   marjoei " +
                                                      "		    " +
                                                      "	FROM vMOEIN WHERE  " +
                                                      "		   SUBSTRING(kol_no,1,2)=@kol_no " +
                                                      "		   AND " +
                                                      "		   date_sanad BETWEEN @date1 AND @date2 " +
                                                      "		   AND  " +
                                                      "		   (bed_gns!=0 OR bes_gns!=0)  " +
                                                      "ORDER BY date_sanad,marjoei DESC,serial_moein " +
                                                      "  END";

            // Any exception raised while sending SP_DAFTAR_KOL_TALA's text stops here and the
            // method returns normally. If the ALTER was refused, the procedure keeps its earlier
            // body and nothing in this method records the outcome.
            try
            {
                // The text sent here also holds the ELSE branch, used when @getMande is 0 or NULL.
                // It returns only the in-range rows, ordered by date_sanad, marjoei descending,
                // serial_moein, with no CASE key because no opening row exists. Without a UNION it
                // keeps rows that duplicate each other exactly, so the same data can return more
                // rows in this branch than in the other.
                _o_cmd._a_G_TransWithOutMessage(_LStr_Qry);
            }
            catch
            {
            }

        }

        /// <summary>
        /// Redefines SP_DAFTAR_KOL_RIAL. It uses the same two-character kol_no prefix match,
        /// branching, opening row and ordering as SP_DAFTAR_KOL_TALA, but every amount comes from
        /// bed_nag and bes_nag, and a row is kept only when one of those two is non-zero. The nine
        /// output columns keep the names of SP_DAFTAR_KOL_TALA: date_sanad, sho_sanad,
        /// serial_moein, sharh, bed, bes, tmande, mande and marjoei.
        /// </summary>
        public void _a_G_Proc15()
        {
            // _o_cmd is not read before being overwritten, so whatever instance the previous step
            // left in it plays no part in this step.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Here @bed and @bes are plain numeric with scale 0, so the earlier net
            // SUM(bed_nag-bes_nag) is rounded to a whole number on assignment. A net of -1250.6
            // becomes @bed -1251, and the sign split then gives bes 1251 and bed 0. A net of
            // exactly 0, or NULL when no rows precede @date1, leaves both at 0, yet the opening
            // row is still returned. The ELSE branch's WHERE is written with fewer string pieces
            // but tests the same prefix, date range and non-zero condition.
            string _LStr_Qry = "ALTER PROCEDURE [dbo].[SP_DAFTAR_KOL_RIAL] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit  " +
                                                      "	 AS " +
                                                      "	 IF(@getMande=1) " +
                                                      "	 BEGIN " +
                                                      "		DECLARE @snd_date nchar(10) " +
                                                      "		DECLARE @snd_no numeric " +
                                                      "		DECLARE @serial numeric " +
                                                      "		DECLARE @snd_sharh nvarchar(100) " +
                                                      "		DECLARE @bed numeric  " +
                                                      "		DECLARE @bes numeric " +
                                                      "		 " +
                                                      "		SET @snd_date=@date1 " +
                                                      "		SET @snd_no=0 " +
                                                      "		SET @serial=0 " +
                                                      "		SET @snd_sharh='" + "مانده از قبل" + "' " +
                                                      "		SET @bed=0 " +
                                                      "		SET @bes=0 " +
                                                      "		 " +
                                                      "		 " +
                                                      "		 " +
                                                      "		SELECT " + " @bed=" + "SUM(bed_nag-bes_nag) " + " FROM vMOEIN " + " WHERE SUBSTRING(kol_no,1,2)=@kol_no " + "" + "			  AND " +
                                                      "			  date_sanad<@date1 " +
                                                      "		 " +
                                                      "		IF(@bed>0) " +
                                                      "		BEGIN  " +
                                                      "			SET @bed=@bed*1 " +
                                                      "			SET @bes=0 " +
                                                      "		END " +
                                                      "		ELSE IF(@bed<0) " +
                                                      "		BEGIN " +
                                                      "		   SET @bes=@bed*-1 " +
                                                      "		   SET @bed=0 " +
                                                      "		END " +
                                                      "		ELSE " +
                                                      "			BEGIN  " +
                                                      "				SET @bed=0 " +
                                                      "				SET @bes=0 " +
                                                      "			END " +
                                                      "		 " +
                                                      "		 " +
                                                      "	SELECT * FROM (SELECT @snd_date 'date_sanad', " + 
                                                      "		   @snd_no 'sho_sanad', " + 
                                                      "		   @serial 'serial_moein', " + 
                                                      "		   @snd_sharh 'sharh', " + 
                                                      "		   @bed 'bed', " + 
                                                      "		   @bes 'bes', " + 
                                                      "		   'بد' AS 'tmande', " + 
                                                      "		   0 AS 'mande', " + "		   0 AS 'marjoei' " +
                                                      "UNION " +
                                                      "	SELECT date_sanad 'date_sanad', " +
                                                      "		   sho_sanad 'sho_sanad', " +
                                                      "		   serial_moein  'serial_moein', " +
                                                      "		   sharh 'sharh', " +
                                                      "		   bed_nag 'bed', " +
                                                      "		   bes_nag 'bes', " +
                                                      "		   'بد' AS 'tmande', " +
                                                      "		   0 AS 'mande', " +
                                                      "		   marjoei " +
                                                      "		    " +
                                                      "	FROM vMOEIN " +
                                                      "	WHERE  " +
                                                      "		   SUBSTRING(kol_no,1,2)=@kol_no " +
                                                      "		   AND " +
                                                      "		   date_sanad BETWEEN @date1 AND @date2 " +
                                                      "		   AND  " +
                                                      "		   (bed_nag!=0 OR bes_nag!=0)   " +
                                                      "  ) AS t ORDER BY date_sanad,CASE WHEN sho_sanad=0 AND serial_moein=0 THEN 0 ELSE 1 END,marjoei DESC,serial_moein " +
                                                      "		    " +
                                                      " END " +
                                                      "ELSE" +
                                                      " BEGIN " +
                                                      "SELECT date_sanad 'date_sanad', " + 
                                                      "		   sho_sanad 'sho_sanad', " + 
                                                      "		   serial_moein  'serial_moein', " + 
                                                      "		   sharh 'sharh', " + 
                                                      "		   bed_nag 'bed', " +
                                                      "		   bes_nag 'bes', " + 
                                                      "		   'بد' AS 'tmande', " + 
                                                      "		   0 AS 'mande', " + 
                                                      "		   marjoei " +
                                                      "		    " +
                                                      "	FROM vMOEIN WHERE " + " SUBSTRING(kol_no,1,2)=@kol_no " 
                                                      + "AND date_sanad BETWEEN @date1 AND @date2 " + "AND" + " (bed_nag!=0 OR bes_nag!=0) " +
                                                      "  ORDER BY date_sanad,marjoei DESC,serial_moein " +
                                                      "  END";

            // Swallows any exception from the call, so a refused ALTER leaves SP_DAFTAR_KOL_RIAL
            // as it was, with no report to the caller.
            try
            {
                // Sent as a single batch. ALTER PROCEDURE must stand alone in its batch and
                // replaces the whole body, so both branches defined above take effect together or
                // not at all.
                _o_cmd._a_G_TransWithOutMessage(_LStr_Qry);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Redefines SP_DAFTAR_KOL_ALL, which joins the gold and rial views of the two prefix
        /// procedures into one row set. Each row carries bed_gns and bes_gns as bed_g and bes_g,
        /// and bed_nag and bes_nag as bed_r and bes_r, each pair with its own literal tmande_* and
        /// zero mande_* column: 13 columns in all. Matching uses the same two-character kol_no
        /// prefix, and a row is kept when any of the four amounts is non-zero. A row with only a
        /// gns amount therefore appears with zeros in the _r columns.
        /// </summary>
        public void _a_G_Proc16()
        {
            // The field again gets a new instance; this method builds its text only after that
            // assignment, and the text does not depend on it.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Both nets come from one SELECT over the same earlier rows, so they always see
            // identical row sets; @bed_g is numeric(12,3) and @bed_r has scale 0. The two sign
            // splits run independently: nets of -2.5 and 3000 give bes_g 2.5, bed_g 0, bed_r 3000
            // and bes_r 0. With no earlier rows both SUMs are NULL and all four values end at 0.
            // The opening row sorts first on @date1 through the same CASE key, and derived table t
            // lets that CASE sit in ORDER BY.
            string _LStr_Qry = "ALTER PROCEDURE [dbo].[SP_DAFTAR_KOL_ALL] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit" +
                                                      " AS " +
                                                      " IF(@getMande=1) " +
                                                      " BEGIN" +
                                                      "	DECLARE @snd_date nchar(10)" +
                                                      "	DECLARE @snd_no numeric" +
                                                      "	DECLARE @serial numeric" +
                                                      "	DECLARE @snd_sharh nvarchar(100)" +
                                                      "	DECLARE @bed_g numeric(12,3) " +
                                                      "	DECLARE @bes_g numeric(12,3)" +
                                                      "	DECLARE @bed_r numeric " +
                                                      "	DECLARE @bes_r numeric" +
                                                      "	" +
                                                      "	SET @snd_date=@date1" +
                                                      "	SET @snd_no=0" +
                                                      "	SET @serial=0" +
                                                      "	SET @snd_sharh='" + "مانده از قبل" + "'" +
                                                      "	SET @bed_g=0" +
                                                      "	SET @bes_g=0" +
                                                      "	SET @bed_r=0" +
                                                      "	SET @bes_r=0" +
                                                      "	" +
                                                      "	" +
                                                      "	" +
                                                      "	SELECT " + " @bed_g=" + "SUM(bed_gns-bes_gns), " + " @bed_r=" + "SUM(bed_nag-bes_nag) " + " FROM vMOEIN " + " WHERE SUBSTRING(kol_no,1,2)=@kol_no " + "" + "		  AND " +
                                                      "		  date_sanad<@date1 " +
                                                      "	  " +
                                                      "	IF(@bed_g>0) " +
                                                      "	BEGIN  " +
                                                      "		SET @bed_g=@bed_g*1 " +
                                                      "		SET @bes_g=0 " +
                                                      "	END " +
                                                      "	ELSE IF(@bed_g<0) " +
                                                      "	BEGIN " +
                                                      "	   SET @bes_g=@bed_g*-1 " +
                                                      "	   SET @bed_g=0 " +
                                                      "	END " +
                                                      "	ELSE " +
                                                      "		BEGIN  " +
                                                      "			SET @bed_g=0 " +
                                                      "			SET @bes_g=0 " +
                                                      "		END   " +
                                                      " " +
                                                      "	IF(@bed_r>0) " +
                                                      "	BEGIN  " +
                                                      "		SET @bed_r=@bed_r*1 " +
                                                      "		SET @bes_r=0 " +
                                                      "	END " +
                                                      "	ELSE IF(@bed_r<0) " +
                                                      "	BEGIN " +
                                                      "	   SET @bes_r=@bed_r*-1 " +
                                                      "	   SET @bed_r=0 " +
                                                      "	END " +
                                                      "	ELSE " +
                                                      "		BEGIN  " +
                                                      "			SET @bed_r=0 " +
                                                      "			SET @bes_r=0 " +
                                                      "		END " +
                                                      "	  " +
                                                      "	SELECT * FROM (SELECT @snd_date 'date_sanad', " + 
                                                      "		   @snd_no 'sho_sanad', " + 
                                                      "		   @serial 'serial_moein', " + 
                                                      "		   @snd_sharh 'sharh', " + 
                                                      "		   @bed_g 'bed_g', " + 
                                                      "		   @bes_g 'bes_g', " + 
                                                      "		   'بد' AS 'tmande_g', " + 
                                                      "		   0 AS 'mande_g', " + 
                                                      "		   @bed_r 'bed_r', " + 
                                                      "		   @bes_r 'bes_r', " +
                                                      "		   'بد' AS 'tmande_r', " + 
                                                      "		   0 AS 'mande_r', " + 
                                                      "		   0 AS 'marjoei' " +
                                                      "UNION " +
                                                      "	SELECT date_sanad 'date_sanad', " +
                                                      "		   sho_sanad 'sho_sanad', " +
                                                      "		   serial_moein  'serial_moein', " +
                                                      "		   sharh 'sharh', " +
                                                      "		   bed_gns 'bed_g', " +
                                                      "		   bes_gns 'bes_g', " +
                                                      "		   'بد' AS 'tmande_g', " +
                                                      "		   0 AS 'mande_g', " +
                                                      "		   bed_nag 'bed_r', " +
                                                      "		   bes_nag 'bes_r', " +
                                                      "		   'بد' AS 'tmande_r', " +
                                                      "		   0 AS 'mande_r', " +
                                                      "		   marjoei " +
                                                      "		    " +
                                                      "	FROM vMOEIN " +
                                                      "	WHERE  " +
                                                      "		   SUBSTRING(kol_no,1,2)=@kol_no " +
                                                      "		   AND " +
                                                      "		   date_sanad BETWEEN @date1 AND @date2 " +
                                                      "		   AND  " +
                                                      "		   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0)    " +
                                                      "  ) AS t ORDER BY date_sanad,CASE WHEN sho_sanad=0 AND serial_moein=0 THEN 0 ELSE 1 END,marjoei DESC,serial_moein " +
                                                      "		    " +
                                                      " END " +
                                                      "ELSE" +
                                                      " BEGIN " +
                                                      "SELECT date_sanad 'date_sanad', " + 
                                                      "		   sho_sanad 'sho_sanad', " + 
                                                      "		   serial_moein  'serial_moein', " + 
                                                      "		   sharh 'sharh', " + 
                                                      "		   bed_gns 'bed_g', " +
                                                      "		   bes_gns 'bes_g', " + 
                                                      "		   'بد' AS 'tmande_g', " + 
                                                      "		   0 AS 'mande_g', " + 
                                                      "		   bed_nag 'bed_r', " +
                                                      "		   bes_nag 'bes_r', " + 
                                                      "		   'بد' AS 'tmande_r', " +
                                                      "		   0 AS 'mande_r', " +
                                                      "		   marjoei " +
                                                      "		    " +
                                                      "	FROM vMOEIN WHERE  " +
                                                      "		   SUBSTRING(kol_no,1,2)=@kol_no " +
                                                      "		   AND " +
                                                      "		   date_sanad BETWEEN @date1 AND @date2 " +
                                                      "		   AND  " +
                                                      "		   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0) " +
                                                      "ORDER BY date_sanad,marjoei DESC,serial_moein " +
                                                      "  END";

            // The empty catch hides any failure of the call, so this method gives its caller the
            // same outcome whether or not SP_DAFTAR_KOL_ALL was altered.
            try
            {
                // One batch holding only the ALTER. Its ELSE branch lists in-range rows of the
                // prefix with any of the four amounts non-zero, ordered by date_sanad, marjoei
                // descending, serial_moein, and keeps exact duplicates that the UNION branch would
                // merge.
                _o_cmd._a_G_TransWithOutMessage(_LStr_Qry);
            }
            catch
            {
            }
        }

        public void _a_G_Proc17()
        {
            // Fresh instance for this step, as in the methods above.
            _o_cmd = new PUB.DB._a_C_mydb();
            // @bed and @bes are numeric(12,3), keeping three decimals as SP_DAFTAR_KOL_TALA does.
            // Worked case: earlier rows whose bed_gns-bes_gns are 10.250 and -15.000 net to
            // -4.750, so the opening row shows bed 0 and bes 4.750. Rows dated exactly @date1 are
            // excluded from that net, since the test is strictly less than. They appear
            // individually after the opening row through BETWEEN, which includes both ends, so no
            // row is counted in both the net and the list.
            string _LStr_Qry = "ALTER PROCEDURE [dbo].[SP_DAFTAR_MOEIN_TALA] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit" +
                                                      " AS " +
                                                      " IF(@getMande=1) " +
                                                      " BEGIN" +
                                                      "	DECLARE @snd_date nchar(10)" +
                                                      "	DECLARE @snd_no numeric" +
                                                      "	DECLARE @serial numeric" +
                                                      "	DECLARE @snd_sharh nvarchar(100)" +
                                                      "	DECLARE @bed numeric(12,3) " +
                                                      "	DECLARE @bes numeric(12,3)" +
                                                      "	" +
                                                      "	SET @snd_date=@date1" +
                                                      "	SET @snd_no=0" +
                                                      "	SET @serial=0" +
                                                      "	SET @snd_sharh='" + "مانده از قبل" + "'" +
                                                      "	SET @bed=0" +
                                                      "	SET @bes=0" +
                                                      "	" +
                                                      "	" +
                                                      "	" +
                                                      "	SELECT " + " @bed=" + "SUM(bed_gns-bes_gns) " + " FROM vMOEIN " + " WHERE kol_no=@kol_no " +
                                                      "		  AND " +
                                                      "		  date_sanad<@date1 " +
                                                      "	  " +
                                                      "	IF(@bed>0) " +
                                                      "	BEGIN  " +
                                                      "		SET @bed=@bed*1 " +
                                                      "		SET @bes=0 " +
                                                      "	END " +
                                                      "	ELSE IF(@bed<0) " +
                                                      "	BEGIN " +
                                                      "	   SET @bes=@bed*-1 " +
                                                      "	   SET @bed=0 " +
                                                      "	END " +
                                                      "	ELSE " +
                                                      "		BEGIN  " +
                                                      "			SET @bed=0 " +
                                                      "			SET @bes=0 " +
                                                      "		END " +
                                                      "	  " +
                                                      "	SELECT * FROM (SELECT @snd_date 'date_sanad', " + 
                                                      "		   @snd_no 'sho_sanad', " + 
                                                      "		   @serial 'serial_moein', " + 
                                                      "		   @snd_sharh 'sharh', " + 
                                                      "		   @bed 'bed', " + 
                                                      "		   @bes 'bes', " + 
                                                      "		   'بد' AS 'tmande', " + 
                                                      "		   0 AS 'mande', " + 
                                                      "		   0 AS 'marjoei' " +
                                                      "UNION " +
                                                      "	SELECT date_sanad 'date_sanad', " +
                                                      "		   sho_sanad 'sho_sanad', " +
                                                      "		   serial_moein  'serial_moein', " +
                                                      "		   sharh 'sharh', " +
                                                      "		   bed_gns 'bed', " +
                                                      "		   bes_gns 'bes', " +
                                                      "		   'بد' AS 'tmande', " +
                                                      "		   0 AS 'mande', " +
                                                      "		   marjoei " +
                                                      "		    " +
                                                      "	FROM vMOEIN " +
                                                      "	WHERE  " +
                                                      "		   kol_no=@kol_no " +
                                                      "		   AND " +
                                                      "		   date_sanad BETWEEN @date1 AND @date2 " +
                                                      "		   AND  " +
                                                      "		   (bed_gns!=0 OR bes_gns!=0)    " +
                                                      "  ) AS t ORDER BY date_sanad,CASE WHEN sho_sanad=0 AND serial_moein=0 THEN 0 ELSE 1 END,marjoei DESC,serial_moein " +
                                                      "		    " +
                                                      " END " +
                                                      "ELSE" +
                                                      " BEGIN " +
                                                      "SELECT date_sanad 'date_sanad', " + 
                                                      "		   sho_sanad 'sho_sanad', " + 
                                                      "		   serial_moein  'serial_moein', " + 
                                                      "		   sharh 'sharh', " + 
                                                      "		   bed_gns 'bed', " +
                                                      "		   bes_gns 'bes', " + 
                                                      "		   'بد' AS 'tmande', " + 
                                                      "		   0 AS 'mande', " + 
                                                      "		   marjoei " +
                                                      "		    " +
                                                      "	FROM vMOEIN WHERE  " +
                                                      "		   kol_no=@kol_no " +
                                                      "		   AND " +
                                                      "		   date_sanad BETWEEN @date1 AND @date2 " +
                                                      "		   AND  " +
                                                      "		   (bed_gns!=0 OR bes_gns!=0) " +
                                                      "ORDER BY date_sanad,marjoei DESC,serial_moein " +
                                                      "  END";

            // Any exception from sending SP_DAFTAR_MOEIN_TALA's definition is discarded here, and
            // the method ends normally without telling the caller whether the change reached the
            // database.
            try
            {
                // Sent as one batch, as ALTER PROCEDURE requires. In the resulting ELSE branch,
                // rows are filtered by exact kol_no, date range and a non-zero bed_gns or bes_gns,
                // and ordered by date_sanad, marjoei descending, serial_moein, without the
                // opening-row key.
                _o_cmd._a_G_TransWithOutMessage(_LStr_Qry);
            }
            catch
            {
            }
        }

        public void _a_G_Proc18()
        {
            // The shared field is overwritten once more, so after this method it refers to the
            // instance used for this last ALTER.
            _o_cmd = new PUB.DB._a_C_mydb();
            // @bed and @bes are plain numeric with scale 0, so the net SUM(bed_nag-bes_nag) is
            // rounded on assignment; 999.5, for example, becomes 1000 and lands in bed. A net
            // beyond 18 digits overflows the local and raises an error instead of producing a
            // result. In the ELSE branch the rows come straight from vMOEIN with no opening row,
            // so a period with no non-zero bed_nag or bes_nag returns an empty set. The
            // @getMande=1 branch always returns at least the opening row.
            string _LStr_Qry = "ALTER PROCEDURE [dbo].[SP_DAFTAR_MOEIN_RIAL] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit " +
                                                      " AS " +
                                                      " IF(@getMande=1) " +
                                                      " BEGIN" + 
                                                      "	DECLARE @snd_date nchar(10)" + 
                                                      "	DECLARE @snd_no numeric" + 
                                                      "	DECLARE @serial numeric" + 
                                                      "	DECLARE @snd_sharh nvarchar(100)" + 
                                                      "	DECLARE @bed numeric " + 
                                                      "	DECLARE @bes numeric" + 
                                                      "	" + 
                                                      "	SET @snd_date=@date1" +
                                                      "	SET @snd_no=0" + 
                                                      "	SET @serial=0" +
                                                      "	SET @snd_sharh='" + "مانده از قبل" + "'"+ 
                                                      "	SET @bed=0" +
                                                      "	SET @bes=0" +
                                                      "	" +
                                                      "	" + 
                                                      "	" + 
                                                      "	SELECT " + " @bed=" + "SUM(bed_nag-bes_nag) " + " FROM vMOEIN " + " WHERE kol_no=@kol_no " +
                                                      "		  AND " +
                                                      "		  date_sanad<@date1 " +
                                                      "	  " +
                                                      "	IF(@bed>0) " +
                                                      "	BEGIN  " +
                                                      "		SET @bed=@bed*1 " +
                                                      "		SET @bes=0 " +
                                                      "	END " +
                                                      "	ELSE IF(@bed<0) " +
                                                      "	BEGIN " +
                                                      "	   SET @bes=@bed*-1 " +
                                                      "	   SET @bed=0 " +
                                                      "	END " +
                                                      "	ELSE " +
                                                      "		BEGIN " +
                                                      "			SET @bed=0 " +
                                                      "			SET @bes=0 " +
                                                      "		END " +
                                                      "	  " +
                                                      "	SELECT * FROM (SELECT @snd_date 'date_sanad', " + 
                                                      "		   @snd_no 'sho_sanad', " + 
                                                      "		   @serial 'serial_moein', " + 
                                                      "		   @snd_sharh 'sharh', " + 
                                                      "		   @bed 'bed', " + 
                                                      "		   @bes 'bes', " + 
                                                      "		   'بد' AS 'tmande', " + 
                                                      "		   0 AS 'mande', " + 
                                                      "		   0 AS 'marjoei' " +
                                                      "UNION " +
                                                      "	SELECT date_sanad 'date_sanad', " +
                                                      "		   sho_sanad 'sho_sanad', " +
                                                      "		   serial_moein  'serial_moein', " +
                                                      "		   sharh 'sharh', " +
                                                      "		   bed_nag 'bed', " +
                                                      "		   bes_nag 'bes', " +
                                                      "		   'بد' AS 'tmande', " +
                                                      "		   0 AS 'mande', " +
                                                      "		   marjoei " +
                                                      "		    " +
                                                      "	FROM vMOEIN " +
                                                      "	WHERE  " +
                                                      "		   kol_no=@kol_no " +
                                                      "		   AND " +
                                                      "		   date_sanad BETWEEN @date1 AND @date2 " +
                                                      "		   AND  " +
                                                      "		   (bed_nag!=0 OR bes_nag!=0)   " +
                                                      "  ) AS t ORDER BY date_sanad,CASE WHEN sho_sanad=0 AND serial_moein=0 THEN 0 ELSE 1 END,marjoei DESC,serial_moein " +
                                                      "		    " +
                                                      " END " +
                                                      "ELSE" +
                                                      " BEGIN " +
                                                      "SELECT date_sanad 'date_sanad', " + 
                                                      "		   sho_sanad 'sho_sanad', " + 
                                                      "		   serial_moein  'serial_moein', " + 
                                                      "		   sharh 'sharh', " + 
                                                      "		   bed_nag 'bed', " + 
                                                      "		   bes_nag 'bes', " + 
                                                      "		   'بد' AS 'tmande', " + 
                                                      "		   0 AS 'mande', " + 
                                                      "		   marjoei " +
                                                      "		    " +
                                                      "	FROM vMOEIN WHERE  " +
                                                      "		   kol_no=@kol_no " +
                                                      "		   AND " +
                                                      "		   date_sanad BETWEEN @date1 AND @date2 " +
                                                      "		   AND  " +
                                                      "		   (bed_nag!=0 OR bes_nag!=0)  " +
                                                      "	    ORDER BY date_sanad,marjoei DESC,serial_moein " +
                                                      "  END";

            // The empty catch swallows anything the call throws, so a refused ALTER leaves
            // SP_DAFTAR_MOEIN_RIAL unchanged and this method still returns normally.
            try
            {
                // The whole definition travels as one batch with the ALTER as its only statement.
                // SQL Server requires this, and the procedure must already exist under this name
                // for the ALTER to succeed.
                _o_cmd._a_G_TransWithOutMessage(_LStr_Qry);
            }
            catch
            {
            }
        }
    }
}
