/*
 * Installs six SQL Server report procedures. Each method builds one CREATE PROCEDURE text and
 * passes it to `_a_G_TransWithOutMessage` on a fresh `_a_C_mydb` stored in the shared `_o_cmd`
 * field, inside a try with an empty catch, so the caller never learns whether it worked. All six
 * procedures have the same shape. With `@getMande=1` they return an opening-balance row summed
 * from entries dated before `@date1`, joined to the nonzero entries from `@date1` to `@date2`;
 * with 0 they return only those entries. The variants differ in which amount columns they read,
 * how they match `kol_no`, and whether they query `vMOEIN` or `vMoeinAyar2`.
 */
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Admin.Upgrade
{
    public partial class _a_C_Upgrade
    {
        /// <summary>
        /// Creates SP_DAFTAR2_KOL_ALL, the only variant here that matches accounts on the first two
        /// characters of `kol_no` rather than the whole value, and it returns both the gns and nag
        /// amount pairs.
        /// </summary>
        public void _a_G_Proc155()
        {
            // `_o_cmd` is a field of the class, not a local, so this assignment replaces whatever
            // instance an earlier step left there; every method in this file does the same before
            // its own batch.
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // The 6-character parameter is compared with a 2-character substring; SQL Server
            // ignores trailing spaces in `=`, so passing '12' (stored as '12' plus four spaces)
            // matches any `kol_no` starting with '12'. If no entries precede `@date1`, SUM yields
            // NULL, both IF tests are false, and the ELSE branch zeroes the pair. A sum of -40.5
            // instead becomes `bed_g`=0, `bes_g`=40.5. The opening row is emitted even when all
            // four amounts are zero. The period rows must have at least one nonzero amount.
            string sql = "CREATE PROCEDURE [dbo].[SP_DAFTAR2_KOL_ALL] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit " +
"AS " +
" " +
"IF(@getMande=1) " +
"BEGIN " +
"	DECLARE @snd_date nchar(10) " +
"	DECLARE @snd_no numeric " +
"	DECLARE @serial numeric " +
"	DECLARE @snd_sharh nvarchar(100) " +
"	DECLARE @bed_g numeric(12,3)  " +
"	DECLARE @bes_g numeric(12,3) " +
"	DECLARE @bed_r numeric  " +
"	DECLARE @bes_r numeric " +
"	 " +
"	SET @snd_date=@date1 " +
"	SET @snd_no=0 " +
"	SET @serial=0 " +
"	SET @snd_sharh='مانده از قبل' " +
"	SET @bed_g=0 " +
"	SET @bes_g=0 " +
"	SET @bed_r=0 " +
"	SET @bes_r=0 " +
"	 " +
"	 " +
"	 " +
"	SELECT  @bed_g=SUM(bed_gns-bes_gns), @bed_r=SUM(bed_nag-bes_nag) " +
"	FROM vMOEIN " +
"	WHERE SUBSTRING(kol_no,1,2)=@kol_no   " +
"		  AND  " +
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
"	ELSE  " +
"		BEGIN  " +
"			SET @bed_g=0 " +
"			SET @bes_g=0 " +
"		END    " +
"IF(@bed_r>0) " +
"	BEGIN  " +
"		SET @bed_r=@bed_r*1 " +
"		SET @bes_r=0 " +
"	END " +
"	ELSE IF(@bed_r<0) " +
"	BEGIN " +
"	   SET @bes_r=@bed_r*-1 " +
"	   SET @bed_r=0 " +
"	END " +
"	ELSE  " +
"		BEGIN  " +
"			SET @bed_r=0 " +
"			SET @bes_r=0 " +
"		END " +
"	  " +
"	SELECT @snd_date 'date_sanad', " +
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
"		   0 AS 'marjoei' UNION  " +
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
"		   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0)      " +
"ORDER BY date_sanad,serial_moein " +
"		     " +
"END " +
" " +
"ELSE " +
"BEGIN " +
"SELECT date_sanad 'date_sanad', " +
"	   sho_sanad 'sho_sanad', " +
"	   serial_moein  'serial_moein', " +
"	   sharh 'sharh', " +
"	   bed_gns 'bed_g', " +
"	   bes_gns 'bes_g', " +
"	   'بد' AS 'tmande_g', " +
"	   0 AS 'mande_g', " +
"	   bed_nag 'bed_r', " +
"	   bes_nag 'bes_r', " +
"	   'بد' AS 'tmande_r', " +
"	   0 AS 'mande_r', " +
"	   marjoei " +
"	    " +
"FROM vMOEIN WHERE  " +
"	   SUBSTRING(kol_no,1,2)=@kol_no " +
"	   AND " +
"	   date_sanad BETWEEN @date1 AND @date2 " +
"	   AND  " +
"	   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0) " +
" " +
"ORDER BY date_sanad,serial_moein " +
"  " +
"END";

            // An exception here is discarded. That includes the error SQL Server raises when a
            // procedure of this name already exists, in which case the existing definition is left
            // unchanged.
            try { _o_cmd._a_G_TransWithOutMessage(sql); }catch { }
            
        }//Proc155

        /// <summary>
        /// Creates SP_DAFTAR2_MOEIN_TALA, which reads only the gns columns of `vMOEIN` and matches
        /// `kol_no` exactly.
        /// </summary>
        public void _a_G_Proc156()
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // The opening sum is held in `numeric(12,3)`, so three decimal places survive, for
            // example 7.125 stays 7.125. Entries whose gns amounts are both zero are filtered out
            // even if their nag amounts are not. UNION, not UNION ALL, removes any period row
            // identical to another, and the ORDER BY sorts the combined set by date and then
            // serial. The opening row carries `@date1`, document 0 and serial 0. `tmande` and
            // `mande` are constants in every row, so no running balance is computed here.
            string sql = "CREATE PROCEDURE [dbo].[SP_DAFTAR2_MOEIN_TALA] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit " +
"AS " +
" " +
"IF(@getMande=1) " +
"BEGIN " +
"	DECLARE @snd_date nchar(10) " +
"	DECLARE @snd_no numeric " +
"	DECLARE @serial numeric " +
"	DECLARE @snd_sharh nvarchar(100) " +
"	DECLARE @bed numeric(12,3)  " +
"	DECLARE @bes numeric(12,3) " +
"	 " +
"	SET @snd_date=@date1 " +
"	SET @snd_no=0 " +
"	SET @serial=0 " +
"	SET @snd_sharh='مانده از قبل' " +
"	SET @bed=0 " +
"	SET @bes=0 " +
"	 " +
"	 " +
"	 " +
"	SELECT  @bed=SUM(bed_gns-bes_gns)  " +
"	FROM vMOEIN " +
"	WHERE kol_no=@kol_no   " +
"		  AND  " +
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
"	ELSE  " +
"		BEGIN  " +
"			SET @bed=0 " +
"			SET @bes=0 " +
"		END " +
"	  " +
"	SELECT @snd_date 'date_sanad', " +
"		   @snd_no 'sho_sanad', " +
"		   @serial 'serial_moein', " +
"		   @snd_sharh 'sharh', " +
"		   @bed 'bed', " +
"		   @bes 'bes', " +
"		   'بد' AS 'tmande', " +
"		   0 AS 'mande', " +
"		   0 AS 'marjoei' UNION  " +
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
"		   (bed_gns!=0 OR bes_gns!=0)      " +
"ORDER BY date_sanad,serial_moein " +
"		     " +
"END " +
" " +
"ELSE " +
"BEGIN " +
"SELECT date_sanad 'date_sanad', " +
"	   sho_sanad 'sho_sanad', " +
"	   serial_moein  'serial_moein', " +
"	   sharh 'sharh', " +
"	   bed_gns 'bed', " +
"	   bes_gns 'bes', " +
"	   'بد' AS 'tmande', " +
"	   0 AS 'mande', " +
"	   marjoei " +
"	    " +
"FROM vMOEIN WHERE  " +
"	   kol_no=@kol_no " +
"	   AND " +
"	   date_sanad BETWEEN @date1 AND @date2 " +
"	   AND  " +
"	   (bed_gns!=0 OR bes_gns!=0) " +
" " +
"ORDER BY date_sanad,serial_moein " +
"  " +
"END";

            // As in the other methods, a failed CREATE is silently ignored and leaves any existing
            // procedure of this name as it was.
            try { _o_cmd._a_G_TransWithOutMessage(sql); } catch { }

        }//Proc156

        /// <summary>
        /// Creates SP_DAFTAR2_MOEIN_RIAL, the counterpart of the TALA procedure that reads only the
        /// nag columns of `vMOEIN` with an exact `kol_no` match.
        /// </summary>
        public void _a_G_Proc157()
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // `@bed` and `@bes` are declared as plain `numeric`, which SQL Server treats as
            // `numeric(18,0)`, so the opening sum is rounded to a whole number. For example, a net
            // of 1234.6 becomes 1235 and lands in the debit column, while -1234.6 becomes a credit
            // of 1235. The period rows return the view's nag values as they are, and rows with
            // both nag amounts zero are excluded.
            string sql = "CREATE PROCEDURE [dbo].[SP_DAFTAR2_MOEIN_RIAL] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit " +
" " +
"AS " +
" " +
"IF(@getMande=1) " +
"BEGIN " +
"	DECLARE @snd_date nchar(10) " +
"	DECLARE @snd_no numeric " +
"	DECLARE @serial numeric " +
"	DECLARE @snd_sharh nvarchar(100) " +
"	DECLARE @bed numeric  " +
"	DECLARE @bes numeric " +
"	 " +
"	SET @snd_date=@date1 " +
"	SET @snd_no=0 " +
"	SET @serial=0 " +
"	SET @snd_sharh='مانده از قبل' " +
"	SET @bed=0 " +
"	SET @bes=0 " +
"	 " +
"	 " +
"	 " +
"	SELECT  @bed=SUM(bed_nag-bes_nag)  " +
"	FROM vMOEIN " +
"	WHERE kol_no=@kol_no   " +
"		  AND  " +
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
"	ELSE  " +
"		BEGIN " +
"			SET @bed=0 " +
"			SET @bes=0 " +
"		END " +
"	  " +
"	SELECT @snd_date 'date_sanad', " +
"		   @snd_no 'sho_sanad', " +
"		   @serial 'serial_moein', " +
"		   @snd_sharh 'sharh', " +
"		   @bed 'bed', " +
"		   @bes 'bes', " +
"		   'بد' AS 'tmande', " +
"		   0 AS 'mande', " +
"		   0 AS 'marjoei' UNION  " +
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
"		   (bed_nag!=0 OR bes_nag!=0)      " +
"ORDER BY date_sanad,serial_moein " +
"		     " +
"END " +
" " +
"ELSE " +
"BEGIN " +
"SELECT date_sanad 'date_sanad', " +
"	   sho_sanad 'sho_sanad', " +
"	   serial_moein  'serial_moein', " +
"	   sharh 'sharh', " +
"	   bed_nag 'bed', " +
"	   bes_nag 'bes', " +
"	   'بد' AS 'tmande', " +
"	   0 AS 'mande', " +
"	   marjoei " +
"	    " +
"FROM vMOEIN WHERE  " +
"	   kol_no=@kol_no " +
"	   AND " +
"	   date_sanad BETWEEN @date1 AND @date2 " +
"	   AND  " +
"	   (bed_nag!=0 OR bes_nag!=0)  " +
"	    " +
"ORDER BY date_sanad,serial_moein " +
"  " +
"END";

            // Any failure, including an existing procedure of the same name, is swallowed and the
            // method returns normally.
            try { _o_cmd._a_G_TransWithOutMessage(sql); } catch { }

        }//Proc157

        /// <summary>
        /// Creates SP_DAFTAR2_MOEIN_ALL and then immediately alters it to the same text, so the
        /// definition below is in place whether or not the procedure already existed.
        /// </summary>
        public void _a_G_Proc158()
        {
            // A new instance is created here, just as in every other method, before the first of
            // this method's two batches.
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // The body matches SP_DAFTAR2_KOL_ALL except that `kol_no` must equal the parameter
            // exactly instead of by its first two characters. The gold pair is summed into
            // `numeric(12,3)` and the rial pair into `numeric(18,0)`, so only the rial opening
            // balance is rounded. A period row is kept if any of its four amounts is nonzero.
            string sql = "CREATE PROCEDURE [dbo].[SP_DAFTAR2_MOEIN_ALL] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit " +
"	 " +
"AS " +
" " +
"IF(@getMande=1) " +
"BEGIN " +
"	DECLARE @snd_date nchar(10) " +
"	DECLARE @snd_no numeric " +
"	DECLARE @serial numeric " +
"	DECLARE @snd_sharh nvarchar(100) " +
"	DECLARE @bed_g numeric(12,3)  " +
"	DECLARE @bes_g numeric(12,3) " +
"	DECLARE @bed_r numeric  " +
"	DECLARE @bes_r numeric " +
"	 " +
"	SET @snd_date=@date1 " +
"	SET @snd_no=0 " +
"	SET @serial=0 " +
"	SET @snd_sharh='مانده از قبل' " +
"	SET @bed_g=0 " +
"	SET @bes_g=0 " +
"	SET @bed_r=0 " +
"	SET @bes_r=0 " +
"	 " +
"	 " +
"	 " +
"	SELECT  @bed_g=SUM(bed_gns-bes_gns), @bed_r=SUM(bed_nag-bes_nag) " +
"	FROM vMOEIN " +
"	WHERE kol_no=@kol_no   " +
"		  AND  " +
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
"	ELSE  " +
"		BEGIN  " +
"			SET @bed_g=0 " +
"			SET @bes_g=0 " +
"		END    " +
"IF(@bed_r>0) " +
"	BEGIN  " +
"		SET @bed_r=@bed_r*1 " +
"		SET @bes_r=0 " +
"	END " +
"	ELSE IF(@bed_r<0) " +
"	BEGIN " +
"	   SET @bes_r=@bed_r*-1 " +
"	   SET @bed_r=0 " +
"	END " +
"	ELSE  " +
"		BEGIN  " +
"			SET @bed_r=0 " +
"			SET @bes_r=0 " +
"		END " +
"	  " +
"	 SELECT @snd_date 'date_sanad', " +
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
"		   0 AS 'marjoei' UNION  " +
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
"		   kol_no=@kol_no " +
"		   AND " +
"		   date_sanad BETWEEN @date1 AND @date2 " +
"		   AND  " +
"		   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0)      " +
"ORDER BY date_sanad,serial_moein " +
"		    " +
"	 " +
"END " +
" " +
"ELSE " +
"BEGIN " +
"SELECT date_sanad 'date_sanad', " +
"	   sho_sanad 'sho_sanad', " +
"	   serial_moein  'serial_moein', " +
"	   sharh 'sharh', " +
"	   bed_gns 'bed_g', " +
"	   bes_gns 'bes_g', " +
"	   'بد' AS 'tmande_g', " +
"	   0 AS 'mande_g', " +
"	   bed_nag 'bed_r', " +
"	   bes_nag 'bes_r', " +
"	   'بد' AS 'tmande_r', " +
"	   0 AS 'mande_r', " +
"	   marjoei " +
"	    " +
"FROM vMOEIN WHERE  " +
"	   kol_no=@kol_no " +
"	   AND " +
"	   date_sanad BETWEEN @date1 AND @date2 " +
"	   AND  " +
"	   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0) " +
" " +
"ORDER BY date_sanad,serial_moein " +
"  " +
"END";

            // If the procedure already exists, this CREATE raises an error that the empty catch
            // drops, and execution continues to the ALTER below.
            try { _o_cmd._a_G_TransWithOutMessage(sql); } catch { }

            // The second batch runs on another fresh instance rather than reusing the one just
            // assigned.
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // The text is the CREATE body again with ALTER in place of CREATE. ALTER needs the
            // procedure to exist, which holds after the CREATE above either succeeded or failed
            // because the procedure was already there, and either way the procedure now holds this
            // definition.
            sql ="ALTER PROCEDURE [dbo].[SP_DAFTAR2_MOEIN_ALL] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit " +
"	 " +
"AS " +
" " +
"IF(@getMande=1) " +
"BEGIN " +
"	DECLARE @snd_date nchar(10) " +
"	DECLARE @snd_no numeric " +
"	DECLARE @serial numeric " +
"	DECLARE @snd_sharh nvarchar(100) " +
"	DECLARE @bed_g numeric(12,3)  " +
"	DECLARE @bes_g numeric(12,3) " +
"	DECLARE @bed_r numeric  " +
"	DECLARE @bes_r numeric " +
"	 " +
"	SET @snd_date=@date1 " +
"	SET @snd_no=0 " +
"	SET @serial=0 " +
"	SET @snd_sharh='مانده از قبل' " +
"	SET @bed_g=0 " +
"	SET @bes_g=0 " +
"	SET @bed_r=0 " +
"	SET @bes_r=0 " +
"	 " +
"	 " +
"	 " +
"	SELECT  @bed_g=SUM(bed_gns-bes_gns), @bed_r=SUM(bed_nag-bes_nag) " +
"	FROM vMOEIN " +
"	WHERE kol_no=@kol_no   " +
"		  AND  " +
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
"	ELSE  " +
"		BEGIN  " +
"			SET @bed_g=0 " +
"			SET @bes_g=0 " +
"		END    " +
"IF(@bed_r>0) " +
"	BEGIN  " +
"		SET @bed_r=@bed_r*1 " +
"		SET @bes_r=0 " +
"	END " +
"	ELSE IF(@bed_r<0) " +
"	BEGIN " +
"	   SET @bes_r=@bed_r*-1 " +
"	   SET @bed_r=0 " +
"	END " +
"	ELSE  " +
"		BEGIN  " +
"			SET @bed_r=0 " +
"			SET @bes_r=0 " +
"		END " +
"	  " +
"	 SELECT @snd_date 'date_sanad', " +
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
"		   0 AS 'marjoei' UNION  " +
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
"		   kol_no=@kol_no " +
"		   AND " +
"		   date_sanad BETWEEN @date1 AND @date2 " +
"		   AND  " +
"		   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0)      " +
"ORDER BY date_sanad,serial_moein " +
"		    " +
"	 " +
"END " +
" " +
"ELSE " +
"BEGIN " +
"SELECT date_sanad 'date_sanad', " +
"	   sho_sanad 'sho_sanad', " +
"	   serial_moein  'serial_moein', " +
"	   sharh 'sharh', " +
"	   bed_gns 'bed_g', " +
"	   bes_gns 'bes_g', " +
"	   'بد' AS 'tmande_g', " +
"	   0 AS 'mande_g', " +
"	   bed_nag 'bed_r', " +
"	   bes_nag 'bes_r', " +
"	   'بد' AS 'tmande_r', " +
"	   0 AS 'mande_r', " +
"	   marjoei " +
"	    " +
"FROM vMOEIN WHERE  " +
"	   kol_no=@kol_no " +
"	   AND " +
"	   date_sanad BETWEEN @date1 AND @date2 " +
"	   AND  " +
"	   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0) " +
" " +
"ORDER BY date_sanad,serial_moein " +
"  " +
"END";
            // An error from the ALTER is discarded as well, so the procedure keeps whichever
            // definition it had before this call.
            try { _o_cmd._a_G_TransWithOutMessage(sql); } catch { }
            
        }//Proc158

        /// <summary>
        /// Creates SP_DAFTAR2_MOEIN_TALA_AYAR2, the same gns-only procedure as
        /// SP_DAFTAR2_MOEIN_TALA except that both the opening sum and the period listing read
        /// `vMoeinAyar2`.
        /// </summary>
        public void _a_G_Proc159()
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // Same `numeric(12,3)` opening balance, NULL-to-zero handling, gns-only filter and
            // date-then-serial ordering as the `vMOEIN` version; only the view name differs.
            string sql = "CREATE PROCEDURE [dbo].[SP_DAFTAR2_MOEIN_TALA_AYAR2] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit " +
