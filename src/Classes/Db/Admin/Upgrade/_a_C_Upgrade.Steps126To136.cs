/*
 * Upgrade steps 126 to 136 each build T-SQL text as string literals and send every statement
 * through a fresh _a_C_mydb held in the shared _o_cmd field, by calling _a_G_TransWithOutMessage.
 * Every call sits in its own try with an empty catch. A failing statement, such as a CREATE on an
 * object that already exists, is dropped without notice, and the next statement and step still
 * run. The steps install procedures that list rows for one kol_no and date range, with an optional
 * opening row that nets earlier rows. They also copy values into second columns, change and add
 * columns, drop two tables, and create the KAR table, its vKAR view and PSW_ACCESS_BLOCK. Some
 * order matters: vKAR reads KAR, so step 131 has to run before step 132.
 */
using System;
using System.Data.SqlClient;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Admin.Upgrade
{
    public partial class _a_C_Upgrade
    {
        public void _a_G_Proc126()
        {
            // _o_cmd is the field shared across this partial class; each step puts a new _a_C_mydb
            // in it, so after the call it holds this step's instance.
            _o_cmd = new _a_C_mydb();
            // The opening amount is SUM(bed_nag-bes_nag) over rows dated before @date1, split by
            // sign. A net of 400 gives bed 400, bes 0; a net of -250 gives bed 0, bes 250. With no
            // earlier rows SUM yields NULL, both comparisons are unknown, and the ELSE branch sets
            // both to 0. The opening row is dated @date1 and has sho_sanad 0 and serial_moein 0,
            // so the CASE in ORDER BY sorts it ahead of the other rows of that date. After that,
            // marjoei descends and serial_moein ascends.
            string strSql = "CREATE PROCEDURE [dbo].[SP_DAFTAR_MOEIN_RIAL_AYAR2] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit "+
                            " AS "+ 
                            " IF(@getMande=1) "+ 
                            " BEGIN "+
                            "   DECLARE @snd_date nchar(10) "+
                            "   DECLARE @snd_no numeric "+
                            "   DECLARE @serial numeric "+
                            "   DECLARE @snd_sharh nvarchar(100) "+
                            "   DECLARE @bed numeric  "+
                            "   DECLARE @bes numeric "+
                            " "+
                            "   SET @snd_date=@date1 "+
                            "   SET @snd_no=0 "+
                            "   SET @serial=0 "+
                            "   SET @snd_sharh='مانده از قبل' "+
                            "   SET @bed=0 "+
                            "   SET @bes=0 "+
                            " "+
                            " "+
                            " "+
                            "   SELECT  @bed=SUM(bed_nag-bes_nag)  "+
                            "   FROM vMoeinAyar2 "+
                            "   WHERE kol_no=@kol_no   "+
                            "		  AND  "+
                            "		  date_sanad<@date1 "+
 
                            "   IF(@bed>0) "+
                            "   BEGIN  "+
                            "		SET @bed=@bed*1 "+
                            "		SET @bes=0 "+
                            "   END "+
                            "   ELSE IF(@bed<0) "+
                            "   BEGIN "+
                            "      SET @bes=@bed*-1 "+
                            "      SET @bed=0 "+
                            "   END "+
                            "   ELSE  "+
                            "		BEGIN "+
                            "			SET @bed=0 "+
                            "			SET @bes=0 "+
                            "		END "+
 
                            "   SELECT * FROM (SELECT @snd_date 'date_sanad', "+
                            "		   @snd_no 'sho_sanad', "+
                            "		   @serial 'serial_moein', "+
                            "		   @snd_sharh 'sharh', "+
                            "		   @bed 'bed', "+
                            "		   @bes 'bes', "+
                            "		   'بد' AS 'tmande', "+
                            "		   0 AS 'mande', "+
                            "		   0 AS 'marjoei' "+
                            "UNION "+ 
                            "   SELECT date_sanad 'date_sanad', "+
                            "		   sho_sanad 'sho_sanad', "+
                            "		   serial_moein  'serial_moein', "+
                            "		   sharh 'sharh', "+
                            "		   bed_nag 'bed', "+
                            "		   bes_nag 'bes', "+
                            "		   'بد' AS 'tmande', "+
                            "		   0 AS 'mande', "+
                            "		   marjoei "+
                            "		    "+
                            "	FROM vMoeinAyar2 "+
                            "	WHERE  "+
                            "		   kol_no=@kol_no "+
                            "		   AND "+
                            "		   date_sanad BETWEEN @date1 AND @date2 "+
                            "		   AND  "+
                            "		   (bed_nag!=0 OR bes_nag!=0)  "+
                            "  		    "+
			                  ") AS t ORDER BY date_sanad,CASE WHEN sho_sanad=0 AND serial_moein=0 THEN 0 ELSE 1 END,marjoei DESC,serial_moein "+
                            "		     "+
                            "END  "+
                            "ELSE "+
                            "BEGIN "+
                            "SELECT date_sanad 'date_sanad', "+
                            "		   sho_sanad 'sho_sanad', "+
                            "		   serial_moein  'serial_moein', "+
                            "		   sharh 'sharh', "+
                            "		   bed_nag 'bed', "+
                            "		   bes_nag 'bes', "+
                            "		   'بد' AS 'tmande', "+
                            "		   0 AS 'mande', "+
                            "		   marjoei "+
                            "		    "+
                            "	FROM vMoeinAyar2 WHERE  "+
                            "		   kol_no=@kol_no "+
                            "		   AND "+
                            "		   date_sanad BETWEEN @date1 AND @date2 "+
                            "		   AND  "+
                            "		   (bed_nag!=0 OR bes_nag!=0)  "+
			                  "  		    "+
			                  "ORDER BY date_sanad,marjoei DESC,serial_moein "+
                            "  END";
            // With @getMande 0 the procedure returns only the range rows, ordered by date_sanad,
            // marjoei descending and serial_moein, with no opening row. tmande and mande are
            // constant literals in every row of either branch.
            try
            {
                // T-SQL requires CREATE PROCEDURE to be the only statement in its batch, so
                // nothing else may be appended to this string. Any exception is caught below and
                // the method returns normally, so callers cannot tell whether the procedure was
                // created.
                _o_cmd._a_G_TransWithOutMessage(strSql);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Installs SP_DAFTAR_MOEIN_ALL_AYAR2, which reports two amount pairs side by side:
        /// bed_gns/bes_gns as bed_g/bes_g and bed_nag/bes_nag as bed_r/bes_r. CREATE is sent first
        /// and then ALTER with the full definition. The procedure therefore ends up with this body
        /// whether it was missing or already present, and in the second case the CREATE error is
        /// discarded.
        /// </summary>
        public void _a_G_Proc127()
        {
            // This instance serves only the CREATE; a new one replaces it before the ALTER.
            _o_cmd = new _a_C_mydb();
            // Each pair is netted over rows before @date1 and split by its own sign, independently
            // of the other. Earlier nets of 1.5 for the gns columns and -300 for the nag columns
            // give bed_g 1.5, bes_g 0, bed_r 0, bes_r 300. @bed_g and @bes_g are numeric(12,3) and
            // keep three decimals. @bed_r and @bes_r are plain numeric, which T-SQL treats as
            // numeric(18,0), so their opening amounts carry no fraction. A range row is listed
            // when any of its four amounts is non-zero.
            string strSql = "CREATE PROCEDURE [dbo].[SP_DAFTAR_MOEIN_ALL_AYAR2] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit "+
                            "	AS "+ 
 
                            " IF(@getMande=1) "+ 
                            " BEGIN "+
                            "   DECLARE @snd_date nchar(10) "+
                            "   DECLARE @snd_no numeric "+
                            "   DECLARE @serial numeric "+
                            "   DECLARE @snd_sharh nvarchar(100) "+
                            "   DECLARE @bed_g numeric(12,3)  "+
                            "   DECLARE @bes_g numeric(12,3) "+
                            "   DECLARE @bed_r numeric  "+
                            "   DECLARE @bes_r numeric "+
 
                            "   SET @snd_date=@date1 "+
                            "   SET @snd_no=0 "+
                            "   SET @serial=0 "+
                            "   SET @snd_sharh='مانده از قبل' "+
                            "   SET @bed_g=0 "+
                            "   SET @bes_g=0 "+
                            "   SET @bed_r=0 "+
                            "   SET @bes_r=0 "+
 
 
                            "   SELECT  @bed_g=SUM(bed_gns-bes_gns), @bed_r=SUM(bed_nag-bes_nag) "+
                            "   FROM vMoeinAyar2 "+
                            "   WHERE kol_no=@kol_no   "+
                            "		  AND  "+
                            "		  date_sanad<@date1 "+
 
                            "   IF(@bed_g>0) "+
                            "   BEGIN  "+
                            "		SET @bed_g=@bed_g*1 "+
                            "		SET @bes_g=0 "+
                            "   END "+
                            "   ELSE IF(@bed_g<0) "+
                            "   BEGIN "+
                            "      SET @bes_g=@bed_g*-1 "+
                            "      SET @bed_g=0 "+
                            "   END "+
                            "   ELSE  "+
                            "		BEGIN  "+
                            "			SET @bed_g=0 "+
                            "			SET @bes_g=0 "+
                            "		END "+
 
 
                            "   IF(@bed_r>0) "+
                            "   BEGIN  "+
                            "		SET @bed_r=@bed_r*1 "+
                            "		SET @bes_r=0 "+
                            "   END "+
                            "   ELSE IF(@bed_r<0) "+
                            "   BEGIN "+
                            "      SET @bes_r=@bed_r*-1 "+
                            "      SET @bed_r=0 "+
                            "   END "+
                            "   ELSE  "+
                            "		BEGIN  "+
                            "			SET @bed_r=0 "+
                            "			SET @bes_r=0 "+
                            "		END "+
 
                            "  SELECT * FROM (SELECT @snd_date 'date_sanad', "+
                            "		   @snd_no 'sho_sanad', "+
                            "		   @serial 'serial_moein', "+
                            "		   @snd_sharh 'sharh', "+
                            "		   @bed_g 'bed_g', "+
                            "		   @bes_g 'bes_g', "+
                            "		   'بد' AS 'tmande_g', "+
                            "		   0 AS 'mande_g', "+
                            "		   @bed_r 'bed_r', "+
                            "		   @bes_r 'bes_r', "+
                            "		   'بد' AS 'tmande_r', "+
                            "		   0 AS 'mande_r', "+
                            "		   0 AS 'marjoei' "+
                            "UNION "+ 
                            "   SELECT date_sanad 'date_sanad', "+
                            "		   sho_sanad 'sho_sanad', "+
                            "		   serial_moein  'serial_moein', "+
                            "		   sharh 'sharh', "+
                            "		   bed_gns 'bed_g', "+
                            "		   bes_gns 'bes_g', "+
                            "		   'بد' AS 'tmande_g', "+
                            "		   0 AS 'mande_g', "+
                            "		   bed_nag 'bed_r', "+
                            "		   bes_nag 'bes_r', "+
                            "		   'بد' AS 'tmande_r', "+
                            "		   0 AS 'mande_r', "+
                            "		   marjoei "+
                            "		    "+
                            "	FROM vMoeinAyar2 "+
                            "	WHERE  "+
                            "		   kol_no=@kol_no "+
                            "		   AND "+
                            "		   date_sanad BETWEEN @date1 AND @date2 "+
                            "		   AND  "+
                            "		   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0)  "+
                            "  		    "+
			                          ") AS t ORDER BY date_sanad,CASE WHEN sho_sanad=0 AND serial_moein=0 THEN 0 ELSE 1 END,marjoei DESC,serial_moein "+
 			                          "  		    "+
			                          "	 END  "+
                                "ELSE "+
                                "BEGIN "+
 
                            "SELECT date_sanad 'date_sanad', "+
                            "		   sho_sanad 'sho_sanad', "+
                            "		   serial_moein  'serial_moein', "+
                            "		   sharh 'sharh', "+
                            "		   bed_gns 'bed_g', "+
                            "		   bes_gns 'bes_g', "+
                            "		   'بد' AS 'tmande_g', "+
                            "		   0 AS 'mande_g', "+
                            "		   bed_nag 'bed_r', "+
                            "		   bes_nag 'bes_r', "+
                            "		   'بد' AS 'tmande_r', "+
                            "		   0 AS 'mande_r', "+
                            "		   marjoei "+
                            "		    "+
                            "	FROM vMoeinAyar2 WHERE  "+
                            "		   kol_no=@kol_no "+
                            "		   AND "+
                            "		   date_sanad BETWEEN @date1 AND @date2 "+
                            "		   AND  "+
                            "		   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0)  "+
            			      "ORDER BY date_sanad,marjoei DESC,serial_moein "+
			                          "  		    "+
                            "  END";

            // When the procedure already exists this CREATE fails and the exception is swallowed;
            // the ALTER below then replaces the existing body.
            try
            {
                // When this succeeds the procedure is new, and the ALTER that follows still
                // redefines it with the body built below.
                _o_cmd._a_G_TransWithOutMessage(strSql);
            }
            catch 
            {
            }
            // A fresh _a_C_mydb replaces the one used for the CREATE before the ALTER is sent.
            _o_cmd = new _a_C_mydb();
            // ALTER fails if the procedure does not exist, so it depends on the CREATE above, or
            // an earlier one, having succeeded. The date filters compare nchar(10) text:
            // date_sanad<@date1 and BETWEEN @date1 AND @date2 order values character by character.
            // Dates filter correctly only if every value shares one fixed-width,
            // most-significant-first layout.
            strSql = "ALTER PROCEDURE [dbo].[SP_DAFTAR_MOEIN_ALL_AYAR2] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit "+
                            "	AS "+ 
 
                            " IF(@getMande=1) "+ 
                            " BEGIN "+
                            "   DECLARE @snd_date nchar(10) "+
                            "   DECLARE @snd_no numeric "+
                            "   DECLARE @serial numeric "+
                            "   DECLARE @snd_sharh nvarchar(100) "+
                            "   DECLARE @bed_g numeric(12,3)  "+
                            "   DECLARE @bes_g numeric(12,3) "+
                            "   DECLARE @bed_r numeric  "+
                            "   DECLARE @bes_r numeric "+
 
                            "   SET @snd_date=@date1 "+
                            "   SET @snd_no=0 "+
                            "   SET @serial=0 "+
                            "   SET @snd_sharh='مانده از قبل' "+
                            "   SET @bed_g=0 "+
                            "   SET @bes_g=0 "+
                            "   SET @bed_r=0 "+
                            "   SET @bes_r=0 "+
 
 
                            "   SELECT  @bed_g=SUM(bed_gns-bes_gns), @bed_r=SUM(bed_nag-bes_nag) "+
                            "   FROM vMoeinAyar2 "+
                            "   WHERE kol_no=@kol_no   "+
                            "		  AND  "+
                            "		  date_sanad<@date1 "+
 
                            "   IF(@bed_g>0) "+
                            "   BEGIN  "+
                            "		SET @bed_g=@bed_g*1 "+
                            "		SET @bes_g=0 "+
                            "   END "+
                            "   ELSE IF(@bed_g<0) "+
                            "   BEGIN "+
                            "      SET @bes_g=@bed_g*-1 "+
                            "      SET @bed_g=0 "+
                            "   END "+
                            "   ELSE  "+
                            "		BEGIN  "+
                            "			SET @bed_g=0 "+
                            "			SET @bes_g=0 "+
                            "		END "+
 
 
                            "   IF(@bed_r>0) "+
                            "   BEGIN  "+
                            "		SET @bed_r=@bed_r*1 "+
                            "		SET @bes_r=0 "+
                            "   END "+
                            "   ELSE IF(@bed_r<0) "+
                            "   BEGIN "+
                            "      SET @bes_r=@bed_r*-1 "+
                            "      SET @bed_r=0 "+
                            "   END "+
                            "   ELSE  "+
                            "		BEGIN  "+
                            "			SET @bed_r=0 "+
                            "			SET @bes_r=0 "+
                            "		END "+
 
                            "  SELECT * FROM (SELECT @snd_date 'date_sanad', "+
                            "		   @snd_no 'sho_sanad', "+
                            "		   @serial 'serial_moein', "+
                            "		   @snd_sharh 'sharh', "+
                            "		   @bed_g 'bed_g', "+
                            "		   @bes_g 'bes_g', "+
                            "		   'بد' AS 'tmande_g', "+
                            "		   0 AS 'mande_g', "+
                            "		   @bed_r 'bed_r', "+
                            "		   @bes_r 'bes_r', "+
                            "		   'بد' AS 'tmande_r', "+
                            "		   0 AS 'mande_r', "+
                            "		   0 AS 'marjoei' "+
                            "UNION "+ 
                            "   SELECT date_sanad 'date_sanad', "+
                            "		   sho_sanad 'sho_sanad', "+
                            "		   serial_moein  'serial_moein', "+
                            "		   sharh 'sharh', "+
                            "		   bed_gns 'bed_g', "+
                            "		   bes_gns 'bes_g', "+
                            "		   'بد' AS 'tmande_g', "+
                            "		   0 AS 'mande_g', "+
                            "		   bed_nag 'bed_r', "+
                            "		   bes_nag 'bes_r', "+
                            "		   'بد' AS 'tmande_r', "+
                            "		   0 AS 'mande_r', "+
                            "		   marjoei "+
                            "		    "+
                            "	FROM vMoeinAyar2 "+
                            "	WHERE  "+
                            "		   kol_no=@kol_no "+
                            "		   AND "+
                            "		   date_sanad BETWEEN @date1 AND @date2 "+
                            "		   AND  "+
                            "		   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0)  "+
                            "  		    "+
			                          ") AS t ORDER BY date_sanad,CASE WHEN sho_sanad=0 AND serial_moein=0 THEN 0 ELSE 1 END,marjoei DESC,serial_moein "+
 			                          "  		    "+
			                          "	 END  "+
                                "ELSE "+
                                "BEGIN "+
 
                            "SELECT date_sanad 'date_sanad', "+
                            "		   sho_sanad 'sho_sanad', "+
                            "		   serial_moein  'serial_moein', "+
                            "		   sharh 'sharh', "+
                            "		   bed_gns 'bed_g', "+
                            "		   bes_gns 'bes_g', "+
                            "		   'بد' AS 'tmande_g', "+
                            "		   0 AS 'mande_g', "+
                            "		   bed_nag 'bed_r', "+
                            "		   bes_nag 'bes_r', "+
                            "		   'بد' AS 'tmande_r', "+
                            "		   0 AS 'mande_r', "+
                            "		   marjoei "+
                            "		    "+
                            "	FROM vMoeinAyar2 WHERE  "+
                            "		   kol_no=@kol_no "+
                            "		   AND "+
                            "		   date_sanad BETWEEN @date1 AND @date2 "+
                            "		   AND  "+
                            "		   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0)  "+
            			      "ORDER BY date_sanad,marjoei DESC,serial_moein "+
			                          "  		    "+
                            "  END";

            // A failure of the ALTER is dropped as well, which leaves whatever definition the
            // procedure already had.
            try
            {
                _o_cmd._a_G_TransWithOutMessage(strSql);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Copies values into second columns once. If no MOEIN row has a non-zero bedbesgns2, it
        /// copies bedbesgns into bedbesgns2 for every MOEIN row, and ayar into ayar2 and vazn750
        /// into vazn750_2 for every FACTOR row. After that, any non-zero bedbesgns2 makes later
        /// runs skip both updates, including the FACTOR one, which depends only on the MOEIN count.
        /// </summary>
        public void _a_G_Proc128()
        {
            // tedad holds the number of MOEIN rows with a non-zero bedbesgns2. Zero means both
            // "nothing copied yet" and "count failed".
            double tedad = 0;
            // One _a_C_mydb instance serves the count and both updates in this step.
            _o_cmd = new _a_C_mydb();
            // Rows whose bedbesgns2 is NULL are not counted, because NULL != 0 is not true in SQL.
            // A column holding only NULL or 0 gives a count of 0 and triggers the copy.
            string strSql = "SELECT COUNT(*) FROM MOEIN WHERE bedbesgns2!= 0 ";

            try
            {
                tedad = Convert.ToDouble(_o_cmd._a_G_selectMax(strSql));
            }
            catch 
            {
                // A failed count is treated as zero, so the updates below are still attempted. For
                // example, if bedbesgns2 does not exist the count throws and both UPDATEs still
                // run, each ignoring its own failure.
                tedad = 0;
            }

            // The count is a whole number, so comparing the double exactly to 0 matches only the
            // case of no such rows.
            if (tedad == 0)
            {
                // No WHERE clause: every MOEIN row is overwritten, including those whose
                // bedbesgns2 is NULL.
                strSql = "UPDATE MOEIN SET bedbesgns2= bedbesgns ";
                // A failure here does not stop the FACTOR update below.
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(strSql);
                }
                catch 
                {
                }

                // Runs under the same MOEIN check whether or not the MOEIN update succeeded, and
                // it also rewrites every FACTOR row.
                strSql = "UPDATE FACTOR SET ayar2= ayar,vazn750_2=vazn750 ";
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(strSql);
                }
                catch 
                {
                }
            }
        }

        /// <summary>
        /// Sets vazn750_2 to NUMERIC(12,3) in FACTOR, FACTOR_LOG and FLOG, with one ALTER COLUMN
        /// each. Each sits in its own try, so a table that lacks the column fails alone and the
        /// others still change.
        /// </summary>
        public void _a_G_Proc129()
        {

            // The single instance created here is reused for all three ALTER statements.
            _o_cmd = new _a_C_mydb();
            // Existing values must fit precision 12 with scale 3, which allows at most 9 digits
            // before the point, or SQL Server rejects the change and that error is discarded. For
            // example, 1234567890.5 would not fit.
            string strSql = "ALTER TABLE FACTOR ALTER COLUMN vazn750_2 NUMERIC(12,3) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(strSql);
            }
            catch 
            {
            }

            // Same change for FACTOR_LOG, so its vazn750_2 takes the type set for FACTOR.
            strSql = "ALTER TABLE FACTOR_LOG ALTER COLUMN  vazn750_2 NUMERIC(12,3) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(strSql);
            }
            catch 
            {
            }


            // Same change for FLOG; it runs even if both earlier ALTERs failed.
            strSql = "ALTER TABLE FLOG ALTER COLUMN  vazn750_2 NUMERIC(12,3) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(strSql);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Drops KARGAH and MAHALK, each in its own try, so a missing KARGAH does not stop the
        /// MAHALK drop. Their rows go with them; nothing in this step copies them elsewhere first.
        /// Steps 131 and 132 then create KAR and vKAR.
        /// </summary>
        public void _a_G_Proc130()
        {

            _o_cmd = new _a_C_mydb();
            // DROP TABLE fails if the table is absent or is referenced by a foreign key. Either
            // error is swallowed and the table is left as it was.
            string strSql = "DROP TABLE KARGAH ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(strSql);
            }
            catch 
            {
            }


            // Reuses the same _a_C_mydb instance; this drop runs whatever happened to the KARGAH
            // drop.
            strSql = "DROP TABLE MAHALK ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(strSql);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Creates KAR with kargah_serial as an identity primary key that starts at 1 and rises by
        /// 1; every other column is nullable. This is CREATE only: if KAR exists, the error is
        /// discarded and the existing table is kept, even if its columns differ from this list.
        /// </summary>
        public void _a_G_Proc131()
        {

            _o_cmd = new _a_C_mydb();
            // The decimal sizes fix the ranges. kargah_ayar and kargah_ayar2 are numeric(6,2), up
            // to 9999.99. The vazn columns are numeric(12,3), up to 999999999.999. joft and tedad
            // are numeric(12,2), up to 9999999999.99. kargah_code_kala is nchar(4), and the kol_no
            // and taraf_no fields are nchar(6), the width of the @kol_no parameters in the
            // procedures above.
            string strSql = "CREATE TABLE [dbo].[KAR]( "+
                            " [kargah_serial][numeric](18, 0) IDENTITY(1, 1) NOT NULL, "+
                            " [kargah_date] [nchar] (10) NULL, "+
                            " [kargah_madrak] [nvarchar] (50) NULL, "+
                            " [kargah_order] [nvarchar] (50) NULL, "+
                            " [kargah_sharh] [nvarchar] (100) NULL, "+
                            " [kargah_code_kala] [nchar] (4) NULL, "+
                            " [kargah_name_kala] [nvarchar] (100) NULL, "+
                            " [kargah_model] [nvarchar] (50) NULL, "+
                            " [kargah_kol_no] [nchar] (6) NULL, "+
                            " [kargah_kol_onv] [nvarchar] (100) NULL, "+
                            " [kargah_noe] [nvarchar] (50) NULL, "+
                            " [kargah_joft] [numeric] (12, 2) NULL, "+
                            " [kargah_tedad] [numeric] (12, 2) NULL, "+
                            " [kargah_vazn] [numeric] (12, 3) NULL, "+
                            " [kargah_ayar] [numeric] (6, 2) NULL, "+
                            " [kargah_vazn750] [numeric] (12, 3) NULL, "+
                            " [kargah_ayar2] [numeric] (6, 2) NULL, "+
                            " [kargah_vazn750_2] [numeric] (12, 3) NULL, "+
                            " [kargah_taraf_no] [nchar] (6) NULL, "+
                            " [kargah_taraf_onv] [nvarchar] (100) NULL, "+
                            " CONSTRAINT [PK_KAR] PRIMARY KEY CLUSTERED ( "+
                            " [kargah_serial] ASC "+
                            ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] "+
                            ") ON [PRIMARY] "; 
            // A failed CREATE, such as one where KAR already exists, is swallowed, and step 132
            // then builds vKAR over whatever KAR is present.
            try
            {
                _o_cmd._a_G_TransWithOutMessage(strSql);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Creates view vKAR over KAR, which must already exist from step 131. Each KAR row goes
        /// into either the _en or the _dep amount columns according to kargah_noe, and the other
        /// set is 0. Rows with any other kargah_noe value, or NULL, do not appear.
        /// </summary>
        public void _a_G_Proc132()
        {

            _o_cmd = new _a_C_mydb();
            // The first SELECT takes rows whose kargah_noe equals the first literal and puts joft,
            // tedad and vazn into the _en columns. The second takes the other literal and fills
            // the _dep columns instead. kargah_serial is exposed as serial_Factor, and both mande
            // columns are always 0. Column names come from the first SELECT, and the second is
            // matched by position. UNION removes duplicate output rows, but serial_Factor is
            // unique per KAR row, so none are merged.
            string strSql = "CREATE VIEW vKAR "+
                            "AS SELECT kargah_serial 'serial_Factor', kargah_noe, kargah_order, kargah_code_kala, kargah_name_kala, kargah_model,  "+
                            "kargah_ayar, kargah_joft  'kargah_joft_en', kargah_tedad 'kargah_tedad_en', kargah_vazn  'kargah_vazn_en', 0            'kargah_joft_dep',  "+
                            "0            'kargah_tedad_dep', 0            'kargah_vazn_dep', kargah_vazn750 , 0            'kargah_mande_tedad', 0            'kargah_mande_vazn', kargah_ayar2, kargah_vazn750_2  "+
                            "FROM KAR  WHERE kargah_noe='ورود' "+
                            "UNION SELECT kargah_serial 'serial_Factor', kargah_noe, kargah_order, kargah_code_kala, kargah_name_kala, kargah_model,   "+
                            "kargah_ayar, 0                'kargah_joft_en', 0                'kargah_tedad_en', 0                'kargah_vazn_en', kargah_joft      'kargah_joft_dep',  "+
                            "kargah_tedad     'kargah_tedad_dep', kargah_vazn      'kargah_vazn_dep', kargah_vazn750 , 0            'kargah_mande_tedad', 0   "+         
                            "'kargah_mande_vazn', kargah_ayar2, kargah_vazn750_2  FROM KAR WHERE kargah_noe='خروج' ";

            // CREATE VIEW must also be alone in its batch. If vKAR exists or KAR is missing, the
            // error is discarded.
            try
            {
                _o_cmd._a_G_TransWithOutMessage(strSql);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Adds kargah_serial as NUMERIC(18,0) to FACTOR, FACTOR_LOG and FLOG, the same type as the
        /// KAR.kargah_serial identity key. Each ALTER is independent, so a table that already has
        /// the column fails alone.
        /// </summary>
        public void _a_G_Proc133()
        {

            _o_cmd = new _a_C_mydb();
            // No default is given, so existing FACTOR rows get NULL in the new column.
            string strSql = "ALTER TABLE FACTOR ADD kargah_serial NUMERIC(18,0) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(strSql);
            }
            catch 
            {
            }

            // Same column for FACTOR_LOG, with the same instance.
            strSql = "ALTER TABLE FACTOR_LOG ADD kargah_serial NUMERIC(18,0) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(strSql);
            }
            catch 
            {
            }

            // Same column for FLOG; it runs whatever the two earlier ALTERs did.
            strSql = "ALTER TABLE FLOG ADD kargah_serial NUMERIC(18,0) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(strSql);
            }
            catch 
            {
            }

        }

        /// <summary>
        /// Adds ir_code, zip_code, address and status_hesab to ONVJOZ with one ALTER each, so a
        /// column that already exists makes only its own statement fail.
        /// </summary>
        public void _a_G_Proc134()
        {
           _o_cmd = new _a_C_mydb();
           // ir_code and zip_code are nvarchar(20), address is nvarchar(100) and status_hesab is
           // int.
           string strSql = "ALTER TABLE ONVJOZ ADD ir_code nvarchar(20)";
           try
           {
               _o_cmd._a_G_TransWithOutMessage(strSql);
           }
           catch 
           {
           }

           // A second _a_C_mydb replaces the first here, and the last two ALTERs reuse this one.
           _o_cmd = new _a_C_mydb();
           strSql = "ALTER TABLE ONVJOZ ADD zip_code nvarchar(20)";
           try
           {
               _o_cmd._a_G_TransWithOutMessage(strSql);
           }
           catch 
           {
           }


           // address allows up to 100 characters.
           strSql = "ALTER TABLE ONVJOZ ADD address nvarchar(100)";
           try
           {
               _o_cmd._a_G_TransWithOutMessage(strSql);
           }
           catch 
           {
           }


           // status_hesab is an int and has no default, so existing rows get NULL.
           strSql = "ALTER TABLE ONVJOZ ADD status_hesab int";
           try
           {
               _o_cmd._a_G_TransWithOutMessage(strSql);
           }
           catch 
           {
           }
        }

        /// <summary>
        /// Creates PSW_ACCESS_BLOCK with serial_acess as an identity primary key. Every other
        /// column accepts NULL, so nothing here forces a row to carry a username or code. If the
        /// table exists, the CREATE error is discarded and the old table stays.
        /// </summary>
        public void _a_G_Proc135()
        {

            _o_cmd = new _a_C_mydb();
            // access_block is tinyint, 0 to 255. username is nvarchar(20). code is nchar(10), so
            // shorter values are padded with spaces to 10 characters.
            string strSql = "CREATE TABLE [dbo].[PSW_ACCESS_BLOCK]( "+
                                " [username][nvarchar](20) NULL,    "+
                                " [code] [nchar] (10) NULL,     "+
                                " [access_block] [tinyint] NULL,     "+
                                " [type_user] [nvarchar] (50) NULL,     "+
                                " [serial_acess] [numeric] (18, 0) IDENTITY(1,1) NOT NULL, "+ 
                                " CONSTRAINT [PK_PSW_ACCESS_BLOCK] PRIMARY KEY CLUSTERED ( "+
                                "	[serial_acess] ASC "+
                                " )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] "+
                                " ) ON [PRIMARY] ";

            // A failure, for example because the table already exists, is swallowed and the method
            // returns normally.
            try
            {
                _o_cmd._a_G_TransWithOutMessage(strSql);
            }
            catch 
            {
            }
        }

        public void _a_G_Proc136()
        {

            // In the procedure text, variables declared as plain numeric are numeric(18,0), so the
            // jam and arz opening amounts carry no fraction. @vazn750_khroj and @vazn750_vorod are
            // numeric(12,3) and keep three decimals.
            _o_cmd = new _a_C_mydb();
            // Three opening nets come from vRIZ_FACTOR5 rows dated before @date1, each split by
            // sign. The first is vazn750_khroj-vazn750_vorod, excluding the two noe_factor literal
            // values. The second is jam_khroj-jam_vorod and the third is arz_bed-arz_bes, neither
            // with that filter. A first net of -12.5 gives vazn750_khroj 0 and vazn750_vorod 12.5.
            // A NULL SUM from no rows falls into ELSE and gives 0 and 0. The opening row has
            // sho_sanad 0 and serial_factor -1, and @tik_factor is never SET, so it is NULL.
            string strSql = "CREATE PROCEDURE [dbo].[SP_RIZ_MOEIN_VAM] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit "+
                             "AS  IF(@getMande=1) BEGIN "+
                             "	DECLARE @snd_date nchar(10) "+
                             "	DECLARE @tik_factor nchar(1) "+
                             "	DECLARE @snd_no numeric "+
                             "	DECLARE @madrak nvarchar(10) "+
                             "	DECLARE @noe_factor nvarchar(20) "+
                             "	DECLARE @tavasot nvarchar(100) "+
                             "	DECLARE @code_kala nchar(4) "+
                             "	DECLARE @jew_code nchar(10) "+
                             "	DECLARE @sharh nvarchar(100) "+
                             "	DECLARE @tedad numeric "+
                             "	DECLARE @darsad numeric(5,2) "+
                             "	DECLARE @vazn numeric(12,3)	DECLARE @ayar numeric(6,2) "+
                             "	DECLARE @vazn750_khroj numeric(12,3) "+
                             "	DECLARE @vazn750_vorod numeric(12,3) "+
                             "	DECLARE @tmande_tala nvarchar(2)  "+
                             "	DECLARE @mande_tala numeric "+
                             "	DECLARE @karmozd numeric "+
                             "	DECLARE @fee numeric "+
                             "	DECLARE @jam_khroj numeric "+
                             "	DECLARE @jam_vorod numeric "+
                             "	DECLARE @tmande_rial nvarchar(2) "+
                             "	DECLARE @mande_rial numeric "+
                             "	DECLARE @arz_bed numeric "+
                             "	DECLARE @arz_bes numeric "+
                             "	DECLARE @mande_arz numeric "+
                             "	DECLARE @havale_no numeric "+
                             "	DECLARE @tasvieh_no numeric "+
                             "	DECLARE @arz_mande numeric "+
                             "	DECLARE @arz_mande1 numeric "+
 
                             "	SET @snd_date =@date1 "+
                             "	SET @snd_no =0 "+
                             "	SET @madrak ='' "+
                             "	SET @noe_factor ='' "+
                             "	SET @tavasot ='مانده از قبل' "+
                             "	SET @code_kala ='' "+
                             "	SET @jew_code ='' "+
                             "	SET @sharh ='' "+
                             "	SET @tedad =0 "+
                             "	SET @darsad =0 "+
                             "	SET @vazn =0 "+
                             "	SET @ayar =0 "+
                             "	SET @vazn750_khroj =0 "+
                             "	SET @vazn750_vorod =0 "+
                             "	SET @tmande_tala =''  "+
                             "	SET @mande_tala =0 "+
                             "	SET @karmozd =0 "+
                             "	SET @fee =0 "+
                             "	SET @jam_khroj =0 "+
                             "	SET @jam_vorod =0 "+
                             "	SET @tmande_rial ='' "+
                             "	SET @mande_rial =0 "+
                             "	SET @arz_bed =0 "+
                             "	SET @arz_bes =0 "+
                             "	SET @mande_arz =0 "+
                             "	SET @arz_mande =0 "+
                             "	SET @arz_mande1 =0 "+
 			                       "	 "+
                             "	SELECT  @vazn750_khroj=SUM(vazn750_khroj-vazn750_vorod)  "+
                             "	FROM vRIZ_FACTOR5 "+
                             "	WHERE kol_no=@kol_no "+
                             "		  AND  "+
                             "		  date_sanad<@date1 "+
                             "	AND	  noe_factor!='خريد' "+
                             "	AND	  noe_factor!='فروش' "+
                             "	  "+
                             "	IF(@vazn750_khroj>0) "+
                             "	BEGIN  "+
                             "		SET @vazn750_khroj=@vazn750_khroj*1 "+
                             "		SET @vazn750_vorod=0 "+
                             "	END "+
                             "	ELSE IF(@vazn750_khroj<0) "+
                             "	BEGIN "+
                             "	   SET @vazn750_vorod=@vazn750_khroj*-1 "+
                             "	   SET @vazn750_khroj=0 "+
                             "	END "+
                             "	ELSE  "+
                             "		BEGIN "+
                             "			SET @vazn750_khroj=0 "+
                             "			SET @vazn750_vorod=0 "+
                             "		END  "+
                          
                             "	SELECT  @jam_khroj=SUM(jam_khroj-jam_vorod)  "+
                             "	FROM vRIZ_FACTOR5 "+
                             "	WHERE kol_no=@kol_no "+
                             "		  AND  "+
                             "		  date_sanad<@date1 "+
                             "	  "+
                             "	IF(@jam_khroj>0) "+
                             "	BEGIN  "+
                             "		SET @jam_khroj=@jam_khroj*1 "+
                             "		SET @jam_vorod=0 "+
                             "	END "+
                             "	ELSE IF(@jam_khroj<0) "+
                             "	BEGIN "+
                             "	   SET @jam_vorod=@jam_khroj*-1 "+
                             "	   SET @jam_khroj=0 "+
                             "	END "+
                             "	ELSE  "+
                             "		BEGIN "+
                             "			SET @jam_khroj=0 "+
                             "			SET @jam_vorod=0 "+
                             "		END "+
			                        " "+
                             "	SELECT  @arz_bed=SUM(arz_bed-arz_bes)  "+
                             "	FROM vRIZ_FACTOR5  "+
                             "	WHERE kol_no=@kol_no "+
                             "		  AND  "+
                             "		  date_sanad<@date1 "+
                             "	IF(@arz_bed>0) "+
                             "	BEGIN  "+
                             "		SET @arz_bed=@arz_bed*1 "+
                             "		SET @arz_bes=0 "+
                             "	END "+
                             "	ELSE IF(@arz_bed<0) "+
                             "	BEGIN "+
                             "	   SET @arz_bes=@arz_bed*-1 "+
                             "	   SET @arz_bed=0 "+
                             "	END "+
                             "	ELSE  "+
                             "		BEGIN "+
                             "			SET @arz_bes=0 "+
                             "			SET @arz_bed=0 "+
                             "		END "+
			                       " "+
			                       " "+
                             "	SELECT @tik_factor 'tik_factor', "+
                             "		   @snd_date 'date_sanad', "+
                             "		   @snd_no 'sho_sanad', "+
                             "		   @madrak 'sho_madrak', "+
                             "		   @noe_factor 'noe_factor', "+
                             "		   @tavasot 'tavasot', "+
                             "		   @code_kala 'code_kala', "+
                             "		   @sharh 'sharh', "+
                             "		   @jew_code 'jew_code', "+
                             "		   @tedad 'tedad', "+
                             "		   @darsad 'darsad', "+
                             "		   @vazn 'vazn', "+
                             "		   @ayar 'ayar', "+
                             "		   @karmozd 'karmozd', "+
                             "		   @fee 'fee', "+
                             "		   @vazn750_khroj 'vazn750_khroj', "+
                             "		   @vazn750_vorod 'vazn750_vorod', "+
                             "		   'بد' 'tmande_tala', "+
                             "		   0 'mande_tala', "+
                             "		   @arz_bed 'arz_bed', "+
                             "		   @arz_bes 'arz_bes', "+
                             "		   'بد' 'tmande_arz', "+
                             "		   @mande_arz 'mande_arz', "+
                             "		   @jam_khroj 'jam_khroj', "+
                             "		   @jam_vorod 'jam_vorod', "+
                             "		   'بد' 'tmande_rial', "+
                             "		   @mande_rial 'mande_rial', "+
                             "		   0 AS 'marjoei', "+
                             "		   -1 AS 'serial_factor',"+
                             "		   @arz_mande 'arz_mande', "+
                             "		   -1 'havale_no',"+
                             "		   -1 'tasvieh_no',"+
                             "		   @arz_mande1 'arz_mande1' "+
                             " UNION "+ 
                             " SELECT null 'tik_factor',ghest_date 'date_sanad',sho_sanad,CONVERT(NVARCHAR,vam_no) 'sho_madrak'"+
                             ",'پرداخت' 'noe_factor','تسهیلات فاکتور'+ CONVERT(NVARCHAR,sho_sanad) 'tavasot','105' 'code_kala'"+
                             ", ghest_date+' '+vam_sharh 'sharh','' 'jew_code',0 'tedad',vam_darsad 'darsad',0 'vazn',0 'ayar',0 'karmozd'"+
                             ", 0 'fee', 0 'vazn750_khroj',0 'vazn750_vorod','بد' 'tmande_tala',0 'mande_tala',0 'arz_bed',0 'arz_bes'"+
                             ",'بد' 'tmande_arz',0 'mande_arz',ghest_jam 'jam_khroj',0 'jam_vorod','بد' 'tmande_rial',0 'mande_rial'"+
                             ", 0 'marjoei',ghest_no 'serial_factor',0 'arz_mande',0 'havale_no', 0 'tasvieh_no',0 'arz_mande1' FROM VAM WHERE kol_no = @kol_no"+
                             " AND  ghest_date BETWEEN @date1 AND @date2 "+
                             "UNION "+ 
                             "	SELECT tik_factor, "+
                             "		   date_sanad, "+
                             "		   sho_sanad, "+
                             "		   sho_madrak, "+
                             "		   noe_factor, "+
                             "		   tavasot, "+
                             "		   code_kala, "+
                             "		   sharh, "+
                             "		   jew_code, "+
                             "		   tedad, "+
                             "		   darsad, "+
                             "		   vazn_vorod+vazn_khroj 'vazn', "+
                             "		   ayar, "+
                             "		   karmozd, "+
                             "		   fee, "+
                             "		   vazn750_khroj, "+
                             "		   vazn750_vorod, "+
                             "		   'بد' 'tmande_tala', "+
                             "		   0 'mande_tala', "+
                             "          arz_bed, "+
                             "          arz_bes, "+
                             "          'بد' 'tmande_arz', "+
                             "          0 'arz_mande',"+
                             "		   jam_khroj, "+
                             "		   jam_vorod, "+
                             "		   'بد' 'tmande_rial', "+
                             "		   0 'mande_rial', "+
                             "		   marjoei, "+
                             "		   serial_factor,"+
                             "		   @arz_mande 'arz_mande', "+
                             "       -1 'havale_no',"+
                             "       -1 'tasvieh_no',"+
                             "		   0 'arz_mande1' "+
                             "		    "+
                             "	FROM vRIZ_FACTOR5 "+
                             "	WHERE  "+
                             "		   kol_no=@kol_no "+
                             "		   AND "+
                             "		   date_sanad BETWEEN @date1 AND @date2 "+
                             "		   AND  "+
                             "		   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0)  "+
                           "	    ORDER BY date_sanad,sho_sanad,serial_factor "+
			                       "   END  "+
                             "ELSE "+
                             "BEGIN "+
                             "  "+
                             " SELECT null 'tik_factor',ghest_date 'date_sanad',sho_sanad,CONVERT(NVARCHAR,vam_no) 'sho_madrak'"+
                             ",'پرداخت' 'noe_factor','تسهیلات فاکتور'+ CONVERT(NVARCHAR,sho_sanad) 'tavasot','105' 'code_kala'"+
                             ", ghest_date+' '+vam_sharh 'sharh','' 'jew_code',0 'tedad',vam_darsad 'darsad',0 'vazn',0 'ayar',0 'karmozd'"+
                             ", 0 'fee', 0 'vazn750_khroj',0 'vazn750_vorod','بد' 'tmande_tala',0 'mande_tala',0 'arz_bed',0 'arz_bes'"+
                             ",'بد' 'tmande_arz',0 'mande_arz',ghest_jam 'jam_khroj',0 'jam_vorod','بد' 'tmande_rial',0 'mande_rial'"+
                             ", 0 'marjoei',ghest_no 'serial_factor',0 'arz_mande',0 'havale_no', 0 'tasvieh_no',0 'arz_mande1'"+
                             " FROM VAM  "+
                             " 	WHERE  kol_no = @kol_no "+
                             " AND  ghest_date BETWEEN @date1 AND @date2 "+
                             " UNION  "+ 
                             "   SELECT tik_factor, "+
                             "	   date_sanad, "+
                             "	   sho_sanad, "+
                             "	   sho_madrak, "+
                             "	   noe_factor, "+
                             "	   tavasot, "+
                             "	   code_kala, "+
                             "	   sharh, "+
                             "	   jew_code, "+
                             "	   tedad, "+
                             "	   darsad, "+
                             "	   vazn_vorod+vazn_khroj 'vazn', "+
                             "	   ayar, "+
                             "	   karmozd, "+
                             "	   fee, "+
                             "	   vazn750_khroj, "+
                             "	   vazn750_vorod, "+
                             "	   'بد' 'tmande_tala', "+
                             "	   0 'mande_tala', "+
                             "      arz_bed, "+
                             "      arz_bes, "+
                             "      'بد' 'tmande_arz', "+
                             "      0 'arz_mande',"+
                             "	   jam_khroj, "+
                             "	   jam_vorod, "+
                             "	   'بد' 'tmande_rial', "+
                             "	   0 'mande_rial', "+
                             "	   marjoei, "+
                             "	   serial_factor,"+
                             "	   0 'arz_mande', "+
                             "    -1 'havale_no',"+
                             "    -1 'tasvieh_no',"+
			                       "    0 'arz_mande1' "+ 
                             "	    FROM vRIZ_FACTOR5 WHERE  "+
                             "	   kol_no=@kol_no "+
                             "	   AND "+
                             "	   date_sanad BETWEEN @date1 AND @date2 "+
                             "	   AND  "+
                             "	   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0)  "+
                             "  ORDER BY date_sanad,sho_sanad,serial_factor "+
                             "  END ";

            // VAM rows take sho_madrak from vam_no, jam_khroj from ghest_jam, serial_factor from
            // ghest_no and a fixed code_kala. Unlike vRIZ_FACTOR5 rows, they are not filtered for
            // non-zero amounts. In each UNION the first SELECT names the columns and the rest
            // match by position, so column count and order must stay aligned across all three
            // parts. The final ORDER BY sorts the whole union by date_sanad, sho_sanad and
            // serial_factor, which puts the opening row ahead of @date1 rows with a positive
            // sho_sanad.
            try
            {
                // As in the other steps, an error from the CREATE is swallowed and the method
                // returns normally.
                _o_cmd._a_G_TransWithOutMessage(strSql);
            }
            catch 
            {
            }
        }
    }
}
