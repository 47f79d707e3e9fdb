/*
 * Schema upgrade steps 161 to 175 each run a series of T-SQL statements against the database, one
 * statement per call. Every step first puts a new PUB.DB._a_C_mydb into the shared _o_cmd field.
 * Each statement then goes through _a_G_TransWithOutMessage (or _a_G_TransWithOutMessage2) inside
 * its own try/catch, so one failed statement never skips the ones after it. Steps differ in how
 * they report failure: some clear the shared _isAllCommit flag and others ignore the error.
 * Ignoring errors lets a step run again, since adding a column that already exists just throws and
 * is swallowed. Steps 171 and 172 also backfill newly added columns from existing rows, and step
 * 167's view needs the kar_tik column that step 166 adds.
 */
using System;

namespace Telbelio.Classes.Db.Admin.Upgrade
{
    public partial class _a_C_Upgrade
    {
        //161
        public void _a_G_Proc161()
        {
            // The step sends CREATE and then ALTER with the same procedure body. On a database
            // without SP_DAFTAR2_MOEIN_ALL_AYAR2, CREATE makes it and ALTER rewrites it
            // identically. Where it already exists, CREATE throws, the error is swallowed, and
            // ALTER brings it to this definition. Errors here never touch _isAllCommit.
            _o_cmd = new PUB.DB._a_C_mydb();
            // With @getMande=1 the procedure first sums bed_gns-bes_gns and bed_nag-bes_nag for
            // @kol_no over dates before @date1. It returns that total as one leading row dated
            // @date1, with sho_sanad and serial_moein 0, then unions the rows from @date1 to
            // @date2 that have any nonzero amount. With @getMande=0 it returns only the ranged
            // rows. A net of -250 becomes bed_g=0, bes_g=250, and a net of +250 becomes bed_g=250,
            // bes_g=0. Dates are nchar(10), so < and BETWEEN compare text.
            string _l_Qry= "CREATE PROCEDURE [dbo].[SP_DAFTAR2_MOEIN_ALL_AYAR2] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit \t AS  IF(@getMande=1) BEGIN \tDECLARE @snd_date nchar(10) \tDECLARE @snd_no numeric \tDECLARE @serial numeric \tDECLARE @snd_sharh nvarchar(100) \tDECLARE @bed_g numeric(12,3)  \tDECLARE @bes_g numeric(12,3) \tDECLARE @bed_r numeric  \tDECLARE @bes_r numeric \t \tSET @snd_date=@date1 \tSET @snd_no=0 \tSET @serial=0 \tSET @snd_sharh='مانده از قبل' \tSET @bed_g=0 \tSET @bes_g=0 \tSET @bed_r=0 \tSET @bes_r=0 \t \t \t \tSELECT  @bed_g=SUM(bed_gns-bes_gns), @bed_r=SUM(bed_nag-bes_nag) \tFROM vMoeinAyar2 \tWHERE kol_no=@kol_no   \t\t  AND  \t\t  date_sanad<@date1 \t  \tIF(@bed_g>0) \tBEGIN  \t\tSET @bed_g=@bed_g*1 \t\tSET @bes_g=0 \tEND \tELSE IF(@bed_g<0) \tBEGIN \t   SET @bes_g=@bed_g*-1 \t   SET @bed_g=0 \tEND \tELSE  \t\tBEGIN  \t\t\tSET @bed_g=0 \t\t\tSET @bes_g=0 \t\tEND    IF(@bed_r>0) \tBEGIN  \t\tSET @bed_r=@bed_r*1 \t\tSET @bes_r=0 \tEND \tELSE IF(@bed_r<0) \tBEGIN \t   SET @bes_r=@bed_r*-1 \t   SET @bed_r=0 \tEND \tELSE  \t\tBEGIN  \t\t\tSET @bed_r=0 \t\t\tSET @bes_r=0 \t\tEND \t  \t SELECT @snd_date 'date_sanad', \t\t   @snd_no 'sho_sanad', \t\t   @serial 'serial_moein', \t\t   @snd_sharh 'sharh', \t\t   @bed_g 'bed_g', \t\t   @bes_g 'bes_g', \t\t   'بد' AS 'tmande_g', \t\t   0 AS 'mande_g', \t\t   @bed_r 'bed_r', \t\t   @bes_r 'bes_r', \t\t   'بد' AS 'tmande_r', \t\t   0 AS 'mande_r', \t\t   0 AS 'marjoei' UNION  \tSELECT date_sanad 'date_sanad', \t\t   sho_sanad 'sho_sanad', \t\t   serial_moein  'serial_moein', \t\t   sharh 'sharh', \t\t   bed_gns 'bed_g', \t\t   bes_gns 'bes_g', \t\t   'بد' AS 'tmande_g', \t\t   0 AS 'mande_g', \t\t   bed_nag 'bed_r', \t\t   bes_nag 'bes_r', \t\t   'بد' AS 'tmande_r', \t\t   0 AS 'mande_r', \t\t   marjoei \t\t    \tFROM vMoeinAyar2 \tWHERE  \t\t   kol_no=@kol_no \t\t   AND \t\t   date_sanad BETWEEN @date1 AND @date2 \t\t   AND  \t\t   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0)      ORDER BY date_sanad,serial_moein \t\t    \t END  ELSE BEGIN SELECT date_sanad 'date_sanad', \t   sho_sanad 'sho_sanad', \t   serial_moein  'serial_moein', \t   sharh 'sharh', \t   bed_gns 'bed_g', \t   bes_gns 'bes_g', \t   'بد' AS 'tmande_g', \t   0 AS 'mande_g', \t   bed_nag 'bed_r', \t   bes_nag 'bes_r', \t   'بد' AS 'tmande_r', \t   0 AS 'mande_r', \t   marjoei \t    FROM vMoeinAyar2 WHERE  \t   kol_no=@kol_no \t   AND \t   date_sanad BETWEEN @date1 AND @date2 \t   AND  \t   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0)  ORDER BY date_sanad,serial_moein   END";
            try
            {
                // If no rows precede @date1, SUM yields NULL, so both sign tests in the procedure
                // are unknown and its ELSE branches set both sides to 0. A CREATE that fails
                // because the procedure exists ends up in the empty catch below.
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);                
            }
            catch
            {

            }

