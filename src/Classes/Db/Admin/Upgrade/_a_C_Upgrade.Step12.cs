/*
 * Redefines the SQL Server view vRIZ_FACTOR2 as a UNION of SELECTs over FACTOR. Each branch picks
 * rows by noe_factor, code_kala and currency, and decides which of the _vorod/_khroj and _bed/_bes
 * columns receive vazn, vazn750, jam and arz. Several type tests accept two spellings of the same
 * literal that differ only in letter forms, so rows saved either way match. A code_kala counts as
 * being in an 'ارز' group when any GTALA row with grp_type 'ارز' has a GRP held by a TALA row of
 * that code. _a_G_Proc12 stores a new _a_C_mydb in _o_cmd, hands it the statement and swallows any
 * failure.
 */
using System.Windows.Forms;
namespace Telbelio.Classes.Db.Admin.Upgrade
{
    public partial class _a_C_Upgrade 
    {

        /// <summary>
        /// Returns nothing; its only effect is the ALTER VIEW below. Derived kol_no values rest on
        /// the TALA row whose code_kala is '145'. If that row's kol_no is '2301', a row in the
        /// '150'–'170' branches with code_kala '155' gets '23'+'0'+'155' = '230155'. An 'ارز'-group
        /// row with code '180' gets '23'+'180' = '23180', and a non-'ارز' row with code '180' gets
        /// '2301' whole. These scalar subqueries run when the view is read, not when it is altered.
        /// More than one '145' row in TALA then raises an error, and no such row yields NULL.
        /// </summary>
        public void _a_G_Proc12()
        {
            // A fresh _a_C_mydb is built on every call and kept in the class field _o_cmd,
            // replacing any object held there before; the ALTER below is sent through this
            // instance.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Column names come from the first SELECT, so every later branch must list its 26
            // columns in the same order; aliases in later branches rename nothing. UNION drops
            // duplicate rows. For example, a 'دریافت' row with zero vazn, vazn750, jam and arz and
            // with kol_no equal to taraf produces identical rows from its direct and mirrored
            // branches, and only one of them survives. Branches after the lone UNION line swap
            // kol_no and taraf and put the amounts in the columns opposite to the matching direct
            // branch. Codes 141 and 146 are excluded everywhere except the last four branches,
            // which report date_havale as date_sanad.
            string _l_A_query = @"ALTER VIEW [dbo].[vRIZ_FACTOR2] AS SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,0 'arz_bed',arz 'arz_bes'
FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='دريافت') AND (code_kala!='119' AND code_kala!='115') AND (code_kala!='141' AND code_kala!='146') AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,0 'arz_bed',arz 'arz_bes'
FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='دريافت') AND (code_kala!='119' AND code_kala!='115') AND (code_kala!='141' AND code_kala!='146') AND noe_arz!='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='دريافت') AND code_kala='119' AND (code_kala!='141' AND code_kala!='146') AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='دريافت') AND code_kala='119' AND (code_kala!='141' AND code_kala!='146') AND noe_arz!='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='دريافت') AND code_kala='115' AND (code_kala!='141' AND code_kala!='146') AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,arz 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE noe_factor='پرداخت' AND (code_kala!='119' AND code_kala!='115') AND (code_kala!='141' AND code_kala!='146') AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,0 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,arz 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE noe_factor='پرداخت' AND (code_kala!='119' AND code_kala!='115') AND (code_kala!='141' AND code_kala!='146') AND noe_arz!='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE noe_factor='پرداخت' AND code_kala='119' AND (code_kala!='141' AND code_kala!='146') AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,0 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE noe_factor='پرداخت' AND code_kala='119' AND (code_kala!='141' AND code_kala!='146') AND noe_arz!='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE noe_factor='پرداخت' AND code_kala='115' AND (code_kala!='141' AND code_kala!='146') AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,(SELECT SUBSTRING(kol_no,1,2)
FROM TALA WHERE code_kala='145')+'0'+code_kala 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='خرید' OR noe_factor='خريد') AND (code_kala!='141' AND code_kala!='146') AND (code_kala>'149' AND code_kala<'171') AND ((SELECT COUNT(*) FROM GTALA WHERE GTALA.GRP IN (SELECT GRP
FROM TALA WHERE  TALA.code_kala=FACTOR.code_kala) AND grp_type='ارز')=0) AND type_arz_sanad='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,(SELECT kol_no
FROM TALA WHERE code_kala='145') 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='خرید' OR noe_factor='خريد') AND (code_kala!='141' AND code_kala!='146') AND (code_kala<'150' OR code_kala>'170') AND ((SELECT COUNT(*) FROM GTALA WHERE GTALA.GRP IN (SELECT GRP
FROM TALA WHERE  TALA.code_kala=FACTOR.code_kala) AND grp_type='ارز')=0) AND type_arz_sanad='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,(SELECT SUBSTRING(kol_no,1,2)
FROM TALA WHERE code_kala='145')+code_kala 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,0 'arz_bed',arz 'arz_bes'
FROM FACTOR WHERE (noe_factor='خرید' OR noe_factor='خريد') AND (code_kala!='141' AND code_kala!='146') AND (code_kala<'150' OR code_kala>'170') AND ((SELECT COUNT(*) FROM GTALA WHERE GTALA.GRP IN (SELECT GRP
FROM TALA WHERE  TALA.code_kala=FACTOR.code_kala) AND grp_type='ارز')>0)
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='خرید' OR noe_factor='خريد') AND (code_kala!='141' AND code_kala!='146') AND type_arz_sanad='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,(SELECT SUBSTRING(kol_no,1,2)
FROM TALA WHERE code_kala='145')+'0'+code_kala 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE noe_factor='فروش' AND (code_kala!='141' AND code_kala!='146') AND (code_kala>'149' AND code_kala<'171') AND ((SELECT COUNT(*) FROM GTALA WHERE GTALA.GRP IN (SELECT GRP
FROM TALA WHERE  TALA.code_kala=FACTOR.code_kala) AND grp_type='ارز')=0) AND type_arz_sanad='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,(SELECT kol_no
FROM TALA WHERE code_kala='145') 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE noe_factor='فروش' AND (code_kala!='141' AND code_kala!='146') AND (code_kala<'150' OR code_kala>'170') AND ((SELECT COUNT(*) FROM GTALA WHERE GTALA.GRP IN (SELECT GRP
FROM TALA WHERE  TALA.code_kala=FACTOR.code_kala) AND grp_type='ارز')=0) AND type_arz_sanad='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,(SELECT SUBSTRING(kol_no,1,2)
FROM TALA WHERE code_kala='145')+code_kala 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,arz 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE noe_factor='فروش' AND (code_kala!='141' AND code_kala!='146') AND (code_kala<'150' OR code_kala>'170') AND ((SELECT COUNT(*) FROM GTALA WHERE GTALA.GRP IN (SELECT GRP
FROM TALA WHERE  TALA.code_kala=FACTOR.code_kala) AND grp_type='ارز')>0) 
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE noe_factor='فروش'  AND (code_kala!='141' AND code_kala!='146') AND type_arz_sanad='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='پولی خرید' OR noe_factor='پولي خريد') AND (code_kala!='141' AND code_kala!='146')  AND ((SELECT COUNT(*) FROM GTALA WHERE GTALA.GRP IN (SELECT GRP
FROM TALA WHERE  TALA.code_kala=FACTOR.code_kala) AND grp_type='ارز')=0) AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,0 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='پولی خرید' OR noe_factor='پولي خريد') AND (code_kala!='141' AND code_kala!='146')  AND ((SELECT COUNT(*) FROM GTALA WHERE GTALA.GRP IN (SELECT GRP
FROM TALA WHERE  TALA.code_kala=FACTOR.code_kala) AND grp_type='ارز')=0) AND noe_arz!='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf ,arz 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='پولی خرید' OR noe_factor='پولي خريد') AND (code_kala!='141' AND code_kala!='146')  AND ((SELECT COUNT(*) FROM GTALA WHERE GTALA.GRP IN (SELECT GRP
FROM TALA WHERE  TALA.code_kala=FACTOR.code_kala)  AND grp_type='ارز')>0)
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='پولی فروش' OR noe_factor='پولي فروش') AND (code_kala!='141' AND code_kala!='146') AND ((SELECT COUNT(*) FROM GTALA WHERE GTALA.GRP IN (SELECT GRP
FROM TALA WHERE  TALA.code_kala=FACTOR.code_kala) AND grp_type='ارز')=0) AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='پولی فروش' OR noe_factor='پولي فروش') AND (code_kala!='141' AND code_kala!='146') AND ((SELECT COUNT(*) FROM GTALA WHERE GTALA.GRP IN (SELECT GRP
FROM TALA WHERE  TALA.code_kala=FACTOR.code_kala) AND grp_type='ارز')=0) AND noe_arz!='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf,0'arz_bed',arz 'arz_bes'
FROM FACTOR WHERE (noe_factor='پولی فروش' OR noe_factor='پولي فروش') AND (code_kala!='141' AND code_kala!='146') AND ((SELECT COUNT(*) FROM GTALA WHERE GTALA.GRP IN (SELECT GRP
FROM TALA WHERE  TALA.code_kala=FACTOR.code_kala) AND grp_type='ارز')>0) 
UNION  
SELECT serial_factor,sho_sanad,sho_madrak,taraf 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,kol_no 'taraf' ,arz 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='دريافت') AND (code_kala!='119' AND code_kala!='115') AND (code_kala!='141' AND code_kala!='146') AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,taraf 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,kol_no 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='دريافت') AND code_kala='119' AND (code_kala!='141' AND code_kala!='146') AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,taraf 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,kol_no 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='دريافت') AND code_kala='115' AND (code_kala!='141' AND code_kala!='146') AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,taraf 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,kol_no 'taraf' ,0 'arz_bed',arz 'arz_bes'
FROM FACTOR WHERE noe_factor='پرداخت' AND (code_kala!='119' AND code_kala!='115') AND (code_kala!='141' AND code_kala!='146') AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,taraf 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,kol_no 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE noe_factor='پرداخت' AND code_kala='119' AND (code_kala!='141' AND code_kala!='146') AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,taraf 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,kol_no 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE noe_factor='پرداخت' AND code_kala='115' AND (code_kala!='141' AND code_kala!='146') AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,taraf 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,kol_no 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='خرید' OR noe_factor='خريد') AND (code_kala!='141' AND code_kala!='146') AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,taraf 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,kol_no 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE noe_factor='فروش' AND (code_kala!='141' AND code_kala!='146') AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,taraf 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,kol_no 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='پولی خرید' OR noe_factor='پولي خريد') AND (code_kala!='141' AND code_kala!='146')  AND ((SELECT COUNT(*) FROM GTALA WHERE GTALA.GRP IN (SELECT GRP
FROM TALA WHERE  TALA.code_kala=FACTOR.code_kala) AND grp_type='ارز')=0) AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,taraf 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,kol_no 'taraf' ,0 'arz_bed',arz 'arz_bes'
FROM FACTOR WHERE (noe_factor='پولی خرید' OR noe_factor='پولي خريد') AND (code_kala!='141' AND code_kala!='146')  AND ((SELECT COUNT(*) FROM GTALA WHERE GTALA.GRP IN (SELECT GRP
FROM TALA WHERE  TALA.code_kala=FACTOR.code_kala)  AND grp_type='ارز')>0)
UNION SELECT serial_factor,sho_sanad,sho_madrak,taraf 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,kol_no 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='پولی فروش' OR noe_factor='پولي فروش') AND (code_kala!='141' AND code_kala!='146') AND ((SELECT COUNT(*) FROM GTALA WHERE GTALA.GRP IN (SELECT GRP
FROM TALA WHERE  TALA.code_kala=FACTOR.code_kala) AND grp_type='ارز')=0) AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,taraf 'kol_no',date_sanad,tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,kol_no 'taraf' ,arz 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='پولی فروش' OR noe_factor='پولي فروش') AND (code_kala!='141' AND code_kala!='146') AND ((SELECT COUNT(*) FROM GTALA WHERE GTALA.GRP IN (SELECT GRP
FROM TALA WHERE  TALA.code_kala=FACTOR.code_kala) AND grp_type='ارز')>0)
UNION SELECT serial_factor,sho_sanad,sho_madrak,taraf 'kol_no',date_havale 'date_sanad',tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,kol_no 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='پولی خرید' OR noe_factor='پولي خريد') AND (code_kala='141' OR code_kala='146') AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,taraf 'kol_no',date_havale 'date_sanad',tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,kol_no 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='پولی فروش' OR noe_factor='پولي فروش') AND (code_kala='141' OR code_kala='146') AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_havale 'date_sanad',tavasot,code_kala,sharh,tedad,darsad,ayar,0 'vazn_vorod',0 'vazn750_vorod',vazn 'vazn_khroj',vazn750 'vazn750_khroj',karmozd,fee,jam 'jam_vorod',0 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR  WHERE (noe_factor='پولی خرید' OR noe_factor='پولي خريد') AND (code_kala='141' OR code_kala='146') AND noe_arz='ريال'
UNION SELECT serial_factor,sho_sanad,sho_madrak,kol_no,date_havale 'date_sanad',tavasot,code_kala,sharh,tedad,darsad,ayar,vazn 'vazn_vorod',vazn750 'vazn750_vorod',0 'vazn_khroj',0 'vazn750_khroj',karmozd,fee,0 'jam_vorod',jam 'jam_khroj',noe_factor,jew_code,marjoei,tik_factor,taraf 'taraf' ,0 'arz_bed',0 'arz_bes'
FROM FACTOR WHERE (noe_factor='پولی فروش' OR noe_factor='پولي فروش') AND (code_kala='141' OR code_kala='146') AND noe_arz='ريال' ";
                // Only the call is guarded. SQL Server rejects the ALTER when vRIZ_FACTOR2 does
                // not exist or when FACTOR, TALA or GTALA lacks a referenced column. Whatever the
                // call throws is discarded by the empty catch below and the method returns
                // normally, so a later step cannot tell from this method whether the view changed.
                try
                {
                    // One call carries the whole statement. T-SQL requires ALTER VIEW to be the
                    // only statement in its batch, so nothing else can be appended to this string.
                    // Running the step again reapplies the identical definition, so a repeat
                    // leaves the view as it was.
                    _o_cmd._a_G_TransWithOutMessage(_l_A_query);
                }
                catch
                {
                }
        } 
    }
}
