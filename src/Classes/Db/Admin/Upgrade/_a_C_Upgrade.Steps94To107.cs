/*
 * Brings an existing SQL Server database forward through upgrade steps 94 to 107. Each step builds
 * one DDL string per statement and runs it through a new _a_C_mydb stored in the shared _o_cmd
 * field. Every statement sits in its own try block whose catch drops the error, so an object or
 * column that already exists, or one that is missing, is left as it is and the next statement
 * still runs. Only step 103 reports a failure, by clearing the shared _isAllCommit flag. Some
 * steps rely on earlier ones: 98 alters the view from 94, 99 extends the SMS table from 97, 102
 * selects the HAVALE columns added in 101, and 105 replaces the procedure made in 104.
 */
using System;

namespace Telbelio.Classes.Db.Admin.Upgrade
{
    public partial class _a_C_Upgrade
    {
        /// <summary>
        /// Creates view vDaryaftiKardex by pairing each FACTOR row with the ONVJOZ rows whose
        /// kol_no equals its taraf. A FACTOR row with no match is left out, and one with several
        /// matches repeats. Only rows whose noe_factor equals one of the four listed literals
        /// appear. If the view already exists, the CREATE fails and the error is dropped, so the
        /// old definition stays; step 98 changes the view with ALTER instead.
        /// </summary>
        public void _a_G_Proc94()
        {

            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_sql = "CREATE VIEW vDaryaftiKardex AS "
                            + "SELECT date_sanad,daryaft_tala,ONVJOZ.onvan_hes 'taraf_onv',taraf 'taraf_no'  FROM FACTOR,ONVJOZ "
                            + " WHERE ONVJOZ.kol_no=FACTOR.taraf  "
                            + " AND (noe_factor='دريافت' OR noe_factor='خريد' "
                            + "      OR noe_factor='دریافت' OR noe_factor='خرید') ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }
        }

        /// <summary>
        /// Creates the ORDERS table. The primary key serial_order is numbered by the database
        /// (the order insert leaves it out). order_id is nullable and carries no uniqueness rule.
        /// </summary>
        public void _a_G_Proc95()
        {
            // Running this step again fails on the existing table and the error is discarded, so
            // rows already in ORDERS are kept.
            _o_cmd = new PUB.DB._a_C_mydb();
            // order_id and the seven size columns are numeric(18,0), so they hold whole numbers
            // only. kol_no is nchar(6), the same width used for kol_no in TELE and for the @kol_no
            // parameter of the step 104 procedure.
            string _l_sql = "CREATE TABLE [dbo].[ORDERS]"
                        +"("
                        +" [order_id] [numeric](18, 0) NULL,"
                        +" [order_date] [nchar](10) NULL,"
                        +" [order_time] [nchar](8) NULL,"
                        +" [kol_no] [nchar](6) NULL,"
                        +" [order_sharh] [nvarchar](100) NULL,"
                        +" [code_kala] [nchar](4) NULL,"
                        +" [sharh] [nvarchar](100) NULL,"
                        +" [size0] [numeric](18, 0) NULL,"
                        +" [size1] [numeric](18, 0) NULL,"
                        +" [size2] [numeric](18, 0) NULL,"
                        +" [size3] [numeric](18, 0) NULL,"
                        +" [size4] [numeric](18, 0) NULL,"
                        +" [size5] [numeric](18, 0) NULL,"
                        +" [size6] [numeric](18, 0) NULL,"
                        +" [type_size] [nvarchar](50) NULL," 
                        +" [type_order] [nvarchar](50) NULL, "
 
                        + " [serial_order] [numeric](18, 0) IDENTITY(1,1) NOT NULL,"
                        + "CONSTRAINT [PK_ORDERS] PRIMARY KEY CLUSTERED "
                        +"("
	+" [serial_order] ASC"
+")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]"
+") ON [PRIMARY]" 
                        ;
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }
        }