"AS " +
" " +
"IF(@getMande=1) " +
"BEGIN " +
"	DECLARE @snd_date nchar(10) " +
"	DECLARE @snd_no numeric " +
"	DECLARE @serial numeric " +
"	DECLARE @snd_sharh nvarchar(100) " +
"	DECLARE @bed numeric(12,3)  " +
"	DECLARE @bes numeric(12,3) " +
"	 " +
"	SET @snd_date=@date1 " +
"	SET @snd_no=0 " +
"	SET @serial=0 " +
"	SET @snd_sharh='مانده از قبل' " +
"	SET @bed=0 " +
"	SET @bes=0 " +
"	 " +
"	 " +
"	 " +
"	SELECT  @bed=SUM(bed_gns-bes_gns)  " +
"	FROM vMoeinAyar2 " +
"	WHERE kol_no=@kol_no   " +
"		  AND  " +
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
"	ELSE  " +
"		BEGIN  " +
"			SET @bed=0 " +
"			SET @bes=0 " +
"		END " +
"	  " +
"	SELECT @snd_date 'date_sanad', " +
"		   @snd_no 'sho_sanad', " +
"		   @serial 'serial_moein', " +
"		   @snd_sharh 'sharh', " +
"		   @bed 'bed', " +
"		   @bes 'bes', " +
"		   'بد' AS 'tmande', " +
"		   0 AS 'mande', " +
"		   0 AS 'marjoei' UNION  " +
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
"	FROM vMoeinAyar2 " +
"	WHERE  " +
"		   kol_no=@kol_no " +
"		   AND " +
"		   date_sanad BETWEEN @date1 AND @date2 " +
"		   AND  " +
"		   (bed_gns!=0 OR bes_gns!=0)      " +
"ORDER BY date_sanad,serial_moein " +
"		     " +
"END " +
" " +
"ELSE " +
"BEGIN " +
"SELECT date_sanad 'date_sanad', " +
"	   sho_sanad 'sho_sanad', " +
"	   serial_moein  'serial_moein', " +
"	   sharh 'sharh', " +
"	   bed_gns 'bed', " +
"	   bes_gns 'bes', " +
"	   'بد' AS 'tmande', " +
"	   0 AS 'mande', " +
"	   marjoei " +
"	    " +
"FROM vMoeinAyar2 WHERE  " +
"	   kol_no=@kol_no " +
"	   AND " +
"	   date_sanad BETWEEN @date1 AND @date2 " +
"	   AND  " +
"	   (bed_gns!=0 OR bes_gns!=0) " +
" " +
"ORDER BY date_sanad,serial_moein " +
"  " +
"END";

            // Failures are swallowed, so an existing SP_DAFTAR2_MOEIN_TALA_AYAR2 is kept
            // unchanged.
            try { _o_cmd._a_G_TransWithOutMessage(sql); } catch { }

        }//Proc159

        /// <summary>
        /// Creates SP_DAFTAR2_MOEIN_RIAL_AYAR2, the nag-only procedure run against `vMoeinAyar2`
        /// instead of `vMOEIN`.
        /// </summary>
        public void _a_G_Proc160()
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // Apart from the view name it matches SP_DAFTAR2_MOEIN_RIAL. The opening net of nag
            // amounts is stored in plain `numeric` and so rounded to an integer, and a positive
            // net goes to `bed` while a negative one is negated into `bes`. Period rows need a
            // nonzero nag debit or credit.
            string sql = "CREATE PROCEDURE [dbo].[SP_DAFTAR2_MOEIN_RIAL_AYAR2] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit " +
