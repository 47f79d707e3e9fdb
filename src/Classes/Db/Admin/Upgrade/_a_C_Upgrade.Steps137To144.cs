/*
 * Schema upgrade steps 137 to 144, each a public method on the partial upgrade class. Each step
 * builds one or more T-SQL DDL statements as strings and runs them through a fresh _a_C_mydb held
 * in the shared _o_cmd field. The steps create a stored procedure over vRIZ_FACTOR2 and VAM, add
 * columns to PSW and ONVJOZ, change the type of ONVJOZ.vazn, and create the view vMoeinTajmi. The
 * procedures from steps 140 and 141 read that view, so step 139 must have succeeded before they
 * are executed. Each statement has its own try block; only step 138 records failures, by clearing
 * _isAllCommit.
 */
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Admin.Upgrade {
    public partial class _a_C_Upgrade{

        #region _a_G_Proc137
        public void _a_G_Proc137() {
            // Every step assigns a new _a_C_mydb to the shared _o_cmd before running its SQL, so
            // no step runs on the command object left behind by an earlier step.
            _o_cmd = new _a_C_mydb();
            // For each of three amounts, the opening block sums (khroj minus vorod, or bed minus
            // bes) over rows dated before @date1 and splits the sign into two non-negative
            // columns. A vazn750 sum of -12.5 gives vazn750_khroj 0 and vazn750_vorod 12.5. With
            // no earlier rows SUM is NULL, both IF tests are unknown, and the ELSE branch sets
            // both to 0. Only the vazn750 sum excludes two noe_factor values. Variables declared
            // as plain numeric have scale 0, so jam and arz totals lose any fraction. Dates are
            // nchar(10) and compare as text. UNION matches columns by position, so a new column
            // must go in the same place in every SELECT.
            string sql = "CREATE PROCEDURE [dbo].[SP_RIZ_MOEIN_VAM_KOL] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit  AS  IF(@getMande=1) BEGIN " +
                       "\tDECLARE @snd_date nchar(10) " +
                       "\tDECLARE @tik_factor nchar(1) " +
                       "\tDECLARE @snd_no numeric " +
                       "\tDECLARE @madrak nvarchar(10) " +
                       "\tDECLARE @noe_factor nvarchar(20) " +
                       "\tDECLARE @tavasot nvarchar(100) " +
                       "\tDECLARE @code_kala nchar(4) " +
                       "\tDECLARE @jew_code nchar(10) " +
                       "\tDECLARE @sharh nvarchar(100) " +
                       "\tDECLARE @tedad numeric " +
                       "\tDECLARE @darsad numeric(5,2) " +
                       "\tDECLARE @vazn numeric(12,3)" +
                       "\tDECLARE @ayar numeric(6,2) " +
                       "\tDECLARE @vazn750_khroj numeric(12,3) " +
                       "\tDECLARE @vazn750_vorod numeric(12,3) " +
                       "\tDECLARE @tmande_tala nvarchar(2)  " +
                       "\tDECLARE @mande_tala numeric " +
                       "\tDECLARE @karmozd numeric " +
                       "\tDECLARE @fee numeric " +
                       "\tDECLARE @jam_khroj numeric " +
                       "\tDECLARE @jam_vorod numeric " +
                       "\tDECLARE @tmande_rial nvarchar(2) " +
                       "\tDECLARE @mande_rial numeric " +
                       "\tDECLARE @arz_bed numeric " +
                       "\tDECLARE @arz_bes numeric " +
                       "\tDECLARE @mande_arz numeric " +
                       "\tDECLARE @arz_mande numeric " +
                       "\tDECLARE @arz_mande1 numeric " +
                       "\t " +
                       "\t " +
                       "\tSET @snd_date =@date1 " +
                       "\tSET @snd_no =0 " +
                       "\tSET @madrak ='' " +
                       "\tSET @noe_factor ='' " +
                       "\tSET @tavasot ='مانده از قبل' " +
                       "\tSET @code_kala ='' " +
                       "\tSET @jew_code ='' " +
                       "\tSET @sharh ='' " +
                       "\tSET @tedad =0 " +
                       "\tSET @darsad =0 " +
                       "\tSET @vazn =0 " +
                       "\tSET @ayar =0 " +
                       "\tSET @vazn750_khroj =0 " +
                       "\tSET @vazn750_vorod =0 " +
                       "\tSET @tmande_tala =''  " +
                       "\tSET @mande_tala =0 " +
                       "\tSET @karmozd =0 " +
                       "\tSET @fee =0 " +
                       "\tSET @jam_khroj =0 " +
                       "\tSET @jam_vorod =0 " +
                       "\tSET @tmande_rial ='' " +
                       "\tSET @mande_rial =0 " +
                       "\tSET @arz_bed =0 " +
                       "\tSET @arz_bes =0 " +
                       "\tSET @mande_arz =0 " +
                       "\tSET @arz_mande =0 " +
                       "\tSET @arz_mande1 =0 " +
                       "\t   " +
                       "\t " +
                       "\tSELECT  @vazn750_khroj=SUM(vazn750_khroj-vazn750_vorod)  " +
                       "\tFROM vRIZ_FACTOR2 " +
                       "\tWHERE SUBSTRING(kol_no,1,2)=@kol_no " +
                       "\t\t  AND  " +
                       "\t\t  date_sanad<@date1 " +
                       "\tAND\t  noe_factor!='خريد' " +
                       "\tAND\t  noe_factor!='فروش' " +
                       "\t  " +
                       "\tIF(@vazn750_khroj>0) " +
                       "\tBEGIN  " +
                       "\t\tSET @vazn750_khroj=@vazn750_khroj*1 " +
                       "\t\tSET @vazn750_vorod=0 " +
                       "\tEND " +
                       "\tELSE IF(@vazn750_khroj<0) " +
                       "\tBEGIN " +
                       "\t   SET @vazn750_vorod=@vazn750_khroj*-1 " +
                       "\t   SET @vazn750_khroj=0 " +
                       "\tEND " +
                       "\tELSE  " +
                       "\t\tBEGIN " +
                       "\t\t\tSET @vazn750_khroj=0 " +
                       "\t\t\tSET @vazn750_vorod=0     END  " +
                       "\tSELECT  @jam_khroj=SUM(jam_khroj-jam_vorod)  " +
                       "\tFROM vRIZ_FACTOR2 " +
                       "\tWHERE SUBSTRING(kol_no,1,2)=@kol_no " +
                       "\t\t  AND  " +
                       "\t\t  date_sanad<@date1 " +
                       "\t  " +
                       "\tIF(@jam_khroj>0) " +
                       "\tBEGIN  " +
                       "\t\tSET @jam_khroj=@jam_khroj*1 " +
                       "\t\tSET @jam_vorod=0 " +
                       "\tEND " +
                       "\tELSE IF(@jam_khroj<0) " +
                       "\tBEGIN " +
                       "\t   SET @jam_vorod=@jam_khroj*-1 " +
                       "\t   SET @jam_khroj=0 " +
                       "\tEND " +
                       "\tELSE  " +
                       "\t\tBEGIN " +
                       "\t\t\tSET @jam_khroj=0 " +
                       "\t\t\tSET @jam_vorod=0 " +
                       "\t\tEND " +
                       "\t " +
                       "\tSELECT  @arz_bed=SUM(arz_bed-arz_bes)  " +
                       "\tFROM vRIZ_FACTOR2  " +
                       "\tWHERE SUBSTRING(kol_no,1,2)=@kol_no " +
                       "\t\t  AND  " +
                       "\t\t  date_sanad<@date1 " +
                       "\tIF(@arz_bed>0) " +
                       "\tBEGIN  " +
                       "\t\tSET @arz_bed=@arz_bed*1 " +
                       "\t\tSET @arz_bes=0 " +
                       "\tEND " +
                       "\tELSE IF(@arz_bed<0) " +
                       "\tBEGIN " +
                       "\t   SET @arz_bes=@arz_bed*-1 " +
                       "\t   SET @arz_bed=0 " +
                       "\tEND " +
                       "\tELSE  " +
                       "\t\tBEGIN " +
                       "\t\t\tSET @arz_bes=0 " +
                       "\t\t\tSET @arz_bed=0 " +
                       "\t\tEND " +
                       "\t " +
                       "\t  " +
                       "\tSELECT @tik_factor 'tik_factor', " +
                       "\t\t   @snd_date 'date_sanad', " +
                       "\t\t   @snd_no 'sho_sanad', " +
                       "\t\t   @madrak 'sho_madrak', " +
                       "\t\t   @noe_factor 'noe_factor', " +
                       "\t\t   @tavasot 'tavasot', " +
                       "\t\t   @code_kala 'code_kala', " +
                       "\t\t   @sharh 'sharh', " +
                       "\t\t   @jew_code 'jew_code', " +
                       "\t\t   @tedad 'tedad', " +
                       "\t\t   @darsad 'darsad', " +
                       "\t\t   @vazn 'vazn', " +
                       "\t\t   @ayar 'ayar', " +
                       "\t\t   @karmozd 'karmozd', " +
                       "\t\t   @fee 'fee', " +
                       "\t\t   @vazn750_khroj 'vazn750_khroj', " +
                       "\t\t   @vazn750_vorod 'vazn750_vorod', " +
                       "\t\t   'بد' 'tmande_tala', " +
                       "\t\t   0 'mande_tala', " +
                       "\t\t   @arz_bed 'arz_bed', " +
                       "\t\t   @arz_bes 'arz_bes', " +
                       "\t\t   'بد' 'tmande_arz', " +
                       "\t\t   @mande_arz 'mande_arz', " +
                       "\t\t   @jam_khroj 'jam_khroj', " +
                       "\t\t   @jam_vorod 'jam_vorod', " +
                       "\t\t   'بد' 'tmande_rial', " +
                       "\t\t   @mande_rial 'mande_rial', " +
                       "\t\t   0 AS 'marjoei', " +
                       "\t\t   -1 AS 'serial_factor'," +
                       "\t\t   @arz_mande 'arz_mande', " +
                       "\t\t   -1 'havale_no'," +
                       "\t\t   -1 'tasvieh_no'," +
                       "\t\t   @arz_mande1 'arz_mande1' UNION " +

                       "    SELECT null 'tik_factor'," +
                       "ghest_date 'date_sanad'," +
                       "sho_sanad,CONVERT(NVARCHAR,vam_no) 'sho_madrak'," +
                       "'پرداخت' 'noe_factor'," +
                       "'تسهیلات فاکتور'+ CONVERT(NVARCHAR,sho_sanad) 'tavasot'," +
                       "'105' 'code_kala', " +
                       "ghest_date+' '+vam_sharh 'sharh'," +
                       "'' 'jew_code'," +
                       "0 'tedad'," +
                       "vam_darsad 'darsad'," +
                       "0 'vazn'," +
                       "0 'ayar'," +
                       "0 'karmozd', " +
                       "0 'fee', " +
                       "0 'vazn750_khroj'," +
                       "0 'vazn750_vorod'," +
                       "'بد' 'tmande_tala'," +
                       "0 'mande_tala'," +
                       "0 'arz_bed'," +
                       "0 'arz_bes'," +
                       "'بد' 'tmande_arz'," +
                       "0 'mande_arz'," +
                       "ghest_jam 'jam_khroj'," +
                       "0 'jam_vorod'," +
                       "'بد' 'tmande_rial'," +
                       "0 'mande_rial', " +
                       "0 'marjoei'," +
                       "ghest_no 'serial_factor'," +
                       "0 'arz_mande'," +
                       "0 'havale_no', " +
                       "0 'tasvieh_no'," +
                       "0 'arz_mande1' " +
                       "FROM VAM WHERE SUBSTRING(kol_no,1,2) = @kol_no AND  ghest_date BETWEEN @date1 AND @date2 " +
                       "UNION  " +
                       "\tSELECT tik_factor, " +
                       "\t\t   date_sanad, " +
                       "\t\t   sho_sanad, " +
                       "\t\t   sho_madrak, " +
                       "\t\t   noe_factor, " +
                       "\t\t   tavasot, " +
                       "\t\t   code_kala, " +
                       "\t\t   sharh, " +
                       "\t\t   jew_code, " +
                       "\t\t   tedad, " +
                       "\t\t   darsad, " +
                       "\t\t   vazn_vorod+vazn_khroj 'vazn', " +
                       "\t\t   ayar, " +
                       "\t\t   karmozd, " +
                       "\t\t   fee, " +
                       "\t\t   vazn750_khroj, " +
                       "\t\t   vazn750_vorod, " +
                       "\t\t   'بد' 'tmande_tala', " +
                       "\t\t   0 'mande_tala', " +
                       "          arz_bed, " +
                       "          arz_bes, " +
                       "          'بد' 'tmande_arz', " +
                       "          0 'arz_mande'," +
                       "\t\t   jam_khroj, " +
                       "\t\t   jam_vorod, " +
                       "\t\t   'بد' 'tmande_rial', " +
                       "\t\t   0 'mande_rial', " +
                       "\t\t   marjoei, " +
                       "\t\t   serial_factor," +
                       "\t       0 'arz_mande', " +
                       "\t       -1 'havale_no'," +
                       "\t       -1 'tasvieh_no'," +
                       "\t       0 'arz_mande1' " +
                       "\t    " +
                       "\t\t    " +
                       "\tFROM vRIZ_FACTOR2 " +
                       "\tWHERE  " +
                       "\t\t   SUBSTRING(kol_no,1,2)=@kol_no " +
                       "\t\t   AND " +
                       "\t\t   date_sanad BETWEEN @date1 AND @date2 " +
                       "\t\t   AND  " +
                       "\t\t   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0)     " +
                       "ORDER BY date_sanad,sho_sanad,serial_factor " +
                       "\t\t    " +
                       "\t END  " +
                       "ELSE BEGIN    " +
                       "SELECT null 'tik_factor',ghest_date 'date_sanad',sho_sanad,CONVERT(NVARCHAR,vam_no) 'sho_madrak','پرداخت' 'noe_factor','تسهیلات فاکتور'+CONVERT(NVARCHAR,sho_sanad) 'tavasot','105' 'code_kala', ghest_date+' '+vam_sharh 'sharh','' 'jew_code',0 'tedad',vam_darsad 'darsad',0 'vazn',0 'ayar',0 'karmozd', 0 'fee', 0 'vazn750_khroj',0 'vazn750_vorod','بد' 'tmande_tala',0 'mande_tala',0 'arz_bed',0 'arz_bes','بد' 'tmande_arz',0 'mande_arz',ghest_jam 'jam_khroj',0 'jam_vorod','بد' 'tmande_rial',0 'mande_rial', 0 'marjoei',ghest_no 'serial_factor',0 'arz_mande',0 'havale_no', 0 'tasvieh_no',0 'arz_mande1' FROM VAM WHERE SUBSTRING(kol_no,1,2) = @kol_no AND  ghest_date BETWEEN @date1 AND @date2 " +
                       "UNION  " +
                       "SELECT tik_factor, " +
                       "\t   date_sanad, " +
                       "\t   sho_sanad, " +
                       "\t   sho_madrak, " +
                       "\t   noe_factor, " +
                       "\t   tavasot, " +
                       "\t   code_kala, " +
                       "\t   sharh, " +
                       "\t   jew_code, " +
                       "\t   tedad, " +
                       "\t   darsad, " +
                       "\t   vazn_vorod+vazn_khroj 'vazn', " +
                       "\t   ayar, " +
                       "\t   karmozd, " +
                       "\t   fee, " +
                       "\t   vazn750_khroj, " +
                       "\t   vazn750_vorod, " +
                       "\t   'بد' 'tmande_tala', " +
                       "\t   0 'mande_tala', " +
                       "       arz_bed, " +
                       "       arz_bes, " +
                       "       'بد' 'tmande_arz', " +
                       "       0 'arz_mande'," +
                       "\t   jam_khroj, " +
                       "\t   jam_vorod, " +
                       "\t   'بد' 'tmande_rial', " +
                       "\t   0 'mande_rial', " +
                       "\t   marjoei, " +
                       "\t   serial_factor," +
                       "\t   0 'arz_mande', " +
                       "\t   -1 'havale_no'," +
                       "\t   -1 'tasvieh_no'," +
                       "\t   0 'arz_mande1'" +
                       "  " +
                       "\t    FROM vRIZ_FACTOR2 WHERE  " +
                       "\t   SUBSTRING(kol_no,1,2)=@kol_no " +
                       "\t   AND " +
                       "\t   date_sanad BETWEEN @date1 AND @date2 " +
                       "\t   AND  " +
                       "\t   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0 OR arz_bed!=0 OR arz_bes!=0)" +
                       "  ORDER BY date_sanad,sho_sanad,serial_factor" +
                       "   END " ;
            // Any error is discarded here, including the one a rerun raises when the procedure
            // already exists. Unlike step 138, a failure here does not touch _isAllCommit, so this
            // method gives no sign of whether the procedure was created.
            try {
                _o_cmd._a_G_TransWithOutMessage(sql);
            } catch {
            }
        }
        #endregion

        #region _a_G_Proc138
        /// <summary>
        /// Adds four user columns to PSW. Each ALTER has its own try block, so a failing statement
        /// does not stop the ones after it.
        /// </summary>
        public void _a_G_Proc138() {
            _o_cmd = new _a_C_mydb();
            string sql = "ALTER TABLE PSW ADD user_name nvarchar (50)";
            try {
                _o_cmd._a_G_TransWithOutMessage(sql);
            } catch {
                // A failure, such as SQL Server rejecting a column that already exists when the
                // step runs again, clears _isAllCommit. This method never sets it back to true, so
                // one failure among the four statements is enough to leave it false.
                _isAllCommit = false;
            }
            // Reuses the same _o_cmd and the same sql variable; only the statement text changes
            // between the four calls.
            sql = "ALTER TABLE PSW ADD user_tel nvarchar (50)";
            try {
                _o_cmd._a_G_TransWithOutMessage(sql);
            } catch {
                _isAllCommit = false;
            }
            // user_status is a fixed single nchar character, unlike the nvarchar text columns
            // added beside it.
            sql = "ALTER TABLE PSW ADD user_status nchar(1)";
            try {
                _o_cmd._a_G_TransWithOutMessage(sql);
            } catch {
                _isAllCommit = false;
            }
            sql = "ALTER TABLE PSW ADD user_email nvarchar(100)";
            try {
                _o_cmd._a_G_TransWithOutMessage(sql);
            } catch {
                _isAllCommit = false;
            }
        }
        #endregion

        #region _a_G_Proc139
        /// <summary>
        /// Creates the view vMoeinTajmi, which nets MOEIN entries per (sho_sanad, date_sanad,
        /// kol_no, sharh, marjoei). Each entry is spread into one of four columns for the gns and
        /// nag amounts. The flag decides which column: 0 goes to the bed side, 1 to the bes side.
        /// Entries whose amount is zero are skipped. Four outer SELECTs repeat the same grouped
        /// subquery and each keeps one sign of one net amount. As a result, every view row has
        /// exactly one non-zero column among bed_gns, bes_gns, bed_nag and bes_nag.
        /// </summary>
        public void _a_G_Proc139() {
            _o_cmd = new _a_C_mydb();
            // Worked case: for one group, flag 0 with bedbesgns 10 and flag 1 with bedbesgns 4 net
            // to bed_gns 6, giving a row with bed_gns 6. A net of -3 gives bes_gns 3 through the
            // (bed_gns * -1) branch. A net of 0 appears in neither branch, so that group yields no
            // gns row. A group with non-zero gns and nag nets yields two rows. UNION drops exact
            // duplicate rows, so two identical entries from the same inner branch are counted once
            // before summing.
            string sql = "CREATE VIEW[dbo].[vMoeinTajmi] AS SELECT sho_sanad,date_sanad,kol_no,sharh,bed_gns 'bed_gns',0 'bes_gns',0 'bed_nag',0 'bes_nag',marjoei " +
                "FROM (SELECT sho_sanad, date_sanad, kol_no, sharh, SUM(bed_gns - bes_gns) 'bed_gns', 0 'bes_gns', SUM(bed_nag - bes_nag) 'bed_nag', 0 'bes_nag', marjoei " +
                " FROM (SELECT sho_sanad, date_sanad, kol_no, sharh, 0 'bed_gns', 0'bes_gns', bedbesnag 'bed_nag', 0'bes_nag', marjoei " +
                " FROM MOEIN " +
                " WHERE flag = 0 AND bedbesnag != 0 " +
                "  UNION  " +
                "  SELECT sho_sanad, date_sanad, kol_no, sharh, 0 'bed_gns', 0'bes_gns', 0 'bed_nag', bedbesnag'bes_nag', marjoei " +
                " FROM MOEIN " +
                " WHERE flag = 1 AND bedbesnag != 0 " +
                "  UNION  " +
                "  SELECT sho_sanad, date_sanad, kol_no, sharh, bedbesgns 'bed_gns', 0'bes_gns', 0 'bed_nag', 0'bes_nag', marjoei " +
                " FROM MOEIN " +
                " WHERE flag = 0 AND bedbesgns != 0 " +
                "  UNION  " +
                "  SELECT sho_sanad, date_sanad, kol_no, sharh, 0 'bed_gns', bedbesgns'bes_gns', 0 'bed_nag', 0'bes_nag', marjoei " +
                " FROM MOEIN " +
                " WHERE flag = 1 AND bedbesgns != 0) AS aaa " +
                "  GROUP BY sho_sanad, date_sanad, kol_no, sharh, marjoei) AS MOIEN_BED_GNS WHERE bed_gns> 0 " +
                " UNION " +
                " SELECT sho_sanad,date_sanad,kol_no,sharh,0 'bed_gns',(bed_gns * -1) 'bes_gns',0 'bed_nag',0 'bes_nag',marjoei " +
                " FROM (SELECT sho_sanad, date_sanad, kol_no, sharh, SUM(bed_gns - bes_gns) 'bed_gns', 0 'bes_gns', SUM(bed_nag - bes_nag) 'bed_nag', 0 'bes_nag', marjoei " +
                " FROM (SELECT sho_sanad, date_sanad, kol_no, sharh, 0 'bed_gns', 0'bes_gns', bedbesnag 'bed_nag', 0'bes_nag', marjoei " +
                " FROM MOEIN " +
                " WHERE flag = 0 AND bedbesnag != 0 " +
                "  UNION  " +
                "  SELECT sho_sanad, date_sanad, kol_no, sharh, 0 'bed_gns', 0'bes_gns', 0 'bed_nag', bedbesnag'bes_nag', marjoei " +
                " FROM MOEIN " +
                " WHERE flag = 1 AND bedbesnag != 0 " +
                "  UNION  " +
                "  SELECT sho_sanad, date_sanad, kol_no, sharh, bedbesgns 'bed_gns', 0'bes_gns', 0 'bed_nag', 0'bes_nag', marjoei " +
                " FROM MOEIN " +
                " WHERE flag = 0 AND bedbesgns != 0 " +
                "  UNION  " +
                "  SELECT sho_sanad, date_sanad, kol_no, sharh, 0 'bed_gns', bedbesgns'bes_gns', 0 'bed_nag', 0'bes_nag', marjoei " +
                " FROM MOEIN " +
                " WHERE flag = 1 AND bedbesgns != 0) AS aaa " +
                "  GROUP BY sho_sanad, date_sanad, kol_no, sharh, marjoei) AS MOIEN_BED_GNS WHERE bed_gns<0" +
                " UNION " +
                "SELECT sho_sanad,date_sanad,kol_no,sharh,0 'bed_gns',0 'bes_gns',bed_nag 'bed_nag',0 'bes_nag',marjoei " +
                "FROM (SELECT sho_sanad, date_sanad, kol_no, sharh, SUM(bed_gns - bes_gns) 'bed_gns', 0 'bes_gns', SUM(bed_nag - bes_nag) 'bed_nag', 0 'bes_nag', marjoei " +
                "FROM (SELECT sho_sanad, date_sanad, kol_no, sharh, 0 'bed_gns', 0'bes_gns', bedbesnag 'bed_nag', 0'bes_nag', marjoei " +
                "FROM MOEIN " +
                "WHERE flag = 0 AND bedbesnag != 0 " +
                "UNION " +
                "SELECT sho_sanad, date_sanad, kol_no, sharh, 0 'bed_gns', 0'bes_gns', 0 'bed_nag', bedbesnag'bes_nag', marjoei " +
                "FROM MOEIN " +
                "WHERE flag = 1 AND bedbesnag != 0 " +
                "UNION " +
                "SELECT sho_sanad, date_sanad, kol_no, sharh, bedbesgns 'bed_gns', 0'bes_gns', 0 'bed_nag', 0'bes_nag', marjoei " +
                "FROM MOEIN " +
                "WHERE flag = 0 AND bedbesgns != 0 " +
                "UNION " +
                "SELECT sho_sanad, date_sanad, kol_no, sharh, 0 'bed_gns', bedbesgns'bes_gns', 0 'bed_nag', 0'bes_nag', marjoei " +
                "FROM MOEIN " +
                "WHERE flag = 1 AND bedbesgns != 0) AS aaa " +
                "GROUP BY sho_sanad, date_sanad, kol_no, sharh, marjoei) AS MOIEN_BED_GNS WHERE bed_nag> 0 " +
                " UNION " +
                " SELECT sho_sanad,date_sanad,kol_no,sharh,0 'bed_gns',0 'bes_gns',0 'bed_nag',(bed_nag * -1) 'bes_nag',marjoei " +
                "FROM (SELECT sho_sanad, date_sanad, kol_no, sharh, SUM(bed_gns - bes_gns) 'bed_gns', 0 'bes_gns', SUM(bed_nag - bes_nag) 'bed_nag', 0 'bes_nag', marjoei " +
                " FROM (SELECT sho_sanad, date_sanad, kol_no, sharh, 0 'bed_gns', 0'bes_gns', bedbesnag 'bed_nag', 0'bes_nag', marjoei " +
                " FROM MOEIN " +
                " WHERE flag = 0 AND bedbesnag != 0 " +
                "  UNION  " +
                "  SELECT sho_sanad, date_sanad, kol_no, sharh, 0 'bed_gns', 0'bes_gns', 0 'bed_nag', bedbesnag'bes_nag', marjoei " +
                " FROM MOEIN " +
                " WHERE flag = 1 AND bedbesnag != 0 " +
                "  UNION  " +
                "  SELECT sho_sanad, date_sanad, kol_no, sharh, bedbesgns 'bed_gns', 0'bes_gns', 0 'bed_nag', 0'bes_nag', marjoei " +
                " FROM MOEIN " +
                " WHERE flag = 0 AND bedbesgns != 0 " +
                "  UNION  " +
                "  SELECT sho_sanad, date_sanad, kol_no, sharh, 0 'bed_gns', bedbesgns'bes_gns', 0 'bed_nag', 0'bes_nag', marjoei " +
                " FROM MOEIN " +
                " WHERE flag = 1 AND bedbesgns != 0) AS aaa " +
                "  GROUP BY sho_sanad, date_sanad, kol_no, sharh, marjoei) AS MOIEN_BED_GNS WHERE bed_nag<0 ";
            // Errors are discarded, for example when the view already exists.
            // SP_DAFTAR_MOEIN_TALA_TAJMIEI and SP_DAFTAR_MOEIN_RIAL_TAJMIEI select from this view,
            // so they fail at execution time if it was never created.
            try {
                _o_cmd._a_G_TransWithOutMessage(sql);
            } catch {
            }
        }
        #endregion

        #region _a_G_Proc140
        public void _a_G_Proc140() {
            _o_cmd = new _a_C_mydb();
            // The opening row has sho_sanad 0 and serial_moein 0, while every view row gets
            // serial_moein -1. The CASE expression is therefore 0 only for the opening row, which
            // puts it first among rows dated @date1. Remaining rows sort by marjoei descending;
            // because all of them share serial_moein -1, rows tying on date and marjoei come out
            // in no set order. The union is wrapped in SELECT * FROM (...) AS t because SQL Server
            // requires ORDER BY items on a UNION to appear in its select list, and the CASE
            // expression does not.
            string sql = "CREATE PROCEDURE [dbo].[SP_DAFTAR_MOEIN_TALA_TAJMIEI] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit AS " +
                       " IF(@getMande=1) " +
                       "BEGIN " +
                       "\tDECLARE @snd_date nchar(10) " +
                       "\tDECLARE @snd_no numeric " +
                       "\tDECLARE @serial numeric " +
                       "\tDECLARE @snd_sharh nvarchar(100) " +
                       "\tDECLARE @bed numeric(12,3)  " +
                       "\tDECLARE @bes numeric(12,3) " +
                       "\t " +
                       "\tSET @snd_date=@date1 " +
                       "\tSET @snd_no=0 " +
                       "\tSET @serial=0 " +
                       "\tSET @snd_sharh='مانده از قبل' " +
                       "\tSET @bed=0 " +
                       "\tSET @bes=0 " +
                       "\t " +
                       "\t " +
                       "\t " +
                       "\tSELECT  @bed=SUM(bed_gns-bes_gns)  " +
                       "\tFROM vMoeinTajmi " +
                       "\tWHERE kol_no=@kol_no   " +
                       "\t\t  AND  " +
                       "\t\t  date_sanad<@date1 " +
                       "\t  " +
                       "\tIF(@bed>0) " +
                       "\tBEGIN  " +
                       "\t\tSET @bed=@bed*1 " +
                       "\t\tSET @bes=0 " +
                       "\tEND " +
                       "\tELSE IF(@bed<0) " +
                       "\tBEGIN " +
                       "\t   SET @bes=@bed*-1 " +
                       "\t   SET @bed=0 " +
                       "\tEND " +
                       "\tELSE  " +
                       "\t\tBEGIN  " +
                       "\t\t\tSET @bed=0 " +
                       "\t\t\tSET @bes=0 " +
                       "\t\tEND " +
                       "\t  " +
                       "\tSELECT * FROM (SELECT @snd_date 'date_sanad', " +
                       "\t\t   @snd_no 'sho_sanad', " +
                       "\t\t   @serial 'serial_moein', " +
                       "\t\t   @snd_sharh 'sharh', " +
                       "\t\t   @bed 'bed', " +
                       "\t\t   @bes 'bes', " +
                       "\t\t   'بد' AS 'tmande', " +
                       "\t\t   0 AS 'mande', " +
                       "\t\t   0 AS 'marjoei' UNION  " +
                       "\tSELECT date_sanad 'date_sanad', " +
                       "\t\t   sho_sanad 'sho_sanad', " +
                       "\t\t   -1  'serial_moein', " +
                       "\t\t   sharh 'sharh', " +
                       "\t\t   bed_gns 'bed', " +
                       "\t\t   bes_gns 'bes', " +
                       "\t\t   'بد' AS 'tmande', " +
                       "\t\t   0 AS 'mande', " +
                       "\t\t   marjoei " +
                       "\t\t    " +
                       "\tFROM vMoeinTajmi " +
                       "\tWHERE  " +
                       "\t\t   kol_no=@kol_no " +
                       "\t\t   AND " +
                       "\t\t   date_sanad BETWEEN @date1 AND @date2 " +
                       "\t\t   AND  " +
                       "\t\t   (bed_gns!=0 OR bes_gns!=0)      " +
                       ") AS t ORDER BY date_sanad,CASE WHEN sho_sanad=0 AND serial_moein=0 THEN 0 ELSE 1 END,marjoei DESC,serial_moein " +
                       "\t\t     " +
                       "END  ELSE BEGIN" +
                       " SELECT date_sanad 'date_sanad', " +
                       "\t   sho_sanad 'sho_sanad', " +
                       "\t   -1  'serial_moein', " +
                       "\t   sharh 'sharh', " +
                       "\t   bed_gns 'bed', " +
                       "\t   bes_gns 'bes', " +
                       "\t   'بد' AS 'tmande', " +
                       "\t   0 AS 'mande', " +
                       "\t   marjoei " +
                       "\t    FROM vMoeinTajmi WHERE  " +
                       "\t   kol_no=@kol_no " +
                       "\t   AND " +
                       "\t   date_sanad BETWEEN @date1 AND @date2 " +
                       "\t   AND  " +
                       "\t   (bed_gns!=0 OR bes_gns!=0)" +
                       "  ORDER BY date_sanad,marjoei DESC,serial_moein" +
                       "   END";
            // Errors are discarded without clearing _isAllCommit, so a rerun where the procedure
            // already exists passes silently.
            try {
                _o_cmd._a_G_TransWithOutMessage(sql);
            } catch {
            }
        }
        #endregion

        #region _a_G_Proc141
        public void _a_G_Proc141() {
            _o_cmd = new _a_C_mydb();
            // Both branches return the same nine columns in the same order, so callers get one row
            // layout whether or not @getMande asks for the opening row. The filter (bed_nag!=0 OR
            // bes_nag!=0) drops view rows that carry only gns amounts.
            string sql = "CREATE PROCEDURE [dbo].[SP_DAFTAR_MOEIN_RIAL_TAJMIEI] @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit " +
                       " AS " +
                       " IF(@getMande=1) " +
                       "BEGIN " +
                       "\tDECLARE @snd_date nchar(10) " +
                       "\tDECLARE @snd_no numeric " +
                       "\tDECLARE @serial numeric " +
                       "\tDECLARE @snd_sharh nvarchar(100) " +
                       "\tDECLARE @bed numeric  " +
                       "\tDECLARE @bes numeric " +
                       "\t " +
                       "\tSET @snd_date=@date1 " +
                       "\tSET @snd_no=0 " +
                       "\tSET @serial=0 " +
                       "\tSET @snd_sharh='مانده از قبل' " +
                       "\tSET @bed=0 " +
                       "\tSET @bes=0 " +
                       "\t " +
                       "\t " +
                       "\t " +
                       "\tSELECT  @bed=SUM(bed_nag-bes_nag)  " +
                       "\tFROM vMoeinTajmi " +
                       "\tWHERE kol_no=@kol_no   " +
                       "\t\t  AND  " +
                       "\t\t  date_sanad<@date1 " +
                       "\t  " +
                       "\tIF(@bed>0) " +
                       "\tBEGIN  " +
                       "\t\tSET @bed=@bed*1 " +
                       "\t\tSET @bes=0 " +
                       "\tEND " +
                       "\tELSE IF(@bed<0) " +
                       "\tBEGIN " +
                       "\t   SET @bes=@bed*-1 " +
                       "\t   SET @bed=0 " +
                       "\tEND " +
                       "\tELSE  " +
                       "\t\tBEGIN " +
                       "\t\t\tSET @bed=0 " +
                       "\t\t\tSET @bes=0 " +
                       "\t\tEND " +
                       "\t  " +
                       "\tSELECT * FROM (SELECT @snd_date 'date_sanad', " +
                       "\t\t   @snd_no 'sho_sanad', " +
                       "\t\t   @serial 'serial_moein', " +
                       "\t\t   @snd_sharh 'sharh', " +
                       "\t\t   @bed 'bed', " +
                       "\t\t   @bes 'bes', " +
                       "\t\t   'بد' AS 'tmande', " +
                       "\t\t   0 AS 'mande', " +
                       "\t\t   0 AS 'marjoei' UNION  " +
                       "\tSELECT date_sanad 'date_sanad', " +
                       "\t\t   sho_sanad 'sho_sanad', " +
                       "\t\t   -1  'serial_moein', " +
                       "\t\t   sharh 'sharh', " +
                       "\t\t   bed_nag 'bed', " +
                       "\t\t   bes_nag 'bes', " +
                       "\t\t   'بد' AS 'tmande', " +
                       "\t\t   0 AS 'mande', " +
                       "\t\t   marjoei " +
                       "\t\t    " +
                       "\tFROM vMoeinTajmi " +
                       "\tWHERE  " +
                       "\t\t   kol_no=@kol_no " +
                       "\t\t   AND " +
                       "\t\t   date_sanad BETWEEN @date1 AND @date2 " +
                       "\t\t   AND  " +
                       "\t\t   (bed_nag!=0 OR bes_nag!=0)      " +
                       ") AS t ORDER BY date_sanad,CASE WHEN sho_sanad=0 AND serial_moein=0 THEN 0 ELSE 1 END,marjoei DESC,serial_moein " +
                       "\t\t     " +
                       "END  ELSE BEGIN" +
                       " SELECT date_sanad 'date_sanad', " +
                       "\t   sho_sanad 'sho_sanad', " +
                       "\t   -1  'serial_moein', " +
                       "\t   sharh 'sharh', " +
                       "\t   bed_nag 'bed', " +
                       "\t   bes_nag 'bes', " +
                       "\t   'بد' AS 'tmande', " +
                       "\t   0 AS 'mande', " +
                       "\t   marjoei " +
                       "\t    FROM vMoeinTajmi WHERE  " +
                       "\t   kol_no=@kol_no " +
                       "\t   AND " +
                       "\t   date_sanad BETWEEN @date1 AND @date2 " +
                       "\t   AND  " +
                       "\t   (bed_nag!=0 OR bes_nag!=0)  " +
                       "\t    " +
                       "ORDER BY date_sanad,marjoei DESC,serial_moein" +
                       "   END";
            // As in the other steps, a failure is discarded and leaves _isAllCommit unchanged.
            try {
                _o_cmd._a_G_TransWithOutMessage(sql);
            } catch {
            }
        }
        #endregion

        #region _a_G_Proc142
        /// <summary>
        /// Changes ONVJOZ.vazn to NUMERIC(5,2), whose range is -999.99 to 999.99.
        /// </summary>
        public void _a_G_Proc142() {
            _o_cmd = new _a_C_mydb();
            // If any stored value has more than three integer digits, SQL Server rejects the
            // conversion. The error is swallowed and the column keeps its previous type.
            string sql = "ALTER TABLE ONVJOZ ALTER COLUMN vazn NUMERIC(5,2) ";
            try {
                _o_cmd._a_G_TransWithOutMessage(sql);
            } catch {
            }
        }
        #endregion

        #region _a_G_Proc143
        /// <summary>
        /// Adds the pic_hesab column to ONVJOZ; an error, such as the column already existing, is
        /// discarded.
        /// </summary>
        public void _a_G_Proc143() {
            _o_cmd = new _a_C_mydb();
            // NVARCHAR(400) limits each stored value to 400 characters.
            string sql = "ALTER TABLE ONVJOZ ADD  pic_hesab NVARCHAR(400) ";
            try {
                _o_cmd._a_G_TransWithOutMessage(sql);
            } catch {
            }
        }
        #endregion

        #region _a_G_Proc144
        /// <summary>
        /// Adds three text columns to ONVJOZ, each in its own try block. A failure of one, such as
        /// a column that already exists, does not stop the rest and is not recorded in
        /// _isAllCommit.
        /// </summary>
        public void _a_G_Proc144() {
            _o_cmd = new _a_C_mydb();
            string sql = "ALTER TABLE ONVJOZ ADD  serial_user NVARCHAR(100) ";
            try {
                _o_cmd._a_G_TransWithOutMessage(sql);
            } catch {
            }
            // date_birth is NVARCHAR(10), the same width as the nchar(10) dates the procedures
            // above compare as text.
            sql = "ALTER TABLE ONVJOZ ADD  date_birth NVARCHAR(10) ";
            try {
                _o_cmd._a_G_TransWithOutMessage(sql);
            } catch {
            }
            // Runs on the same _o_cmd as the two statements before it; the three ALTERs are
            // separate calls, not one batch.
            sql = "ALTER TABLE ONVJOZ ADD  date_marrage NVARCHAR(10) ";
            try {
                _o_cmd._a_G_TransWithOutMessage(sql);
            } catch {
            }
        }
        #endregion

    }


}