        /// <summary>
        /// Creates TELE keyed on tel_no, so each number of up to 11 characters can appear only
        /// once, and the database rejects an insert with a repeated or null tel_no. As with the
        /// other CREATE steps, if the table already exists the statement fails silently and the
        /// existing data stays.
        /// </summary>
        public void _a_G_Proc96()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_sql = "CREATE TABLE [dbo].[TELE]("
                   + "[tel_no] [nchar](11) NOT NULL,"
                   + "[name] [nvarchar](50) NULL,"
                   + "[address] [nvarchar](200) NULL,"
                   + "[kol_no] [nchar](6) NULL,"
                   + "[tavalod] [nchar](10) NULL,"
                   + "[meli_no] [nchar](10) NULL,"
                   + "[type] [nvarchar](50) NULL,"
                   + "[sharh] [nvarchar](500) NULL,"


+"CONSTRAINT [PK_TELE] PRIMARY KEY CLUSTERED "
+"("
+" [tel_no] ASC "
+")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] "
+") ON [PRIMARY]"
                   ;
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }
        }

        public void _a_G_Proc97()
        {
             _o_cmd = new PUB.DB._a_C_mydb();
             string _l_sql = "";
             // This default only documents the expected format.
             string _l_version="1.1.6.0";
            bool _l_isOld=false;
            try
            {
                _l_version=new PUB.FILE._a_C_myFile()._a_g_readFieldTxtFile(System.Windows.Forms.Application.StartupPath+@"\db\Version.txt");
                // Trim strips surrounding whitespace or a trailing newline before parsing. Text
                // that Version cannot parse throws into the catch while _l_isOld is still false.
                _l_isOld = new Version(_l_version.Trim()) < new Version(1, 1, 5, 2);
            }
            catch { }
            // Dropping SMS discards any logged messages. Only versions below 1.1.5.2 take this path;
            // a missing, empty or unreadable version file keeps the table.
            if (_l_isOld)
            {
                // If the drop fails, for example because SMS does not exist yet, the error is
                // ignored and the CREATE below still runs.
                _l_sql = "DROP TABLE dbo.SMS";
                try
                {
                    _o_cmd._a_G_TransWithOutMessage(_l_sql);
                }
                catch { }
            }
            // The database numbers sms_no from 1, so inserts leave it out. us_id is not part of
            // this definition; step 99 adds it.
            _l_sql = "CREATE TABLE [dbo].[SMS](  "
                    + "[sms_no] [numeric](18, 0) IDENTITY(1,1) NOT NULL,  "
                    + "[sms_date] [nchar](10) NULL,  "
                    + "[sms_time] [nchar](8) NULL,  "
                    + "[sms_sharh] [nvarchar](100) NULL,  "
                    + "[sms_part] [nvarchar](50) NULL,  "
                    + "[sms_tel_no] [nvarchar](15) NULL,  "
                    + "[sms_tel_name] [nvarchar](50) NULL, "
                    + "CONSTRAINT [PK_SMS] PRIMARY KEY CLUSTERED "
                    + "("
                    + " [sms_no] ASC"
                    + ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]"
                    + ") ON [PRIMARY]";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }
        }

        /// <summary>
        /// Redefines the step 94 view with ALTER, which fails silently if that view was never
        /// created. Its daryaft_tala column now carries serial_factor, and the filter keeps only
        /// the first two of the four noe_factor literals that step 94 accepted.
        /// </summary>
        public void _a_G_Proc98()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_sql = "ALTER VIEW [dbo].[vDaryaftiKardex] AS "
                            + "SELECT date_sanad,serial_factor'daryaft_tala',ONVJOZ.onvan_hes 'taraf_onv',taraf 'taraf_no' "
                            + "FROM FACTOR,ONVJOZ "
                            + "WHERE ONVJOZ.kol_no=FACTOR.taraf   "
                            + " AND (noe_factor='دريافت' OR noe_factor='خريد' ) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }
        }

        /// <summary>
        /// Adds a nullable us_id column of ten fixed-width characters to the SMS table created in
        /// step 97. A second run fails on the existing column and the error is ignored.
        /// </summary>
        public void _a_G_Proc99()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_sql = "ALTER TABLE SMS ADD  us_id nchar(10) ";
            
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }
        }

        /// <summary>
        /// Gives FACTOR, FACTOR_LOG and FLOG the same two new columns. karmozd_fr, as
        /// numeric(12,2), holds up to ten digits before the point, and darsad_fr, as numeric(5,2),
        /// holds at most 999.99. Each ALTER has its own try block, so a missing table or an
        /// existing column does not stop the others.
        /// </summary>
        public void _a_G_Proc100()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_sql = "ALTER TABLE FACTOR ADD  karmozd_fr numeric(12,2) ";
            
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }

            _o_cmd = new PUB.DB._a_C_mydb();
            _l_sql = "ALTER TABLE FACTOR ADD  darsad_fr numeric(5,2) ";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }

            // FACTOR_LOG gets exactly the same types as FACTOR for both columns.
            _o_cmd = new PUB.DB._a_C_mydb();
            _l_sql = "ALTER TABLE FACTOR_LOG ADD  karmozd_fr numeric(12,2) ";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }

            _o_cmd = new PUB.DB._a_C_mydb();
            _l_sql = "ALTER TABLE FACTOR_LOG ADD  darsad_fr numeric(5,2) ";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }

            _o_cmd = new PUB.DB._a_C_mydb();
            _l_sql = "ALTER TABLE FLOG ADD  karmozd_fr numeric(12,2) ";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }

            _o_cmd = new PUB.DB._a_C_mydb();
            _l_sql = "ALTER TABLE FLOG ADD  darsad_fr numeric(5,2) ";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }


        }

        /// <summary>
        /// Adds five nullable columns to HAVALE: type_havale, the tik_tasvieh bit and three
        /// ten-character date fields. Step 102 selects all five in vTASVIEH, so it must run after
        /// this step; otherwise its ALTER VIEW fails on the unknown columns and is silently
        /// skipped. Rows already in HAVALE get NULL in type_havale, so they fall outside vTASVIEH's
        /// type_havale = 'B' filter until that column is filled.
        /// </summary>
        public void _a_G_Proc101()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_sql = "ALTER TABLE HAVALE ADD  type_havale nvarchar(30) ";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }

            _o_cmd = new PUB.DB._a_C_mydb();
            _l_sql = "ALTER TABLE HAVALE ADD  tik_tasvieh bit ";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }

            _o_cmd = new PUB.DB._a_C_mydb();
            _l_sql = "ALTER TABLE HAVALE ADD  hDate1 nchar(10) ";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }

            _o_cmd = new PUB.DB._a_C_mydb();
            _l_sql = "ALTER TABLE HAVALE ADD  hDate2 nchar(10) ";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }

            _o_cmd = new PUB.DB._a_C_mydb();
            _l_sql = "ALTER TABLE HAVALE ADD  aDate nchar(10) ";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }

        }

        /// <summary>
        /// Redefines vTASVIEH over HAVALE entries of type 'B', laid out in two column sets. Entries
        /// with havale_kh_fr = 0 fill the _KH columns, and entries with 1 fill the _FR columns. The
        /// unused set gets empty strings, zeros and the date '0000/01/01'. Entries with any other
        /// havale_kh_fr, or with a NULL type_havale, are left out. The ALTER requires vTASVIEH to
        /// exist already.
        /// </summary>
        public void _a_G_Proc102()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // UNION matches the two SELECTs by position, so both must list the same number of
            // columns in the same order with compatible types. Adding a column to one branch means
            // adding a placeholder to the other. UNION also merges rows that are identical in
            // every column.
            string _l_sql = "ALTER VIEW  [dbo].[vTASVIEH] AS "
                               +"    SELECT tik_tasvieh,havale_no, havale_kh_fr, "
                               +"           havale_kol_no 'havale_kol_no_KH', havale_kol_onv 'havale_kol_onv_KH', havale_code_kala 'havale_code_kala_KH', havale_kala_sharh 'havale_kala_sharh_KH', havale_sharh 'havale_sharh_KH', havale_meghdar 'havale_meghdar_KH', havale_fee 'havale_fee_KH', havale_jam 'havale_jam_KH',"
                               +"           block_fee 'block_fee_KH', block_jam 'block_jam_KH', ejare_fee 'ejare_fee_KH', ejare_jam 'ejare_jam_KH', havale_noe 'havale_noe_KH', havale_code_noe 'havale_code_noe_KH', havale_shomare 'havale_shomare_KH', sho_sanad 'sho_sanad_KH', havale_date 'havale_date_KH',"
		                       +"           '' 'havale_kol_no_FR','' 'havale_kol_onv_FR','' 'havale_code_kala_FR','' 'havale_kala_sharh_FR','' 'havale_sharh_FR',0 'havale_meghdar_FR',0 'havale_fee_FR',0 'havale_jam_FR',"
		                       +"           0 'block_fee_FR',0 'block_jam_FR',0 'ejare_fee_FR', 0 'ejare_jam_FR','' 'havale_noe_FR','' 'havale_code_noe_FR',0 'havale_shomare_FR',0 'sho_sanad_FR','0000/01/01' 'havale_date_FR',hDate1,hDate2,aDate,taraf"
                               +"    FROM HAVALE "
		                       +"    WHERE havale_kh_fr = 0  AND type_havale = 'B' "
		                       +"    UNION "
		                       +"    SELECT  tik_tasvieh,havale_no,havale_kh_fr,'' 'havale_kol_no_KH','' 'havale_kol_onv_KH','' 'havale_code_kala_KH','' 'havale_kala_sharh_KH','' 'havale_sharh_KH',0 'havale_meghdar_KH',0 'havale_fee_KH',0 'havale_jam_KH',"
		                       +"            0 'block_fee_KH',0 'block_jam_KH',0 'ejare_fee_KH',0 'ejare_jam_KH','' 'havale_noe_KH','' 'havale_code_noe_KH',0 'havale_shomare_KH',0 'sho_sanad_KH','0000/01/01' 'havale_date_KH',"
		                       +"             havale_kol_no 'havale_kol_no_FR',havale_kol_onv 'havale_kol_onv_FR',havale_code_kala 'havale_code_kala_FR',"
		                       +"             havale_kala_sharh 'havale_kala_sharh_FR',havale_sharh 'havale_sharh_FR',havale_meghdar 'havale_meghdar_FR',"
		                       +"             havale_fee 'havale_fee_FR',havale_jam 'havale_jam_FR',block_fee 'block_fee_FR',block_jam 'block_jam_FR',ejare_fee 'ejare_fee_FR',"
		                       +"             ejare_jam 'ejare_jam_FR',havale_noe 'havale_noe_FR',havale_code_noe 'havale_code_noe_FR',havale_shomare 'havale_shomare_FR',"
                               +"           sho_sanad 'sho_sanad_FR',havale_date 'havale_date_FR',hDate1,hDate2,aDate,taraf"
		                       +"    FROM HAVALE "
		                       +"    WHERE havale_kh_fr = 1 AND type_havale = 'B' ";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }
        }

        /// <summary>
        /// Creates vMoeinArzAll, which turns each MOEIN row into one output row per nonzero amount
        /// among bedbesnag, bedbesgns and dolar. Each amount goes in the bed_ column when flag is 0
        /// and in the bes_ column when flag is 1. For example, a row with flag 1, bedbesnag 500,
        /// bedbesgns 2 and dolar 0 yields two rows: one with bes_nag 500 and one with bes_gns 2,
        /// every other amount 0. Rows with a flag other than 0 or 1, or with all three amounts
        /// zero, do not appear. Unlike the other steps, a failure here clears _isAllCommit.
        /// </summary>
        public void _a_G_Proc103()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Each branch puts its amount in a different column, so rows from different branches
            // never merge under UNION. Within one branch, only rows alike in every column,
            // serial_moein included, are merged.
            string _l_sql = "CREATE VIEW [dbo].[vMoeinArzAll] AS "
                +"SELECT sho_sanad,date_sanad,kol_no,sharh,0 'bed_gns',0'bes_gns',bedbesnag 'bed_nag',0 'bes_nag',0 'bed_arz',0 'bes_arz',serial_moein,marjoei,noe_arz FROM MOEIN "
                +"WHERE flag=0 AND bedbesnag!=0 "
                +"UNION "
                +"SELECT sho_sanad,date_sanad,kol_no,sharh,0 'bed_gns',0'bes_gns',0 'bed_nag',bedbesnag 'bes_nag',0 'bed_arz',0 'bes_arz',serial_moein,marjoei,noe_arz FROM MOEIN "
                +"WHERE flag=1 AND bedbesnag!=0 "
                +"UNION "
                +"SELECT sho_sanad,date_sanad,kol_no,sharh,bedbesgns 'bed_gns',0 'bes_gns',0 'bed_nag',0 'bes_nag',0 'bed_arz',0 'bes_arz',serial_moein,marjoei,noe_arz FROM MOEIN "
                +"WHERE flag=0 AND bedbesgns!=0 "
                +"UNION "
                +"SELECT sho_sanad,date_sanad,kol_no,sharh,0 'bed_gns',bedbesgns 'bes_gns',0 'bed_nag',0 'bes_nag',0 'bed_arz',0 'bes_arz',serial_moein,marjoei,noe_arz FROM MOEIN "
                +"WHERE flag=1 AND bedbesgns!=0 "
                +"UNION "
                +"SELECT sho_sanad,date_sanad,kol_no,sharh,0 'bed_gns',0 'bes_gns',0 'bed_nag',0 'bes_nag',dolar 'bed_arz',0 'bes_arz',serial_moein,marjoei,noe_arz FROM MOEIN "
                +"WHERE flag=0 AND dolar!=0 "
                +"UNION "
                +"SELECT sho_sanad,date_sanad,kol_no,sharh,0 'bed_gns',0 'bes_gns',0 'bed_nag',0 'bes_nag',0 'bed_arz',dolar 'bes_arz',serial_moein,marjoei,noe_arz FROM MOEIN "
                +"WHERE flag=1 AND dolar!=0 ";


            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { _isAllCommit = false; }
        
        }

        public void _a_G_Proc104()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The opening row nets each amount pair over the earlier rows and puts the result on
            // the side of its sign. A net gns of -3.5 becomes bes_g 3.5 with bed_g 0, and +2
            // becomes bed_g 2. With no earlier rows, SUM returns NULL, both comparisons are
            // unknown, and the ELSE branch sets both sides to 0. @bed_r and @bes_r are plain
            // numeric, whose scale is 0, so that balance loses any fraction. The CASE in ORDER BY
            // sorts the opening row, with sho_sanad and serial_moein both 0, ahead of same-date
            // rows where either is nonzero.
            string _l_sql = "CREATE PROCEDURE [dbo].[SP_DAFTAR_MOEIN_ALL_ARZ_TALA_RIAL]  "
                            + "@kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @type_arz nvarchar(50),@getMande bit  "
                            + " AS "
                            + " IF(@getMande=1) "
                            + "BEGIN "
                            + "	DECLARE @snd_date nchar(10) "
                            + "	DECLARE @snd_no numeric "
                            + "	DECLARE @serial numeric "
                            + "	DECLARE @snd_sharh nvarchar(100) "
                            + "	DECLARE @bed_g numeric(12,3)  "
                            + "	DECLARE @bes_g numeric(12,3) "
                            + "	DECLARE @bed_r numeric  "
                            + "	DECLARE @bes_r numeric "
                            + "	DECLARE @bed_a numeric(12,3)  "
                            + "	DECLARE @bes_a numeric(12,3) "
                            + "	 "
                            + "	SET @snd_date=@date1 "
                            + "	SET @snd_no=0 "
                            + "	SET @serial=0 "
                            + "	SET @snd_sharh='مانده از قبل' "
                            + "	SET @bed_g=0 "
                            + "	SET @bes_g=0 "
                            + "	SET @bed_r=0 "
                            + "	SET @bes_r=0 "
                            + "	SET @bed_a=0 "
                            + "	SET @bes_a=0 "
                            + "	 "
                            + "	 "
                            + "	 "
                            + "	SELECT  @bed_g=SUM(bed_gns-bes_gns), @bed_r=SUM(bed_nag-bes_nag), @bed_a=SUM(bed_arz-bes_arz) "
                            + "	FROM vMOEINArzAll "
                            + "	WHERE kol_no=@kol_no   "
                            + "		  AND  "
                            + "		  date_sanad<@date1 "
                            + "		  AND  "
                            + "		  noe_arz=@type_arz "
                            + "	  "
                            + "	IF(@bed_g>0) "
                            + "	BEGIN  "
                            + "		SET @bed_g=@bed_g*1 "
                            + "		SET @bes_g=0 "
                            + "	END "
                            + "	ELSE IF(@bed_g<0) "
                            + "	BEGIN "
                            + "	   SET @bes_g=@bed_g*-1 "
                            + "	   SET @bed_g=0 "
                            + "	END "
                            + "	ELSE  "
                            + "		BEGIN  "
                            + "			SET @bed_g=0 "
                            + "			SET @bes_g=0 "
                            + "		END   "
                            + " "
                            + "	IF(@bed_r>0) "
                            + "	BEGIN  "
                            + "		SET @bed_r=@bed_r*1 "
                            + "		SET @bes_r=0 "
                            + "	END "
                            + "	ELSE IF(@bed_r<0) "
                            + "	BEGIN "
                            + "	   SET @bes_r=@bed_r*-1 "
                            + "	   SET @bed_r=0 "
                            + "	END "
                            + "	ELSE  "
                            + "		BEGIN  "
                            + "			SET @bed_r=0 "
                            + "			SET @bes_r=0 "
                            + "		END "
                            + "	  "
                            + "	IF(@bed_a>0) "
                            + "	BEGIN  "
                            + "		SET @bed_a=@bed_a*1 "
                            + "		SET @bes_a=0 "
                            + "	END "
                            + "	ELSE IF(@bed_a<0) "
                            + "	BEGIN "
                            + "	   SET @bes_a=@bed_a*-1 "
                            + "	   SET @bed_a=0 "
                            + "	END "
                            + "	ELSE  "
                            + "		BEGIN  "
                            + "			SET @bed_a=0 "
                            + "			SET @bes_a=0 "
                            + "		END  "
                            + "	 SELECT * FROM (SELECT @snd_date 'date_sanad', "
                            + "		   @snd_no 'sho_sanad', "
                            + "		   @serial 'serial_moein', "
                            + "		   @snd_sharh 'sharh', "
                            + "		   @bed_g 'bed_g', "
                            + "		   @bes_g 'bes_g', "
                            + "		   'بد' AS 'tmande_g', "
                            + "		   0 AS 'mande_g', "
                            + "		   @bed_r 'bed_r', "
                            + "		   @bes_r 'bes_r', "
                            + "		   'بد' AS 'tmande_r', "
                            + "		   0 AS 'mande_r',           @bed_a 'bed_a', "
                            + "		   @bes_a 'bes_a', "
                            + "		   'بد' AS 'tmande_a', "
                            + "		   0 AS 'mande_a', "
                            + "		   0 AS 'marjoei' UNION  "
                            + "	SELECT date_sanad 'date_sanad', "
                            + "		   sho_sanad 'sho_sanad', "
                            + "		   serial_moein  'serial_moein', "
                            + "		   sharh 'sharh', "
                            + "		   bed_gns 'bed_g', "
                            + "		   bes_gns 'bes_g', "
                            + "		   'بد' AS 'tmande_g', "
                            + "		   0 AS 'mande_g', "
                            + "		   bed_nag 'bed_r', "
                            + "		   bes_nag 'bes_r', "
                            + "		   'بد' AS 'tmande_r', "
                            + "		   0 AS 'mande_r', "
                            + "		   bed_arz 'bed_a', "
                            + "		   bes_arz 'bes_a', "
                            + "		   'بد' AS 'tmande_a', "
                            + "		   0 AS 'mande_a', "
                            + "		   marjoei "
                            + "		    "
                            + "	FROM vMOEINArzAll "
                            + "	WHERE  "
                            + "		   kol_no=@kol_no "
                            + "		   AND "
                            + "		   date_sanad BETWEEN @date1 AND @date2 "
                            + "		   AND  "
                            + "		   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0 OR bed_arz!=0 OR bes_arz!=0)  "
                            + "		  AND  "
                            + "		  noe_arz=@type_arz    "
                            + "    ) AS t ORDER BY date_sanad,CASE WHEN sho_sanad=0 AND serial_moein=0 THEN 0 ELSE 1 END,marjoei DESC,serial_moein "
                            + "		    "
                            + "	 "
                            + "END " 
                            + "ELSE "
                            + "BEGIN "
                            + "SELECT date_sanad 'date_sanad', "
                            + "	   sho_sanad 'sho_sanad', "
                            + "	   serial_moein  'serial_moein', "
                            + "	   sharh 'sharh', "
                            + "	   bed_gns 'bed_g', "
                            + "	   bes_gns 'bes_g', "
                            + "	   'بد' AS 'tmande_g', "
                            + "	   0 AS 'mande_g', "
                            + "	   bed_nag 'bed_r', "
                            + "	   bes_nag 'bes_r', "
                            + "	   'بد' AS 'tmande_r', "
                            + "	   0 AS 'mande_r', "
                            + "	   bed_arz 'bed_a', "
                            + "	   bes_arz 'bes_a', "
                            + "	   'بد' AS 'tmande_a', "
                            + "	   0 AS 'mande_a', "
                            + "	   marjoei "
                            + "	    "
                            + "FROM vMOEINArzAll "
                            + "WHERE  "
                            + "	   kol_no=@kol_no "
                            + "	   AND "
                            + "	   date_sanad BETWEEN @date1 AND @date2 "
                            + "	   AND  "
                            + "	   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0 OR bed_arz!=0 OR bes_arz!=0)  "
                            + "		  AND  "
                            + "        noe_arz=@type_arz ORDER BY date_sanad,marjoei DESC,serial_moein"
                            + "   END";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }
        }

        public void _a_G_Proc105()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_sql = "ALTER PROCEDURE [dbo].[SP_DAFTAR_MOEIN_ALL_ARZ_TALA_RIAL]  "
                            + "@kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @type_arz nvarchar(50),@getMande bit  "
                            + " AS "
                            + " IF(@getMande=1) "
                            + "BEGIN "
                            + "	DECLARE @snd_date nchar(10) "
                            + "	DECLARE @snd_no numeric "
                            + "	DECLARE @serial numeric "
                            + "	DECLARE @snd_sharh nvarchar(100) "
                            + "	DECLARE @bed_g numeric(12,3)  "
                            + "	DECLARE @bes_g numeric(12,3) "
                            + "	DECLARE @bed_r numeric  "
                            + "	DECLARE @bes_r numeric "
                            + "	DECLARE @bed_a numeric(12,3)  "
                            + "	DECLARE @bes_a numeric(12,3) "
                            + "	 "
                            + "	SET @snd_date=@date1 "
                            + "	SET @snd_no=0 "
                            + "	SET @serial=0 "
                            + "	SET @snd_sharh='مانده از قبل' "
                            + "	SET @bed_g=0 "
                            + "	SET @bes_g=0 "
                            + "	SET @bed_r=0 "
                            + "	SET @bes_r=0 "
                            + "	SET @bed_a=0 "
                            + "	SET @bes_a=0 "
                            + "	 "
                            + "	 "
                            + "	 "
                            + "	SELECT  @bed_g=SUM(bed_gns-bes_gns), @bed_r=SUM(bed_nag-bes_nag), @bed_a=SUM(bed_arz-bes_arz) "
                            + "	FROM vMOEINArzAll "
                            + "	WHERE kol_no=@kol_no   "
                            + "		  AND  "
                            + "		  date_sanad<@date1 "
                            + "		  AND  "
                            + "		  (noe_arz=@type_arz OR noe_arz='ریال') "
                            + "	  "
                            + "	IF(@bed_g>0) "
                            + "	BEGIN  "
                            + "		SET @bed_g=@bed_g*1 "
                            + "		SET @bes_g=0 "
                            + "	END "
                            + "	ELSE IF(@bed_g<0) "
                            + "	BEGIN "
                            + "	   SET @bes_g=@bed_g*-1 "
                            + "	   SET @bed_g=0 "
                            + "	END "
                            + "	ELSE  "
                            + "		BEGIN  "
                            + "			SET @bed_g=0 "
                            + "			SET @bes_g=0 "
                            + "		END   "
                            + " "
                            + "	IF(@bed_r>0) "
                            + "	BEGIN  "
                            + "		SET @bed_r=@bed_r*1 "
                            + "		SET @bes_r=0 "
                            + "	END "
                            + "	ELSE IF(@bed_r<0) "
                            + "	BEGIN "
                            + "	   SET @bes_r=@bed_r*-1 "
                            + "	   SET @bed_r=0 "
                            + "	END "
                            + "	ELSE  "
                            + "		BEGIN  "
                            + "			SET @bed_r=0 "
                            + "			SET @bes_r=0 "
                            + "		END "
                            + "	  "
                            + "	IF(@bed_a>0) "
                            + "	BEGIN  "
                            + "		SET @bed_a=@bed_a*1 "
                            + "		SET @bes_a=0 "
                            + "	END "
                            + "	ELSE IF(@bed_a<0) "
                            + "	BEGIN "
                            + "	   SET @bes_a=@bed_a*-1 "
                            + "	   SET @bed_a=0 "
                            + "	END "
                            + "	ELSE  "
                            + "		BEGIN  "
                            + "			SET @bed_a=0 "
                            + "			SET @bes_a=0 "
                            + "		END  "
                            + "	 SELECT * FROM (SELECT @snd_date 'date_sanad', "
                            + "		   @snd_no 'sho_sanad', "
                            + "		   @serial 'serial_moein', "
                            + "		   @snd_sharh 'sharh', "
                            + "		   @bed_g 'bed_g', "
                            + "		   @bes_g 'bes_g', "
                            + "		   'بد' AS 'tmande_g', "
                            + "		   0 AS 'mande_g', "
                            + "		   @bed_r 'bed_r', "
                            + "		   @bes_r 'bes_r', "
                            + "		   'بد' AS 'tmande_r', "
                            + "		   0 AS 'mande_r',           @bed_a 'bed_a', "
                            + "		   @bes_a 'bes_a', "
                            + "		   'بد' AS 'tmande_a', "
                            + "		   0 AS 'mande_a', "
                            + "		   0 AS 'marjoei' UNION  "
                            + "	SELECT date_sanad 'date_sanad', "
                            + "		   sho_sanad 'sho_sanad', "
                            + "		   serial_moein  'serial_moein', "
                            + "		   sharh 'sharh', "
                            + "		   bed_gns 'bed_g', "
                            + "		   bes_gns 'bes_g', "
                            + "		   'بد' AS 'tmande_g', "
                            + "		   0 AS 'mande_g', "
                            + "		   bed_nag 'bed_r', "
                            + "		   bes_nag 'bes_r', "
                            + "		   'بد' AS 'tmande_r', "
                            + "		   0 AS 'mande_r', "
                            + "		   bed_arz 'bed_a', "
                            + "		   bes_arz 'bes_a', "
                            + "		   'بد' AS 'tmande_a', "
                            + "		   0 AS 'mande_a', "
                            + "		   marjoei "
                            + "		    "
                            + "	FROM vMOEINArzAll "
                            + "	WHERE  "
                            + "		   kol_no=@kol_no "
                            + "		   AND "
                            + "		   date_sanad BETWEEN @date1 AND @date2 "
                            + "		   AND  "
                            + "		   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0 OR bed_arz!=0 OR bes_arz!=0)  "
                            + "		  AND  "
                            + "		  (noe_arz=@type_arz OR noe_arz='ریال')    "
                            + "    ) AS t ORDER BY date_sanad,CASE WHEN sho_sanad=0 AND serial_moein=0 THEN 0 ELSE 1 END,marjoei DESC,serial_moein "


                            + "	 "
                            + "END " 
                            + "ELSE "
                            + "BEGIN "
                            + "SELECT date_sanad 'date_sanad', "
                            + "	   sho_sanad 'sho_sanad', "
                            + "	   serial_moein  'serial_moein', "
                            + "	   sharh 'sharh', "
                            + "	   bed_gns 'bed_g', "
                            + "	   bes_gns 'bes_g', "
                            + "	   'بد' AS 'tmande_g', "
                            + "	   0 AS 'mande_g', "
                            + "	   bed_nag 'bed_r', "
                            + "	   bes_nag 'bes_r', "
                            + "	   'بد' AS 'tmande_r', "
                            + "	   0 AS 'mande_r', "
                            + "	   bed_arz 'bed_a', "
                            + "	   bes_arz 'bes_a', "
                            + "	   'بد' AS 'tmande_a', "
                            + "	   0 AS 'mande_a', "
                            + "	   marjoei "
                            + "	    "
                            + "FROM vMOEINArzAll "
                            + "WHERE  "
                            + "	   kol_no=@kol_no "
                            + "	   AND "
                            + "	   date_sanad BETWEEN @date1 AND @date2 "
                            + "	   AND  "
                            + "	   (bed_gns!=0 OR bes_gns!=0 OR bed_nag!=0 OR bes_nag!=0 OR bed_arz!=0 OR bes_arz!=0)  "
                            + "		  AND  "
                            + "        (noe_arz=@type_arz OR noe_arz='ریال') ORDER BY date_sanad,marjoei DESC,serial_moein   END";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }
        }

        /// <summary>
        /// Widens sharh to nvarchar(300) in MOEIN and in MOEIN_LOG. Each change is in its own try
        /// block, so a missing MOEIN_LOG does not undo or block the MOEIN change. vMoeinArzAll
        /// passes sharh through unchanged.
        /// </summary>
        public void _a_G_Proc106()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_sql = "ALTER TABLE MOEIN ALTER COLUMN sharh nvarchar(300) ";
            
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }

            _o_cmd = new PUB.DB._a_C_mydb();
            _l_sql = "ALTER TABLE MOEIN_LOG ALTER COLUMN sharh nvarchar(300) ";
            
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }
        }

        /// <summary>
        /// Adds a nullable APP_MOB_REG column of up to ten characters to MOASES. On a database that
        /// already has the column, the ALTER fails and the error is ignored.
        /// </summary>
        public void _a_G_Proc107()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string _l_sql = "ALTER TABLE MOASES ADD APP_MOB_REG NVARCHAR(10) ";
            
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_l_sql);
            }
            catch { }
        }
    }
}
