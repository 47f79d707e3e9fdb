using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using Telbelio.Classes.PUB.DB;
using Telbelio.Classes.Db.Admin.Users;

namespace Telbelio.Classes.Db.Sanad.Factor
{
    /// <summary>
    /// Data access for the invoice rows in FACTOR (one row per line, grouped by sho_sanad) and
    /// their copies in FACTOR_LOG. Every value goes in as a SqlParameter (@p0, @p1 …) and every
    /// call opens its own connection.
    /// </summary>
    public class _a_C_Factor_db
    {
        /// <summary>
        /// Voucher type title that the invoice form sets before each insert; the rows are stored
        /// under it (noe_sanad). Unset, the row takes the type argument of _a_G_Insert.
        /// </summary>
        public string _a_p_NoeSanad { get; set; }

        /// <summary>
        /// _a_C_mydb with a select that takes a prepared command.
        /// </summary>
        private class _a_C_mydbCmd : _a_C_mydb
        {
            public DataTable _a_G_select(SqlCommand command, DataTable myTable)
            {
                try { _o_cnn.Open(); } catch { }
                command.Connection = _o_cnn;
                command.CommandTimeout = 0;
                try
                {
                    using (SqlDataReader _o_read = command.ExecuteReader())
                    {
                        myTable.Load(_o_read);
                    }
                }
                catch { }
                _o_cnn.Close();
                return myTable;
            }
        }

        private const string _cols = "sho_sanad,sho_madrak,kol_no,user_code,taraf,date_sanad,code_kala,sharh,tedad,vazn,ayar,vazn750,fee,jam,noe,marjoei,karmozd,darsad,time_factor,arz,sho_chek,karmozd_barcode,fee_barcode,noe_factor,vazn_sang,vazn_kol,tala_rey,tala_reygiri,radif,daryaft_tala,daryaft_tala_onv,noe_arz,vam_no,date_havale,date2,type_arz_sanad,karmozd_fr,darsad_fr,type_fee,ayar2,vazn750_2,serial_code,TID_RF_ID,jew_code,tik_factor,tik_kardex";

