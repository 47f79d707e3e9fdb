using System;
using System.Data;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Onvan.Hesab
{
    /// <summary>
    /// Data access for detail (tafzili) accounts in table ONVJOZ and their balances in MOEIN.
    /// A detail code is six characters; its first two are the main (kol) account of ONVKOL.
    /// Column positions of ONVJOZ as the callers read them (SELECT *): 0 kol_no, 1 onvan_hes,
    /// 2 crd_gns, 3 crd_nag, 4 days, 5 percent, 6 comment, 7 tel1 (mobile), 8 office tel,
    /// 9 home tel, 10 print-balance flag, 11 fee, 15/16 credit, 20 jaryan_no, 21 type_hesab,
    /// 22 EMAIL, 23 noe_hesab_kar, 24 kol_no_support … 33 partner_acount_no, 34 partner_percent,
    /// 35 partner_karmozd. In MOEIN flag 0 is debit (بد) and 1 credit (بس); a balance is debit
    /// minus credit.
    /// </summary>
    public class _a_C_OnvJoz_db
    {
        public enum _OrderBy { نام, کد }

        private const string _KolReygiri = "66";
        private const string _NoeKargah = "کارگاه";
        private const string _KolSeke = "150";

        private static DataTable _f_Select(string sql, params object[] prm)
        {
            _a_C_mydbPrm _o_cmd = new _a_C_mydbPrm();
            DataTable _dtb = new DataTable();
            _o_cmd._a_G_selectReader(_a_C_mydbPrm._a_G_Cmd(sql, prm), _dtb);
            return _dtb;
        }

        private static string _f_Scalar(string sql, params object[] prm)
        {
            return new _a_C_mydbPrm()._a_G_selectMax(_a_C_mydbPrm._a_G_Cmd(sql, prm)).Trim();
        }

        private static double _f_Double(string sql, params object[] prm)
        {
            double d;
            return double.TryParse(_f_Scalar(sql, prm), out d) ? d : 0;
        }

        /// <summary>The account's ONVJOZ row, or null.</summary>
        private static DataRow _f_Row(string KolNo)
        {
            DataTable _dtb = _f_Select("SELECT * FROM ONVJOZ WHERE kol_no=@kol", "@kol", (KolNo ?? "").Trim());
            return _dtb.Rows.Count == 0 ? null : _dtb.Rows[0];
        }

        private static string _f_Cell(string KolNo, int Column)
        {
            DataRow row = _f_Row(KolNo);
            if (row == null || row.Table.Columns.Count <= Column)
                return "";
            return row[Column].ToString().Trim();
        }

        private static string _f_Order(_OrderBy Ord)
        {
            return Ord.ToString() == "نام" ? " ORDER BY onvan_hes collate Persian_100_CI_AI" : " ORDER BY kol_no";
        }

        /// <summary>Debit minus credit of column Col of MOEIN for the rows the filter keeps.</summary>
        private static double _f_Mande(string Col, string Where, params object[] prm)
        {
            return _f_Double("SELECT SUM(CASE WHEN flag=0 THEN " + Col + " ELSE -" + Col + " END) FROM MOEIN WHERE " + Where, prm);
        }

        public bool _a_G_isOnvJoz(string KolNo)
        {
            if (KolNo == null || KolNo.Trim() == "")
                return false;
            return _f_Double("SELECT COUNT(*) FROM ONVJOZ WHERE kol_no=@kol", "@kol", KolNo.Trim()) > 0;
        }

        public string _a_G_GetOnvJoz(string KolNo)
        {
            return _f_Scalar("SELECT RTRIM(onvan_hes) FROM ONVJOZ WHERE kol_no=@kol", "@kol", (KolNo ?? "").Trim());
        }

        public void _a_G_DescHesab(string KolNo, DataTable myTable)
        {
            new _a_C_mydbPrm()._a_G_selectReader(_a_C_mydbPrm._a_G_Cmd("SELECT * FROM ONVJOZ WHERE kol_no=@kol", "@kol", (KolNo ?? "").Trim()), myTable);
        }

        public DataTable _a_G_ListOnvJoz(string KolNo, DataTable myTable)
        {
            _a_G_DescHesab(KolNo, myTable);
            return myTable;
        }

        /// <summary>Detail accounts of one main account (or all for a code that is no main account).</summary>
        public DataTable _a_G_ListAll(string KolCode, _OrderBy Ord)
        {
            if (new _a_C_OnvanKol_db()._a_G_isKol(KolCode ?? ""))
                return _f_Select("SELECT kol_no,onvan_hes FROM ONVJOZ WHERE SUBSTRING(kol_no,1,2)=@kol" + _f_Order(Ord), "@kol", KolCode.Trim());
            return _f_Select("SELECT kol_no,onvan_hes FROM ONVJOZ" + _f_Order(Ord));
        }

        public DataTable _a_G_ListAllLike2Columns(string Onvan)
        {
            return _f_Select("SELECT kol_no,RTRIM(onvan_hes) 'onvan_hes' FROM ONVJOZ WHERE onvan_hes LIKE @onv OR kol_no LIKE @onv" + _f_Order(_OrderBy.نام),
                "@onv", "%" + (Onvan ?? "").Trim() + "%");
        }

        public DataTable _a_G_ListAllLike3Columns(_OrderBy Ord, string Onvan)
        {
            return _f_Select("SELECT kol_no,RTRIM(onvan_hes) 'onvan_hes',RTRIM(tel1) 'tel1' FROM ONVJOZ WHERE onvan_hes LIKE @onv OR kol_no LIKE @onv" + _f_Order(Ord),
                "@onv", "%" + (Onvan ?? "").Trim() + "%");
        }

        public DataTable _a_G_ListKargahLike2Columns(_OrderBy Ord, string Onvan)
        {
            return _f_Select("SELECT kol_no,RTRIM(onvan_hes) 'onvan_hes' FROM ONVJOZ WHERE noe_hesab_kar=@noe AND (onvan_hes LIKE @onv OR kol_no LIKE @onv)" + _f_Order(Ord),
                "@noe", _NoeKargah, "@onv", "%" + (Onvan ?? "").Trim() + "%");
        }

        /// <summary>The tracking (ریگیری) accounts: the detail accounts under main account 66.</summary>
        public DataTable _a_G_ListReygiri()
        {
            return _f_Select("SELECT kol_no,RTRIM(onvan_hes) 'onvan_hes' FROM ONVJOZ WHERE SUBSTRING(kol_no,1,2)=@kol ORDER BY kol_no", "@kol", _KolReygiri);
        }

        public DataTable _a_G_ListReygiri(string Onvan)
        {
            return _f_Select("SELECT kol_no,RTRIM(onvan_hes) 'onvan_hes' FROM ONVJOZ WHERE SUBSTRING(kol_no,1,2)=@kol AND onvan_hes LIKE @onv ORDER BY kol_no",
                "@kol", _KolReygiri, "@onv", "%" + (Onvan ?? "").Trim() + "%");
        }

        public string _a_G_GetEmail(string KolNo)
        {
            return _f_Scalar("SELECT RTRIM(EMAIL) FROM ONVJOZ WHERE kol_no=@kol", "@kol", (KolNo ?? "").Trim());
        }

        public string _a_G_GetJaryan(string KolNo)
        {
            return _f_Scalar("SELECT RTRIM(jaryan_no) FROM ONVJOZ WHERE kol_no=@kol", "@kol", (KolNo ?? "").Trim());
        }

        public string _a_G_GetNoeHesabKar(string KolNo)
        {
            return _f_Scalar("SELECT RTRIM(noe_hesab_kar) FROM ONVJOZ WHERE kol_no=@kol", "@kol", (KolNo ?? "").Trim());
        }

        public string _a_G_GetTelMobileHesab(string KolNo)
        {
            return _f_Scalar("SELECT RTRIM(tel1) FROM ONVJOZ WHERE kol_no=@kol", "@kol", (KolNo ?? "").Trim());
        }

        /// <summary>Mobile, office and home numbers in one line.</summary>
        public string _a_G_GetTelHesab(string KolNo)
        {
            DataRow row = _f_Row(KolNo);
            if (row == null || row.Table.Columns.Count < 10)
                return "";
            return (row[7].ToString().Trim() + "  " + row[8].ToString().Trim() + "  " + row[9].ToString().Trim()).Trim();
        }

        /// <summary>The account's day limit for aging (column 4).</summary>
        public int _a_G_GetRoozJoz(string KolNo)
        {
            int rooz;
            return int.TryParse(_f_Cell(KolNo, 4), out rooz) ? rooz : 0;
        }

        /// <summary>Whether the balance is printed on the account's invoices (column 10).</summary>
        public bool _a_G_isPrintMande(string KolNo)
        {
            string v = _f_Cell(KolNo, 10).ToLower();
            return v == "true" || v == "1";
        }

        public bool _a_G_isOnvJozHasPartner(string KolNo, ref string KolNoPartner, ref double PercentPartner, ref double KarmozdPartner)
        {
            DataTable _dtb = _f_Select("SELECT partner_acount_no,partner_percent,partner_karmozd FROM ONVJOZ WHERE kol_no=@kol", "@kol", (KolNo ?? "").Trim());
            if (_dtb.Rows.Count == 0)
                return false;
            string partner = _dtb.Rows[0][0].ToString().Trim();
            if (partner == "" || !_a_G_isOnvJoz(partner))
                return false;
            KolNoPartner = partner;
            double d;
            PercentPartner = double.TryParse(_dtb.Rows[0][1].ToString(), out d) ? d : 0;
            KarmozdPartner = double.TryParse(_dtb.Rows[0][2].ToString(), out d) ? d : 0;
            return true;
        }

        /// <summary>Last document date of the account.</summary>
        public string _a_G_LastDateHesab(string KolNo)
        {
            return _f_Scalar("SELECT MAX(date_sanad) FROM MOEIN WHERE kol_no=@kol", "@kol", (KolNo ?? "").Trim());
        }

        #region balances
        public double _a_G_GetMandeJoz(string KolNo)
        {
            return _f_Mande("bedbesgns", "kol_no=@kol", "@kol", (KolNo ?? "").Trim());
        }

        public double _a_G_GetMandeJoz(string KolNo, string Date)
        {
            return _f_Mande("bedbesgns", "kol_no=@kol AND date_sanad<=@date", "@kol", (KolNo ?? "").Trim(), "@date", (Date ?? "").Trim());
        }

        public double _a_G_GetMandeJozRial(string KolNo)
        {
            return _f_Mande("bedbesnag", "kol_no=@kol", "@kol", (KolNo ?? "").Trim());
        }

        public double _a_G_GetMandeJozRial(string KolNo, string Date)
        {
            return _f_Mande("bedbesnag", "kol_no=@kol AND date_sanad<=@date", "@kol", (KolNo ?? "").Trim(), "@date", (Date ?? "").Trim());
        }

        /// <summary>Second-fineness gold balance (bedbesgns2), as text.</summary>
        public string _a_G_GetMandeJozAyar2(string KolNo)
        {
            return _f_Mande("bedbesgns2", "kol_no=@kol", "@kol", (KolNo ?? "").Trim()).ToString();
        }

        /// <summary>Gold balance without the coin rows (noe_arz 150).</summary>
        public double _a_G_GetMandeJozJustGold(string KolNo)
        {
            return _f_Mande("bedbesgns", "kol_no=@kol AND (noe_arz IS NULL OR noe_arz<>@seke)", "@kol", (KolNo ?? "").Trim(), "@seke", _KolSeke);
        }

        /// <summary>Coin balance: the gold column of the coin rows (noe_arz 150).</summary>
        public double _a_G_GetMandeJozJustSEKE(string KolNo)
        {
            return _a_G_GetMandeJozTedad(KolNo, _KolSeke);
        }

        /// <summary>Quantity balance of one currency or coin code (noe_arz).</summary>
        public double _a_G_GetMandeJozTedad(string KolNo, string CodeArz)
        {
            return _f_Mande("bedbesgns", "kol_no=@kol AND noe_arz=@arz", "@kol", (KolNo ?? "").Trim(), "@arz", (CodeArz ?? "").Trim());
        }

        /// <summary>Gold balance of the account in one type code and kind of document.</summary>
        public double _a_G_GetMandeGNSJoz(string KolNo, string CodeArz, string NoeSanad)
        {
            return _f_Mande("bedbesgns", "kol_no=@kol AND noe_arz=@arz AND noe_sanad=@noe", "@kol", (KolNo ?? "").Trim(), "@arz", (CodeArz ?? "").Trim(), "@noe", (NoeSanad ?? "").Trim());
        }

        /// <summary>Money balance of the account in one type code and kind of document.</summary>
        public double _a_G_GetMandeNagJoz(string KolNo, string CodeArz, string NoeSanad)
        {
            return _f_Mande("bedbesnag", "kol_no=@kol AND noe_arz=@arz AND noe_sanad=@noe", "@kol", (KolNo ?? "").Trim(), "@arz", (CodeArz ?? "").Trim(), "@noe", (NoeSanad ?? "").Trim());
        }

        /// <summary>Gold balance of a whole main account (first two characters) up to a date.</summary>
        public double _a_G_GetMandeKol2(string KolNo, string Date)
        {
            return _f_Mande("bedbesgns", "SUBSTRING(kol_no,1,2)=@kol AND date_sanad<=@date", "@kol", (KolNo ?? "").Trim(), "@date", (Date ?? "").Trim());
        }
        #endregion

        /// <summary>
        /// The rate the account's balances imply: money balance over gold balance, when the two lie
        /// on opposite sides (one بد, the other بس); otherwise 0. The balances come as magnitudes and
        /// the side labels carry the sign.
        /// </summary>
        public double _a_G_TestMazane(string KolNo, double MandeRial, double MandeGns, string TashkhisRial, string TashkhisGns, string CodeArz)
        {
            if (MandeGns == 0 || MandeRial == 0)
                return 0;
            if (TashkhisRial == TashkhisGns)
                return 0;
            return Math.Round(Math.Abs(MandeRial / MandeGns), 0);
        }

        #region editor
        public void _a_G_Insert(string KolNo, string Onvan, string us_id)
        {
            System.Data.SqlClient.SqlCommand cmd = _a_C_mydbPrm._a_G_Cmd(
                "INSERT INTO ONVJOZ (kol_no,onvan_hes,type_hesab) VALUES (@kol,@onv,@type)",
                "@kol", (KolNo ?? "").Trim(), "@onv", (Onvan ?? "").Trim(), "@type", "118");
            new _a_C_mydb()._a_G_Trans(cmd);
            new Admin.Users._a_C_Users_db()._a_G_InsertSvbg(us_id, " ثبت عنوان تفصیل" + KolNo + " با نام " + Onvan);
        }

        public void _a_G_Update(string KolNo, string Onvan, string us_id)
        {
            new _a_C_mydb()._a_G_Trans(_a_C_mydbPrm._a_G_Cmd("UPDATE ONVJOZ SET onvan_hes=@onv WHERE kol_no=@kol",
                "@onv", (Onvan ?? "").Trim(), "@kol", (KolNo ?? "").Trim()));
            new Admin.Users._a_C_Users_db()._a_G_InsertSvbg(us_id, " اصلاح عنوان تفصیل" + KolNo + " با نام " + Onvan);
        }

        /// <summary>
        /// Saves every field of the account editor (FrPopInsertOnv) on the account's ONVJOZ row:
        /// title, credit limits, days, percent, phones, comment, print-balance flag, fee, current
        /// and support accounts, types, e-mail, national and zip codes, address, status, picture,
        /// serial, dates and the partner's account, percent and fee.
        /// </summary>
        public void _a_G_UpdateHesab(string KolNo, string Onvan, double CrdGns, double CrdNag, int Rooz, double Darsad,
            string Comment, string TelMobile, string TelOffice, string TelHome, bool PrnMande, double Karmozd,
            double CrdGnsKol, double CrdNagKol, string JaryanNo, string TypeHesab, string Email, string TypeHesabKar,
            string SupportNo, string MeliNo, string ZipCode, string Address, int Status, string Pic, string Serial,
            string DateBirth, string DateMarrage, string PartnerNo, double PartnerPercent, double PartnerKarmozd, string us_id)
        {
            new _a_C_mydb()._a_G_Trans(_a_C_mydbPrm._a_G_Cmd(
                "UPDATE ONVJOZ SET onvan_hes=@onv,crd_gns=@gns,crd_nag=@nag,crd_rooz=@rooz,vazn=@darsad,sharh_hesab=@sharh," +
                "tel1=@mob,tel2=@office,tel3=@home,prn_mande=@prn,karmozd_mazad=@karmozd,crd_gns_kol=@gnskol,crd_nag_kol=@nagkol," +
                "jaryan_no=@jaryan,type_hesab=@type,EMAIL=@email,noe_hesab_kar=@noe,kol_no_support=@support,ir_code=@meli," +
                "zip_code=@zip,address=@address,status_hesab=@status,pic_hesab=@pic,serial_user=@serial,date_birth=@birth," +
                "date_marrage=@marrage,partner_acount_no=@partner,partner_percent=@ppercent,partner_karmozd=@pkarmozd WHERE kol_no=@kol",
                "@onv", (Onvan ?? "").Trim(), "@gns", CrdGns, "@nag", CrdNag, "@rooz", Rooz, "@darsad", Darsad,
                "@sharh", (Comment ?? "").Trim(), "@mob", (TelMobile ?? "").Trim(), "@office", (TelOffice ?? "").Trim(),
                "@home", (TelHome ?? "").Trim(), "@prn", PrnMande, "@karmozd", Karmozd, "@gnskol", CrdGnsKol, "@nagkol", CrdNagKol,
                "@jaryan", (JaryanNo ?? "").Trim(), "@type", (TypeHesab ?? "").Trim(), "@email", (Email ?? "").Trim(),
                "@noe", (TypeHesabKar ?? "").Trim(), "@support", (SupportNo ?? "").Trim(), "@meli", (MeliNo ?? "").Trim(),
                "@zip", (ZipCode ?? "").Trim(), "@address", (Address ?? "").Trim(), "@status", Status, "@pic", (Pic ?? "").Trim(),
                "@serial", (Serial ?? "").Trim(), "@birth", (DateBirth ?? "").Trim(), "@marrage", (DateMarrage ?? "").Trim(),
                "@partner", (PartnerNo ?? "").Trim(), "@ppercent", PartnerPercent, "@pkarmozd", PartnerKarmozd,
                "@kol", (KolNo ?? "").Trim()));
            new Admin.Users._a_C_Users_db()._a_G_InsertSvbg(us_id, " اصلاح مشخصات حساب تفصیل" + KolNo + " با نام " + Onvan);
        }

        public void _a_G_Delete(string KolNo, string Onvan, string us_id)
        {
            new _a_C_mydb()._a_G_Trans(_a_C_mydbPrm._a_G_Cmd("DELETE FROM ONVJOZ WHERE kol_no=@kol", "@kol", (KolNo ?? "").Trim()));
            new Admin.Users._a_C_Users_db()._a_G_InsertSvbg(us_id, " حذف عنوان تفصیل" + KolNo + " با نام " + Onvan);
        }

        /// <summary>Whether documents already post to the account (then it may not be deleted).</summary>
        public bool _a_G_isOnvJoz_Sanad(string KolNo)
        {
            return _f_Double("SELECT COUNT(*) FROM MOEIN WHERE kol_no=@kol", "@kol", (KolNo ?? "").Trim()) > 0;
        }

        /// <summary>Next free detail code under a main account: kol + 0001, or MAX + 1.</summary>
        public string _a_G_getID(string KolCode)
        {
            string max = _f_Scalar("SELECT MAX(kol_no) FROM ONVJOZ WHERE SUBSTRING(kol_no,1,2)=@kol", "@kol", (KolCode ?? "").Trim());
            long last;
            if (!long.TryParse(max, out last))
                return (KolCode ?? "").Trim() + "0001";
            return (last + 1).ToString();
        }
        #endregion
    }
}
