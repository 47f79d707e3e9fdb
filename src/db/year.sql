-- Year database (tala + year, e.g. tala1404): the base tables, views and procedures the program uses; the upgrade steps (Classes/Db/Admin/Upgrade) add the rest on first login.

CREATE TABLE FACTOR (
    sho_sanad numeric(6, 0) NULL,
    sho_madrak nvarchar(12) NULL,
    kol_no nchar(6) NULL,
    user_code nchar(8) NULL,
    taraf nchar(6) NULL,
    date_sanad nchar(10) NULL,
    tavasot nvarchar(100) NULL,
    code_kala nchar(4) NULL,
    sharh nvarchar(100) NULL,
    tedad numeric(12, 2) NULL,
    vazn numeric(9, 3) NULL,
    ayar numeric(6, 2) NULL,
    vazn750 numeric(9, 3) NULL,
    fee numeric(18, 2) NULL,
    jam numeric(18, 2) NULL,
    noe nchar(1) NULL,
    marjoei bit NULL,
    serial_factor numeric(18, 0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    joft_raft numeric(5, 0) NULL,
    joft_barg numeric(5, 0) NULL,
    karmozd numeric(12, 0) NULL,
    darsad numeric(5, 2) NULL,
    mahal nchar(4) NULL,
    montagh numeric(18, 0) NULL,
    code_sang nchar(5) NULL,
    jew_code nchar(10) NULL,
    time_factor nchar(8) NULL,
    arz numeric(12, 2) NULL,
    once numeric(12, 2) NULL,
    sho_chek nvarchar(50) NULL,
    ax image NULL,
    karmozd_barcode numeric(18, 0) NULL,
    fee_barcode numeric(18, 0) NULL,
    noe_factor nvarchar(20) NULL,
    vazn_sang numeric(9, 3) NULL,
    vazn_kol numeric(9, 3) NULL,
    tala_rey nvarchar(10) NULL,
    tala_reygiri nvarchar(50) NULL,
    radif numeric(18, 0) NULL,
    read_barcode tinyint NULL,
    daryaft_tala nvarchar(10) NULL,
    daryaft_tala_onv nvarchar(50) NULL
)
GO


CREATE TABLE FACTOR_RIZ (
    serial_factor_riz numeric(18, 0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    radif numeric(18, 0) NULL,
    sho_factor_riz numeric(6, 0) NULL,
    date_factor_riz nchar(10) NULL,
    time_factor_riz nchar(8) NULL,
    kol_no_riz nchar(6) NULL,
    kol_onv_riz nvarchar(50) NULL,
    code_kala_riz nchar(4) NULL,
    name_kala_riz nvarchar(100) NULL,
    vazn_riz numeric(9, 3) NULL,
    ayar_riz numeric(6, 2) NULL,
    vazn750_riz numeric(9, 3) NULL,
    vazn_sang_riz numeric(9, 3) NULL,
    vazn_kol_riz numeric(9, 3) NULL
)
GO


CREATE TABLE JFACTOR (
    jew_code nchar(10) NULL,
    code_kala nchar(4) NULL,
    sharh_kala nvarchar(100) NULL,
    vazn numeric(9, 3) NULL,
    ayar numeric(6, 2) NULL,
    vazn750 numeric(9, 3) NULL,
    code_sang nchar(5) NULL,
    vaziat nvarchar(20) NULL,
    sho_sanad1 numeric(6, 0) NULL,
    madrak_sanad1 nvarchar(12) NULL,
    date_sanad1 nchar(10) NULL,
    kol_no1 nchar(6) NULL,
    kol_onv1 nvarchar(50) NULL,
    karmozd1 numeric(12, 0) NULL,
    fee1 numeric(18, 2) NULL,
    jam1 numeric(18, 2) NULL,
    sho_sanad2 numeric(6, 0) NULL,
    madrak_sanad2 nvarchar(12) NULL,
    date_sanad2 nchar(10) NULL,
    kol_no2 nchar(6) NULL,
    kol_onv2 nvarchar(50) NULL,
    karmozd2 numeric(12, 0) NULL,
    fee2 numeric(18, 2) NULL,
    jam2 numeric(18, 2) NULL,
    tedad numeric(12, 2) NULL,
    sood_fee numeric(18, 2) NULL,
    sood_karmozd numeric(18, 2) NULL,
    sood_jam numeric(18, 2) NULL,
    sang1_code nchar(5) NULL,
    sang1_noe nvarchar(50) NULL,
    sang1_tedad numeric(12, 2) NULL,
    sang1_vazn numeric(9, 3) NULL,
    sang1_fee numeric(18, 2) NULL,
    sang1_mozd numeric(18, 2) NULL,
    sang1_jam numeric(18, 2) NULL,
    sang2_code nchar(5) NULL,
    sang2_noe nvarchar(50) NULL,
    sang2_tedad numeric(12, 2) NULL,
    sang2_vazn numeric(9, 3) NULL,
    sang2_fee numeric(18, 2) NULL,
    sang2_mozd numeric(18, 2) NULL,
    sang2_jam numeric(18, 2) NULL,
    sang3_code nchar(5) NULL,
    sang3_noe nvarchar(50) NULL,
    sang3_tedad numeric(12, 2) NULL,
    sang3_vazn numeric(9, 3) NULL,
    sang3_fee numeric(18, 2) NULL,
    sang3_mozd numeric(18, 2) NULL,
    sang3_jam numeric(18, 2) NULL,
    sang4_code nchar(5) NULL,
    sang4_noe nvarchar(50) NULL,
    sang4_tedad numeric(12, 2) NULL,
    sang4_vazn numeric(9, 3) NULL,
    sang4_fee numeric(18, 2) NULL,
    sang4_mozd numeric(18, 2) NULL,
    sang4_jam numeric(18, 2) NULL,
    jam_mekhraj numeric(18, 2) NULL,
    jam_sang numeric(18, 2) NULL,
    jam_kol1 numeric(18, 2) NULL,
    darsad_tamam numeric(5, 2) NULL,
    jam_darsad_tamam numeric(18, 2) NULL,
    jam_kol2 numeric(18, 2) NULL,
    jam_kol3 numeric(18, 2) NULL,
    darsad_foro numeric(5, 2) NULL,
    jam_darsad_foro numeric(18, 2) NULL,
    ax image NULL
)
GO


CREATE TABLE MOEIN (
    sho_sanad numeric(6, 0) NULL,
    date_sanad nchar(10) NULL,
    kol_no nchar(6) NULL,
    sharh nvarchar(100) NULL,
    flag bit NULL,
    bedbesnag numeric(18, 3) NULL,
    bedbesgns numeric(12, 3) NULL,
    marjoei bit NULL,
    serial_moein numeric(18, 0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    dolar numeric(15, 2) NULL,
    euro numeric(15, 2) NULL,
    derham numeric(15, 2) NULL,
    noe_sanad nvarchar(20) NULL
)
GO


CREATE TABLE ONVKOL (
    onvan_hes nvarchar(50) NULL,
    kol_no nchar(2) NOT NULL PRIMARY KEY
)
GO


CREATE TABLE ONVJOZ (
    kol_no nchar(6) NOT NULL PRIMARY KEY,
    onvan_hes nvarchar(50) NULL,
    crd_gns numeric(12, 3) NULL,
    crd_nag numeric(18, 2) NULL,
    crd_rooz numeric(5, 0) NULL,
    vazn numeric(5, 2) NULL,
    sharh_hesab nvarchar(100) NULL,
    tel1 nvarchar(50) NULL,
    tel2 nvarchar(50) NULL,
    tel3 nvarchar(50) NULL,
    prn_mande bit NULL,
    karmozd_mazad numeric(12, 0) NULL,
    onv_n12 numeric(18, 3) NULL,
    onv_n13 numeric(18, 3) NULL,
    onv_n14 numeric(18, 3) NULL,
    crd_gns_kol numeric(12, 3) NULL,
    crd_nag_kol numeric(18, 2) NULL,
    onv_n17 numeric(18, 3) NULL,
    onv_n18 numeric(18, 3) NULL,
    onv_n19 numeric(18, 3) NULL
)
GO


CREATE TABLE GTALA (
    grp nchar(2) NOT NULL PRIMARY KEY,
    grp_name nvarchar(50) NULL,
    grp_type nvarchar(20) NULL
)
GO


CREATE TABLE TALA (
    name_kala nvarchar(50) NULL,
    code_kala nchar(4) NOT NULL PRIMARY KEY,
    ayar numeric(6, 2) NULL,
    nerkh1 numeric(12, 0) NULL,
    nerkh2 numeric(12, 0) NULL,
    vazn numeric(9, 3) NULL,
    grp nchar(2) NULL,
    darsad numeric(3, 1) NULL,
    kol_no nchar(6) NULL
)
GO


CREATE TABLE CHEKS (
    sho_chek nvarchar(50) NOT NULL PRIMARY KEY,
    bank nvarchar(50) NULL,
    shobe nvarchar(50) NULL,
    jari nvarchar(30) NULL,
    sarresid nchar(10) NULL,
    mablagh numeric(18, 0) NULL,
    mojod bit NULL,
    code_bank nchar(4) NULL,
    status_chek nvarchar(20) NULL,
    type_chek bit NULL
)
GO


CREATE TABLE CHEQUES (
    serial_cheque numeric(18, 0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sho_chek nvarchar(50) NULL,
    sho_sanad numeric(6, 0) NULL,
    date_sanad nchar(10) NULL,
    time_sanad nchar(8) NULL,
    kol_no nchar(6) NULL,
    kol_onv nvarchar(50) NULL,
    sharh_chek nvarchar(100) NULL,
    status_chek nvarchar(20) NULL,
    serial_factor numeric(18, 0) NULL
)
GO


CREATE TABLE BANK (
    code_bank nchar(4) NOT NULL PRIMARY KEY,
    bank_title nvarchar(50) NULL
)
GO


CREATE TABLE TAAHOD (
    sho_sanad numeric(6, 0) NULL
)
GO


CREATE TABLE GHIMAT (
    ghimat_serial numeric(18, 0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ghimat_date nchar(10) NULL,
    ghimat_time nchar(8) NULL,
    MTALA17 numeric(12, 0) NULL,
    GTALA18 numeric(12, 0) NULL,
    GTALATAVIZ numeric(12, 0) NULL,
    MNOGHRE numeric(12, 0) NULL,
    EMAM numeric(12, 0) NULL,
    AZADI numeric(12, 0) NULL,
    NIM numeric(12, 0) NULL,
    ROB numeric(12, 0) NULL,
    GERAMI numeric(12, 0) NULL,
    DOLAR numeric(12, 0) NULL,
    DERHAM numeric(12, 0) NULL
)
GO


CREATE TABLE PSW (
    pasw nvarchar(20) NULL,
    username nvarchar(20) NOT NULL PRIMARY KEY,
    userlevel nvarchar(50) NULL,
    usercode nchar(8) NULL
)
GO


CREATE TABLE SVBG (
    svbg_date nchar(10) NULL,
    username nvarchar(20) NULL,
    svbg_sharh nvarchar(500) NULL,
    svbg_time nchar(8) NULL,
    date_log nchar(10) NULL,
    time_log nchar(10) NULL,
    sho_sanad_2 numeric(18, 0) NULL,
    sho_sanad numeric(18, 0) NULL,
    onvan_hes nvarchar(50) NULL,
    prn_log nchar(10) NULL,
    trans_log nchar(10) NULL,
    user_code nchar(8) NULL
)
GO



CREATE TABLE MOASES (
    mark nvarchar(100) NULL,
    moasese nvarchar(100) NULL,
    address nvarchar(200) NULL,
    tel1 nvarchar(50) NULL,
    tel2 nvarchar(50) NULL,
    tel3 nvarchar(50) NULL,
    serial nvarchar(50) NULL,
    tar nvarchar(50) NULL,
    par1 nvarchar(100) NULL,
    par2 nvarchar(100) NULL,
    par3 nvarchar(100) NULL,
    par4 nvarchar(100) NULL,
    par5 nvarchar(100) NULL,
    par6 nvarchar(100) NULL,
    par7 nvarchar(100) NULL,
    par8 nvarchar(100) NULL,
    par9 nvarchar(100) NULL,
    par10 nvarchar(100) NULL,
    npar1 int NULL,
    npar2 int NULL,
    npar3 int NULL,
    npar4 int NULL,
    npar5 int NULL,
    npar6 int NULL,
    npar7 int NULL,
    npar8 int NULL,
    npar9 int NULL,
    npar10 int NULL,
    res1 nvarchar(5) NULL,
    res2 nvarchar(5) NULL,
    res3 nvarchar(5) NULL,
    res4 nvarchar(5) NULL,
    res5 nvarchar(5) NULL,
    res6 nvarchar(5) NULL,
    res7 nvarchar(5) NULL,
    res8 nvarchar(5) NULL,
    res9 nvarchar(5) NULL,
    res10 nvarchar(5) NULL,
    res11 nvarchar(5) NULL,
    res12 nvarchar(5) NULL,
    res13 nvarchar(5) NULL,
    res14 nvarchar(5) NULL,
    res15 nvarchar(5) NULL,
    res16 nvarchar(5) NULL,
    res17 nvarchar(5) NULL,
    res18 nvarchar(5) NULL,
    res19 nvarchar(5) NULL,
    res20 nvarchar(5) NULL,
    res21 nvarchar(5) NULL,
    res22 nvarchar(5) NULL,
    res23 nvarchar(5) NULL,
    res24 nvarchar(5) NULL,
    res25 nvarchar(5) NULL,
    res26 nvarchar(5) NULL,
    res27 nvarchar(5) NULL,
    res28 nvarchar(5) NULL,
    res29 nvarchar(5) NULL,
    res30 nvarchar(5) NULL,
    res31 nvarchar(5) NULL,
    res32 nvarchar(5) NULL,
    res33 nvarchar(5) NULL,
    res34 nvarchar(5) NULL,
    res35 nvarchar(5) NULL,
    res36 nvarchar(5) NULL,
    res37 nvarchar(5) NULL,
    res38 nvarchar(5) NULL,
    res39 nvarchar(5) NULL,
    res40 nvarchar(5) NULL,
    res41 nvarchar(5) NULL,
    res42 nvarchar(5) NULL,
    res43 nvarchar(5) NULL,
    res44 nvarchar(5) NULL,
    res45 nvarchar(5) NULL,
    res46 nvarchar(5) NULL,
    res47 nvarchar(5) NULL,
    res48 nvarchar(5) NULL,
    res49 nvarchar(5) NULL,
    res50 nvarchar(5) NULL,
    res51 nvarchar(5) NULL,
    res52 nvarchar(5) NULL,
    res53 nvarchar(5) NULL,
    res54 nvarchar(5) NULL,
    res55 nvarchar(5) NULL,
    res56 nvarchar(5) NULL,
    res57 nvarchar(5) NULL,
    res58 nvarchar(5) NULL,
    res59 nvarchar(5) NULL,
    res60 nvarchar(5) NULL,
    res61 nvarchar(5) NULL,
    res62 nvarchar(5) NULL,
    res63 nvarchar(5) NULL,
    res64 nvarchar(5) NULL,
    res65 nvarchar(5) NULL,
    res66 nvarchar(5) NULL,
    res67 nvarchar(5) NULL,
    res68 nvarchar(5) NULL,
    res69 nvarchar(5) NULL,
    res70 nvarchar(5) NULL,
    res71 nvarchar(5) NULL,
    res72 nvarchar(5) NULL,
    res73 nvarchar(5) NULL,
    res74 nvarchar(5) NULL,
    res75 nvarchar(5) NULL,
    res76 nvarchar(5) NULL,
    res77 nvarchar(5) NULL,
    res78 nvarchar(5) NULL,
    res79 nvarchar(5) NULL,
    res80 nvarchar(5) NULL,
    res81 nvarchar(5) NULL,
    res82 nvarchar(5) NULL,
    res83 nvarchar(5) NULL,
    res84 nvarchar(5) NULL,
    res85 nvarchar(5) NULL,
    res86 nvarchar(5) NULL,
    res87 nvarchar(5) NULL,
    res88 nvarchar(5) NULL,
    res89 nvarchar(5) NULL,
    res90 nvarchar(5) NULL,
    res91 nvarchar(5) NULL,
    res92 nvarchar(5) NULL,
    res93 nvarchar(5) NULL,
    res94 nvarchar(5) NULL,
    res95 nvarchar(5) NULL,
    res96 nvarchar(5) NULL,
    res97 nvarchar(5) NULL,
    res98 nvarchar(5) NULL,
    res99 nvarchar(5) NULL,
    res100 nvarchar(5) NULL,
    res101 nvarchar(5) NULL,
    res102 nvarchar(5) NULL,
    res103 nvarchar(5) NULL,
    res104 nvarchar(5) NULL,
    res105 nvarchar(5) NULL,
    res106 nvarchar(5) NULL,
    res107 nvarchar(5) NULL,
    res108 nvarchar(5) NULL,
    res109 nvarchar(5) NULL,
    res110 nvarchar(5) NULL,
    res111 nvarchar(5) NULL,
    res112 nvarchar(5) NULL,
    res113 nvarchar(5) NULL,
    res114 nvarchar(5) NULL,
    res115 nvarchar(5) NULL,
    res116 nvarchar(5) NULL,
    res117 nvarchar(5) NULL,
    res118 nvarchar(5) NULL,
    res119 nvarchar(5) NULL,
    res120 nvarchar(5) NULL,
    serial_moases numeric(18, 0) IDENTITY(1,1) NOT NULL,
    par_sys nchar(100) NULL,
    par11 nvarchar(100) NULL
)
GO



CREATE VIEW vMOEIN AS
SELECT sho_sanad, date_sanad, kol_no, sharh, 0 'bed_gns', 0 'bes_gns', bedbesnag 'bed_nag', 0 'bes_nag', serial_moein, marjoei FROM MOEIN WHERE flag = 0 AND bedbesnag != 0
UNION
SELECT sho_sanad, date_sanad, kol_no, sharh, 0 'bed_gns', 0 'bes_gns', 0 'bed_nag', bedbesnag 'bes_nag', serial_moein, marjoei FROM MOEIN WHERE flag = 1 AND bedbesnag != 0
UNION
SELECT sho_sanad, date_sanad, kol_no, sharh, bedbesgns 'bed_gns', 0 'bes_gns', 0 'bed_nag', 0 'bes_nag', serial_moein, marjoei FROM MOEIN WHERE flag = 0 AND bedbesgns != 0
UNION
SELECT sho_sanad, date_sanad, kol_no, sharh, 0 'bed_gns', bedbesgns 'bes_gns', 0 'bed_nag', 0 'bes_nag', serial_moein, marjoei FROM MOEIN WHERE flag = 1 AND bedbesgns != 0
GO



CREATE VIEW vRIZ_FACTOR AS
SELECT serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, tedad, darsad, ayar, vazn 'vazn_vorod', vazn750 'vazn750_vorod', 0 'vazn_khroj', 0 'vazn750_khroj', karmozd, fee, jam 'jam_vorod', 0 'jam_khroj', noe_factor, jew_code, marjoei FROM FACTOR WHERE noe_factor = N'دریافت' OR noe_factor = N'دريافت'
UNION
SELECT serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, tedad, darsad, ayar, 0 'vazn_vorod', 0 'vazn750_vorod', vazn 'vazn_khroj', vazn750 'vazn750_khroj', karmozd, fee, jam 'jam_vorod', 0 'jam_khroj', noe_factor, jew_code, marjoei FROM FACTOR WHERE noe_factor = N'پرداخت'
UNION
SELECT serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, tedad, darsad, ayar, vazn 'vazn_vorod', vazn750 'vazn750_vorod', 0 'vazn_khroj', 0 'vazn750_khroj', karmozd, fee, 0 'jam_vorod', jam 'jam_khroj', noe_factor, jew_code, marjoei FROM FACTOR WHERE noe_factor = N'خرید' OR noe_factor = N'خريد'
UNION
SELECT serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, tedad, darsad, ayar, 0 'vazn_vorod', 0 'vazn750_vorod', vazn 'vazn_khroj', vazn750 'vazn750_khroj', karmozd, fee, jam 'jam_vorod', 0 'jam_khroj', noe_factor, jew_code, marjoei FROM FACTOR WHERE noe_factor = N'فروش'
UNION
SELECT serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, tedad, darsad, ayar, 0 'vazn_vorod', 0 'vazn750_vorod', vazn 'vazn_khroj', vazn750 'vazn750_khroj', karmozd, fee, jam 'jam_vorod', 0 'jam_khroj', noe_factor, jew_code, marjoei FROM FACTOR WHERE noe_factor = N'پولی خرید' OR noe_factor = N'پولي خريد'
UNION
SELECT serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, tedad, darsad, ayar, vazn 'vazn_vorod', vazn750 'vazn750_vorod', 0 'vazn_khroj', 0 'vazn750_khroj', karmozd, fee, 0 'jam_vorod', jam 'jam_khroj', noe_factor, jew_code, marjoei FROM FACTOR WHERE noe_factor = N'پولی فروش' OR noe_factor = N'پولي فروش'
GO



CREATE VIEW vRIZ_FACTOR2 AS
SELECT serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, tedad, darsad, ayar, vazn 'vazn_vorod', vazn750 'vazn750_vorod', 0 'vazn_khroj', 0 'vazn750_khroj', karmozd, fee, jam 'jam_vorod', 0 'jam_khroj', noe_factor, jew_code, marjoei, CONVERT(nchar(1), NULL) 'tik_factor', taraf, 0 'arz_bed', 0 'arz_bes' FROM FACTOR WHERE noe_factor = N'دریافت' OR noe_factor = N'دريافت'
UNION
SELECT serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, tedad, darsad, ayar, 0 'vazn_vorod', 0 'vazn750_vorod', vazn 'vazn_khroj', vazn750 'vazn750_khroj', karmozd, fee, jam 'jam_vorod', 0 'jam_khroj', noe_factor, jew_code, marjoei, CONVERT(nchar(1), NULL) 'tik_factor', taraf, 0 'arz_bed', 0 'arz_bes' FROM FACTOR WHERE noe_factor = N'پرداخت'
UNION
SELECT serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, tedad, darsad, ayar, vazn 'vazn_vorod', vazn750 'vazn750_vorod', 0 'vazn_khroj', 0 'vazn750_khroj', karmozd, fee, 0 'jam_vorod', jam 'jam_khroj', noe_factor, jew_code, marjoei, CONVERT(nchar(1), NULL) 'tik_factor', taraf, 0 'arz_bed', 0 'arz_bes' FROM FACTOR WHERE noe_factor = N'خرید' OR noe_factor = N'خريد'
UNION
SELECT serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, tedad, darsad, ayar, 0 'vazn_vorod', 0 'vazn750_vorod', vazn 'vazn_khroj', vazn750 'vazn750_khroj', karmozd, fee, jam 'jam_vorod', 0 'jam_khroj', noe_factor, jew_code, marjoei, CONVERT(nchar(1), NULL) 'tik_factor', taraf, 0 'arz_bed', 0 'arz_bes' FROM FACTOR WHERE noe_factor = N'فروش'
UNION
SELECT serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, tedad, darsad, ayar, 0 'vazn_vorod', 0 'vazn750_vorod', vazn 'vazn_khroj', vazn750 'vazn750_khroj', karmozd, fee, jam 'jam_vorod', 0 'jam_khroj', noe_factor, jew_code, marjoei, CONVERT(nchar(1), NULL) 'tik_factor', taraf, 0 'arz_bed', 0 'arz_bes' FROM FACTOR WHERE noe_factor = N'پولی خرید' OR noe_factor = N'پولي خريد'
UNION
SELECT serial_factor, sho_sanad, sho_madrak, kol_no, date_sanad, tavasot, code_kala, sharh, tedad, darsad, ayar, vazn 'vazn_vorod', vazn750 'vazn750_vorod', 0 'vazn_khroj', 0 'vazn750_khroj', karmozd, fee, 0 'jam_vorod', jam 'jam_khroj', noe_factor, jew_code, marjoei, CONVERT(nchar(1), NULL) 'tik_factor', taraf, 0 'arz_bed', 0 'arz_bes' FROM FACTOR WHERE noe_factor = N'پولی فروش' OR noe_factor = N'پولي فروش'
GO



CREATE VIEW vJewCode AS
SELECT CONVERT(NUMERIC(5), SUBSTRING(jew_code, 6, 5)) AS jew_code FROM FACTOR WHERE LTRIM(jew_code) != ''
GO


CREATE PROCEDURE sp_getIdentity @table_name varchar(50), @id int AS
BEGIN
    SET NOCOUNT ON
    SET @table_name = RTRIM(@table_name)
    DECLARE @cmd AS NVARCHAR(max)
    DECLARE @PK_Column varchar(30)
    SELECT @PK_Column = c.COLUMN_NAME
    FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS pk, INFORMATION_SCHEMA.KEY_COLUMN_USAGE c
    WHERE pk.TABLE_NAME = @table_name AND CONSTRAINT_TYPE = 'PRIMARY KEY' AND c.TABLE_NAME = pk.TABLE_NAME AND c.CONSTRAINT_NAME = pk.CONSTRAINT_NAME
    SET @cmd = 'SELECT COUNT(*) FROM ' + QUOTENAME(@table_name) + ' WHERE ' + QUOTENAME(@PK_Column) + '=' + CONVERT(varchar, @id)
    EXEC sp_executesql @cmd
END
GO


CREATE PROCEDURE sp_getIdentityKarbar @id nvarchar(20) AS
BEGIN
    SET NOCOUNT ON
    SELECT COUNT(*) FROM PSW WHERE username = @id
END
GO


CREATE PROCEDURE sp_getListIdentity @table_name varchar(50) AS
BEGIN
    SET NOCOUNT ON
    SET @table_name = RTRIM(@table_name)
    DECLARE @cmd AS NVARCHAR(max)
    DECLARE @PK_Column varchar(30)
    SELECT @PK_Column = c.COLUMN_NAME
    FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS pk, INFORMATION_SCHEMA.KEY_COLUMN_USAGE c
    WHERE pk.TABLE_NAME = @table_name AND CONSTRAINT_TYPE = 'PRIMARY KEY' AND c.TABLE_NAME = pk.TABLE_NAME AND c.CONSTRAINT_NAME = pk.CONSTRAINT_NAME
    SET @cmd = 'SELECT ' + QUOTENAME(@PK_Column) + ' AS pklst FROM ' + QUOTENAME(@table_name)
    EXEC sp_executesql @cmd
END
GO


CREATE PROCEDURE sp_getListSndIdentity @table_name varchar(50), @snd_no int AS
BEGIN
    SET NOCOUNT ON
    SET @table_name = RTRIM(@table_name)
    DECLARE @cmd AS NVARCHAR(max)
    DECLARE @PK_Column varchar(30)
    SELECT @PK_Column = c.COLUMN_NAME
    FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS pk, INFORMATION_SCHEMA.KEY_COLUMN_USAGE c
    WHERE pk.TABLE_NAME = @table_name AND CONSTRAINT_TYPE = 'PRIMARY KEY' AND c.TABLE_NAME = pk.TABLE_NAME AND c.CONSTRAINT_NAME = pk.CONSTRAINT_NAME
    SET @cmd = 'SELECT ' + QUOTENAME(@PK_Column) + ' AS pklst FROM ' + QUOTENAME(@table_name) + ' WHERE sho_sanad=' + CONVERT(varchar, @snd_no)
    EXEC sp_executesql @cmd
END
GO


CREATE PROCEDURE sp_getListFactIdentity @table_name varchar(50), @snd_no int AS
BEGIN
    SET NOCOUNT ON
    SET @table_name = RTRIM(@table_name)
    DECLARE @cmd AS NVARCHAR(max)
    DECLARE @PK_Column varchar(30)
    SELECT @PK_Column = c.COLUMN_NAME
    FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS pk, INFORMATION_SCHEMA.KEY_COLUMN_USAGE c
    WHERE pk.TABLE_NAME = @table_name AND CONSTRAINT_TYPE = 'PRIMARY KEY' AND c.TABLE_NAME = pk.TABLE_NAME AND c.CONSTRAINT_NAME = pk.CONSTRAINT_NAME
    SET @cmd = 'SELECT ' + QUOTENAME(@PK_Column) + ' AS pklst FROM ' + QUOTENAME(@table_name) + ' WHERE sho_sanad=' + CONVERT(varchar, @snd_no)
    EXEC sp_executesql @cmd
END
GO


CREATE PROCEDURE sp_bkup (@DB nchar(40), @path nvarchar(100)) AS
BACKUP DATABASE @DB TO DISK = @path WITH INIT
GO


CREATE PROCEDURE SP_RIZ_MOEIN @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit AS
SELECT date_sanad, sho_sanad, serial_moein, sharh, bed_gns, bes_gns, bed_nag, bes_nag, marjoei
FROM vMOEIN WHERE kol_no = @kol_no AND date_sanad BETWEEN @date1 AND @date2
ORDER BY date_sanad, serial_moein
GO


CREATE PROCEDURE SP_DAFTAR_MOEIN_TALA @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit AS
SELECT date_sanad, sho_sanad, serial_moein, sharh, bed_gns 'bed', bes_gns 'bes', marjoei
FROM vMOEIN WHERE kol_no = @kol_no AND date_sanad BETWEEN @date1 AND @date2 AND (bed_gns != 0 OR bes_gns != 0)
ORDER BY date_sanad, marjoei DESC, serial_moein
GO


CREATE PROCEDURE SP_DAFTAR_MOEIN_RIAL @kol_no nchar(6), @date1 nchar(10), @date2 nchar(10), @getMande bit AS
SELECT date_sanad, sho_sanad, serial_moein, sharh, bed_nag 'bed', bes_nag 'bes', marjoei
FROM vMOEIN WHERE kol_no = @kol_no AND date_sanad BETWEEN @date1 AND @date2 AND (bed_nag != 0 OR bes_nag != 0)
ORDER BY date_sanad, marjoei DESC, serial_moein
GO


CREATE PROCEDURE SP_EFTETAH_DEL_ALL AS
DELETE FROM moein
DELETE FROM factor
DELETE FROM factor_riz
DELETE FROM jfactor
DELETE FROM cheks
DELETE FROM cheques
DELETE FROM taahod
GO


-- System items: the invoice looks their accounts up by fixed code (_a_C_Tala_db._a_G_GetKolNoKala): cash "10"
-- (a party not under head 10 makes it a transfer), received and paid cheques "101"/"102" (a returned cheque
-- takes the account's sixth digit 2), the rial side of gold "108", sale "140" and purchase "145" (whose first
-- two digits head the coin and currency accounts). Group 1 is the system group (grp_type سيستم).
INSERT INTO ONVKOL VALUES (N'صندوق', '10')
INSERT INTO ONVKOL VALUES (N'چک', '11')
INSERT INTO ONVKOL VALUES (N'فروش', '12')
INSERT INTO ONVKOL VALUES (N'خرید', '16')
INSERT INTO ONVKOL VALUES (N'مدیریت', '20')
INSERT INTO ONVKOL VALUES (N'مشتریان', '50')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('100000', N'صندوق')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('110001', N'چک دریافتی')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('110002', N'چک دریافتی برگشتی')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('110011', N'چک پرداختی')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('110012', N'چک پرداختی برگشتی')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('120000', N'فروش طلا')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('120001', N'ریال خرید و فروش')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('160001', N'خرید طلا')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('120104', N'کارمزد فروش اقساطی')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('120105', N'فروش اقساطی')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('120107', N'ارزش افزوده')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('120112', N'شمش')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('120113', N'آبشده')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('120120', N'مس و نقره')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('120123', N'درصد کسر نقره')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('120141', N'فروش پولی')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('160146', N'خرید پولی')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('200000', N'مدیریت')
INSERT INTO ONVJOZ (kol_no, onvan_hes) VALUES ('500000', N'مشتری متفرقه')
INSERT INTO GTALA VALUES ('1', N'سيستم', N'سيستم')
INSERT INTO TALA VALUES (N'وجه نقد', '10', 0, 0, 0, 0, '1', 0, '100000')
INSERT INTO TALA VALUES (N'چک دریافتی', '101', 0, 0, 0, 0, '1', 0, '110001')
INSERT INTO TALA VALUES (N'چک پرداختی', '102', 0, 0, 0, 0, '1', 0, '110011')
INSERT INTO TALA VALUES (N'ریال خرید و فروش', '108', 0, 0, 0, 0, '1', 0, '120001')
INSERT INTO TALA VALUES (N'فروش', '140', 0, 0, 0, 0, '1', 0, '120000')
INSERT INTO TALA VALUES (N'خرید', '145', 0, 0, 0, 0, '1', 0, '160001')
INSERT INTO TALA VALUES (N'کارمزد فروش اقساطی', '104', 0, 0, 0, 0, '1', 0, '120104')
INSERT INTO TALA VALUES (N'فروش اقساطی', '105', 0, 0, 0, 0, '1', 0, '120105')
INSERT INTO TALA VALUES (N'ارزش افزوده', '107', 0, 0, 0, 0, '1', 0, '120107')
INSERT INTO TALA VALUES (N'شمش', '112', 0, 0, 0, 0, '1', 0, '120112')
INSERT INTO TALA VALUES (N'آبشده', '113', 0, 0, 0, 0, '1', 0, '120113')
INSERT INTO TALA VALUES (N'مس و نقره', '120', 0, 0, 0, 0, '1', 0, '120120')
INSERT INTO TALA VALUES (N'درصد کسر نقره', '123', 0, 0, 0, 0, '1', 0, '120123')
INSERT INTO TALA VALUES (N'فروش پولی', '141', 0, 0, 0, 0, '1', 0, '120141')
INSERT INTO TALA VALUES (N'خرید پولی', '146', 0, 0, 0, 0, '1', 0, '160146')
GO
-- First user: the login form's default user id "1" with an empty password, stored the way
-- _a_C_Users_db._a_G_isUserPass looks it up (BelvaTro._a_G_Encoding of "1" and of "").
INSERT INTO PSW (pasw, username, userlevel, usercode) VALUES (N'PPK[UHX^EP', N'aPK[UHX^EP', N'مدير سيستم', N'100000')
GO
-- Settings: UsParameters reads the newest MOASES row into its controls at every start. This row holds what its
-- save (_f_insMoasese) writes from the controls' defaults: flags 'False', copies 0, scale VIBRA, bank 0,
-- base purity 750, price control 0, backup folder c:\ariaback, default invoice 0; the Persian (Shamsi) date
-- (res45 'True': the screen's empty box reads as Shamsi) and the invoice layouts "0" of other and of sale
-- invoices (par5 and par11, columns 12 and 150: the plain layout Factor3, which the print picks for any code
-- beginning with "0"). serial_moases, par_sys and par11 stand in the table as the upgrade would add them, so
-- that this row can hold its sale layout; the upgrade adds the rest after them.
INSERT INTO MOASES (mark,moasese,address,tel1,tel2,tel3,serial,tar,par1,par2,par3,par4,par5,par6,par7,par8,par9,par10,npar1,res1,res2,res3,res4,res5,res6,res7,res8,res9,res10,res11,res12,res13,res14,res15,res16,res17,res18,res19,res20,res21,res22,res23,res24,res25,res26,res27,res28,res29,res30,res31,res32,res33,res34,res35,res36,res37,res38,res39,res40,res41,res42,res43,res44,res45,res46,res47,res48,res49,res50,res51,res52,res53,res54,res55,res56,res57,res58,res59,res60,res61,res62,res63,res64,res65,res66,res67,res68,res69,res70,res71,res72,res73,res74,res75,res76,res77,res78,res79,res80,res81,res82,res83,res84,res85,res86,par11)
VALUES ('','','','','','','','','','0','','VIBRA','0','0','750','0','c:\ariaback','',0,'False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','True','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','False','0')
GO
