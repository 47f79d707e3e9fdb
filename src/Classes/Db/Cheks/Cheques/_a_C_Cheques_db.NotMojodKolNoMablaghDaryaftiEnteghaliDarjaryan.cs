using System.Data;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد حساب و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت در دریافت
        /// همه چکها
        /// جستجوی عادی
        /// همه چک ها 
        /// </summary>   
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiEnteghaliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' " +
                "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد حساب و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت در دریافت
        /// همه چک چکها
        /// شماره چک
        /// جستجوی عادی
        /// شماره چک 
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiEnteghaliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +
                "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد حساب و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت در دریافت
        /// همه چک چکها
        /// شماره چک
        /// جستجوی عادی
        /// بانک  
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiEnteghaliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +
                "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد حساب و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت در دریافت
        /// همه چک چکها
        /// شماره چک
        /// جستجوی عادی
        /// صاحب حساب
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiEnteghaliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +
                "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد گروه و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت در دریافت
        /// کد گروه
        /// همه چک ها
        /// جستجوی عادی
        /// همه چک چک ها
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiEnteghaliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' " +
                "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد گروه و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت در دریافت
        /// کد گروه
        /// همه چک چک ها
        /// شماره چک
        /// جستجوی عادی
        /// شماره چک 
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiEnteghaliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' " +
                "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد گروه و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت در دریافت
        /// کد گروه
        /// همه چک چک ها
        /// شماره چک
        /// جستجوی عادی
        /// بانک 
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiEnteghaliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' " +
                "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد گروه و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت در دریافت
        /// کد گروه
        /// همه چک چک ها
        /// شماره چک
        /// جستجوی عادی
        /// صاحب حساب 
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiEnteghaliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' " +
                "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد حساب و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت درجریان
        /// همه چکها
        /// همه چک ها
        /// جستجوی عادی
        /// همه چک چک ها 
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiDarjaryanAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0 " +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد حساب و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت درجریان
        /// همه چکها
        /// همه چک ها
        /// جستجوی عادی
        /// شماره چک 
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiDarjaryanAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0 " +
                " AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد حساب و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت درجریان
        /// همه چکها
        /// همه چک ها
        /// جستجوی عادی
        /// بانک 
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiDarjaryanAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0 " +
                " AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد حساب و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت درجریان
        /// همه چکها
        /// همه چک ها
        /// جستجوی عادی
        /// صاحب حساب 
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiDarjaryanAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0 " +
                " AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد حساب و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت درجریان
        /// کد حساب
        /// همه چک چک ها
        /// جستجوی عادی
        /// همه چک چک ها   
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiDarjaryanCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0 " +
                " AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد حساب و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت درجریان
        /// کد حساب
        /// همه چک چک ها
        /// جستجوی عادی
        /// شماره چک   
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiDarjaryanCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0 " +
                " AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد حساب و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت درجریان
        /// کد حساب
        /// همه چک چک ها
        /// جستجوی عادی
        /// بانک   
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiDarjaryanCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            var sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0 " +
                " AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد حساب و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت درجریان
        /// کد حساب
        /// همه چک چک ها
        /// جستجوی عادی
        /// صاحب حساب   
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiDarjaryanCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0 " +
                " AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد گروه و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت درجریان
        /// کد گروه
        /// همه چک چک ها
        /// جستجوی عادی
        /// همه چک چک ها  
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiDarjaryanCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد گروه و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت درجریان
        /// کد گروه
        /// همه چک چک ها
        /// جستجوی عادی
        /// شماره چک   
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiDarjaryanCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد گروه و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت درجریان
        /// کد گروه
        /// همه چک چک ها
        /// جستجوی عادی
        /// بانک   
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiDarjaryanCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها در جریان نشده 
        /// بر اساس کد گروه و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت درجریان
        /// کد گروه
        /// همه چک چک ها
        /// جستجوی عادی
        /// صاحب حساب   
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiDarjaryanCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها عودت شده 
        /// بر اساس کد حساب و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت در دریافت
        /// همه چکها
        /// همه چک ها
        /// جستجوی عادی
        /// همه چک چک ها 
        /// </summary>   
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiOdatAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0 " +
                "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// همه چکها عودت شده 
        /// بر اساس کد حساب و مبلغ و تاریخ صدور و تاریخ سررسید
        /// وضعیت در دریافت
        /// همه چکها
        /// همه چک ها
        /// جستجوی عادی
        /// شماره چک 
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghDaryaftiOdatAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlText(CheksKolNo) + "'  AND " +
                "(sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=0 " +
                " AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
