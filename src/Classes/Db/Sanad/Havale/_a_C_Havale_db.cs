/*
 * Reads and writes rows of the HAVALE table. _a_G_Insert and _a_G_Edit handle rows with
 * type_havale 'A'. The Tasvieh variants write type 'B' rows, which also carry block and ejare
 * values and an hDate1/hDate2/aDate range; the delete methods remove a row by havale_no. Each
 * insert, edit and delete first runs its SQL, then passes a Persian description of the row with
 * us_id to _a_C_Users_db._a_G_InsertSvbg. The list methods read VHAVALE, vTasvieh or HAVALE into a
 * DataTable the caller supplies, then apply _a_C_AriaGridList._a_g_SeprateColmn to chosen columns
 * by ordinal, and _a_G_ListTasviehNULL also prices proposed settlement rows from the caller's
 * rates.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;
using Telbelio.Classes.Db.Admin.Users;
using WelriBex;
using WelriBex.NormeLix.List;
using Telbelio;
using Telbelio.Menu.Utils;
namespace Telbelio.Classes.Db.Sanad.Havale
{
    /// <summary>
    /// No method here relies on another having run first: each one builds its own SQL text and
    /// opens its own _a_C_mydb helper.
    /// </summary>
    public class _a_C_Havale_db
    {
        /// <summary>
        /// Every method assigns a new _a_C_mydb here at its start and calls _a_G_Close on it before
        /// returning, so the field only holds the helper of the call in progress and calls on one
        /// instance must not overlap.
        /// </summary>
        Telbelio.Classes.PUB.DB._a_C_mydb _o_cmd;

        /// <summary>
        /// Backing value of _a_P_HesabNo; it stays -1 until a caller assigns one.
        /// </summary>
        int _HesabNo = -1;
        #region _P_HesabNo
        public int _a_P_HesabNo
        {
            get
            {
                return this._HesabNo;
            }
            set
            {
                this._HesabNo = value;
            }
        }
        #endregion

        /// <summary>
        /// Backing value of _a_p_NoeSanad; it stays empty until a caller assigns one.
        /// </summary>
        string _noeSanad = "";
        #region _NoeSanad
        public string _a_p_NoeSanad
        {
            get
            {
                return this._noeSanad;
            }
            set
            {
                this._noeSanad = value;
            }
        }
        #endregion

        string _us_id = "";

        bool _lk = false;

        public _a_C_Havale_db()
        {
        }

        public enum _OrderBy
        {
            نام, کد
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; null becomes an
        /// empty string. Numbers are concatenated unquoted; the amounts are written with the
        /// invariant culture, so a decimal point whatever the current culture.
        /// </summary>
        static string _a_G_SqlText(string value)
        {
            // Because null turns into an empty string, the SQL then carries the literal '' rather
            // than NULL, so a null Taraf is stored and later matched as ''.
            if (value == null)
                return "";
            // Example: it's becomes it''s, which SQL Server reads back as the single quote it
            // started with.
            return value.Replace("'", "''");
        }

        #region _a_g_Insert
        /// <summary>
        /// Adds one row and returns its new identity, or -1 when the returned text is not a number.
        /// HJamHazineFee fills havale_hazine_fee and HJamHazine fills havale_hazine_jam. HShomare,
        /// HKhFr and ShoSanad are appended as plain numbers with no quotes.
        /// </summary>
        public double _a_G_Insert(string HKolNo, string HKolOnv, string HCodeKala, string HKalaSharh, string HSharh, double HMeghdar, double HFee, double HJam, double HJamHazineFee, double HJamHazine, string HNoe, string HCodeNoe, double HShomare, int HKhFr, int ShoSanad, string HDate, string Taraf, string NoeKhFr, string us_id)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            SqlCommand myCmd = new SqlCommand();
            string returnValue = "-1";

            // type_havale is fixed to 'A' here; _a_G_Get2DateTasvieh takes its date range from
            // exactly these rows. The trailing SELECT @@IDENTITY runs in the same batch as the
            // INSERT, so the value read back belongs to this statement's connection.
            String mysql = "INSERT INTO HAVALE (havale_kol_no,havale_kol_onv,havale_code_kala,havale_kala_sharh,havale_sharh,havale_meghdar,havale_fee,havale_jam,havale_hazine_fee,havale_hazine_jam,havale_noe,havale_code_noe,havale_shomare,havale_kh_fr,sho_sanad,havale_date,taraf,type_havale,noe_kh_fr) " +
               "VALUES    ('" + _a_G_SqlText(HKolNo) + "','" + _a_G_SqlText(HKolOnv) + "','" + _a_G_SqlText(HCodeKala) + "','" + _a_G_SqlText(HKalaSharh) + "','" + _a_G_SqlText(HSharh) + "', " + HMeghdar.ToString(System.Globalization.CultureInfo.InvariantCulture) + " , " + HFee.ToString(System.Globalization.CultureInfo.InvariantCulture) + " , " + HJam.ToString(System.Globalization.CultureInfo.InvariantCulture) + " , " + HJamHazineFee.ToString(System.Globalization.CultureInfo.InvariantCulture) + " , " + HJamHazine.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ,'" + _a_G_SqlText(HNoe) + "','" + _a_G_SqlText(HCodeNoe) + "', " + HShomare + " , " + HKhFr + " , " + ShoSanad + ",'" +
                  _a_G_SqlText(HDate) + "','" + _a_G_SqlText(Taraf) + "','A','" + _a_G_SqlText(NoeKhFr) + "')  SELECT @@IDENTITY AS [@@IDENTITY]"
                  ;

            // The whole batch goes through _a_G_TransReturn and its result is kept as text. The
            // helper is then closed before logging, which goes through a separate _a_C_Users_db
            // object.
            returnValue = _o_cmd._a_G_TransReturn(mysql);
            _o_cmd._a_G_Close();


            string a_iSh = "";
            // The log text records the sanad number, date, HKolNo, item code and description,
            // quantity, fee, total, HJamHazine and HKhFr. Doubles in it are formatted with the
            // current culture.
            a_iSh = " ثبت ریز فاکتور " + ShoSanad +
            " تاریخ " + HDate + " به نام " + HKolNo + " باکالا " + HCodeKala + " " + HKalaSharh +
            " حواله مقدار " + HMeghdar + "نرخ " + HFee + "جمع " + HJam + " کارمزد " + HJamHazine + "نوع حواله " + HKhFr;
            _a_C_Users_db _o_UDB = new _a_C_Users_db();

            // The entry is written whatever value came back from the insert, so it is logged even
            // when the method goes on to return -1.
            _o_UDB._a_G_InsertSvbg(us_id, a_iSh);


            try
            {
                return Convert.ToDouble(returnValue);
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// Inserts a type B settlement row. DateTasvieh fills havale_date, and
        /// isTasvieh is written as the text 'True' or 'False', which the bit column takes.
        /// </summary>
        public double _a_G_InsertTasvieh(string HKolNo, string HKolOnv, string HCodeKala, string HKalaSharh, string HSharh, double HMeghdar, double HFee, double HJam,  string HNoe, string HCodeNoe, double HShomare, int HKhFr, int ShoSanad, string DateTasvieh,  double BlockFee, double BlockJam, double EjareFee, double EjareJam, string Taraf, bool isTasvieh, string HDate1, string HDate2, string AtiDate, string us_id)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            SqlCommand myCmd = new SqlCommand();
            string returnValue = "-1";

            // Compared with _a_G_Insert, the column list drops havale_hazine_fee,
            // havale_hazine_jam and noe_kh_fr and adds block_fee, block_jam, ejare_fee, ejare_jam
            // and tik_tasvieh. It also adds the hDate1, hDate2 and aDate texts, the range that
            // _a_G_isTasvieh and _a_G_isDateBetweenTasvieh look up in vTasvieh. HShomare, HKhFr
            // and ShoSanad are appended unquoted as in _a_G_Insert.
            String mysql = "INSERT INTO HAVALE (havale_kol_no,havale_kol_onv,havale_code_kala,havale_kala_sharh,havale_sharh,havale_meghdar,havale_fee,havale_jam,havale_noe,havale_code_noe,havale_shomare,havale_kh_fr,sho_sanad,havale_date,block_fee,block_jam,ejare_fee,ejare_jam,taraf,type_havale,tik_tasvieh,hDate1,hDate2,aDate) " +
               "VALUES    ('" + _a_G_SqlText(HKolNo) + "','" + _a_G_SqlText(HKolOnv) + "','" + _a_G_SqlText(HCodeKala) + "','" + _a_G_SqlText(HKalaSharh) + "','" + _a_G_SqlText(HSharh) + "', " + HMeghdar.ToString(System.Globalization.CultureInfo.InvariantCulture) + " , " + HFee.ToString(System.Globalization.CultureInfo.InvariantCulture) + " , " + HJam.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ,'" + _a_G_SqlText(HNoe) + "','" + _a_G_SqlText(HCodeNoe) + "', " + HShomare + " , " + HKhFr + " , " + ShoSanad + ",'" +
                  _a_G_SqlText(DateTasvieh) + "', " + BlockFee.ToString(System.Globalization.CultureInfo.InvariantCulture) + " , " + BlockJam.ToString(System.Globalization.CultureInfo.InvariantCulture) + " , " + EjareFee.ToString(System.Globalization.CultureInfo.InvariantCulture) + " , " + EjareJam.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ,'" + _a_G_SqlText(Taraf) + "','B','" + isTasvieh.ToString() + "','" + _a_G_SqlText(HDate1) + "','" + _a_G_SqlText(HDate2) + "','" + _a_G_SqlText(AtiDate) + "')  SELECT @@IDENTITY AS [@@IDENTITY]"
                  ;

            // Same execution as in _a_G_Insert: the batch result is kept as text and the helper is
            // closed before logging.
            returnValue = _o_cmd._a_G_TransReturn(mysql);
            _o_cmd._a_G_Close();


            string a_iSh = "";
            // Unlike the edit and delete texts for settlement rows, this one leaves out the block
            // and ejare amounts.
            a_iSh = " ثبت ریز فاکتور " + ShoSanad +
            " تاریخ " + DateTasvieh + " به نام " + HKolNo + " باکالا " + HCodeKala + " " + HKalaSharh +
            " تسویه حواله مقدار " + HMeghdar + "نرخ " + HFee + "جمع " + HJam + " کارمزد نوع حواله " + HKhFr;
            _a_C_Users_db _o_UDB = new _a_C_Users_db();

            _o_UDB._a_G_InsertSvbg(us_id, a_iSh);


            try
            {
                // Same conversion as _a_G_Insert: the identity text as a number, or -1 when it
                // does not parse.
                return Convert.ToDouble(returnValue);
            }
            catch
            {
                return -1;
            }
        }

        #endregion

        #region _a_g_Edit
        /// <summary>
        /// Rewrites the value columns of the row whose havale_no equals HNO. type_havale is not in
        /// the SET list, so the row keeps the type it was inserted with. If no row has that
        /// havale_no, nothing changes, yet the log entry is still written.
        /// </summary>
        public void _a_G_Edit(double HNO, string HKolNo, string HKolOnv, string HCodeKala, string HKalaSharh, string HSharh, double HMeghdar, double HFee, double HJam, double HJamHazineFee, double HJamHazine, string HNoe, string HCodeNoe, double HShomare, int HKhFr, int ShoSanad, string HDate, string Taraf, string NoeKhFr, string us_id)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            // sho_sanad and havale_shomare are rewritten along with the amounts, so an edit can
            // move a row to another sanad number.
            string mysql = "UPDATE HAVALE SET sho_sanad=" + ShoSanad +
                 ",havale_kol_no='" + _a_G_SqlText(HKolNo) + "',havale_kol_onv='" + _a_G_SqlText(HKolOnv) +
                 "',havale_code_kala='" + _a_G_SqlText(HCodeKala) + "',havale_kala_sharh='" + _a_G_SqlText(HKalaSharh) +
                 "',havale_sharh='" + _a_G_SqlText(HSharh) + "',havale_meghdar= " + HMeghdar.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                 " ,havale_fee= " + HFee.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ,havale_jam= " + HJam.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                 " ,havale_hazine_fee= " + HJamHazineFee.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ,havale_hazine_jam= " + HJamHazine.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                 ",havale_noe='" + _a_G_SqlText(HNoe) + "',havale_code_noe='" + _a_G_SqlText(HCodeNoe) + "',havale_shomare=" + HShomare +
                 ",havale_kh_fr=" + HKhFr + ",havale_date='" +
                 _a_G_SqlText(HDate) + "',noe_kh_fr='" + _a_G_SqlText(NoeKhFr) +
              "' WHERE havale_no=" + HNO;

            // _a_G_Trans is called here rather than _a_G_TransReturn, since an UPDATE has no
            // identity to hand back.
            _o_cmd._a_G_Trans(mysql);
            _o_cmd._a_G_Close();



            string a_iSh = "";
            // Same log layout as the insert, but the text opens with the edit wording and uses the
            // values passed in, not the ones the row held before.
            a_iSh = " اصلاح ریز فاکتور " + ShoSanad +
            " تاریخ " + HDate + " به نام " + HKolNo + " باکالا " + HCodeKala + " " + HKalaSharh +
            " حواله مقدار " + HMeghdar + "نرخ " + HFee + "جمع " + HJam + " کارمزد " + HJamHazine + "نوع حواله " + HKhFr;

            _a_C_Users_db _o_UDB = new _a_C_Users_db();
            _o_UDB._a_G_InsertSvbg(us_id, a_iSh);
        }

        /// <summary>
        /// Type B counterpart of _a_G_Edit. It also rewrites the block and ejare values, taraf,
        /// tik_tasvieh (written as 'True' or 'False') and the hDate1, hDate2 and aDate range, and
        /// DateTasvieh goes into havale_date.
        /// </summary>
        public void _a_G_EditTasvieh(double HNO, string HKolNo, string HKolOnv, string HCodeKala, string HKalaSharh, string HSharh, double HMeghdar, double HFee, double HJam,  string HNoe, string HCodeNoe, double HShomare, int HKhFr, int ShoSanad, string DateTasvieh, double BlockFee, double BlockJam, double EjareFee, double EjareJam, string Taraf, bool isTasvieh, string HDate1, string HDate2, string AtiDate, string us_id)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mysql = "UPDATE HAVALE SET sho_sanad=" + ShoSanad +
                 ",havale_kol_no='" + _a_G_SqlText(HKolNo) + "',havale_kol_onv='" + _a_G_SqlText(HKolOnv) +"',havale_code_kala='" + _a_G_SqlText(HCodeKala) + "',havale_kala_sharh='" + _a_G_SqlText(HKalaSharh) +"',havale_sharh='" + _a_G_SqlText(HSharh) + "',havale_meghdar= " + HMeghdar.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                 " ,havale_fee= " + HFee.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ,havale_jam= " + HJam.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ,havale_noe='" + _a_G_SqlText(HNoe) + "',havale_code_noe='" + _a_G_SqlText(HCodeNoe) + "',havale_shomare=" + HShomare +
                 ",havale_kh_fr=" + HKhFr + ",havale_date='" + _a_G_SqlText(DateTasvieh) +
                 "',block_fee = " + BlockFee.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ,block_jam = " + BlockJam.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ,ejare_fee = " + EjareFee.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ,ejare_jam = " + EjareJam.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ,taraf = '"
                 + _a_G_SqlText(Taraf) + "',tik_tasvieh='" + isTasvieh.ToString() + "',hDate1='" + _a_G_SqlText(HDate1) + "',hDate2='" + _a_G_SqlText(HDate2) + "',aDate='" + _a_G_SqlText(AtiDate) +
              "' WHERE havale_no=" + HNO;

            _o_cmd._a_G_Trans(mysql);
            _o_cmd._a_G_Close();



            string a_iSh = "";
            // For settlement rows, the log records BlockJam and EjareJam in place of the hazine
            // amount.
            a_iSh = " اصلاح ریز فاکتور " + ShoSanad +
            " تاریخ " + DateTasvieh + " به نام " + HKolNo + " باکالا " + HCodeKala + " " + HKalaSharh +
            " تسویه مقدار " + HMeghdar + "نرخ " + HFee + "جمع " + HJam + " بلوکه " + BlockJam + " اجاره " + EjareJam + "نوع تسویه " + HKhFr;

            _a_C_Users_db _o_UDB = new _a_C_Users_db();
            _o_UDB._a_G_InsertSvbg(us_id, a_iSh);
        }

        #endregion

        #region _a_g_Update
        /// <summary>
        /// Adds AddNumber to sho_sanad on every HAVALE row, since there is no WHERE clause; for
        /// example 7 becomes 107 when AddNumber is 100. Nothing is logged.
        /// </summary>
        public void _a_G_UpdateAddAllShoSanad(double AddNumber)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mysql = "UPDATE HAVALE SET  sho_sanad=sho_sanad+" + AddNumber;
            _o_cmd._a_G_Trans(mysql);
            _o_cmd._a_G_Close();
        }

        /// <summary>
        /// Moves every row whose sho_sanad is OldSanad to NewSanad. Rows already at NewSanad are
        /// left alone, so afterwards both groups share that number; with no row at OldSanad nothing
        /// changes. Nothing is logged.
        /// </summary>
        public void _a_G_UpdateShoSanad1ToShoSanad2(double OldSanad, double NewSanad)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mysql = "UPDATE HAVALE SET  sho_sanad=" + NewSanad + " WHERE sho_sanad=" + OldSanad;
            _o_cmd._a_G_Trans(mysql);
            _o_cmd._a_G_Close();
        }
        #endregion

        #region _a_g_Delete
        /// <summary>
        /// Deletes the row whose havale_no equals HNO. The other arguments only feed the log text,
        /// so they must describe that row for the entry to match it. The entry is written even when
        /// no row matched.
        /// </summary>
        public void _a_G_Delete(double HNO, string HKolNo, string HKolOnv, string HCodeKala, string HKalaSharh, string HSharh, double HMeghdar, double HFee, double HJam, double HJamHazineFee, double HJamHazine, string HNoe, string HCodeNoe, double HShomare, int HKhFr, int ShoSanad, string HDate, string us_id)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mysql = "DELETE FROM HAVALE WHERE havale_no=" + HNO;
            _o_cmd._a_G_Trans(mysql);
            _o_cmd._a_G_Close();



            string a_iSh = "";
            a_iSh = " حذف ریز فاکتور " + ShoSanad +
            " تاریخ " + HDate + " به نام " + HKolNo + " باکالا " + HCodeKala + " " + HKalaSharh +
            " حواله مقدار " + HMeghdar + "نرخ " + HFee + "جمع " + HJam + " کارمزد " + HJamHazine + "نوع حواله " + HKhFr;


            _a_C_Users_db _o_UDB = new _a_C_Users_db();
            _o_UDB._a_G_InsertSvbg(us_id, a_iSh);
        }

        /// <summary>
        /// Settlement counterpart of _a_G_Delete: it removes the row by HNO alone, and the block
        /// and ejare arguments only appear in the log text.
        /// </summary>
        public void _a_G_DeleteTasvieh(double HNO, string HKolNo, string HKolOnv, string HCodeKala, string HKalaSharh, string HSharh, double HMeghdar, double HFee, double HJam,  string HNoe, string HCodeNoe, double HShomare, int HKhFr, int ShoSanad, string HDate,double BlockFee,double BlockJam,double EjareFee,double EjareJam, string us_id)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mysql = "DELETE FROM HAVALE WHERE havale_no=" + HNO;
            _o_cmd._a_G_Trans(mysql);
            _o_cmd._a_G_Close();



            string a_iSh = "";
            a_iSh = " حذف ریز فاکتور " + ShoSanad +
            " تاریخ " + HDate + " به نام " + HKolNo + " باکالا " + HCodeKala + " " + HKalaSharh +
            " تسویه مقدار " + HMeghdar + "نرخ " + HFee + "جمع " + HJam + " بلوکه " + BlockJam + " اجاره " + EjareJam + "نوع نسویه " + HKhFr;


            _a_C_Users_db _o_UDB = new _a_C_Users_db();
            _o_UDB._a_G_InsertSvbg(us_id, a_iSh);
        }
        #endregion

        #region _a_g_List
        /// <summary>
        /// Fills myTable with VHAVALE rows whose KH or FR date equals myDate, whose havale_code_noe
        /// on either side equals code, and whose taraf matches, ordered by havale_no. NoeKhFr
        /// decides which noe_kh_fr values are taken.
        /// </summary>
        public DataTable _a_G_ListHavale(string myDate, DataTable myTable, string code, string Taraf, string NoeKhFr)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mysql = "";


            // An exact comparison. Only the text حواله takes rows where noe_kh_fr is NULL, empty
            // or حواله; any other value, null included, falls to the else branch.
            if (NoeKhFr == "حواله")
            {
                // Only this branch wraps havale_meghdar_KH and havale_meghdar_FR in
                // CONVERT(NUMERIC(12,0), …), so quantities come back with no decimal places. The
                // aliases keep the column names unchanged.
                mysql = "SELECT havale_no,havale_kh_fr,havale_kol_no_KH ,havale_kol_onv_KH,havale_code_kala_KH,havale_kala_sharh_KH,havale_sharh_KH,CONVERT(NUMERIC(12,0),havale_meghdar_KH) 'havale_meghdar_KH',havale_fee_KH,havale_jam_KH,havale_noe_KH,havale_code_noe_KH,havale_shomare_KH,sho_sanad_KH,havale_date_KH,havale_kol_no_FR ,havale_kol_onv_FR,havale_code_kala_FR,havale_kala_sharh_FR,havale_sharh_FR,CONVERT(NUMERIC(12,0),havale_meghdar_FR) 'havale_meghdar_FR',havale_fee_FR,havale_jam_FR,havale_noe_FR,havale_code_noe_FR,havale_shomare_FR,sho_sanad_FR,havale_date_FR,havale_hazine_fee_KH,havale_hazine_jam_KH FROM VHAVALE " +
                   "WHERE (havale_date_KH='" + _a_G_SqlText(myDate) + "' OR havale_date_FR='" + _a_G_SqlText(myDate) + "') AND (havale_code_noe_KH='" + _a_G_SqlText(code) + "' OR havale_code_noe_FR='" + _a_G_SqlText(code) + "') AND (noe_kh_fr IS NULL OR noe_kh_fr='' OR noe_kh_fr='حواله') AND taraf='" + _a_G_SqlText(Taraf) + "' ORDER BY havale_no";
            }
            else
            {
                // The two literals are one word written with the Arabic and with the Persian final
                // yeh, so rows stored with either spelling match.
                mysql = "SELECT havale_no,havale_kh_fr,havale_kol_no_KH ,havale_kol_onv_KH,havale_code_kala_KH,havale_kala_sharh_KH,havale_sharh_KH,havale_meghdar_KH,havale_fee_KH,havale_jam_KH,havale_noe_KH,havale_code_noe_KH,havale_shomare_KH,sho_sanad_KH,havale_date_KH,havale_kol_no_FR ,havale_kol_onv_FR,havale_code_kala_FR,havale_kala_sharh_FR,havale_sharh_FR,havale_meghdar_FR,havale_fee_FR,havale_jam_FR,havale_noe_FR,havale_code_noe_FR,havale_shomare_FR,sho_sanad_FR,havale_date_FR,havale_hazine_fee_KH,havale_hazine_jam_KH FROM VHAVALE " +
                   "WHERE (havale_date_KH='" + _a_G_SqlText(myDate) + "' OR havale_date_FR='" + _a_G_SqlText(myDate) + "') AND (havale_code_noe_KH='" + _a_G_SqlText(code) + "' OR havale_code_noe_FR='" + _a_G_SqlText(code) + "') AND (noe_kh_fr='نقدي' OR noe_kh_fr='نقدی') AND taraf='" + _a_G_SqlText(Taraf) + "' ORDER BY havale_no";
            }

            // Rows go into the caller's table. The ordinals below assume its columns are in this
            // select order.
            _o_cmd._a_G_selectReader(mysql, myTable);
            _o_cmd._a_G_Close();


            ///ثبت کاما        
            _a_C_AriaGridList _o_GridL = new _a_C_AriaGridList();
            // In the select order above, ordinals 8 and 9 are havale_fee_KH and havale_jam_KH, and
            // 21 and 22 are havale_fee_FR and havale_jam_FR. Each call passes a single column.
            _o_GridL._a_g_SeprateColmn(myTable, new int[] {8});
            _o_GridL._a_g_SeprateColmn(myTable, new int[] {9});

            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 21 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 22 });



            return myTable;
        }

        /// <summary>
        /// Every selected column is a constant, so the query yields one identical row for each
        /// HAVALE row whose havale_kh_fr is -1, and none when there is no such row. The names and
        /// order of the columns match _a_G_ListTasviehNULL and _a_G_ListTasvieh, so the table gets
        /// the layout their ordinals expect.
        /// </summary>
        public DataTable _a_G_ListTasviehNoData(DataTable myTable)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            // The date columns get '0000/01/01', and havale_noe is 2 on the KH side and 3 on the
            // FR side; _a_G_ListTasviehNULL selects the same constants.
            string mysql = "SELECT 0 'tik_tasvieh',-1 'havale_no',0 'havale_kh_fr','' 'havale_kol_no_KH','' 'havale_kol_onv_KH','' 'havale_code_kala_KH','' 'havale_kala_sharh_KH','' 'havale_sharh_KH',0 'havale_meghdar_KH',0 'havale_fee_KH',0 'havale_jam_KH',0 'block_fee_KH',0 'block_jam_KH',0 'ejare_fee_KH',0 'ejare_jam_KH',2 'havale_noe_KH',0 'havale_code_noe_KH',0 'havale_shomare_KH',0 'sho_sanad_KH','0000/01/01' 'havale_date_KH',                            '' 'havale_kol_no_FR','' 'havale_kol_onv_FR','' 'havale_code_kala_FR','' 'havale_kala_sharh_FR','' 'havale_sharh_FR',0 'havale_meghdar_FR',0 'havale_fee_FR',0 'havale_jam_FR',0 'block_fee_FR',0 'block_jam_FR',0 'ejare_fee_FR',0 'ejare_jam_FR',3 'havale_noe_FR',0 'havale_code_noe_FR',0 'havale_shomare_FR',0 'sho_sanad_FR','0000/01/01' 'havale_date_FR' " +
              "FROM HAVALE WHERE havale_kh_fr=-1";

            _o_cmd._a_G_selectReader(mysql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// Builds proposed settlement rows for one item code and taraf between myDate1 and myDate2,
        /// and prices them with FeeTasvieh and FeeBlock. Each row has havale_no -1 and tik_tasvieh
        /// 0. A row carries either a KH side (havale_kh_fr 0) or an FR side (havale_kh_fr 1); the
        /// other side is left blank with zero amounts.
        /// </summary>
        public DataTable _a_G_ListTasviehNULL(string myDate1, string myDate2, DataTable myTable,double FeeTasvieh,double FeeBlock,string KhEjareFrBlock, string code, string Taraf)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            // kh_fr 0 and kh_fr 1 quantities are summed per havale_kol_no, havale_kol_onv and
            // havale_code_kala over the inclusive BETWEEN range. meghdar_kh − meghdar_fr is then
            // taken on each UNION row without regrouping. So a party with kh_fr 0 amounts 3 and 2
            // and a kh_fr 1 amount 4 yields a KH row of 5 and, through meghdar * -1, an FR row of
            // 4. Sums of 0 are dropped by the meghdar > 0 and meghdar < 0 filters.
            string mysql = "" +
                "SELECT 0 'tik_tasvieh',-1 'havale_no',havale_kh_fr,havale_kol_no_KH,havale_kol_onv_KH,havale_code_kala_KH,'' 'havale_kala_sharh_KH','' 'havale_sharh_KH',meghdar_kh 'havale_meghdar_KH',0 'havale_fee_KH',0 'havale_jam_KH',0 'block_fee_KH',0 'block_jam_KH',0 'ejare_fee_KH',0 'ejare_jam_KH',2 'havale_noe_KH',0 'havale_code_noe_KH',0 'havale_shomare_KH',0 'sho_sanad_KH','0000/01/01' 'havale_date_KH', " +
                "                            havale_kol_no_FR,havale_kol_onv_FR,havale_code_kala_FR,'' 'havale_kala_sharh_FR','' 'havale_sharh_FR',meghdar_fr 'havale_meghdar_FR',0 'havale_fee_FR',0 'havale_jam_FR',0 'block_fee_FR',0 'block_jam_FR',0 'ejare_fee_FR',0 'ejare_jam_FR',3 'havale_noe_FR',0 'havale_code_noe_FR',0 'havale_shomare_FR',0 'sho_sanad_FR','0000/01/01' 'havale_date_FR' " +
                "FROM(SELECT  0 'havale_kh_fr', havale_kol_no 'havale_kol_no_kh', havale_kol_onv 'havale_kol_onv_kh', havale_code_kala 'havale_code_kala_kh', meghdar 'meghdar_kh', '' 'havale_kol_no_fr', '' 'havale_kol_onv_fr', '' 'havale_code_kala_fr', 0 'meghdar_fr'        FROM(SELECT havale_kol_no, havale_kol_onv, havale_code_kala, (meghdar_kh - meghdar_fr)'meghdar'                FROM(SELECT havale_kol_no, havale_kol_onv, havale_code_kala, SUM(havale_meghdar) 'meghdar_kh', 0 'meghdar_fr'                      FROM HAVALE                        WHERE havale_kh_fr = 0 AND taraf='" + _a_G_SqlText(Taraf) + "' AND  havale_code_kala='" + _a_G_SqlText(code) + "' AND (havale_date BETWEEN '" + _a_G_SqlText(myDate1) + "' AND '" + _a_G_SqlText(myDate2) + "')                        GROUP BY havale_kol_no, havale_kol_onv, havale_code_kala " +
                "                         UNION " +
                "                         SELECT havale_kol_no, havale_kol_onv, havale_code_kala, 0'meghdar_kh', SUM(havale_meghdar) 'meghdar_fr'                        FROM HAVALE                        WHERE havale_kh_fr = 1 AND taraf='" + _a_G_SqlText(Taraf) + "' AND havale_code_kala='" + _a_G_SqlText(code) + "' AND (havale_date BETWEEN '" + _a_G_SqlText(myDate1) + "' AND '" + _a_G_SqlText(myDate2) + "')                        GROUP BY havale_kol_no, havale_kol_onv, havale_code_kala) AS ListKhFr) AS ListMandeKhFr1        WHERE meghdar > 0 " +
                "         UNION " +
                "         SELECT 1 'havale_kh_fr', '' 'havale_kol_no_kh', '' 'havale_kol_onv_kh', '' 'havale_code_kala_kh', 0 'meghdar_kh', havale_kol_no 'havale_kol_no_fr', havale_kol_onv 'havale_kol_onv_fr', havale_code_kala 'havale_code_kala_fr', meghdar * -1 'meghdar_fr'        FROM(SELECT havale_kol_no, havale_kol_onv, havale_code_kala, (meghdar_kh - meghdar_fr)'meghdar'                 FROM(SELECT havale_kol_no, havale_kol_onv, havale_code_kala, SUM(havale_meghdar) 'meghdar_kh', 0 'meghdar_fr'                        FROM HAVALE                        WHERE havale_kh_fr = 0 AND taraf='" + _a_G_SqlText(Taraf) + "' AND  havale_code_kala='" + _a_G_SqlText(code) + "' AND (havale_date BETWEEN '" + _a_G_SqlText(myDate1) + "' AND '" + _a_G_SqlText(myDate2) + "')                        GROUP BY havale_kol_no, havale_kol_onv, havale_code_kala " +
                "                         UNION " +
                "                         SELECT havale_kol_no, havale_kol_onv, havale_code_kala, 0'meghdar_kh', SUM(havale_meghdar) 'meghdar_fr'                        FROM HAVALE                        WHERE havale_kh_fr = 1 AND taraf='" + _a_G_SqlText(Taraf) + "' AND havale_code_kala='" + _a_G_SqlText(code) + "' AND (havale_date BETWEEN '" + _a_G_SqlText(myDate1) + "' AND '" + _a_G_SqlText(myDate2) + "')                        GROUP BY havale_kol_no, havale_kol_onv, havale_code_kala) AS ListKhFr) AS ListMandeKhFr2        WHERE meghdar < 0) AS ListNull ";

            // The query fills the caller's table first; the loop below then overwrites the zero
            // fee, jam, block and ejare cells in place, by ordinal.
            _o_cmd._a_G_selectReader(mysql, myTable);
            _o_cmd._a_G_Close();

            // Reused across rows. CodeNoeKH holds the item code (havale_code_kala) of whichever
            // side is being priced.
            double Meghdar = 0;
            double Fee = 0;
            string CodeNoeKH = "NULL";
            // The amounts are read raw here, before _a_g_SeprateColmn is applied to any column
            // further down.
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                // An exception anywhere in a row goes to the empty catch. Cells already written
                // keep their new values, the rest keep the selected zeros, and the loop moves on
                // to the next row.
                try
                {
                    //----------------KH
                    CodeNoeKH = myTable.Rows[i][5].ToString();
                    // Column 8 is havale_meghdar_KH and column 5, read just above, is
                    // havale_code_kala_KH. For an FR row the quantity is 0, so the KH pricing is
                    // skipped.
                    Meghdar = Convert.ToDouble(myTable.Rows[i][8].ToString().Trim());

                    if (Meghdar > 0)
                    {
                        // Code "150" scales the quantity by 100. With Meghdar 3 and FeeTasvieh 2,
                        // the value passed to _a_G_RoundMablagh is 2 × 300 = 600, rounded as
                        // FrParameters._isNotRounding directs.
                        if (CodeNoeKH == "150")
                        {

                            myTable.Rows[i][9] = FeeTasvieh;
                            // Columns 9 and 10 are havale_fee_KH and havale_jam_KH; the fee cell
                            // gets the rate itself and the jam cell the rounded product.
                            myTable.Rows[i][10] = new AriaFormat()._a_G_RoundMablagh(FeeTasvieh * (Meghdar * 100), FrParameters._isNotRounding,false);

                            // On the KH side, "KhFr" puts FeeBlock and its amount into the ejare
                            // columns (13, 14) and zeroes the block columns (11, 12); "FrKh" does
                            // the reverse. Any other value leaves all four at the selected zeros.
                            if (KhEjareFrBlock == "KhFr")
                            {
                                myTable.Rows[i][11] = 0;
                                myTable.Rows[i][12] = 0;

                                myTable.Rows[i][13] = FeeBlock;
                                myTable.Rows[i][14] = new AriaFormat()._a_G_RoundMablagh(FeeBlock * (Meghdar * 100), FrParameters._isNotRounding,false);
                            }
                            else if (KhEjareFrBlock == "FrKh")
                            {

                                myTable.Rows[i][11] = FeeBlock;
                                myTable.Rows[i][12] = new AriaFormat()._a_G_RoundMablagh(FeeBlock * (Meghdar * 100), FrParameters._isNotRounding,false);
                                myTable.Rows[i][13] = 0;
                                myTable.Rows[i][14] = 0;
                            }

                        }
                        else if (CodeNoeKH == "118")
                        {

                            myTable.Rows[i][9] = FeeTasvieh;
                            // For code "118" the factor is Meghdar × 1000 × 750 / _ayarMabna /
                            // 4.6083 × _ayarMabna / 705. _ayarMabna is divided out and multiplied
                            // back, so while it is non-zero it changes the result only through
                            // floating-point rounding.
                            myTable.Rows[i][10] = new AriaFormat()._a_G_RoundMablagh(FeeTasvieh * (Meghdar * 1000 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding,false);
                            if (KhEjareFrBlock == "KhFr")
                            {
                                myTable.Rows[i][11] = 0;
                                myTable.Rows[i][12] = 0;

                                myTable.Rows[i][13] = FeeBlock;
                                myTable.Rows[i][14] = new AriaFormat()._a_G_RoundMablagh(FeeBlock * (Meghdar * 1000 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding,false);
                            }
                            else if (KhEjareFrBlock == "FrKh")
                            {

                                myTable.Rows[i][11] = FeeBlock;
                                myTable.Rows[i][12] = new AriaFormat()._a_G_RoundMablagh(FeeBlock * (Meghdar * 1000 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding,false);
                                myTable.Rows[i][13] = 0;
                                myTable.Rows[i][14] = 0;
                            }
                        }
                        else
                        {

                            myTable.Rows[i][9] = FeeTasvieh;
                            // Any other code scales by 1000: Meghdar 3 with FeeTasvieh 2 gives 2 ×
                            // 3000 = 6000 before rounding.
                            myTable.Rows[i][10] = new AriaFormat()._a_G_RoundMablagh(FeeTasvieh * (Meghdar * 1000), FrParameters._isNotRounding,false);

                            if (KhEjareFrBlock == "KhFr")
                            {
                                myTable.Rows[i][11] = 0;
                                myTable.Rows[i][12] = 0;

                                myTable.Rows[i][13] = FeeBlock;
                                myTable.Rows[i][14] = new AriaFormat()._a_G_RoundMablagh(FeeBlock * (Meghdar * 1000), FrParameters._isNotRounding,false);
                            }
                            else if (KhEjareFrBlock == "FrKh")
                            {

                                myTable.Rows[i][11] = FeeBlock;
                                myTable.Rows[i][12] = new AriaFormat()._a_G_RoundMablagh(FeeBlock * (Meghdar * 1000), FrParameters._isNotRounding,false);
                                myTable.Rows[i][13] = 0;
                                myTable.Rows[i][14] = 0;
                            }
                        }
                    }

                    //----------------FR

                    CodeNoeKH = myTable.Rows[i][22].ToString();
                    // Column 22, read just above, is havale_code_kala_FR, and column 25 is
                    // havale_meghdar_FR, already made positive by the query's meghdar * -1. For a
                    // KH row it is 0, so this side is skipped.
                    Meghdar = Convert.ToDouble(myTable.Rows[i][25].ToString().Trim());

                    if (Meghdar > 0)
                    {

                        // Same per-code scaling as the KH side, written to 26 and 27, the FR fee
                        // and jam.
                        if (CodeNoeKH == "150")
                        {

                            myTable.Rows[i][26] = FeeTasvieh;
                            myTable.Rows[i][27] = new AriaFormat()._a_G_RoundMablagh(FeeTasvieh * (Meghdar * 100), FrParameters._isNotRounding,false);
                            // The FR side swaps the KH mapping: "KhFr" fills block (28, 29) and
                            // zeroes ejare (30, 31), while "FrKh" fills ejare and zeroes block.
                            if (KhEjareFrBlock == "KhFr")
                            {

                                myTable.Rows[i][28] = FeeBlock;
                                myTable.Rows[i][29] = new AriaFormat()._a_G_RoundMablagh(FeeBlock * (Meghdar * 100), FrParameters._isNotRounding,false);
                                myTable.Rows[i][30] = 0;
                                myTable.Rows[i][31] = 0;
                            }
                            else if (KhEjareFrBlock == "FrKh")
                            {

                                myTable.Rows[i][28] = 0;
                                myTable.Rows[i][29] = 0;
                                myTable.Rows[i][30] = FeeBlock;
                                myTable.Rows[i][31] = new AriaFormat()._a_G_RoundMablagh(FeeBlock * (Meghdar * 100), FrParameters._isNotRounding,false);
                            }


                        }
                        else if (CodeNoeKH == "118")
                        {

                            myTable.Rows[i][26] = FeeTasvieh;
                            myTable.Rows[i][27] = new AriaFormat()._a_G_RoundMablagh(FeeTasvieh * (Meghdar * 1000 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding,false);
                            
                            if (KhEjareFrBlock == "KhFr")
                            {

                                myTable.Rows[i][28] =  FeeBlock;
                                myTable.Rows[i][29] = new AriaFormat()._a_G_RoundMablagh(FeeBlock * (Meghdar * 1000 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding,false);
                                myTable.Rows[i][30] = 0;
                                myTable.Rows[i][31] = 0;
                            }
                            else if (KhEjareFrBlock == "FrKh")
                            {

                                myTable.Rows[i][28] = 0;
                                myTable.Rows[i][29] = 0;
                                myTable.Rows[i][30] = FeeBlock;
                                myTable.Rows[i][31] = new AriaFormat()._a_G_RoundMablagh(FeeBlock * (Meghdar * 1000 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding,false);
                            }

                        }
                        else
                        {

                            myTable.Rows[i][26] = FeeTasvieh;
                            myTable.Rows[i][27] = new AriaFormat()._a_G_RoundMablagh(FeeTasvieh * (Meghdar * 1000), FrParameters._isNotRounding,false);

                            if (KhEjareFrBlock == "KhFr")
                            {

                                myTable.Rows[i][28] = FeeBlock;
                                myTable.Rows[i][29] = new AriaFormat()._a_G_RoundMablagh(FeeBlock * (Meghdar * 1000), FrParameters._isNotRounding,false);
                                myTable.Rows[i][30] = 0;
                                myTable.Rows[i][31] = 0;
                            }
                            else if (KhEjareFrBlock == "FrKh")
                            {

                                myTable.Rows[i][28] = 0;
                                myTable.Rows[i][29] = 0;
                                myTable.Rows[i][30] = FeeBlock;
                                myTable.Rows[i][31] = new AriaFormat()._a_G_RoundMablagh(FeeBlock * (Meghdar * 1000), FrParameters._isNotRounding,false);
                            }
                        }
                    }

                }
                catch
                {
                }


            }

            ///ثبت کاما   
            _a_C_AriaGridList _o_GridL = new _a_C_AriaGridList();
            // Counted in this method's select order, ordinals 9 to 16 run from havale_fee_KH to
            // havale_code_noe_KH, and 24 to 31 run from havale_sharh_FR to ejare_jam_FR.
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 9 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 10 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 11 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 12 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 13 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 14 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 15 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 16 });

            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 24 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 25 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 26 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 27 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 28 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 29 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 30 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 31 });


            return myTable;
        }

        /// <summary>
        /// Reads saved settlement rows from vTasvieh for an item code on either side and a taraf,
        /// where hDate1 equals Date1 or hDate2 equals Date2. A range that shares only one endpoint
        /// with the request is returned too. No ORDER BY is given.
        /// </summary>
        public DataTable _a_G_ListTasvieh(string Date1, string Date2, DataTable myTable, string code, string Taraf)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mysql = "" +
                "SELECT tik_tasvieh,havale_no,havale_kh_fr,havale_kol_no_KH ,havale_kol_onv_KH,havale_code_kala_KH,havale_kala_sharh_KH,havale_sharh_KH,havale_meghdar_KH,havale_fee_KH,havale_jam_KH,block_fee_KH,block_jam_KH,ejare_fee_KH,ejare_jam_KH,havale_noe_KH,havale_code_noe_KH,havale_shomare_KH,sho_sanad_KH,havale_date_KH," +
                "havale_kol_no_FR ,havale_kol_onv_FR,havale_code_kala_FR,havale_kala_sharh_FR,havale_sharh_FR,havale_meghdar_FR,havale_fee_FR,havale_jam_FR,block_fee_FR,block_jam_FR,ejare_fee_FR,ejare_jam_FR,havale_noe_FR,havale_code_noe_FR,havale_shomare_FR,sho_sanad_FR,havale_date_FR FROM vTasvieh " +
                "WHERE (hDate1='" + _a_G_SqlText(Date1) + "' OR hDate2='" + _a_G_SqlText(Date2) + "') AND (havale_code_kala_KH='" + _a_G_SqlText(code) + "' OR havale_code_kala_FR='" + _a_G_SqlText(code) + "') AND taraf='" + _a_G_SqlText(Taraf) + "' ";

            _o_cmd._a_G_selectReader(mysql, myTable);
            _o_cmd._a_G_Close();


            ///ثبت کاما        
            _a_C_AriaGridList _o_GridL = new _a_C_AriaGridList();
            // In this select order, ordinals 8 to 13 run from havale_meghdar_KH to ejare_fee_KH,
            // and 23 to 28 from havale_kala_sharh_FR to block_fee_FR.
            _o_GridL._a_g_SeprateColmn(myTable, new int[] {8});
            _o_GridL._a_g_SeprateColmn(myTable, new int[] {9});
            _o_GridL._a_g_SeprateColmn(myTable, new int[] {10});
            _o_GridL._a_g_SeprateColmn(myTable, new int[] {11});
            _o_GridL._a_g_SeprateColmn(myTable, new int[] {12});
            _o_GridL._a_g_SeprateColmn(myTable, new int[] {13});

            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 23 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 24 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 25 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 26 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 27 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 28 });

            return myTable;
        }


        /// <summary>
        /// Reads only the KH columns of VHAVALE rows with havale_kh_fr 0, dated myDate on the KH
        /// side, for a taraf, with no item-code filter. _a_G_ListHavaleFR does the same for
        /// havale_kh_fr 1 and the FR columns.
        /// </summary>
        public DataTable _a_G_ListHavaleKH(string myDate, DataTable myTable,  string Taraf)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mysql = "SELECT havale_no,havale_kol_no_KH ,havale_kol_onv_KH,havale_code_kala_KH,havale_kala_sharh_KH,havale_sharh_KH,havale_meghdar_KH,havale_fee_KH,havale_jam_KH,havale_hazine_fee_KH,havale_hazine_jam_KH,havale_noe_KH,havale_code_noe_KH,havale_shomare_KH,havale_kh_fr,sho_sanad_KH FROM VHAVALE " +
                   "WHERE havale_date_KH='" + _a_G_SqlText(myDate) + "' AND havale_kh_fr=0 AND taraf='" + _a_G_SqlText(Taraf) + "' ";

            _o_cmd._a_G_selectReader(mysql, myTable);
            _o_cmd._a_G_Close();


            ///ثبت کاما        
            _a_C_AriaGridList _o_GridL = new _a_C_AriaGridList();
            // In this select order, ordinals 8 to 11 are havale_jam_KH, havale_hazine_fee_KH,
            // havale_hazine_jam_KH and havale_noe_KH.
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 8 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 9 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 10 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 11 });
            return myTable;
        }
        public DataTable _a_G_ListHavaleFR(string myDate, DataTable myTable, string Taraf)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mysql = "SELECT havale_no,havale_kol_no_FR ,havale_kol_onv_FR,havale_code_kala_FR,havale_kala_sharh_FR,havale_sharh_FR,havale_meghdar_FR,havale_fee_FR,havale_jam_FR,havale_hazine_fee_FR,havale_hazine_jam_FR,havale_noe_FR,havale_code_noe_FR,havale_shomare_FR,havale_kh_fr,sho_sanad_FR FROM VHAVALE " +
                   "WHERE havale_date_FR='" + _a_G_SqlText(myDate) + "' AND havale_kh_fr=1 AND taraf='" + _a_G_SqlText(Taraf) + "' ";

            _o_cmd._a_G_selectReader(mysql, myTable);
            _o_cmd._a_G_Close();


            ///ثبت کاما        
            _a_C_AriaGridList _o_GridL = new _a_C_AriaGridList();
            // The FR mirror of the KH list: ordinals 8 to 11 are havale_jam_FR, the two FR hazine
            // columns and havale_noe_FR.
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 8 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 9 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 10 });
            _o_GridL._a_g_SeprateColmn(myTable, new int[] { 11 });
            return myTable;
        }

        /// <summary>
        /// Dates are compared as text, so the &lt; and &gt; tests order correctly only for
        /// fixed-width year/month/day strings like the '0000/01/01' used in this class. Example: a
        /// stored range d3–d8 is found for a request d5–d10 (d5 lies inside) and for d1–d3 (d3 is
        /// an edge), but not for d1–d2. Result comes from myTable's row count after the read, so
        /// pass an empty table.
        /// </summary>
        public DataTable _a_G_isDateBetweenTasvieh(string Date1, string Date2, DataTable myTable, string Code, string Taraf, ref bool Result)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            // Returns the distinct settled ranges that contain Date1 or Date2, either at an edge
            // or strictly inside, or that start strictly between them. Result is true when any
            // such range exists.
            string mysql = "" +
                "SELECT DISTINCT hDate1,hDate2 " +
                "FROM vTasvieh WHERE  " +
                "(((hDate1='" + _a_G_SqlText(Date1) + "' OR hDate2='" + _a_G_SqlText(Date1) + "') OR (hDate1<'" + _a_G_SqlText(Date1) + "' AND  hDate2>'" + _a_G_SqlText(Date1) + "' ) OR (hDate1>'" + _a_G_SqlText(Date1) + "' AND hDate1<'" + _a_G_SqlText(Date2) + "')) AND (havale_code_kala_KH='" + _a_G_SqlText(Code) + "' OR havale_code_kala_FR='" + _a_G_SqlText(Code) + "') AND taraf='" + _a_G_SqlText(Taraf) + "') " +
                "  OR  " +
                "       (((hDate1='" + _a_G_SqlText(Date2) + "' OR hDate2='" + _a_G_SqlText(Date2) + "') OR (hDate1<'" + _a_G_SqlText(Date2) + "' AND  hDate2>'" + _a_G_SqlText(Date2) + "' )) AND (havale_code_kala_KH='" + _a_G_SqlText(Code) + "' OR havale_code_kala_FR='" + _a_G_SqlText(Code) + "') AND taraf='" + _a_G_SqlText(Taraf) + "')  " +
                "  ";

            _o_cmd._a_G_selectReader(mysql, myTable);
            _o_cmd._a_G_Close();
            // Result is true when any row is present in myTable, whichever query put it there.
            if (myTable.Rows.Count > 0)
                Result = true;
            else
                Result = false;
            return myTable;
        }

        public DataTable _a_G_Get2DateTasvieh(DataTable myTable, string CodeKala, string Taraf)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            // First row: the earliest type A date for this code and taraf that is later than the
            // latest type B date of the same code and taraf. Second row: the latest type A date
            // for the code and taraf. With no type B row for them, Date1 is their earliest type A
            // date.
            string mysql = "" +
                "SELECT MIN(havale_date) 'Date1','' 'Date2' " +
                "FROM HAVALE WHERE type_havale='A' " +
                "AND havale_code_kala='" + _a_G_SqlText(CodeKala) + "' " +
                "AND taraf='" + _a_G_SqlText(Taraf) + "' " +
                "AND " +
                " havale_date > ISNULL((SELECT MAX(havale_date) " +
                "                                                                                FROM HAVALE " +
                "                                                                                WHERE type_havale = 'B' AND havale_code_kala='" + _a_G_SqlText(CodeKala) + "' AND taraf='" + _a_G_SqlText(Taraf) + "'),'')" +
                " UNION " +
                "SELECT '' 'Date1',MAX(havale_date) 'Date2'" +
                "FROM HAVALE WHERE type_havale='A' " +
                "AND havale_code_kala='" + _a_G_SqlText(CodeKala) + "' " +
                "AND taraf='" + _a_G_SqlText(Taraf) + "' ";

            // With no type A rows for the code and taraf, both aggregates are NULL, so Date1 and
            // Date2 come back NULL. havale_date > '' holds for any non-empty date, which is how
            // the ISNULL default admits every type A row.
            _o_cmd._a_G_selectReader(mysql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// True when vTasvieh holds at least one row with exactly this hDate1 and hDate2, for the
        /// item code on either side and the taraf. Unlike _a_G_isDateBetweenTasvieh, overlapping
        /// ranges do not count.
        /// </summary>
        public bool _a_G_isTasvieh(string Date1, string Date2, string CodeKala, string Taraf)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mysql = "" +
                "SELECT COUNT(*) " +
                "FROM vTasvieh WHERE  " +
                "(hDate1 ='" + _a_G_SqlText(Date1) + "' AND hDate2 ='" + _a_G_SqlText(Date2) + "' ) AND (havale_code_kala_KH='" + _a_G_SqlText(CodeKala) + "' OR havale_code_kala_FR='" + _a_G_SqlText(CodeKala) + "') AND taraf='" + _a_G_SqlText(Taraf) + "' ";
            Double Max = 0;
            try
            {
                // COUNT(*) comes back through _a_G_selectMax. The catch covers both that call and
                // the conversion, so any failure counts as 0 and the method returns false.
                Max = Convert.ToDouble(_o_cmd._a_G_selectMax(mysql));
            }
            catch
            { Max = 0; }
               
            // Placed after the try, so the helper is closed whether or not the read succeeded.
            _o_cmd._a_G_Close();
            if (Max == 0)
                return false;
            else
                return true;
        }

        #endregion
    }
}