        private static SqlCommand _f_cmd(string sql, params object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        private static bool _f_exec(string sql, params object[] values)
        {
            return new _a_C_mydb()._a_G_Trans(_f_cmd(sql, values));
        }

        private static DataTable _f_select(DataTable myTable, string sql, params object[] values)
        {
            return new _a_C_mydbCmd()._a_G_select(_f_cmd(sql, values), myTable);
        }

        private static string _f_value(string sql, params object[] values)
        {
            DataTable dt = _f_select(new DataTable(), sql, values);
            if (dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value) return "";
            return dt.Rows[0][0].ToString().Trim();
        }

        private static double _f_number(string sql, params object[] values)
        {
            double d;
            return double.TryParse(_f_value(sql, values), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        private static string _f_today()
        {
            PersianCalendar pc = new PersianCalendar();
            DateTime now = DateTime.Now;
            return pc.GetYear(now).ToString("0000") + "/" + pc.GetMonth(now).ToString("00") + "/" + pc.GetDayOfMonth(now).ToString("00");
        }

        private static void _f_log(string us_id, string msg)
        {
            new _a_C_Users_db()._a_G_InsertSvbg(us_id, msg);
        }

        #region ثبت و اصلاح و حذف
        /// <summary>
        /// Stores one invoice line. Arguments that every caller passes as a constant 0 or "" (18,
        /// 19, 22–25, 28, 39) and the picture have no column and are not kept.
        /// </summary>
        public void _a_G_Insert(int SanadNo, string Madrak, string KolNo, string id, string Taraf, string Date, string Sharh,
            string CodeKala, string SharhKala, double Tedad, double Vazn, double Ayar, double Vazn750, double Fee, double Jam,
            string NoeSanad, int Marjoei, double Vorod, double Khroj, double Karmozd, double Darsad, string Flag, int Flag2,
            string Str1, string Str2, string Time, double Arz, double Mande, string ShoChek, Image Ax, double KarmozdBarcode,
            double FeeBarcode, string NoeFactor, double VaznSang, double VaznKol, string TalaRey, string TalaReygiri,
            double Radif, int NoeReadWriteBarcode, string SerialTala, string OnvTala, string TypeArz, double VamNo,
            string DateHavale, string Date2, string TypeArzSanad, double KarmozdFr, double DarsadFr, string TypeFee,
            double Ayar2, double Vazn750_2, double SerialCode, string RFID, string us_id)
        {
            string _noeSanad = string.IsNullOrEmpty(_a_p_NoeSanad) ? NoeSanad : _a_p_NoeSanad;
            _f_exec("INSERT INTO FACTOR (" + _cols + ") VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21,@p22,@p23,@p24,@p25,@p26,@p27,@p28,@p29,@p30,@p31,@p32,@p33,@p34,@p35,@p36,@p37,@p38,@p39,@p40,@p41,@p42,@p43,'','')",
                SanadNo, Madrak, KolNo, id, Taraf, Date, CodeKala, SharhKala, Tedad, Vazn, Ayar, Vazn750, Fee, Jam, _noeSanad, Marjoei,
                Karmozd, Darsad, Time, Arz, ShoChek, KarmozdBarcode, FeeBarcode, NoeFactor, VaznSang, VaznKol, TalaRey, TalaReygiri,
                Radif, SerialTala, OnvTala, TypeArz, VamNo, DateHavale, Date2, TypeArzSanad, KarmozdFr, DarsadFr, TypeFee, Ayar2,
                Vazn750_2, SerialCode, RFID, "");
            _f_log(us_id, " ثبت فاکتور شماره " + SanadNo + " حساب " + KolNo + " کالا " + CodeKala + " " + SharhKala + " " + NoeFactor + " وزن " + Vazn + " عیار " + Ayar + " مبلغ " + Jam);
        }

        /// <summary>
        /// The form of the cheque screens, which pass no currency of their own: the row takes the
        /// voucher currency.
        /// </summary>
        public void _a_G_Insert(int SanadNo, string Madrak, string KolNo, string id, string Taraf, string Date, string Sharh,
            string CodeKala, string SharhKala, double Tedad, double Vazn, double Ayar, double Vazn750, double Fee, double Jam,
            string NoeSanad, int Marjoei, double Vorod, double Khroj, double Karmozd, double Darsad, string Flag, int Flag2,
            string Str1, string Str2, string Time, double Arz, double Mande, string ShoChek, Image Ax, double KarmozdBarcode,
            double FeeBarcode, string NoeFactor, double VaznSang, double VaznKol, string TalaRey, string TalaReygiri,
            double Radif, int NoeReadWriteBarcode, string SerialTala, string OnvTala, double VamNo,
            string DateHavale, string Date2, string TypeArzSanad, double KarmozdFr, double DarsadFr, string TypeFee,
            double Ayar2, double Vazn750_2, double SerialCode, string RFID, string us_id)
        {
            _a_G_Insert(SanadNo, Madrak, KolNo, id, Taraf, Date, Sharh, CodeKala, SharhKala, Tedad, Vazn, Ayar, Vazn750, Fee, Jam,
                NoeSanad, Marjoei, Vorod, Khroj, Karmozd, Darsad, Flag, Flag2, Str1, Str2, Time, Arz, Mande, ShoChek, Ax,
                KarmozdBarcode, FeeBarcode, NoeFactor, VaznSang, VaznKol, TalaRey, TalaReygiri, Radif, NoeReadWriteBarcode,
                SerialTala, OnvTala, TypeArzSanad, VamNo, DateHavale, Date2, TypeArzSanad, KarmozdFr, DarsadFr, TypeFee, Ayar2,
                Vazn750_2, SerialCode, RFID, us_id);
        }

        /// <summary>
        /// Rewrites one line, found by its serial_factor, with the same arguments as _a_G_Insert
        /// after the serial.
        /// </summary>
        public void _a_G_Edit(double SerialFactor, int SanadNo, string Madrak, string KolNo, string id, string Taraf, string Date, string Sharh,
            string CodeKala, string SharhKala, double Tedad, double Vazn, double Ayar, double Vazn750, double Fee, double Jam,
            string NoeSanad, int Marjoei, double Vorod, double Khroj, double Karmozd, double Darsad, string Flag, int Flag2,
            string Str1, string Str2, string Time, double Arz, double Mande, string ShoChek, Image Ax, double KarmozdBarcode,
            double FeeBarcode, string NoeFactor, double VaznSang, double VaznKol, string TalaRey, string TalaReygiri,
            double Radif, int NoeReadWriteBarcode, string SerialTala, string OnvTala, string TypeArz, double VamNo,
            string DateHavale, string Date2, string TypeArzSanad, double KarmozdFr, double DarsadFr, string TypeFee,
            double Ayar2, double Vazn750_2, double SerialCode, string RFID, string us_id)
        {
            _f_exec("UPDATE FACTOR SET sho_sanad=@p1,sho_madrak=@p2,kol_no=@p3,user_code=@p4,taraf=@p5,date_sanad=@p6,code_kala=@p7,sharh=@p8," +
                "tedad=@p9,vazn=@p10,ayar=@p11,vazn750=@p12,fee=@p13,jam=@p14,marjoei=@p15,karmozd=@p16,darsad=@p17,arz=@p18,sho_chek=@p19," +
                "karmozd_barcode=@p20,fee_barcode=@p21,noe_factor=@p22,vazn_sang=@p23,vazn_kol=@p24,tala_rey=@p25,tala_reygiri=@p26," +
                "daryaft_tala=@p27,daryaft_tala_onv=@p28,noe_arz=@p29,vam_no=@p30,date_havale=@p31,date2=@p32,type_arz_sanad=@p33,karmozd_fr=@p34," +
                "darsad_fr=@p35,type_fee=@p36,ayar2=@p37,vazn750_2=@p38,serial_code=@p39,TID_RF_ID=@p40 WHERE serial_factor=@p0",
                SerialFactor, SanadNo, Madrak, KolNo, id, Taraf, Date, CodeKala, SharhKala, Tedad, Vazn, Ayar, Vazn750, Fee, Jam, Marjoei,
                Karmozd, Darsad, Arz, ShoChek, KarmozdBarcode, FeeBarcode, NoeFactor, VaznSang, VaznKol, TalaRey, TalaReygiri,
                SerialTala, OnvTala, TypeArz, VamNo, DateHavale, Date2, TypeArzSanad, KarmozdFr, DarsadFr, TypeFee, Ayar2, Vazn750_2,
                SerialCode, RFID);
            _f_log(us_id, " اصلاح فاکتور شماره " + SanadNo + " ردیف " + SerialFactor + " حساب " + KolNo + " کالا " + CodeKala + " " + SharhKala + " وزن " + Vazn + " عیار " + Ayar + " مبلغ " + Jam);
        }

        /// <summary>
        /// Rewrites the header fields on every line of a voucher.
        /// </summary>
        public void _a_G_EditALL(int SanadNo, string Madrak, string KolNo, string id, string Date, string Sharh, string Date2, string TypeArzSanad, string OnvanHesab, string us_id)
        {
            _f_exec("UPDATE FACTOR SET sho_madrak=@p1,kol_no=@p2,user_code=@p3,date_sanad=@p4,date2=@p5,type_arz_sanad=@p6 WHERE sho_sanad=@p0",
                SanadNo, Madrak, KolNo, id, Date, Date2, TypeArzSanad);
            _f_log(us_id, " اصلاح سرفصل فاکتور شماره " + SanadNo + " حساب " + KolNo + " - " + OnvanHesab + " تاریخ " + Date + " " + Sharh);
        }

        public void _a_G_EditMarjoei(double SerialFactor, int SanadNo, string CodeKala, string SharhKala, double Jam, int Marjoei, string NoeFactor, string KolNo, string us_id)
        {
            _f_exec("UPDATE FACTOR SET marjoei=@p1 WHERE serial_factor=@p0", SerialFactor, Marjoei);
            _f_log(us_id, (Marjoei == 1 ? " مرجوعی " : " لغو مرجوعی ") + " فاکتور شماره " + SanadNo + " حساب " + KolNo + " کالا " + CodeKala + " " + SharhKala + " " + NoeFactor + " مبلغ " + Jam);
        }

        public void _a_G_EditSharh(double SerialFactor, string Sharh, string us_id)
        {
            _f_exec("UPDATE FACTOR SET sharh=@p1 WHERE serial_factor=@p0", SerialFactor, Sharh);
        }

        /// <summary>
        /// Clears the piece serial of a line whose barcode was taken off the invoice.
        /// </summary>
        public void _a_G_EditSerialCodeFromRemoveBarcode(double SerialFactor, string us_id)
        {
            _f_exec("UPDATE FACTOR SET serial_code=-1,jew_code='',TID_RF_ID='' WHERE serial_factor=@p0", SerialFactor);
            _f_log(us_id, " حذف بارکد از ردیف فاکتور " + SerialFactor);
        }

        /// <summary>
        /// Sets (or with "" clears) the checked mark of a line.
        /// </summary>
        public void _a_G_EditTik(double SerialFactor, int SanadNo, string Tik, string Str1, string Str2, string us_id)
        {
            _f_exec("UPDATE FACTOR SET tik_factor=@p1 WHERE serial_factor=@p0", SerialFactor, Tik ?? "");
        }

        public void _a_G_EditTikKardex(double SerialFactor, string Tik, string us_id)
        {
            _f_exec("UPDATE FACTOR SET tik_kardex=@p1 WHERE serial_factor=@p0", SerialFactor, Tik ?? "");
        }

        public void _a_G_UpdateJew(double SerialFactor, double SerialCode, string JewCode, string RFID, double KarmozdKharid, double KarmozdForosh, string us_id)
        {
            _f_exec("UPDATE FACTOR SET serial_code=@p1,jew_code=@p2,TID_RF_ID=@p3,karmozd_barcode=@p4,karmozd_fr=@p5 WHERE serial_factor=@p0",
                SerialFactor, SerialCode, JewCode, RFID, KarmozdKharid, KarmozdForosh);
            _f_log(us_id, " ثبت جواهر " + JewCode + " در ردیف فاکتور " + SerialFactor);
        }

        public void _a_G_UpdateJewEdit(double SerialFactor, double KarmozdKharid, double KarmozdForosh, string us_id)
        {
            _f_exec("UPDATE FACTOR SET karmozd_barcode=@p1,karmozd_fr=@p2 WHERE serial_factor=@p0", SerialFactor, KarmozdKharid, KarmozdForosh);
        }

        public void _a_G_Delete(double SerialFactor, int SanadNo, string Date, string KolNo, string CodeKala, double Vazn, double Ayar, double Jam,
            string SharhKala, string NoeFactor, string Str1, string Str2, string us_id)
        {
            _f_exec("DELETE FROM FACTOR WHERE serial_factor=@p0", SerialFactor);
            _f_log(us_id, " حذف ردیف فاکتور شماره " + SanadNo + " تاریخ " + Date + " حساب " + KolNo + " کالا " + CodeKala + " " + SharhKala + " " + NoeFactor + " وزن " + Vazn + " عیار " + Ayar + " مبلغ " + Jam);
        }

        /// <summary>
        /// Deletes every line of a voucher, with its ledger lines (MOEIN).
        /// </summary>
        public void _a_G_DeleteFactor(int SanadNo, string KolNo, string Date, string Sharh, string NoeSanad, string Str1, string Str2, string us_id)
        {
            _f_exec("DELETE FROM FACTOR WHERE sho_sanad=@p0", SanadNo);
            _f_exec("DELETE FROM MOEIN WHERE sho_sanad=@p0", SanadNo);
            _f_log(us_id, " حذف فاکتور شماره " + SanadNo + " حساب " + KolNo + " تاریخ " + Date + " " + NoeSanad);
        }

        /// <summary>
        /// Deletes the instalment lines (items 104 and 105) of a loan on a voucher.
        /// </summary>
        public void _a_G_DeleteGhest(int SanadNo, double VamNo, double JamVam, string us_id)
        {
            _f_exec("DELETE FROM FACTOR WHERE sho_sanad=@p0 AND vam_no=@p1 AND (code_kala='104' OR code_kala='105')", SanadNo, VamNo);
            _f_log(us_id, " حذف اقساط وام " + VamNo + " فاکتور شماره " + SanadNo + " مبلغ " + JamVam);
        }

        public void _a_G_DeleteUpShoSanad(int FromSanad, string us_id)
        {
            _f_exec("DELETE FROM FACTOR WHERE sho_sanad>=@p0", FromSanad);
            _f_exec("DELETE FROM FACTOR_LOG WHERE sho_sanad>=@p0", FromSanad);
            _f_log(us_id, " حذف اسناد از شماره " + FromSanad);
        }

        public void _a_G_UpdateAddAllShoSanad(int AddNumber)
        {
            _f_exec("UPDATE FACTOR SET sho_sanad=sho_sanad+@p0", AddNumber);
        }

        public void _a_G_UpdateAddAllShoSanad_LOG(int AddNumber)
        {
            _f_exec("UPDATE FACTOR_LOG SET sho_sanad=sho_sanad+@p0", AddNumber);
        }

        public void _a_G_UpdateAddAllShoSanad_FLOG(int AddNumber)
        {
            _f_exec("UPDATE FLOG SET sho_sanad=sho_sanad+@p0", AddNumber);
        }

        public void _a_G_UpdateShoSanad1ToShoSanad2(double OldSanad, int NewSanad)
        {
            _f_exec("UPDATE FACTOR SET sho_sanad=@p1 WHERE sho_sanad=@p0", OldSanad, NewSanad);
            _f_exec("UPDATE FACTOR_LOG SET sho_sanad=@p1 WHERE sho_sanad=@p0", OldSanad, NewSanad);
        }

        /// <summary>
        /// Copies the lines of a voucher into FACTOR_LOG under one log number, with what was done
        /// (Trans) and whether it was printed (Prn).
        /// </summary>
        public void _a_G_InsertLOG_ALL(int SanadNo, int LogNo, string Trans, string Prn, string us_id)
        {
            _f_exec("INSERT INTO FACTOR_LOG (" + _cols + ",date_log,time_log,sho_sanad_2,prn_log,trans_log) SELECT " + _cols +
                ",@p1,@p2,@p3,@p4,@p5 FROM FACTOR WHERE sho_sanad=@p0",
                SanadNo, _f_today(), new WelriBex.AriaDate()._a_g_GetTimeNow(), LogNo, Prn, Trans);
        }
        #endregion

        #region فهرست ها
        private const string _gridCols = "code_kala,sharh,taraf,noe_factor,tedad,vazn,ayar,vazn750,karmozd,fee,jam,darsad,karmozd_barcode,fee_barcode,marjoei,vazn_sang,vazn_kol,tala_rey,arz,noe_arz,date_havale,ayar2,vazn750_2,serial_factor,serial_code,jew_code,TID_RF_ID";

        /// <summary>
        /// The lines of a voucher in the order of the invoice grid's columns.
        /// </summary>
        public DataTable _a_G_ListAllFactor(int SanadNo, DataTable myTable, bool isArz)
        {
            myTable.Clear();
            return _f_select(myTable, "SELECT " + _gridCols + " FROM FACTOR WHERE sho_sanad=@p0 ORDER BY radif,serial_factor", SanadNo);
        }

        public DataTable _a_G_ListAllFactorLog(int LogNo, DataTable myTable, bool isArz)
        {
            myTable.Clear();
            return _f_select(myTable, "SELECT " + _gridCols + " FROM FACTOR_LOG WHERE sho_sanad_2=@p0 ORDER BY radif,serial_factor", LogNo);
        }

        /// <summary>
        /// Whole lines of a voucher: [0] serial, then the columns in _a_G_Insert's order.
        /// </summary>
        public DataTable _a_G_ListFactor(int SanadNo, DataTable myTable)
        {
            myTable.Clear();
            return _f_select(myTable, "SELECT serial_factor,sho_sanad,sho_madrak,kol_no,taraf,date_sanad,'' AS sharh_sanad,code_kala,sharh,tedad,vazn,ayar,vazn750,fee,jam," +
                "noe,marjoei,0,0,karmozd,darsad,'0',0,'','',time_factor,0,arz,0,sho_chek,karmozd_barcode,fee_barcode,noe_factor,vazn_sang,vazn_kol," +
                "tala_rey,tala_reygiri,radif,0,daryaft_tala,daryaft_tala_onv,user_code,noe_arz,vam_no,date2,type_arz_sanad,date_havale,type_fee,ayar2,vazn750_2," +
                "karmozd_fr,darsad_fr,serial_code,jew_code,TID_RF_ID FROM FACTOR WHERE sho_sanad=@p0 ORDER BY radif,serial_factor", SanadNo);
        }

        public void _a_G_ListTopFactor(int SanadNo, DataTable myTable)
        {
            myTable.Clear();
            // FrFactor._f_setTopSnd reads: number, madrak, account, kind title, date, sharh, title (its own), plastic weight, date2, currency
            _f_select(myTable, "SELECT TOP(1) sho_sanad,sho_madrak,kol_no,(SELECT TOP(1) noe_sanad FROM MOEIN WHERE sho_sanad=@p0),date_sanad,''," +
                "'',(SELECT TOP(1) vazn_pelastic FROM MOEIN WHERE sho_sanad=@p0),date2,type_arz_sanad FROM FACTOR WHERE sho_sanad=@p0", SanadNo);
        }

        public void _a_G_ListTopFactorLog(int LogNo, DataTable myTable)
        {
            myTable.Clear();
            _f_select(myTable, "SELECT TOP(1) sho_sanad,sho_madrak,kol_no,date_sanad,date2,type_arz_sanad,user_code,time_log,trans_log,prn_log FROM FACTOR_LOG WHERE sho_sanad_2=@p0", LogNo);
        }

        /// <summary>
        /// An empty grid table: the lines of no voucher, with the grid's columns.
        /// </summary>
        public DataTable _a_G_ListNullFactor(string NoeSanad)
        {
            return _f_select(new DataTable(), "SELECT " + _gridCols + " FROM FACTOR WHERE 1=0 AND noe=@p0", NoeSanad);
        }

        public DataTable _a_G_ListAllFactorSerialCode(double SerialCode, DataTable myTable)
        {
            myTable.Clear();
            return _f_select(myTable, "SELECT " + _gridCols + ",sho_sanad,date_sanad,kol_no FROM FACTOR WHERE serial_code=@p0 ORDER BY serial_factor", SerialCode);
        }

        /// <summary>
        /// The counter accounts (taraf) of a voucher that the Telegram notice goes to.
        /// </summary>
        public void _a_G_ListGetTarafTelegram(int SanadNo, DataTable myTable)
        {
            myTable.Clear();
            _f_select(myTable, "SELECT DISTINCT taraf FROM FACTOR WHERE sho_sanad=@p0 AND taraf<>''", SanadNo);
        }

        /// <summary>
        /// Fee and percent the lines of a voucher were sold at, filled into the caller's table.
        /// </summary>
        public void _a_G_GetFeeDarsadForosh(double SerialFactor, DataTable myTable)
        {
            myTable.Clear();
            _f_select(myTable, "SELECT karmozd_fr,darsad_fr,type_fee FROM FACTOR WHERE serial_factor=@p0", SerialFactor);
        }

        public void _a_G_getLastFeeForoshKala(string CodeKala, double Ayar, DataTable myTable)
        {
            myTable.Clear();
            _f_select(myTable, "SELECT TOP(1) karmozd,darsad,fee FROM FACTOR WHERE code_kala=@p0 AND ayar=@p1 AND marjoei=0 AND (noe_factor='دریافت' OR noe_factor='دريافت') ORDER BY date_sanad DESC,serial_factor DESC", CodeKala, Ayar);
        }
        #endregion

        #region شماره ها
        /// <summary>
        /// The serial the next line will get.
        /// </summary>
        public double _a_G_getIDENTFact()
        {
            return _f_number("SELECT ISNULL(MAX(serial_factor),0)+1 FROM FACTOR") ;
        }

        /// <summary>
        /// The next free voucher number over the invoice and ledger tables.
        /// </summary>
        public int _a_G_getIDSnd()
        {
            double f = _f_number("SELECT ISNULL(MAX(sho_sanad),0) FROM FACTOR");
            double m = _f_number("SELECT ISNULL(MAX(sho_sanad),0) FROM MOEIN");
            return (int)Math.Max(f, m) + 1;
        }

        public int _a_G_getIDSndNet()
        {
            return _a_G_getIDSnd();
        }

        public double _a_G_getLastIDENTFactNo(int SanadNo)
        {
            return _f_number("SELECT ISNULL(MAX(serial_factor),0) FROM FACTOR WHERE sho_sanad=@p0", SanadNo);
        }

        public double _a_G_getRadifFactor()
        {
            return _f_number("SELECT ISNULL(MAX(radif),0)+1 FROM FACTOR");
        }

        public double _a_G_getRadifFactor(double SerialFactor)
        {
            return _f_number("SELECT radif FROM FACTOR WHERE serial_factor=@p0", SerialFactor);
        }

        public bool _a_G_isFactor(int SanadNo)
        {
            return _f_number("SELECT COUNT(*) FROM FACTOR WHERE sho_sanad=@p0", SanadNo) > 0;
        }

        /// <summary>
        /// True when the account already has another voucher with this document (madrak) number.
        /// </summary>
        public bool _a_G_isCtrlReMadrakFactor(string KolNo, string Madrak, int SanadNo)
        {
            if (string.IsNullOrEmpty(Madrak) || Madrak.Trim() == "" || Madrak.Trim() == "0") return false;
            return _f_number("SELECT COUNT(*) FROM FACTOR WHERE kol_no=@p0 AND sho_madrak=@p1 AND sho_sanad<>@p2", KolNo, Madrak, SanadNo) > 0;
        }

        public int _a_G_GetShoSanadPartnerFactor(int SanadNo)
        {
            return (int)_f_number("SELECT ISNULL(MAX(partner_sho_sanad),0) FROM FACTOR WHERE sho_sanad=@p0", SanadNo);
        }

        /// <summary>
        /// Records on every row of the invoice the number of the partner commission voucher.
        /// </summary>
        public void _a_G_SetShoSanadPartnerFactor(int SanadNo, int PartnerSanadNo)
        {
            _f_exec("UPDATE FACTOR SET partner_sho_sanad=@p0 WHERE sho_sanad=@p1", PartnerSanadNo, SanadNo);
        }

        public string _a_G_GetCodeHesabFactor(int SanadNo)
        {
            return _f_value("SELECT TOP(1) kol_no FROM FACTOR WHERE sho_sanad=@p0", SanadNo);
        }

        public string _a_G_GetCodeHesabFactorNo(double SerialFactor)
        {
            return _f_value("SELECT kol_no FROM FACTOR WHERE serial_factor=@p0", SerialFactor);
        }

        public string _a_G_GetDate1()
        {
            string d = _f_value("SELECT MIN(date_sanad) FROM FACTOR");
            return d == "" ? "0000/01/01" : d;
        }

        public string _a_G_GetDate2()
        {
            string d = _f_value("SELECT MAX(date_sanad) FROM FACTOR");
            return d == "" ? "9999/12/29" : d;
        }
        #endregion

        #region مقادیر یک ردیف
        public string _a_G_GetJewCode(double SerialFactor)
        {
            return _f_value("SELECT jew_code FROM FACTOR WHERE serial_factor=@p0", SerialFactor);
        }

        public double _a_G_GetSerialCode(double SerialFactor)
        {
            string v = _f_value("SELECT serial_code FROM FACTOR WHERE serial_factor=@p0", SerialFactor);
            double d;
            return double.TryParse(v, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : -1;
        }

        public string _a_G_GetTikFactor(double SerialFactor)
        {
            return _f_value("SELECT tik_factor FROM FACTOR WHERE serial_factor=@p0", SerialFactor);
        }

        public string _a_G_GetTikKardexFactor(double SerialFactor)
        {
            return _f_value("SELECT tik_kardex FROM FACTOR WHERE serial_factor=@p0", SerialFactor);
        }

        public bool _a_G_GetTypeFee110(double SerialFactor)
        {
            return _f_value("SELECT type_fee FROM FACTOR WHERE serial_factor=@p0", SerialFactor).ToLower() == "true";
        }

        public double _a_G_getAyar2Kala(double SerialFactor)
        {
            return _f_number("SELECT ayar2 FROM FACTOR WHERE serial_factor=@p0", SerialFactor);
        }

        public double _a_G_getCurrentArz(double SerialFactor)
        {
            return _f_number("SELECT arz FROM FACTOR WHERE serial_factor=@p0", SerialFactor);
        }

        public string _a_G_getTimeRizFactor(double SerialFactor)
        {
            return _f_value("SELECT time_factor FROM FACTOR WHERE serial_factor=@p0", SerialFactor);
        }

        public double _a_G_getVamNo(double SerialFactor)
        {
            return _f_number("SELECT vam_no FROM FACTOR WHERE serial_factor=@p0", SerialFactor);
        }

        /// <summary>
        /// Purchase wage of the piece (serial_code) on the purchase line it came in on.
        /// </summary>
        public double _a_G_GetKarmozdKharJewFact(string JewSerialCode, double SerialCode)
        {
            return _f_number("SELECT TOP(1) karmozd_barcode FROM FACTOR WHERE serial_code=@p0 AND (noe_factor='دریافت' OR noe_factor='دريافت') ORDER BY serial_factor", SerialCode);
        }

        /// <summary>
        /// True when the row was an outgoing (sale or payment) line.
        /// </summary>
        public bool _a_G_isTalaKhroj(string SerialFactor)
        {
            string n = _f_value("SELECT noe_factor FROM FACTOR WHERE serial_factor=@p0", SerialFactor);
            return n == "پرداخت" || n == "فروش";
        }
        #endregion

        #region کالای مشتری
        private static string _f_db(string dbName)
        {
            return string.IsNullOrEmpty(dbName) ? "" : "[" + dbName.Replace("]", "]]") + "].dbo.";
        }

        private const string _moshtariWhere = " WHERE kol_no=@p0 AND code_kala=@p1 AND ayar=@p2 AND noe_arz=@p3 AND marjoei=0 ";

        public bool _a_G_isKalaMoshtari(string KolNo, string CodeKala, double Ayar, string TypeArz)
        {
            return _a_G_isKalaMoshtari(KolNo, CodeKala, Ayar, TypeArz, "");
        }

        /// <summary>
        /// True when the account has bought this item at this carat before (in this year's data, or
        /// in the named year database).
        /// </summary>
        public bool _a_G_isKalaMoshtari(string KolNo, string CodeKala, double Ayar, string TypeArz, string DbName)
        {
            return _f_number("SELECT COUNT(*) FROM " + _f_db(DbName) + "FACTOR" + _moshtariWhere, KolNo, CodeKala, Ayar, TypeArz) > 0;
        }

        public double _a_G_GetFeeMoshtari(string KolNo, string CodeKala, double Ayar, string TypeArz)
        {
            return _a_G_GetFeeMoshtari(KolNo, CodeKala, Ayar, TypeArz, "");
        }

        /// <summary>
        /// Wage of the account's last line of this item and carat.
        /// </summary>
        public double _a_G_GetFeeMoshtari(string KolNo, string CodeKala, double Ayar, string TypeArz, string DbName)
        {
            return _f_number("SELECT TOP(1) karmozd FROM " + _f_db(DbName) + "FACTOR" + _moshtariWhere + "ORDER BY date_sanad DESC,serial_factor DESC", KolNo, CodeKala, Ayar, TypeArz);
        }

        public double _a_G_GetDarsadMoshtari(string KolNo, string CodeKala, double Ayar, string TypeArz)
        {
            return _a_G_GetDarsadMoshtari(KolNo, CodeKala, Ayar, TypeArz, "");
        }

        public double _a_G_GetDarsadMoshtari(string KolNo, string CodeKala, double Ayar, string TypeArz, string DbName)
        {
            return _f_number("SELECT TOP(1) darsad FROM " + _f_db(DbName) + "FACTOR" + _moshtariWhere + "ORDER BY date_sanad DESC,serial_factor DESC", KolNo, CodeKala, Ayar, TypeArz);
        }

        public string _a_G_GetSharhKalaMoshtari(string KolNo, string CodeKala, double Ayar, string TypeArz)
        {
            return _a_G_GetSharhKalaMoshtari(KolNo, CodeKala, Ayar, TypeArz, "");
        }

        public string _a_G_GetSharhKalaMoshtari(string KolNo, string CodeKala, double Ayar, string TypeArz, string DbName)
        {
            return _f_value("SELECT TOP(1) sharh FROM " + _f_db(DbName) + "FACTOR" + _moshtariWhere + "ORDER BY date_sanad DESC,serial_factor DESC", KolNo, CodeKala, Ayar, TypeArz);
        }

        /// <summary>
        /// True when the account has had this item at more than one wage.
        /// </summary>
        public bool _a_G_isFeeMoshtariMore1Fee(string KolNo, string CodeKala, double Ayar, string TypeArz)
        {
            return _f_number("SELECT COUNT(DISTINCT karmozd) FROM FACTOR" + _moshtariWhere, KolNo, CodeKala, Ayar, TypeArz) > 1;
        }

        /// <summary>
        /// Carat of the account's last line of this item.
        /// </summary>
        public double _a_G_getAyarKala(string KolNo, string CodeKala)
        {
            return _f_number("SELECT TOP(1) ayar FROM FACTOR WHERE kol_no=@p0 AND code_kala=@p1 ORDER BY date_sanad DESC,serial_factor DESC", KolNo, CodeKala);
        }

        /// <summary>
        /// Fee of the last line of this item up to the date; with a type index, only lines of that
        /// kind (0 receipt, 1 payment, 2 purchase, 3 sale).
        /// </summary>
        public double _a_G_GetFeeGhablTala(string Date, string CodeKala)
        {
            return _f_number("SELECT TOP(1) fee FROM FACTOR WHERE code_kala=@p0 AND date_sanad<=@p1 AND fee>0 ORDER BY date_sanad DESC,serial_factor DESC", CodeKala, Date);
        }

        public double _a_G_GetFeeGhablTala(string Date, string CodeKala, int TypeFactorIndex)
        {
            return _f_number("SELECT TOP(1) fee FROM FACTOR WHERE code_kala=@p0 AND date_sanad<=@p1 AND fee>0 AND noe_factor=@p2 ORDER BY date_sanad DESC,serial_factor DESC", CodeKala, Date, _f_noeFactor(TypeFactorIndex));
        }

        public double _a_G_GetFeeLastTala(string Date, string CodeKala, int TypeFactorIndex)
        {
            return _a_G_GetFeeGhablTala(Date, CodeKala, TypeFactorIndex);
        }

        private static string _f_noeFactor(int TypeFactorIndex)
        {
            switch (TypeFactorIndex)
            {
                case 0: return "دريافت";
                case 1: return "پرداخت";
                case 2: return "خرید";
                default: return "فروش";
            }
        }

        /// <summary>
        /// True when the fee lies inside the purchase/sale band of the item (its tolerance against
        /// the last fee of the same kind, Mazane %).
        /// </summary>
        public bool _a_G_isRangeFeeKhFr(int TypeFactorIndex, int CodeKala, double Fee, double Mazane, string Date)
        {
            double last = _a_G_GetFeeGhablTala(Date, CodeKala.ToString(), TypeFactorIndex);
            if (last <= 0 || Mazane <= 0) return true;
            return Math.Abs(Fee - last) <= last * Mazane / 100;
        }
        #endregion

        #region طلای ری
        /// <summary>
        /// True when the assay (rey) number is already on a line.
        /// </summary>
        public bool _a_G_isRey(string TalaRey, string Reygiri)
        {
            return _f_number("SELECT COUNT(*) FROM FACTOR WHERE tala_rey=@p0 AND tala_reygiri=@p1", TalaRey, Reygiri) > 0;
        }

        public bool _a_G_isReyGardesh(double SerialFactor, string TalaRey, string Reygiri)
        {
            return _f_number("SELECT COUNT(*) FROM FACTOR WHERE tala_rey=@p0 AND tala_reygiri=@p1 AND serial_factor<>@p2", TalaRey, Reygiri, SerialFactor) > 0;
        }

        public bool _a_G_isGetReyKala(string TalaRey, string CodeKala)
        {
            return _f_number("SELECT COUNT(*) FROM FACTOR WHERE tala_rey=@p0 AND code_kala=@p1", TalaRey, CodeKala) > 0;
        }

        public string _a_G_GetReygiriRey(string TalaRey)
        {
            return _f_value("SELECT TOP(1) tala_reygiri FROM FACTOR WHERE tala_rey=@p0 ORDER BY serial_factor", TalaRey);
        }

        public string _a_G_GetSerialTalaRey(string TalaRey)
        {
            return _f_value("SELECT TOP(1) daryaft_tala FROM FACTOR WHERE tala_rey=@p0 ORDER BY serial_factor", TalaRey);
        }

        public string _a_G_GetHesabRey(string TalaRey, string SerialTala)
        {
            return _f_value("SELECT TOP(1) daryaft_tala_onv FROM FACTOR WHERE tala_rey=@p0 AND daryaft_tala=@p1 ORDER BY serial_factor", TalaRey, SerialTala);
        }

        public double _a_G_GetVaznRey(string TalaRey, string Reygiri, double SerialFactor)
        {
            return _f_number("SELECT TOP(1) vazn FROM FACTOR WHERE tala_rey=@p0 AND tala_reygiri=@p1 AND serial_factor<>@p2 ORDER BY serial_factor", TalaRey, Reygiri, SerialFactor);
        }

        public double _a_G_GetVaznRey(string TalaRey, bool AnyReygiri, double SerialFactor)
        {
            return _f_number("SELECT TOP(1) vazn FROM FACTOR WHERE tala_rey=@p0 AND serial_factor<>@p1 ORDER BY serial_factor", TalaRey, SerialFactor);
        }

        public double _a_G_GetAyarRey(string TalaRey, string Reygiri, double SerialFactor)
        {
            return _f_number("SELECT TOP(1) ayar FROM FACTOR WHERE tala_rey=@p0 AND tala_reygiri=@p1 AND serial_factor<>@p2 ORDER BY serial_factor", TalaRey, Reygiri, SerialFactor);
        }

        public string _a_G_GetTarafRey(string TalaRey, string Reygiri, double SerialFactor)
        {
            return _f_value("SELECT TOP(1) taraf FROM FACTOR WHERE tala_rey=@p0 AND tala_reygiri=@p1 AND serial_factor<>@p2 ORDER BY serial_factor", TalaRey, Reygiri, SerialFactor);
        }
        #endregion

        #region جمع دریافت و پرداخت حساب
        private static double _f_sumHesab(string column, string noe1, string noe2, string KolNo, string Date1, string Date2)
        {
            return _f_number("SELECT ISNULL(SUM(" + column + "),0) FROM FACTOR WHERE kol_no=@p0 AND date_sanad BETWEEN @p1 AND @p2 AND marjoei=0 AND (noe_factor=@p3 OR noe_factor=@p4)", KolNo, Date1, Date2, noe1, noe2);
        }

        public double _a_G_getSumDaryaftiHesab(string KolNo, string Date1, string Date2)
        {
            return _f_sumHesab("jam", "دریافت", "دريافت", KolNo, Date1, Date2);
        }

        public double _a_G_getSumPardakhtiHesab(string KolNo, string Date1, string Date2)
        {
            return _f_sumHesab("jam", "پرداخت", "پرداخت", KolNo, Date1, Date2);
        }

        public double _a_G_getSumDaryaftiTalaHesab(string KolNo, string Date1, string Date2)
        {
            return _f_sumHesab("vazn750", "دریافت", "دريافت", KolNo, Date1, Date2);
        }

        public double _a_G_getSumPardakhtiTalaHesab(string KolNo, string Date1, string Date2)
        {
            return _f_sumHesab("vazn750", "پرداخت", "پرداخت", KolNo, Date1, Date2);
        }
        #endregion
    }
}