" " +
"AS " +
" " +
"IF(@getMande=1) " +
"BEGIN " +
"	DECLARE @snd_date nchar(10) " +
"	DECLARE @snd_no numeric " +
"	DECLARE @serial numeric " +
"	DECLARE @snd_sharh nvarchar(100) " +
"	DECLARE @bed numeric  " +
"	DECLARE @bes numeric " +
"	 " +
"	SET @snd_date=@date1 " +
"	SET @snd_no=0 " +
"	SET @serial=0 " +
"	SET @snd_sharh='مانده از قبل' " +
"	SET @bed=0 " +
"	SET @bes=0 " +
"	 " +
"	 " +
"	 " +
"	SELECT  @bed=SUM(bed_nag-bes_nag)  " +
"	FROM vMoeinAyar2 " +
"	WHERE kol_no=@kol_no   " +
"		  AND  " +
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
"	ELSE  " +
"		BEGIN " +
"			SET @bed=0 " +
"			SET @bes=0 " +
"		END " +
"	  " +
"	SELECT @snd_date 'date_sanad', " +
"		   @snd_no 'sho_sanad', " +
"		   @serial 'serial_moein', " +
"		   @snd_sharh 'sharh', " +
"		   @bed 'bed', " +
"		   @bes 'bes', " +
"		   'بد' AS 'tmande', " +
"		   0 AS 'mande', " +
"		   0 AS 'marjoei' UNION  " +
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
"	FROM vMoeinAyar2 " +
"	WHERE  " +
"		   kol_no=@kol_no " +
"		   AND " +
"		   date_sanad BETWEEN @date1 AND @date2 " +
"		   AND  " +
"		   (bed_nag!=0 OR bes_nag!=0)      " +
"ORDER BY date_sanad,serial_moein " +
"		     " +
"END " +
" " +
"ELSE " +
"BEGIN " +
"SELECT date_sanad 'date_sanad', " +
"	   sho_sanad 'sho_sanad', " +
"	   serial_moein  'serial_moein', " +
"	   sharh 'sharh', " +
"	   bed_nag 'bed', " +
"	   bes_nag 'bes', " +
"	   'بد' AS 'tmande', " +
"	   0 AS 'mande', " +
"	   marjoei " +
"	    " +
"FROM vMoeinAyar2 WHERE  " +
"	   kol_no=@kol_no " +
"	   AND " +
"	   date_sanad BETWEEN @date1 AND @date2 " +
"	   AND  " +
"	   (bed_nag!=0 OR bes_nag!=0)  " +
"	    " +
"ORDER BY date_sanad,serial_moein " +
"  " +
"END";

            // The empty catch means a failure leaves no trace, and any existing procedure of this
            // name keeps its current body.
            try { _o_cmd._a_G_TransWithOutMessage(sql); } catch { }

        }//Proc160

    }//class
}//namespace
