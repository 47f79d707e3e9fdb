using Telbelio.Classes.PUB.DB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    /// <summary>
    /// کلاسی برای مسائل دیتابیسی مربوط به چک ها
    /// </summary>
    public partial class _a_C_Cheques_db
    {
        private static string _a_G_Esc(string Value)
        {
            return Value == null ? null : Value.Replace("'", "''");
        }

        // موجودی برگشتی
        // کد کلی حسابداری
        #region Moujodi

        // موجودی عودتی چک های دریافتی
        // عودتی ها همه حساب ها بانک
        /// <summary>
        /// موجودی عودتی چک های دریافتی
        /// عودتی ها همه حساب ها بانک
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="Bank"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiOdatAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
            " AND mojod=1 AND cheks.bank='" + _a_G_Esc(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی عودتی چک های دریافتی
        // عودتی ها همه حساب ها جاری
        /// <summary>
        /// موجودی عودتی چک های دریافتی
        /// عودتی ها همه حساب ها جاری
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="Jari"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiOdatAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
            " AND mojod=1 AND cheks.Jari='" + _a_G_Esc(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی عودتی چک های دریافتی
        // عودتی ها کد حساب همه چک ها
        /// <summary>
        /// موجودی عودتی چک های دریافتی
        /// عودتی ها کد حساب همه چک ها
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="KolNo"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiOdatCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
            " AND mojod=1 AND kol_no='" + _a_G_Esc(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی عودتی چک های دریافتی
        // عودتی ها کد حساب شماره چک
        /// <summary>
        /// موجودی عودتی چک های دریافتی
        /// عودتی ها کد حساب شماره چک
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="KolNo"></param>
        /// <param name="ShoChek"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiOdatCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
            " AND mojod=1 AND kol_no='" + _a_G_Esc(KolNo) + "' AND cheques.sho_chek='" + _a_G_Esc(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی عودتی چک های دریافتی
        // عودتی ها کد حساب بانک
        /// <summary>
        /// موجودی عودتی چک های دریافتی
        /// عودتی ها کد حساب بانک
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="KolNo"></param>
        /// <param name="Bank"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiOdatCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
            " AND mojod=1 AND kol_no='" + _a_G_Esc(KolNo) + "' AND cheks.bank='" + _a_G_Esc(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی عودتی چک های دریافتی
        // عودتی ها کد حساب جاری
        /// <summary>
        /// موجودی عودتی چک های دریافتی
        /// عودتی ها کد حساب جاری
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="KolNo"></param>
        /// <param name="Jari"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiOdatCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
            " AND mojod=1 AND kol_no='" + _a_G_Esc(KolNo) + "' AND cheks.Jari='" + _a_G_Esc(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی عودتی چک های دریافتی
        // عودتی ها کد گروه همه چک ها
        /// <summary>
        /// موجودی عودتی چک های دریافتی
        /// عودتی ها کد گروه همه چک ها
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="KolNo"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiOdatCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
            " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_Esc(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی عودتی چک های دریافتی
        // عودتی ها کد گروه شماره چک
        /// <summary>
        /// موجودی عودتی چک های دریافتی
        /// عودتی ها کد گروه شماره چک
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="KolNo"></param>
        /// <param name="ShoChek"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiOdatCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
            " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_Esc(KolNo) + "' AND cheques.sho_chek='" + _a_G_Esc(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی عودتی چک های دریافتی
        // عودتی ها کد گروه بانک
        /// <summary>
        /// موجودی عودتی چک های دریافتی
        /// عودتی ها کد گروه بانک
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="KolNo"></param>
        /// <param name="Bank"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiOdatCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
            " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_Esc(KolNo) + "' AND cheks.bank='" + _a_G_Esc(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی عودتی چک های دریافتی
        // عودتی ها کد گروه جاری
        /// <summary>
        /// موجودی عودتی چک های دریافتی
        /// عودتی ها کد گروه جاری
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="KolNo"></param>
        /// <param name="Jari"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
            " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_Esc(KolNo) + "' AND cheks.Jari='" + _a_G_Esc(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی برگشتی چک های دریافتی
        // برگشتی ها همه حساب ها همه چک ها

        /// <summary>
        /// موجودی برگشتی چک های دریافتی
        /// برگشتی ها همه حساب ها همه چک ها
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
            " AND mojod=1 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی برگشتی چک های دریافتی
        // برگشتی ها همه حساب ها شماره چک
        /// <summary>
        /// موجودی برگشتی چک های دریافتی
        /// برگشتی ها همه حساب ها شماره چک 
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="ShoChek"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
            " AND mojod=1 AND cheques.sho_chek='" + _a_G_Esc(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی برگشتی چک های دریافتی
        // برگشتی ها همه حساب ها بانک
        /// <summary>
        /// موجودی برگشتی چک های دریافتی
        /// برگشتی ها همه حساب ها بانک
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="Bank"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
            " AND mojod=1 AND cheks.bank='" + _a_G_Esc(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی برگشتی چک های دریافتی
        // برگشتی ها همه حساب ها جاری
        /// <summary>
        /// موجودی برگشتی چک های دریافتی
        /// برگشتی ها همه حساب ها جاری
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="Jari"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiBargashtiAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
            " AND mojod=1 AND cheks.Jari='" + _a_G_Esc(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی برگشتی چک های دریافتی
        // برگشتی ها کد حساب همه چک ها
        /// <summary>
        /// موجودی برگشتی چک های دریافتی
        /// برگشتی ها کد حساب همه چک ها
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="KolNo"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiBargashtiCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
            " AND mojod=1 AND kol_no='" + _a_G_Esc(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی برگشتی چک های دریافتی
        // برگشتی ها کد حساب شماره چک
        /// <summary>
        /// موجودی برگشتی چک های دریافتی
        /// برگشتی ها کد حساب شماره چک
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="KolNo"></param>
        /// <param name="ShoChek"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiBargashtiCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
            " AND mojod=1 AND kol_no='" + _a_G_Esc(KolNo) + "' AND cheques.sho_chek='" + _a_G_Esc(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی برگشتی چک های دریافتی
        // برگشتی ها کد حساب بانک
        /// <summary>
        /// موجودی برگشتی چک های دریافتی
        /// برگشتی ها کد حساب بانک
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="KolNo"></param>
        /// <param name="Bank"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiBargashtiCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
            " AND mojod=1 AND kol_no='" + _a_G_Esc(KolNo) + "' AND cheks.bank='" + _a_G_Esc(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی برگشتی چک های دریافتی
        // برگشتی ها کد حساب جاری
        /// <summary>
        /// موجودی برگشتی چک های دریافتی
        /// برگشتی ها کد حساب جاری
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="KolNo"></param>
        /// <param name="Jari"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
            " AND mojod=1 AND kol_no='" + _a_G_Esc(KolNo) + "' AND cheks.Jari='" + _a_G_Esc(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی برگشتی چک های دریافتی
        // برگشتی ها کد گروه همه چک ها
        /// <summary>
        /// موجودی برگشتی چک های دریافتی
        /// برگشتی ها کد گروه همه چک ها
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="KolNo"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
            " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_Esc(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی برگشتی چک های دریافتی
        // برگشتی ها کد گروه شماره چک
        /// <summary>
        /// موجودی برگشتی چک های دریافتی
        /// برگشتی ها کد گروه شماره چک
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="KolNo"></param>
        /// <param name="ShoChek"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiBargashtiCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string ShoChek)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
            " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_Esc(KolNo) + "' AND cheques.sho_chek='" + _a_G_Esc(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی برگشتی چک های دریافتی
        // برگشتی ها کد گروه بانک
        /// <summary>
        /// موجودی برگشتی چک های دریافتی
        /// برگشتی ها کد گروه بانک
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="KolNo"></param>
        /// <param name="Bank"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiBargashtiCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Bank)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
            " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_Esc(KolNo) + "' AND cheks.bank='" + _a_G_Esc(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی برگشتی چک های دریافتی
        // برگشتی ها کد گروه جاری
        /// <summary>
        /// موجودی برگشتی چک های دریافتی
        /// برگشتی ها کد گروه جاری
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="KolNo"></param>
        /// <param name="Jari"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiBargashtiCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string KolNo, string Jari)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت' " +
            " AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_Esc(KolNo) + "' AND cheks.Jari='" + _a_G_Esc(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی وصولی چک های دریافتی
        // وصولی ها همه حساب ها همه چک ها
        /// <summary>
        /// موجودی وصولی چک های دریافتی
        /// وصولی ها همه حساب ها همه چک ها
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiVosoliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
            " AND mojod=1 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی وصولی چک های دریافتی
        // وصولی ها همه حساب ها شماره چک
        /// <summary>
        /// موجودی وصولی چک های دریافتی
        /// وصولی ها همه حساب ها شماره چک
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="ShoChek"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiVosoliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string ShoChek)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
            " AND mojod=1 AND cheques.sho_chek='" + _a_G_Esc(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی وصولی چک های دریافتی
        // وصولی ها همه حساب ها بانک
        /// <summary>
        /// موجودی وصولی چک های دریافتی
        /// وصولی ها همه حساب ها بانک
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="Bank"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Bank)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
            " AND mojod=1 AND cheks.bank='" + _a_G_Esc(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        // موجودی وصولی چک های دریافتی
        // وصولی ها همه حساب ها جاری
        /// <summary>
        /// موجودی وصولی چک های دریافتی
        /// وصولی ها همه حساب ها جاری
        /// </summary>
        /// <param name="DateSnd1"></param>
        /// <param name="DateSnd2"></param>
        /// <param name="DateSarresid1"></param>
        /// <param name="DateSarresid2"></param>
        /// <param name="myTable"></param>
        /// <param name="Jari"></param>
        /// <returns>myTable</returns>
        public DataTable _a_G_MojodAllKolNotMablaghDaryaftiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string Jari)
        {

            _o_cmd = new _a_C_mydb();
            string StrSql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques "
            + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_Esc(DateSnd1) + "' AND '" + _a_G_Esc(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_Esc(DateSarresid1) + "' AND '" + _a_G_Esc(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' " +
            " AND mojod=1 AND cheks.Jari='" + _a_G_Esc(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(StrSql, myTable); _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion

    }
}