            // A fresh _o_cmd instance runs the ALTER, so it does not reuse the object that just
            // ran the CREATE.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Only the leading keyword differs from the CREATE text. Whichever of the two
            // statements succeeds defines the procedure, so both strings have to change together.
            _l_Qry = "ALTER PROCEDURE [dbo].[SP_DAFTAR2_MOEIN_ALL_AYAR2] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit \t AS  IF(@getMande=1) BEGIN \tDECLARE @snd_date nchar(10) \tDECLARE @snd_no numeric \tDECLARE @serial numeric \tDECLARE @snd_sharh nvarchar(100) \tDECLARE @bed_g numeric(12,3)  \tDECLARE @bes_g numeric(12,3) \tDECLARE @bed_r numeric  \tDECLARE @bes_r numeric \t \tSET @snd_date=@date1 \tSET @snd_no=0 \tSET @serial=0 \tSET @snd_sharh='مانده از قبل' \tSET @bed_g=0 \tSET @bes_g=0 \tSET @bed_r=0 \tSET @bes_r=0 \t \t \t \tSELECT  @bed_g=SUM(bed_gns-bes_gns), @bed_r=SUM(bed_nag-bes_nag) \tFROM vMoeinAyar2 \tWHERE kol_no=@kol_no   \t\t  AND  \t\t  date_sanad<@date1 \t  \tIF(@bed_g>0) \tBEGIN  \t\tSET @bed_g=@bed_g*1 \t\tSET @bes_g=0 \tEND \tELSE IF(@bed_g<0) \tBEGIN \t   SET @bes_g=@bed_g*-1 \t   SET @bed_g=0 \tEND \tELSE  \t\tBEGIN  \t\t\tSET @bed_g=0 \t\t\tSET @bes_g=0 \t\tEND    IF(@bed_r>0) \tBEGIN  \t\tSET @bed_r=@bed_r*1 \t\tSET @bes_r=0 \tEND \tELSE IF(@bed_r<0) \tBEGIN \t   SET @bes_r=@bed_r*-1 \t   SET @bed_r=0 \tEND \tELSE  \t\tBEGIN  \t\t\tSET @bed_r=0 \t\t\tSET @bes_r=0 \t\tEND \t  \t SELECT @snd_date 'date_sanad', \t\t   @snd_no 'sho_sanad', \t\t   @serial 'serial_moein', \t\t   @snd_sharh 'sharh', \t\t   @bed_g 'bed_g', \t\t   @bes_g 'bes_g', \t\t   'بد' AS 'tmande_g', \t\t   0 AS 'mande_g', \t\t   @bed_r 'bed_r', \t\t   @bes_r 'bes_r', \t\t   'بد' AS 'tmande_r', \t\t   0 AS 'mande_r', \t\t   0 AS 'marjoei' UNION  \tSELECT date_sanad 'date_sanad', \t\t   sho_sanad 'sho_sanad', \t\t   serial_moein  'serial_moein', \t\t   sharh 'sharh', \t\t   bed_gns 'bed_g', \t\t   bes_gns 'bes_g', \t\t   'بد' AS 'tmande_g', \t\t   0 AS 'mande_g', \t\t   bed_nag 'bed_r', \t\t   bes_nag 'bes_r', \t\t   'بد' AS 'tmande_r', \t\t   0 AS 'mande_r', \t\t   marjoei \t\t    \tFROM vMoeinAyar2 \tWHERE  \t\t   kol_no=@kol_no \t\t   AND \t\t   date_sanad BETWEEN @date1 AND @date2 \t\t   AND  \t\t   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0)      ORDER BY date_sanad,serial_moein \t\t    \t END  ELSE BEGIN SELECT date_sanad 'date_sanad', \t   sho_sanad 'sho_sanad', \t   serial_moein  'serial_moein', \t   sharh 'sharh', \t   bed_gns 'bed_g', \t   bes_gns 'bes_g', \t   'بد' AS 'tmande_g', \t   0 AS 'mande_g', \t   bed_nag 'bed_r', \t   bes_nag 'bes_r', \t   'بد' AS 'tmande_r', \t   0 AS 'mande_r', \t   marjoei \t    FROM vMoeinAyar2 WHERE  \t   kol_no=@kol_no \t   AND \t   date_sanad BETWEEN @date1 AND @date2 \t   AND  \t   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0)  ORDER BY date_sanad,serial_moein   END";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }


        }


        //162
        public void _a_G_Proc162()
        {
            // The step adds a taraf code column to JFACTOR and then fills it with a default value.
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_Qry = "ALTER TABLE JFACTOR ADD  taraf nchar(6) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }

            // This update runs even when the ADD failed because taraf already exists. It only
            // touches NULL or empty values, so rows that already hold a code stay unchanged on a
            // rerun. A freshly added column is all NULL, so every existing JFACTOR row gets
            // '100000'.
            _l_Qry = "UPDATE JFACTOR SET taraf='100000'  WHERE taraf is null OR taraf='' ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
        }

        //163
        public void _a_G_Proc163()
        {
            // The step adds five nullable nvarchar columns to MOASES, each in its own call. Every
            // failure clears _isAllCommit, including the one raised when a column already exists
            // from an earlier run.
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_Qry = "";

            _l_Qry = "ALTER TABLE MOASES ADD province nvarchar (100)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {
                _isAllCommit = false;
            }
            _l_Qry = "ALTER TABLE MOASES ADD city nvarchar (50)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {
                _isAllCommit = false;
            }
            _l_Qry = "ALTER TABLE MOASES ADD town nvarchar (50)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {
                _isAllCommit = false;
            }

            _l_Qry = "ALTER TABLE MOASES ADD code_sabt nvarchar (20)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {
                _isAllCommit = false;
            }
            _l_Qry = "ALTER TABLE MOASES ADD zip_code nvarchar (100)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {
                _isAllCommit = false;
            }




        }


        //164
        public void _a_G_Proc164()
        {
            // MALGARDANI stores a pair of sides per row: columns ending in _bes and _bed hold
            // account, card, bank, description and phone for each side, and mal_jam numeric(20,3)
            // holds the amount. mal_no is an identity key starting at 1 and stepping by 1.
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_Qry = "CREATE TABLE [dbo].[MALGARDANI]( " +
   "[mal_no][numeric](18, 0) IDENTITY(1, 1) NOT NULL,  " +
   "[mal_date] [nchar] (10) NULL, " +
   "[mal_kol_no_bes] [nchar] (6) NULL, " +
   "[mal_kol_onv_bes] [nvarchar] (100) NULL, " +
   "[mal_hesab_onv_bes] [nvarchar] (100) NULL, " +
   "[mal_hesab_no_bes] [nvarchar] (100) NULL, " +
   "[mal_card_no_bes] [nvarchar] (100) NULL, " +
   "[mal_bank_bes] [nvarchar] (100) NULL, " +
   "[mal_sharh_bes] [nvarchar] (500) NULL, " +
   "[mal_tel_bes] [nvarchar] (100) NULL, " +
   "[mal_jam] [numeric] (20, 3) NULL, " +
   "[mal_kol_no_bed] [nchar] (6) NULL, " +
   "[mal_kol_onv_bed] [nvarchar] (100) NULL, " +
   "[mal_hesab_onv_bed] [nvarchar] (100) NULL, " +
   "[mal_hesab_no_bed] [nvarchar] (100) NULL, " +
   "[mal_card_no_bed] [nvarchar] (100) NULL, " +
   "[mal_bank_bed] [nvarchar] (100) NULL, " +
   "[mal_sharh_bed] [nvarchar] (500) NULL, " +
   "[mal_tel_bed] [nvarchar] (100) NULL, " +
   "[mal_type] [nvarchar] (50) NULL, " +
  "[mal_type_trans] [nvarchar] (50) NULL, " +


  "CONSTRAINT[PK_Malgardani] PRIMARY KEY CLUSTERED ([mal_no] ASC )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] ) ON[PRIMARY] ";

            // _a_G_TransWithOutMessage2 reports failure through its return value, and the catch
            // below covers a throw. Both outcomes lead to the same fallback, which adds
            // mal_type_trans to a MALGARDANI that lacks it; the CREATE text lists that column
            // last. When CREATE succeeds, the fallback is skipped.
            try
            {
                if (!_o_cmd._a_G_TransWithOutMessage2(_l_Qry))
                {
                    try
                    {
                        _l_Qry = "ALTER TABLE MALGARDANI ADD mal_type_trans nvarchar(50)";
                        _o_cmd._a_G_TransWithOutMessage(_l_Qry);
                    }
                    catch
                    {

                    }
                }

            }
            catch
            {

                try
                {
                    _l_Qry = "ALTER TABLE MALGARDANI ADD mal_type_trans nvarchar(50)";
                    _o_cmd._a_G_TransWithOutMessage(_l_Qry);
                }
                catch
                {

                }
            }


            // This runs after either branch, so sho_sanad reaches both a new and an existing
            // table, and a duplicate ADD is ignored. As numeric(6) it holds at most 999999 until
            // step 173 widens it to numeric(18,0).
            try
            {
                _l_Qry = "ALTER TABLE MALGARDANI ADD sho_sanad numeric(6) ";
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
        }


        //165
        public void _a_G_Proc165()
        {
            // The step adds TID_RF_ID nvarchar(500) to JFACTOR, FACTOR, FACTOR_LOG and FLOG. A
            // missing table or an existing column stops only its own statement, and none of these
            // failures clears _isAllCommit.
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_Qry;
            try
            {
                _l_Qry = "ALTER TABLE JFACTOR ADD TID_RF_ID nvarchar(500)";
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }

            try
            {
                _l_Qry = "ALTER TABLE FACTOR ADD TID_RF_ID nvarchar(500)";
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }


            _l_Qry = "ALTER TABLE FACTOR_LOG ADD TID_RF_ID nvarchar(500)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }


            _l_Qry = "ALTER TABLE FLOG ADD TID_RF_ID nvarchar(500)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }

        }


        //166
        public void _a_G_Proc166()
        {
            // The vKargah view in step 167 and the KAR_LOG table in step 168 both include kar_tik,
            // so this step has to run before the view is rebuilt.
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_Qry = "ALTER TABLE KAR ADD  kar_tik NCHAR(1) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
        }

        //167
        public void _a_G_Proc167()
        {
            // Rows carrying the entry value of kargah_noe put joft, tedad and vazn into the *_ent
            // columns with zeros in *_dep, and exit rows do the reverse. Summing a column
            // therefore separates inflow from outflow. The mande columns are always zero, and rows
            // with any other kargah_noe value do not appear. UNION drops rows that are identical
            // across the two halves. If KAR lacks kar_tik, kargah_ayar2 or kargah_vazn750_2, the
            // ALTER fails silently and the previous view stays.
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_Qry = "ALTER VIEW vKargah AS SELECT kargah_serial,kargah_date,kargah_kol_no,kargah_kol_onv,kargah_taraf_no,kargah_taraf_onv,kargah_noe,kargah_order,kargah_model,kargah_code_kala,kargah_name_kala,kargah_sharh,kargah_ayar,kargah_joft 'kargah_joft_ent',kargah_tedad 'kargah_tedad_ent',kargah_vazn 'kargah_vazn_ent',0.0 'kargah_joft_dep',0 'kargah_tedad_dep',0.000 'kargah_vazn_dep',kargah_vazn750 'kargah_vazn750',0 'kargah_mande_tedad',0.000 'kargah_mande_vazn',kargah_ayar2,kargah_vazn750_2,kar_tik FROM KAR WHERE kargah_noe = 'ورود'  UNION  SELECT kargah_serial,kargah_date,kargah_kol_no,kargah_kol_onv,kargah_taraf_no,kargah_taraf_onv,kargah_noe,kargah_order,kargah_model,kargah_code_kala,kargah_name_kala,kargah_sharh,kargah_ayar,0.0 'kargah_joft_ent',0 'kargah_tedad_ent',0.000 'kargah_vazn_ent',kargah_joft 'kargah_joft_dep',kargah_tedad 'kargah_tedad_dep',kargah_vazn 'kargah_vazn_dep',kargah_vazn750 'kargah_vazn750',0 'kargah_mande_tedad',0.000 'kargah_mande_vazn',kargah_ayar2,kargah_vazn750_2,kar_tik FROM KAR WHERE kargah_noe = 'خروج'";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
        }

        //168
        public void _a_G_Proc168()
        {
            // KAR_LOG repeats KAR's columns and adds date_log, time_log, trans_log, prn_log and
            // user_code, keyed by its own identity column kargah_serial2. There is only a CREATE,
            // so an existing KAR_LOG is left as it is.
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_Qry = "CREATE TABLE [dbo].[KAR_LOG]( [kargah_serial2][numeric](18, 0) IDENTITY(1, 1) NOT NULL, [kargah_date] [nchar] (10) NULL, [kargah_madrak] [nvarchar] (50) NULL, [kargah_order] [nvarchar] (50) NULL, [kargah_sharh] [nvarchar] (100) NULL, [kargah_code_kala] [nchar] (4) NULL, [kargah_name_kala] [nvarchar] (100) NULL, [kargah_model] [nvarchar] (50) NULL, [kargah_kol_no] [nchar] (6) NULL, [kargah_kol_onv] [nvarchar] (100) NULL, [kargah_noe] [nvarchar] (50) NULL, [kargah_joft] [numeric] (12, 2) NULL, [kargah_tedad] [numeric] (12, 2) NULL, [kargah_vazn] [numeric] (12, 3) NULL, [kargah_ayar] [numeric] (6, 2) NULL, [kargah_vazn750] [numeric] (12, 3) NULL, [kargah_ayar2] [numeric] (6, 2) NULL, [kargah_vazn750_2] [numeric] (12, 3) NULL, [kargah_taraf_no] [nchar] (6) NULL, [kargah_taraf_onv] [nvarchar] (100) NULL, [kar_tik] [nchar] (1) NULL, [date_log] [nchar] (10) NULL, [time_log] [nchar] (10) NULL, [trans_log] [nchar] (10) NULL, [prn_log] [nchar] (10) NULL, [user_code] [nchar] (8) NULL CONSTRAINT[PK_KAR_LOG] PRIMARY KEY CLUSTERED (     [kargah_serial2] ASC )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] ) ON[PRIMARY]";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
        }


        //169
        public void _a_G_Proc169()
        {
            // The step adds two free-text columns, sharh1 and sharh2, to JFACTOR, each as a
            // separate statement whose failure is ignored.
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_Qry = "ALTER TABLE JFACTOR ADD  sharh1 NVARCHAR(100) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }

            _l_Qry = "ALTER TABLE JFACTOR ADD  sharh2 NVARCHAR(100) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
        }

        //170
        public void _a_G_Proc170()
        {
            // ALTER COLUMN changes a type in place, and SQL Server rejects it if an existing value
            // does not fit. numeric(12,2) allows 10 integer digits, so a stored 12345678901.5
            // makes that statement fail and clears _isAllCommit.
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_Qry = "ALTER TABLE JFACTOR ALTER COLUMN karmozd1 numeric(12,2)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {
                _isAllCommit = false;
            }

            _l_Qry = "ALTER TABLE JFACTOR ALTER COLUMN karmozd2 numeric(12,2)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {
                _isAllCommit = false;
            }

            _l_Qry = "ALTER TABLE JFACTOR ALTER COLUMN karmozd11 numeric(12,2)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {
                _isAllCommit = false;
            }
            _l_Qry = "ALTER TABLE JFACTOR ALTER COLUMN karmozd_khroj numeric(12,2)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {
                _isAllCommit = false;
            }
            _l_Qry = "ALTER TABLE JFACTOR ALTER COLUMN ax_url nvarchar(1000)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {
                _isAllCommit = false;
            }

            // Unlike the ALTER COLUMN statements above, these ADDs throw on a rerun because the
            // column exists, and that also clears _isAllCommit.
            _l_Qry = "ALTER TABLE JFACTOR ADD fee_arz_fr numeric(12,2)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {
                _isAllCommit = false;
            }
            _l_Qry = "ALTER TABLE JFACTOR ADD karmozd_arz_fr numeric(15,2)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {
                _isAllCommit = false;
            }

        }

        //171
        public void _a_G_Proc171()
        {
            // The step adds user_code1 and user_code2 to JFACTOR, then copies user_code from
            // matching FACTOR rows into them. Which column a row feeds depends on noe_factor.
            double _l_rslt=0;

            _o_cmd = new PUB.DB._a_C_mydb();
            System.Data.DataTable dtGet = new System.Data.DataTable();
            System.Data.DataTable dtGet2 = new System.Data.DataTable();
            string _l_Qry = "ALTER TABLE JFACTOR ADD user_code1 nchar(8)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {
                _isAllCommit = false;
            }


            _l_Qry = "ALTER TABLE JFACTOR ADD user_code2 nchar(8)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {
                _isAllCommit = false;
            }

            try
            {
                // A freshly added column is NULL, and NULL does not equal '', so right after the
                // ADD this count is 0 and the backfill runs. The backfill is skipped only when
                // some row holds an empty string in user_code1.
                _l_rslt = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM JFACTOR WHERE user_code1=''"));
            }
            catch
            {
                // If the count query throws, the result stays 0 and the backfill still runs.
                _l_rslt = 0;
            }
            if (_l_rslt == 0)
            {
                // dtGet receives FACTOR rows with the first pair of noe_factor values, and dtGet2
                // below receives the second pair. Rows with serial_code -1 are left out of both.
                _o_cmd._a_G_selectReader("SELECT serial_code,user_code,sho_sanad FROM FACTOR WHERE" +
                    "(noe_factor = 'دریافت' OR noe_factor = 'خرید') AND " +
                    " serial_code != -1 ", dtGet);

                _o_cmd._a_G_selectReader("SELECT serial_code,user_code,sho_sanad FROM FACTOR WHERE" +
                    "(noe_factor = 'پرداخت' OR noe_factor = 'فروش') AND " +
                    " serial_code != -1", dtGet2);


                // Column 1 (user_code) is written into JFACTOR rows whose serial_code equals
                // column 0. Both values are trimmed and have single quotes doubled, so a user_code
                // of "ab'c " is sent as 'ab''c'. When several FACTOR rows share a serial_code, the
                // last one read wins. Each failed update clears _isAllCommit but the loop keeps
                // going.
                for (int i = 0; i < dtGet.Rows.Count; i++)
                {
                    _l_Qry = "UPDATE JFACTOR SET user_code1='" + dtGet.Rows[i][1].ToString().Trim().Replace("'", "''") + "' WHERE serial_code='" +
                        dtGet.Rows[i][0].ToString().Trim().Replace("'", "''") + "' ";
                    try
                    {
                        _o_cmd._a_G_TransWithOutMessage(_l_Qry);
                    }
                    catch
                    {
                        _isAllCommit = false;
                    }
                }

                // A serial_code that appears in both result sets gets both user_code1 and
                // user_code2 filled.
                for (int i = 0; i < dtGet2.Rows.Count; i++)
                {
                    _l_Qry = "UPDATE JFACTOR SET user_code2='" + dtGet2.Rows[i][1].ToString().Trim().Replace("'", "''") + "' WHERE serial_code='" +
                        dtGet2.Rows[i][0].ToString().Trim().Replace("'", "''") + "' ";
                    try
                    {
                        _o_cmd._a_G_TransWithOutMessage(_l_Qry);
                    }
                    catch
                    {
                        _isAllCommit = false;
                    }
                }
            }



        }

        //172
        public void _a_G_Proc172()
        {
            // The two counts decide whether each backfill below runs. A failed or non-numeric
            // count becomes 0, which skips that backfill.
            double _l_rslt = 0;
            double _l_rslt2 = 0;

            _o_cmd = new PUB.DB._a_C_mydb();          
            string _l_Qry = "ALTER TABLE TALA ADD type_arz nvarchar(50)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }

            _l_Qry = "ALTER TABLE TALA ADD type_kala nvarchar(50)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }

            try
            {
                // Unlike step 171, this count includes NULL, so a freshly added all-NULL column
                // gives a positive count and triggers the fill.
                _l_rslt = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM TALA WHERE type_arz='' OR type_arz is null"));
            }
            catch
            {
                _l_rslt = 0;
            }

            try
            {
                _l_rslt2 = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM TALA WHERE type_kala='' OR type_kala is null"));
            }
            catch
            {
                _l_rslt2 = 0;
            }


            // The block runs only when at least one TALA row lacks type_arz. The two updates use
            // complementary group conditions, so each row is written by at most one of them.
            if (_l_rslt > 0)
            {
                // Groups that are not currency groups get type_arz set to rial. Currency groups
                // take their item name as type_arz. Only rows with an empty type_arz are filled.
                _l_Qry = "UPDATE TALA SET    type_arz='ريال' WHERE  grp NOT IN (SELECT grp FROM GTALA WHERE grp_type='ارز') AND (type_arz='' OR type_arz is null)";
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_l_Qry);
                }
                catch
                {
                    _isAllCommit = false;
                }

                _l_Qry = "UPDATE TALA SET    type_arz=name_kala WHERE  grp IN (SELECT grp FROM GTALA WHERE grp_type='ارز') AND (type_arz='' OR type_arz is null)";
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_l_Qry);
                }
                catch
                {
                    _isAllCommit = false;
                }

            }


            if (_l_rslt2 > 0)
            {
                // The _isNotSilver flag decides which of two literals fills type_kala for
                // non-currency groups other than '1'. Rows in currency groups other than '1' are
                // matched by neither update, so they keep an empty type_kala.
                if (Menu.Utils.FrParameters._isNotSilver)
                {
                    _l_Qry = "UPDATE TALA SET    type_kala='طلا' WHERE  grp NOT IN (SELECT grp FROM GTALA WHERE grp_type='ارز') AND grp NOT IN ('1') AND (type_kala='' OR type_kala is null)";
                }
                else
                {
                    _l_Qry = "UPDATE TALA SET    type_kala='نقره' WHERE  grp NOT IN (SELECT grp FROM GTALA WHERE grp_type='ارز') AND grp NOT IN ('1') AND (type_kala='' OR type_kala is null)";
                }
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_l_Qry);
                }
                catch
                {
                    _isAllCommit = false;
                }
                // This writes type_kala for group '1', and only when group '1' is also a currency
                // group in GTALA.
                _l_Qry = "UPDATE TALA SET    type_kala='وجه' WHERE  grp IN (SELECT grp FROM GTALA WHERE grp_type='ارز') AND grp IN ('1') AND (type_kala='' OR type_kala is null)";
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_l_Qry);
                }
                catch
                {
                    _isAllCommit = false;
                }


               
            }
        }



        //173
        public void _a_G_Proc173()
        {
            // The step widens sho_sanad, or sho_sanad1 and sho_sanad2 in JFACTOR, to numeric(18,0)
            // in twelve tables with thirteen separate statements. Widening keeps existing values.
            // A table or column that is absent only fails its own statement, and that failure is
            // ignored.
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_Qry = "ALTER TABLE FACTOR ALTER COLUMN sho_sanad numeric(18,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {
              
            }
            _l_Qry = "ALTER TABLE CHEQUES ALTER COLUMN sho_sanad numeric(18,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
            _l_Qry = "ALTER TABLE FACTOR_LOG ALTER COLUMN sho_sanad numeric(18,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
            _l_Qry = "ALTER TABLE FLOG ALTER COLUMN sho_sanad numeric(18,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
            _l_Qry = "ALTER TABLE HAVALE ALTER COLUMN sho_sanad numeric(18,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
            _l_Qry = "ALTER TABLE JFACTOR ALTER COLUMN sho_sanad1 numeric(18,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
            _l_Qry = "ALTER TABLE JFACTOR ALTER COLUMN sho_sanad2 numeric(18,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
            // Step 164 created this column as numeric(6), which tops out at 999999. After this
            // statement it holds up to 18 digits like the rest.
            _l_Qry = "ALTER TABLE MALGARDANI ALTER COLUMN sho_sanad numeric(18,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
            _l_Qry = "ALTER TABLE MOEIN ALTER COLUMN sho_sanad numeric(18,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
            _l_Qry = "ALTER TABLE MOEIN_LOG ALTER COLUMN sho_sanad numeric(18,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
            _l_Qry = "ALTER TABLE NET_USER ALTER COLUMN sho_sanad numeric(18,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
            _l_Qry = "ALTER TABLE TAAHOD ALTER COLUMN sho_sanad numeric(18,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
            _l_Qry = "ALTER TABLE VAM ALTER COLUMN sho_sanad numeric(18,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
        }

        //174
        public void _a_G_Proc174()
        {
            // The step adds partner columns to ONVJOZ. partner_acount_no nchar(6) has the same
            // width as the kol_no codes used elsewhere, and partner_percent numeric(5,2) holds
            // values up to 999.99.
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_Qry = "ALTER TABLE ONVJOZ ADD partner_acount_no nchar(6)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }

            _l_Qry = "ALTER TABLE ONVJOZ ADD partner_percent numeric(5,2)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }

            _l_Qry = "ALTER TABLE ONVJOZ ADD partner_karmozd numeric(12,2)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }

            // FACTOR, FACTOR_LOG and FLOG each get partner_sho_sanad with the numeric(18,0) type
            // that step 173 gave sho_sanad. Failures are ignored.
            _l_Qry = "ALTER TABLE FACTOR ADD partner_sho_sanad numeric(18,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }

            _l_Qry = "ALTER TABLE FACTOR_LOG ADD partner_sho_sanad numeric(18,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }

            _l_Qry = "ALTER TABLE FLOG ADD partner_sho_sanad numeric(18,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {

            }
        }

        //175
        public void _a_G_Proc175()
        {
            // Any stored nerkh1 with more than 10 integer digits makes this change fail, which
            // clears _isAllCommit; otherwise the column keeps its values at two decimals.
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_Qry = "ALTER TABLE TALA ALTER COLUMN nerkh1 numeric(12,2)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_Qry);
            }
            catch
            {
                _isAllCommit = false;
            }


        }

    }
}
