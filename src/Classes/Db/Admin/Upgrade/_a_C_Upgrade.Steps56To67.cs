/*
 * Schema upgrade steps, each of which puts a new database helper into the shared _o_cmd field and
 * runs one or two DDL statements through _a_G_TransWithOutMessage. The statements add views that
 * split HAVALE and FACTOR rows into paired in/out column sets, a view of offsetting rows built on
 * vHAVALE_KOL, a reporting stored procedure, the FLOG table, and several added or widened columns.
 * Every step except _a_G_Proc60 and _a_G_Proc61 catches and discards any exception, so a statement
 * that fails, for example because its object or column already exists, leaves no trace. Those two
 * steps record a failure by setting _isAllCommit to false. Some steps depend on earlier ones:
 * _a_G_Proc57 reads the view that _a_G_Proc56 creates, and _a_G_Proc67 alters FLOG, which
 * _a_G_Proc61 creates, so the steps need to run in numeric order.
 */
using Telbelio.Classes.PUB.DB;
using System.Data.SqlClient;

namespace Telbelio.Classes.Db.Admin.Upgrade
{
    public partial class _a_C_Upgrade
    {
        /// <summary>
        /// Creates view vHAVALE_KOL, which gives every HAVALE row one shape holding a _KH and a _FR
        /// copy of its fields. Rows whose havale_kh_fr is 0 or 2 fill the _KH columns and get '', 0
        /// or the '0000/01/01' placeholder in the _FR ones; rows with 1 or 3 do the reverse. Rows
        /// with any other havale_kh_fr value are left out. For example, a row with havale_kh_fr 1
        /// and havale_meghdar 5 comes out with havale_meghdar_FR 5 and havale_meghdar_KH 0.
        /// </summary>
        public void _a_G_Proc56()
        {
            // Each step starts by replacing the shared _o_cmd with a new helper instance before it
            // runs its statement.
            _o_cmd = new _a_C_mydb();
            // UNION rather than UNION ALL, so two HAVALE rows that are equal in every selected
            // column collapse into one view row.
            string _a_L_cmd = "CREATE VIEW  vHAVALE_KOL"
                            + " AS"
                            + " SELECT   havale_no, havale_kh_fr,havale_kol_no 'havale_kol_no_KH',havale_kol_onv 'havale_kol_onv_KH',havale_code_kala 'havale_code_kala_KH',havale_kala_sharh 'havale_kala_sharh_KH',havale_sharh 'havale_sharh_KH',havale_meghdar 'havale_meghdar_KH',havale_fee 'havale_fee_KH',havale_jam 'havale_jam_KH',block_fee 'block_fee_KH',block_jam 'block_jam_KH',ejare_fee 'ejare_fee_KH',ejare_jam 'ejare_jam_KH',havale_noe 'havale_noe_KH',havale_code_noe 'havale_code_noe_KH',havale_shomare 'havale_shomare_KH',sho_sanad 'sho_sanad_KH',havale_date 'havale_date_KH','' 'havale_kol_no_FR','' 'havale_kol_onv_FR','' 'havale_code_kala_FR','' 'havale_kala_sharh_FR','' 'havale_sharh_FR',0 'havale_meghdar_FR',0 'havale_fee_FR',0 'havale_jam_FR',0 'block_fee_FR',0 'block_jam_FR',0 'ejare_fee_FR',0 'ejare_jam_FR','' 'havale_noe_FR','' 'havale_code_noe_FR',0 'havale_shomare_FR',0 'sho_sanad_FR','0000/01/01' 'havale_date_FR' FROM HAVALE WHERE havale_kh_fr=2 OR havale_kh_fr=0 "
                            + " UNION"
                            + " SELECT  havale_no,havale_kh_fr,'' 'havale_kol_no_KH','' 'havale_kol_onv_KH','' 'havale_code_kala_KH','' 'havale_kala_sharh_KH','' 'havale_sharh_KH',0 'havale_meghdar_KH',0 'havale_fee_KH',0 'havale_jam_KH',0 'block_fee_KH',0 'block_jam_KH',0 'ejare_fee_KH',0 'ejare_jam_KH','' 'havale_noe_KH','' 'havale_code_noe_KH',0 'havale_shomare_KH',0 'sho_sanad_KH','0000/01/01' 'havale_date_KH',havale_kol_no 'havale_kol_no_FR',havale_kol_onv 'havale_kol_onv_FR',havale_code_kala 'havale_code_kala_FR',havale_kala_sharh 'havale_kala_sharh_FR',havale_sharh 'havale_sharh_FR',havale_meghdar 'havale_meghdar_FR',havale_fee 'havale_fee_FR',havale_jam 'havale_jam_FR',block_fee 'block_fee_FR',block_jam 'block_jam_FR',ejare_fee 'ejare_fee_FR',ejare_jam 'ejare_jam_FR',havale_noe 'havale_noe_FR',havale_code_noe 'havale_code_noe_FR',havale_shomare 'havale_shomare_FR',sho_sanad 'sho_sanad_FR',havale_date 'havale_date_FR' FROM HAVALE WHERE havale_kh_fr=3 OR havale_kh_fr=1";
            // If this CREATE VIEW fails, vHAVALE_KOL is missing, and the view built on it in
            // _a_G_Proc57 then fails to create as well.
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_a_L_cmd);
            }
            catch { }
        }
        /// <summary>
        /// Creates vTasviehNULL, which yields one offsetting row for each item group whose
        /// quantities in vHavale_KOL do not net to zero. The net for each group (havale_kol_no,
        /// havale_kol_onv, havale_code_kala, havale_kala_sharh) is the _KH total minus the _FR
        /// total. A negative net gives a row with havale_kh_fr 2 and the magnitude in
        /// havale_meghdar_KH. A positive net gives a row with havale_kh_fr 3 and the net in
        /// havale_meghdar_FR. A zero net gives no row. For example, _KH 3 and _FR 8 net to -5,
        /// which gives a _KH row of 5.
        /// </summary>
        public void _a_G_Proc57()
        {
            _o_cmd = new _a_C_mydb();
            // The inner UNION ALL keeps equal rows from both halves so that every quantity counts
            // in the SUM. _FR rows are renamed into _KH names and negated so a single GROUP BY can
            // net them. Example: _KH 10 and _FR 4 net to 6, which gives an _FR row of 6 and brings
            // both sides to 10 when unioned with the originals. Output rows carry havale_no 0 and
            // sho_sanad_KH -1 and list vHAVALE_KOL's columns in the same order. The reference
            // vHavale_KOL matches that view's name only under a case-insensitive collation.
            string _a_L_cmd = "CREATE VIEW [dbo].[vTasviehNULL]"
                           + " AS "
                           + " SELECT 0'havale_no', 2'havale_kh_fr', havale_kol_no_KH 'havale_kol_no_KH', havale_kol_onv_KH 'havale_kol_onv_KH', havale_code_kala_KH 'havale_code_kala_KH', havale_kala_sharh_KH 'havale_kala_sharh_KH', '' 'havale_sharh_KH', meghdar*-1 'havale_meghdar_KH', 0 'havale_fee_KH', 0 'havale_jam_KH', 0 'block_fee_KH', 0 'block_jam_KH', 0 'ejare_fee_KH', 0 'ejare_jam_KH', '' 'havale_noe_KH', '' 'havale_code_noe_KH', 0 'havale_shomare_KH', -1 'sho_sanad_KH', '0000/01/01' 'havale_date_KH', '' 'havale_kol_no_FR', '' 'havale_kol_onv_FR', '' 'havale_code_kala_FR', '' 'havale_kala_sharh_FR', '' 'havale_sharh_FR', 0 'havale_meghdar_FR', 0 'havale_fee_FR', 0 'havale_jam_FR', 0 'block_fee_FR', 0 'block_jam_FR', 0 'ejare_fee_FR', 0 'ejare_jam_FR', '' 'havale_noe_FR', '' 'havale_code_noe_FR', 0 'havale_shomare_FR', 0 'sho_sanad_FR', '0000/01/01' 'havale_date_FR' "
                           + " FROM (SELECT havale_kol_no_KH,havale_kol_onv_KH,havale_code_kala_KH,havale_kala_sharh_KH,SUM(havale_meghdar_KH) 'meghdar' FROM "
                           + " (SELECT havale_no,havale_kol_no_KH,havale_kol_onv_KH,havale_code_kala_KH,havale_kala_sharh_KH,havale_meghdar_KH "
                           + " FROM vHavale_KOL WHERE havale_meghdar_KH!=0"
                           + " UNION ALL "
                           + " SELECT havale_no,havale_kol_no_FR 'havale_kol_no_KH',havale_kol_onv_FR 'havale_kol_onv_KH',havale_code_kala_FR 'havale_code_kala_KH',havale_kala_sharh_FR 'havale_kala_sharh_KH',havale_meghdar_FR*-1 'havale_meghdar_KH' "
                           + " FROM vHavale_KOL WHERE havale_meghdar_FR!=0) AS H1 GROUP BY havale_kol_no_KH,havale_kol_onv_KH,havale_code_kala_KH,havale_kala_sharh_KH) AS H2 "
                           + " WHERE meghdar<0  "
                           + " UNION "
                           + " SELECT 0'havale_no', 3'havale_kh_fr', '' 'havale_kol_no_KH', '' 'havale_kol_onv_KH', '' 'havale_code_kala_KH', '' 'havale_kala_sharh_KH', '' 'havale_sharh_KH', 0 'havale_meghdar_KH', 0 'havale_fee_KH', 0 'havale_jam_KH', 0 'block_fee_KH', 0 'block_jam_KH', 0 'ejare_fee_KH', 0 'ejare_jam_KH', '' 'havale_noe_KH', '' 'havale_code_noe_KH', 0 'havale_shomare_KH', -1 'sho_sanad_KH', '0000/01/01' 'havale_date_KH', havale_kol_no_KH 'havale_kol_no_FR', havale_kol_onv_KH  'havale_kol_onv_FR', havale_code_kala_KH 'havale_code_kala_FR', havale_kala_sharh_KH 'havale_kala_sharh_FR', '' 'havale_sharh_FR', meghdar 'havale_meghdar_FR', 0 'havale_fee_FR', 0 'havale_jam_FR', 0 'block_fee_FR', 0 'block_jam_FR', 0 'ejare_fee_FR', 0 'ejare_jam_FR', '' 'havale_noe_FR', '' 'havale_code_noe_FR', 0 'havale_shomare_FR', 0 'sho_sanad_FR', '0000/01/01' 'havale_date_FR' "
                           + " FROM (SELECT havale_kol_no_KH,havale_kol_onv_KH,havale_code_kala_KH,havale_kala_sharh_KH,SUM(havale_meghdar_KH) 'meghdar' FROM "
                           + " (SELECT havale_no,havale_kol_no_KH,havale_kol_onv_KH,havale_code_kala_KH,havale_kala_sharh_KH,havale_meghdar_KH "
                           + " FROM vHavale_KOL WHERE havale_meghdar_KH!=0"
                           + " UNION ALL "
                           + " SELECT havale_no,havale_kol_no_FR 'havale_kol_no_KH',havale_kol_onv_FR 'havale_kol_onv_KH',havale_code_kala_FR 'havale_code_kala_KH',havale_kala_sharh_FR 'havale_kala_sharh_KH',havale_meghdar_FR*-1 'havale_meghdar_KH' "
                           + " FROM vHavale_KOL WHERE havale_meghdar_FR!=0) AS H1 GROUP BY havale_kol_no_KH,havale_kol_onv_KH,havale_code_kala_KH,havale_kala_sharh_KH) AS H3"
                           + " WHERE meghdar>0 ";
            // CREATE VIEW also fails if vHavale_KOL does not exist yet, and that failure is
            // discarded here like any other.
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_a_L_cmd);
            }
            catch { }
        }
        /// <summary>
        /// Adds nchar(6) column jaryan_no to ONVJOZ. Once the column exists, the ALTER fails and
        /// the empty catch hides the failure, so running the step again changes nothing.
        /// </summary>
        public void _a_G_Proc58()
        {
            _o_cmd = new _a_C_mydb();
            string _a_L_cmd = "ALTER TABLE ONVJOZ ADD jaryan_no nchar(6)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_a_L_cmd);
            }
            catch { }
        }
        /// <summary>
        /// Redefines vKargah with ALTER VIEW, so the view must already exist. FACTOR rows with one
        /// literal noe_factor value fill the _vorod quantity columns, and rows with a second
        /// literal value fill the _khroj ones, with the other side set to zero. The _mande columns
        /// are zero in every row, and rows with any other noe_factor value are absent.
        /// </summary>
        public void _a_G_Proc59()
        {
            _o_cmd = new _a_C_mydb();
            string _a_L_cmd = "ALTER VIEW vKargah"
                             + " AS SELECT serial_Factor, mahal, kol_no, taraf,date_sanad, order_id,noe_factor, code_kala, sharh, ayar, tedad 'tedad_vorod', vazn 'vazn_vorod', vazn_sang 'sang_vorod', 0.0 'tedad_khroj', 0.000 'vazn_khroj', 0.000 'sang_khroj', 0.0 'tedad_mande', 0.000 'vazn_mande', 0.000 'sang_mande' FROM factor WHERE noe_factor='ورود' "
                             + "   UNION SELECT serial_Factor, mahal, kol_no, taraf,date_sanad, order_id,noe_factor, code_kala, sharh, ayar, 0.0 'tedad_vorod', 0.000 'vazn_vorod', 0.000 'sang_vorod', tedad 'tedad_khroj', vazn 'vazn_khroj', vazn_sang 'sang_khroj', 0.0 'tedad_mande', 0.000 'vazn_mande', 0.000 'sang_mande' FROM factor WHERE noe_factor='خروج'";

            try
            {
                _o_cmd._a_G_TransWithOutMessage(_a_L_cmd);
            }
            catch { }
        }
        /// <summary>
        /// Widens FACTOR.montagh to numeric(18), which has scale 0 and is the same type FLOG
        /// declares for montagh in _a_G_Proc61.
        /// </summary>
        public void _a_G_Proc60()
        {
            _o_cmd = new _a_C_mydb();
            string _a_L_cmd = "ALTER TABLE FACTOR ALTER COLUMN montagh numeric(18) ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_a_L_cmd);
            }
            catch
            {
                // Unlike most steps, a failure here is recorded. _isAllCommit becomes false, and
                // this method never sets it back to true, so the flag keeps showing that this step
                // did not apply.
                _isAllCommit = false;
            }
        }
        /// <summary>
        /// Creates table FLOG with serial_factor as an IDENTITY(1,1) clustered primary key, so the
        /// server assigns serials starting at 1. Every other column is nullable. Several column
        /// names, such as serial_factor, kol_no, vazn750, noe_factor and tik_factor, are the same
        /// names the FACTOR views in this file select.
        /// </summary>
        public void _a_G_Proc61()
        {
            _o_cmd = new _a_C_mydb();
            string _a_L_cmd = "CREATE TABLE [dbo].[FLOG](" +
"	[sho_sanad] [numeric](6, 0) NULL," +
"	[sho_madrak] [nvarchar](12) NULL," +
"	[kol_no] [nchar](6) NULL," +
"	[user_code] [nchar](8) NULL," +
"	[taraf] [nchar](6) NULL," +
"	[date_sanad] [nchar](10) NULL," +
"	[date_log] [nchar](10) NULL," +
"	[time_log] [nchar](10) NULL," +
"	[tavasot] [nvarchar](100) NULL," +
"	[code_kala] [nchar](4) NULL," +
"	[sharh] [nvarchar](100) NULL," +
"	[tedad] [numeric](12, 2) NULL," +
"	[vazn] [numeric](9, 3) NULL," +
"	[ayar] [numeric](6, 2) NULL," +
"	[vazn750] [numeric](9, 3) NULL," +
"	[fee] [numeric](18, 2) NULL," +
"	[jam] [numeric](18, 2) NULL," +
"	[noe] [nchar](1) NULL," +
"	[marjoei] [bit] NULL," +
"	[serial_factor] [numeric](18, 0) IDENTITY(1,1) NOT NULL," +
"	[joft_raft] [numeric](5, 0) NULL," +
"	[joft_barg] [numeric](5, 0) NULL," +
"	[karmozd] [numeric](12, 0) NULL," +
"	[darsad] [numeric](5, 2) NULL," +
"	[mahal] [nchar](4) NULL," +
"	[montagh] [numeric](18, 0) NULL," +
"	[code_sang] [nchar](5) NULL," +
"	[jew_code] [nchar](10) NULL," +
"	[time_factor] [nchar](8) NULL," +
"	[arz] [numeric](12, 2) NULL," +
"	[once] [numeric](12, 2) NULL," +
"	[sho_chek] [nvarchar](50) NULL," +
"	[ax] [image] NULL," +
"	[karmozd_barcode] [numeric](18, 0) NULL," +
"	[fee_barcode] [numeric](18, 0) NULL," +
"	[noe_factor] [nvarchar](20) NULL," +
"	[vazn_sang] [numeric](9, 3) NULL," +
"	[vazn_kol] [numeric](9, 3) NULL," +
"	[tala_rey] [nvarchar](10) NULL," +
"	[tala_reygiri] [nvarchar](50) NULL," +
"	[radif] [numeric](18, 0) NULL," +
"	[read_barcode] [tinyint] NULL," +
"	[daryaft_tala] [nvarchar](10) NULL," +
"	[daryaft_tala_onv] [nvarchar](50) NULL," +
"	[tik_factor] [nchar](1) NULL," +
"	[noe_arz] [nvarchar](50) NULL," +
"	[vam_no] [numeric](18, 0) NULL," +
"	[tik_kardex] [nchar](1) NULL," +
" CONSTRAINT [PK_FLOG] PRIMARY KEY CLUSTERED " +
"( " +
"	[serial_factor] ASC " +
")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] " +
") ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_a_L_cmd);
            }
            catch
            {
                // CREATE TABLE fails once FLOG exists, so running this step against a database
                // that already has FLOG also sets _isAllCommit to false.
                _isAllCommit = false;
            }
        }
        /// <summary>
        /// Adds nchar(100) column par_sys to MOASES. Being fixed-length nchar, stored values are
        /// padded with spaces to 100 characters. A repeat run fails on the existing column, and the
        /// failure is discarded.
        /// </summary>
        public void _a_G_Proc62()
        {
            _o_cmd = new _a_C_mydb();
            string _a_L_cmd = "ALTER TABLE MOASES ADD par_sys nchar(100)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_a_L_cmd);
            }
            catch { }
        }
        /// <summary>
        /// Redefines vRIZ_FACTOR over FACTOR with six UNION branches keyed on literal noe_factor
        /// values, several of which accept two literal spellings. In each branch the weight pair
        /// (vazn, vazn750) and the amount jam are placed on the _vorod or _khroj side
        /// independently. The first branch puts both in and the second puts both out. The third and
        /// sixth put weight in and jam out, and the fourth and fifth do the opposite.
        /// </summary>
        public void _a_G_Proc63()
        {
            _o_cmd = new _a_C_mydb();
            // Rows whose noe_factor matches none of the listed spellings are not in the view. The
            // unused side of each pair is the literal 0. Every branch keeps serial_factor, so
            // distinct FACTOR rows stay distinct under UNION.
            string _a_L_cmd = "ALTER VIEW [dbo].[vRIZ_FACTOR]" +
                                "           AS" +
                                "           SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor" +
                                "           FROM FACTOR" +
                                "           WHERE noe_factor='دریافت' OR noe_factor='دريافت'" +
                                "           UNION" +
                                "           SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor" +
                                "           FROM FACTOR" +
                                "           WHERE noe_factor='پرداخت'" +
                                "           UNION" +
                                "           SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor" +
                                "           FROM FACTOR" +
                                "           WHERE noe_factor='خرید' OR noe_factor='خريد'" +
                                "           UNION" +
                                "           SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor" +
                                "           FROM FACTOR" +
                                "           WHERE noe_factor='فروش'" +
                                "           UNION" +
                                "           SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor" +
                                "           FROM FACTOR" +
                                "           WHERE noe_factor='پولی خرید' OR noe_factor='پولي خريد'" +
                                "           UNION" +
                                "           SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor" +
                                "           FROM FACTOR" +
                                "           WHERE noe_factor='پولی فروش' OR noe_factor='پولي فروش' ";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_a_L_cmd);
            }
            catch { }
        }
        public void _a_G_Proc64()
        {
            _o_cmd = new _a_C_mydb();
            // For @getMande 1, the opening balance is SUM(vazn750_khroj-vazn750_vorod) over
            // @kol_no rows dated before @date1. A positive sum goes into vazn750_khroj, and a
            // negative sum is negated into vazn750_vorod; jam is handled the same way. With no
            // earlier rows the SUM is NULL, both comparisons are unknown, and the ELSE branch sets
            // both to 0. For example, earlier rows netting to -12.5 give vazn750_vorod 12.5 and
            // vazn750_khroj 0. The opening row has serial_factor -1, sho_sanad 0 and date @date1,
            // and its tik_factor is NULL because it is never set.
            string _a_L_cmd = "CREATE PROCEDURE [dbo].[SP_RIZ_MOEIN_KH_FR]" +
                                " @kol_no nchar(6),"+
                                " @date1 nchar(10)," +
                                " @date2 nchar(10)," +
                                " @getMande bit " +
                                " AS "+
                                " IF(@getMande=1)"+
                                " BEGIN " +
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
	                                "\tDECLARE @vazn numeric(12,3)"+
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
	                                
	                                "\t   " +
	                                
	                                "\tSELECT  @vazn750_khroj=SUM(vazn750_khroj-vazn750_vorod)  " +
	                                "\tFROM vRIZ_FACTOR2  " +
	                                "\tWHERE kol_no=@kol_no " +
		                                "\t\t  AND  " +
		                                "\t\t  date_sanad<@date1 " +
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
			                                "\t\t\tSET @vazn750_vorod=0 " +
		                                "    END  " +
	                                
	                                "\tSELECT  @jam_khroj=SUM(jam_khroj-jam_vorod)  " +
	                                "\tFROM vRIZ_FACTOR2 " +
	                                "\tWHERE kol_no=@kol_no " +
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
		                                   "\t\t   @jam_khroj 'jam_khroj', " +
		                                   "\t\t   @jam_vorod 'jam_vorod', " +
		                                   "\t\t   'بد' 'tmande_rial', " +
		                                   "\t\t   @mande_rial 'mande_rial', " +
		                                   "\t\t   0 AS 'marjoei', " +
		                                   "\t\t   -1 AS 'serial_factor'" +
		                                   " UNION  " +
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
		                                   "\t\t   jam_khroj, " +
		                                   "\t\t   jam_vorod, " +
		                                   "\t\t   'بد' 'tmande_rial', " +
		                                   "\t\t   0 'mande_rial', " +
		                                   "\t\t   marjoei, " + 
		                                   "\t\t   serial_factor " +
		                                    
	                                      "\t\t    \tFROM vRIZ_FACTOR2 " +
	                                  "\tWHERE  " +
		                                   "\t\t   kol_no=@kol_no " +
                                           "          AND " +
		                                   "\t\t   date_sanad BETWEEN @date1 AND @date2 " +
		                                  "\t\t   AND  " +
		                                   "\t\t   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0) " +
		                                   " \t\t    " +
		                                   "UNION " +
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
		                                   "\t\t   jam_vorod 'jam_khroj' , " +
		                                   "\t\t   jam_khroj 'jam_vorod', " +
		                                   "\t\t   'بد' 'tmande_rial', " +
		                                   "\t\t   0 'mande_rial', " +
		                                   "\t\t   marjoei, " +
		                                   "\t\t   serial_factor " +
		                                    
	                                      "\t\t    \tFROM vRIZ_FACTOR2 " +
	                                  "\tWHERE " +
		                                   "           (noe_factor='خريد' AND SUBSTRING(kol_no,1,2)='10') " +
                                           "          AND " +
		                                   "\t\t   date_sanad BETWEEN @date1 AND @date2 " +
		                                  "\t\t   AND  " +
		                                   "\t\t   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0) " +
		                                   " \t\t    " +
		                                   "UNION " +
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
		                                   "\t\t   vazn750_vorod 'vazn750_khroj', " +
		                                   "\t\t   vazn750_khroj 'vazn750_vorod', " +
		                                   "\t\t   'بد' 'tmande_tala', " +
		                                   "\t\t   0 'mande_tala', " +
		                                   "\t\t   jam_khroj , " +
		                                   "\t\t   jam_vorod, " +
		                                   "\t\t   'بد' 'tmande_rial', " +
		                                   "\t\t   0 'mande_rial', " +
		                                   "\t\t   marjoei, " +
		                                   "\t\t   serial_factor " +
		                                    
	                                      "\t\t    \tFROM vRIZ_FACTOR2 " +
	                                  "\tWHERE " +
		                                   "           (noe_factor='فروش' AND SUBSTRING(kol_no,1,2)='10') " +
                                           "          AND " +
		                                   "\t\t   date_sanad BETWEEN @date1 AND @date2 " +
		                                  "\t\t   AND  " +
		                                   "\t\t   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0) " +
		                                   " \t\t    " +
		                                    
	                                 "\t ORDER BY date_sanad,sho_sanad,serial_factor " +
	                                 "\t END " +
                                 " ELSE " +
                                 "BEGIN "+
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
		                                   "\t   jam_khroj, " +
		                                   "\t   jam_vorod, " +
		                                   "\t   'بد' 'tmande_rial', " +
		                                   "\t   0 'mande_rial', " +
		                                   "\t   marjoei, " +
		                                   "\t   serial_factor " +
		                                    
	                                      "\t    FROM vRIZ_FACTOR2 WHERE  " +
	                                      "\t   (kol_no=@kol_no " +
	                                      "\t   OR       noe_factor='خريد' OR noe_factor='فروش') " +
	                                      "\t   AND " +
	                                      "\t   date_sanad BETWEEN @date1 AND @date2 " +
	                                     "\t   AND  " +
	                                      "\t   (vazn750_khroj!=0 OR vazn750_vorod!=0 OR jam_khroj!=0 OR jam_vorod!=0)  ORDER BY date_sanad,sho_sanad,serial_factor " +
	                                "  END ";
            // Besides the @kol_no rows, the @getMande 1 branch adds rows for two literal
            // noe_factor values whose kol_no starts with '10'. For the first value jam_khroj and
            // jam_vorod are swapped, and for the second vazn750_khroj and vazn750_vorod are
            // swapped. Dates are nchar values compared as strings, so BETWEEN and ORDER BY follow
            // date order only for fixed-width, zero-padded dates like '0000/01/01'. Ties on
            // sho_sanad fall to serial_factor, where the opening row's -1 sorts before any
            // positive serial.
            try
            {
                // CREATE PROCEDURE fails when the procedure already exists; the catch discards
                // that failure, so an existing definition stays unchanged.
                _o_cmd._a_G_TransWithOutMessage(_a_L_cmd);
            }
            catch { }
        }
        /// <summary>
        /// Adds two JFACTOR columns, marjoei and karmozd11. Each has its own helper and try block,
        /// so the second ALTER still runs when the first fails, as it does once marjoei exists.
        /// </summary>
        public void _a_G_Proc65()
        {
            _o_cmd = new _a_C_mydb();
            string _a_L_cmd = "ALTER TABLE JFACTOR ADD marjoei bit";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_a_L_cmd);
            }
            catch { }
            // A fresh helper again replaces _o_cmd before the second statement, and _a_L_cmd is
            // reused for the new text.
            _o_cmd = new _a_C_mydb();
             _a_L_cmd = "ALTER TABLE JFACTOR ADD karmozd11 numeric(12,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_a_L_cmd);
            }
            catch { }
        }
        /// <summary>
        /// Adds NUMERIC(12,0) column GTALA20 to GHIMAT. A repeat run fails on the existing column,
        /// and the failure is discarded.
        /// </summary>
        public void _a_G_Proc66()
        {
            _o_cmd = new _a_C_mydb();
            string _a_L_cmd = "ALTER TABLE GHIMAT ADD GTALA20 NUMERIC(12,0)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_a_L_cmd);
            }
            catch { }
        }
        /// <summary>
        /// Gives FACTOR and FLOG the same NCHAR(10) date_havale column. The FLOG half depends on
        /// the table that _a_G_Proc61 creates.
        /// </summary>
        public void _a_G_Proc67()
        {
            _o_cmd = new _a_C_mydb();
            string _a_L_cmd = "ALTER TABLE FACTOR ADD date_havale NCHAR(10)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_a_L_cmd);
            }
            catch { }
            // The second statement reuses the helper created above instead of a new one. It runs
            // even when the FACTOR change failed, because each ALTER has its own try block.
            _a_L_cmd = "ALTER TABLE FLOG ADD date_havale NCHAR(10)";
            try
            {
                _o_cmd._a_G_TransWithOutMessage(_a_L_cmd);
            }
            catch { }
        }

    }
}
