/*
 * Reads and writes rows of the JFACTOR table, plus a few lookups in FACTOR, TALA and vJewCode.
 * Each row has shared item columns, columns ending in 1 (filled by _a_G_InsertKharid) and columns
 * ending in 2 (filled by _a_G_EditForosh). Each database method puts a fresh _a_C_mydb into the
 * shared _o_cmd field, builds one SQL string by concatenation, runs it and calls _a_G_Close, so
 * one instance must not serve two calls at once. Most writers then log a text summary through
 * _a_C_Users_db._a_G_InsertSvbg under the caller's user id. Scalar readers catch exceptions and
 * return a fallback, while the COUNT-based checks let exceptions reach the caller.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using Telbelio.Classes.PUB;
using System.Data;
using Telbelio.Classes.PUB.DB;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Menu.Utils;

namespace Telbelio.Classes.Db.Sanad.Factor
{
    public class _a_C_JFactor_db
    {
        /// <summary>
        /// Holds no state between calls, because each database method overwrites it with a new
        /// _a_C_mydb before using it. Two calls running at the same time on one instance would
        /// replace each other's handle.
        /// </summary>
        private _a_C_mydb _o_cmd;

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal. Null becomes an empty string and each
        /// single quote is doubled, so a'b is embedded as 'a''b'. Every string argument in this
        /// class goes through it before being spliced into SQL. Numeric arguments are concatenated
        /// directly.
        /// </summary>
        private static string _a_G_SqlText(string value)
        {
            if (value == null)
                return "";
            return value.Replace("'", "''");
        }

        #region ثبت سند طلای فاکتور
        /// <summary>
        /// Adds one JFACTOR row from the given values, filling the shared item columns and the
        /// columns ending in 1. serial_code is not among the inserted columns, so the caller gets
        /// it afterwards, for example through _a_G_getLastIDENTJFact. Vaziat is stored as given.
        /// The list and count methods below filter on the values 'موجود' and 'فروش رفته', so other
        /// spellings will not match them.
        /// </summary>
        public void _a_G_InsertKharid(string JewCode,
            string CodeKala, 
            string SharhKala, 
            double Vazn, 
            double Ayar,
            double Vazn750,
            string CodeSang, 
            string Ax,
            string Vaziat, 
            int ShoSanad1, 
            string Madrak1, 
            string Date1, 
            string KolNo1, 
            string KolOnv1, 
            double Karmozd1, 
            double Karmozd11, 
            double Fee1, 
            double Jam1, 
            double Tedad, 
            double Darsad, 
            double DarsadBarcode,
            double DarsadKhroj,
            double KarmozdKhroj,
            string ArzKh,
            string ArzFr,
            double SerialFactor,
            string Taraf,
            string RF_ID,
            string Sharh1,
            string us_id)
        {

            _o_cmd = new _a_C_mydb();
            string _tempQQQ;
            // The column list and the value list must stay in the same order. RF_ID is an earlier
            // parameter but goes last but one, into TID_RF_ID after sharh1. Doubles are written
            // with default ToString formatting, so the statement parses only where the current
            // culture uses a period as the decimal separator.
            _tempQQQ = "INSERT INTO JFACTOR (jew_code,code_kala,sharh_kala,vazn,ayar,vazn750,code_sang,ax_url,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,karmozd1,karmozd11,fee1,jam1,tedad,darsad,darsad_barcode,darsad_khroj,karmozd_khroj,noe_arz,type_arz_fr,serial_factor,taraf,sharh1,TID_RF_ID,user_code1) VALUES    ('" + _a_G_SqlText(JewCode) + "','" + _a_G_SqlText(CodeKala) + "','" + _a_G_SqlText(SharhKala) + "', " + Vazn + " , " + Ayar + " , " + Vazn750 + " ,'" + _a_G_SqlText(CodeSang) + "','" + _a_G_SqlText(Ax) + "','" + _a_G_SqlText(Vaziat) + "', " + ShoSanad1 + ",'" + _a_G_SqlText(Madrak1) + "','" + _a_G_SqlText(Date1) + "','" + _a_G_SqlText(KolNo1) + "','" + _a_G_SqlText(KolOnv1) + "', " + Karmozd1 + " , " + Karmozd11 + " , " + Fee1 + ", " + Jam1 + ", " + Tedad + ", " + Darsad + ", " + DarsadBarcode + ", " + DarsadKhroj + ", " + KarmozdKhroj + ",'" + _a_G_SqlText(ArzKh) + "','" + _a_G_SqlText(ArzFr) + "', " + SerialFactor + " ,'" + _a_G_SqlText(Taraf) + "','" + _a_G_SqlText(Sharh1) + "','" + _a_G_SqlText(RF_ID) + "','" + _a_G_SqlText(us_id) + "' )";
            // If _a_G_Trans throws, nothing after it in this method runs, so no log entry is
            // written for a failed insert.
            _o_cmd._a_G_Trans(_tempQQQ);
            _o_cmd._a_G_Close();
            string msgInv;
            // Built from the raw, unescaped arguments. It is only the text handed to
            // _a_G_InsertSvbg and never reaches the JFACTOR statement.
            msgInv = " ثبت خرید جواهر " + JewCode + " ID " + RF_ID + " به نام " + KolNo1+" - "+KolOnv1 + " کالا " + CodeKala + " " + SharhKala + " به وزن " + Vazn + " عیار " + Ayar + " کارمزد خرید " + Karmozd1 + " فی خرید " + Fee1 + " درصد " + Darsad + "  بارکد درصد " + DarsadBarcode + " جمع " + Jam1;
            _a_C_Users_db _users = new _a_C_Users_db();
            // The entry is written only after the insert call has returned, through a separate
            // _a_C_Users_db instance.
            _users._a_G_InsertSvbg(us_id, msgInv);
        }

        /// <summary>
        /// Writes the columns ending in 2, the profit columns (sood_*), vaziat, darsad2,
        /// darsad_forosh, jew_code and the foreign-rate columns of the row whose serial_code equals
        /// SerialCode. It stamps user_code2 with us_id. If SerialCode matches no row, the statement
        /// changes nothing, but the log entry is still written.
        /// </summary>
        public void _a_G_EditForosh(string JewCode, 
             string Vaziat, 
             int ShoSanad2, 
             string Madrak2, 
             string KolNo2, 
             string KolOnv2, 
             string Date2, 
             double Karmozd2, 
             double Fee2, 
             double Jam2, 
             double SoodKarmozd, 
             double SoodFee, 
             double SoodJam,
             double Darsad2,
             double DarsadSoodForosh,
            double SerialCode,
            string Sharh2,
            double FeeArzFr,
            double KarmozdArzFr,
            string us_id)
        {

            _o_cmd = new _a_C_mydb();
            string _tempQQQ;
            // SerialCode is a double embedded with default formatting, so 1234.0 appears as 1234
            // in the WHERE clause. Every other value goes into the SET list as received, with no
            // computation here.
            _tempQQQ= "UPDATE  JFACTOR " +
            "SET sho_sanad2=" + ShoSanad2 + ",vaziat='" + _a_G_SqlText(Vaziat) + "',madrak_sanad2='" + _a_G_SqlText(Madrak2) + "',date_sanad2='" + _a_G_SqlText(Date2) + "',kol_no2='" + _a_G_SqlText(KolNo2) + "',kol_onv2='" + _a_G_SqlText(KolOnv2) + "',karmozd2= " + Karmozd2 + " ,fee2= " + Fee2 + " ,jam2= " + Jam2 + " ,sood_karmozd= " + SoodKarmozd + " ,sood_fee= " + SoodFee + " ,sood_jam= " + SoodJam + ",darsad2=" + Darsad2 + ",darsad_forosh=" + DarsadSoodForosh + ",sharh2='" + _a_G_SqlText(Sharh2) + "',jew_code='" + _a_G_SqlText(JewCode) + "',fee_arz_fr= " + FeeArzFr + ",karmozd_arz_fr= " + KarmozdArzFr + ",user_code2='"+_a_G_SqlText(us_id)+"' WHERE serial_code=" + SerialCode + " ";
            _o_cmd._a_G_Trans(_tempQQQ);
            _o_cmd._a_G_Close();
            string msgInv;
            msgInv = msgInv = " ثبت فروش جواهر " + JewCode + " به نام " + KolNo2 + " - "+KolOnv2  + " کارمزد فروش " + Karmozd2 + " درصد سود " + DarsadSoodForosh + " فی فروش " + Fee2 + " جمع " + Jam2+ " نرخ ارز " + FeeArzFr + " کارمزد ارزی "+KarmozdArzFr;
             _a_C_Users_db _users = new _a_C_Users_db();
             _users._a_G_InsertSvbg(us_id, msgInv);
        }

        /// <summary>
        /// Rewrites the header fields (madrak, date, kol_no, kol_onv, user code) of every row that
        /// belongs to document number ShoSanad, not of a single row. Which side is edited depends
        /// on NoeSanadIndex. With any index other than 0 to 3, no statement runs, but Close and the
        /// log entry still happen.
        /// </summary>
        public void _a_G_EditAllKharidForosh(int ShoSanad, 
             string Madrak, 
             string KolNo, 
             string KolOnv, 
             string Date,
             int NoeSanadIndex,
            string us_id)
        {
            _o_cmd = new _a_C_mydb();
            string _tempQQQ="";
            // Index 0 or 2 edits the columns ending in 1 and matches rows on sho_sanad1.
            if (NoeSanadIndex==0 || NoeSanadIndex == 2)//[خرید]
            {
            // Every row with this sho_sanad1 gets the same values, so all items of one document
            // stay consistent with each other.
            _tempQQQ = "UPDATE  JFACTOR " +
            "SET    madrak_sanad1='" + _a_G_SqlText(Madrak) + "',date_sanad1='" + _a_G_SqlText(Date) + "',kol_no1='" + _a_G_SqlText(KolNo) + "',kol_onv1='" + _a_G_SqlText(KolOnv) + "', user_code1='" + _a_G_SqlText(us_id) + "' WHERE sho_sanad1=" + ShoSanad + " ";
                _o_cmd._a_G_Trans(_tempQQQ);
            }
           else if (NoeSanadIndex == 1 || NoeSanadIndex == 3)//[فروش]
            {
                // Index 1 or 3 edits the columns ending in 2 and matches on sho_sanad2. A row that
                // appears under both numbers is touched only on the side chosen here.
                _tempQQQ = "UPDATE  JFACTOR " +
           "SET    madrak_sanad2='" + _a_G_SqlText(Madrak) + "',date_sanad2='" + _a_G_SqlText(Date) + "',kol_no2='" + _a_G_SqlText(KolNo) + "',kol_onv2='" + _a_G_SqlText(KolOnv) + "',user_code2='"+_a_G_SqlText(us_id)+"' WHERE sho_sanad2=" + ShoSanad + " ";
                _o_cmd._a_G_Trans(_tempQQQ);
            }
            // Runs for every index, including one that matched neither branch.
            _o_cmd._a_G_Close();
            string msgInv;
            msgInv = msgInv = " اصلاح مضخصات جواهر سند" + ShoSanad + " به نام " + KolNo + " - " + KolOnv + " تاریخ " + Date + " مدرک " + Madrak;
            _a_C_Users_db _users = new _a_C_Users_db();
            _users._a_G_InsertSvbg(us_id, msgInv);
        }

        /// <summary>
        /// Updates the price fields and descriptive fields of the row with serial_code SerialCode.
        /// Karmozd1 goes to karmozd1, Karmozd2 goes to karmozd11, Fee goes to fee1 and Jam goes to
        /// jam1. user_code1 is overwritten with us_id. Weight, count and item code are left
        /// unchanged; the other _a_G_EditKharid overload writes those.
        /// </summary>
        public void _a_G_EditKharid(string JewCode,
            double Karmozd1,
            double Darsad,
            double DarsadBarcode,
            double Karmozd2,
            double DarsadKhroj,
            double KarmozdKhroj,
            double Fee,
            double Jam,
            string AX,
            string ArzKh,
            string ArzFr,
            double SerialCode,
            string Taraf,
            string RF_ID,
            string Sharh1,
            string us_id)
        {

            _o_cmd = new _a_C_mydb();
            string _tempQQQ;
            // The SET list also rewrites jew_code, so this call can move a row to a different item
            // code.
            _tempQQQ ="UPDATE  JFACTOR " +
            "SET karmozd1=" + Karmozd1 + ",karmozd11=" + Karmozd2 + ",darsad=" + Darsad + ",darsad_barcode=" + DarsadBarcode + ",darsad_khroj=" + DarsadKhroj + ",karmozd_khroj=" + KarmozdKhroj + ",fee1= " + Fee + ",jam1= " + Jam + ",ax_url='" + _a_G_SqlText(AX) + "',noe_arz='" + _a_G_SqlText(ArzKh) + "',type_arz_fr='" + _a_G_SqlText(ArzFr) + "',jew_code='" + _a_G_SqlText(JewCode) + "',taraf='" + _a_G_SqlText(Taraf) + "',sharh1='" + _a_G_SqlText(Sharh1) + "',TID_RF_ID='" + _a_G_SqlText(RF_ID) + "',user_code1='"+_a_G_SqlText(us_id)+"' WHERE serial_code= " + SerialCode + " ";
            _o_cmd._a_G_Trans(_tempQQQ);
            _o_cmd._a_G_Close();
            string msgInv;
            msgInv = msgInv = " اصلاح جواهر" + JewCode + " به کارمزد بارکد خرید " + Karmozd1 + " به کارمزد خرید " + Karmozd2 + " به درصد خرید " + Darsad + " درصد  بارکد " + DarsadBarcode + " فی بارکد " + Fee + " جمع " + Jam;
            _a_C_Users_db _users = new _a_C_Users_db();
            _users._a_G_InsertSvbg(us_id, msgInv);
        }

        /// <summary>
        /// Sets TID_RF_ID on every row whose jew_code equals JewCode, not on a single serial.
        /// Calling _a_G_isRFID first shows whether another row already holds the tag.
        /// </summary>
        public void _a_G_EditRFID(string JewCode,
           string RF_ID,
            string us_id)
        {
            _o_cmd = new _a_C_mydb();
            string _tempQQQ;
            _tempQQQ = "UPDATE JFACTOR SET TID_RF_ID='"+ _a_G_SqlText(RF_ID) + "' WHERE jew_code= '"+ _a_G_SqlText(JewCode) + "' ";
            _o_cmd._a_G_Trans(_tempQQQ);
            _o_cmd._a_G_Close();
            string msgInv;
            msgInv = msgInv = " ثبت RFID جواهر" + JewCode + " RFID " + RF_ID;
            _a_C_Users_db _users = new _a_C_Users_db();
            _users._a_G_InsertSvbg(us_id, msgInv);
        }

        /// <summary>
        /// The second _a_G_EditKharid overload, chosen by its parameter list. It rewrites
        /// code_kala, sharh_kala, taraf, tedad, vazn, ayar, vazn750, karmozd11, darsad and sharh1
        /// for one serial_code. fee1, jam1 and karmozd1 are left as they were, so a caller that
        /// changes weight must recompute those separately.
        /// </summary>
        public void _a_G_EditKharid(string JewCode,
            double SerialCode,
            string CodeKala,
            string NameKala,
            string Taraf,
            double Tedad,
            double Vazn,
            double Ayar,
            double Vazn750,
            double Darsad,
            double Karmozd,
            string Sharh1,
            string us_id)
        {

            _o_cmd = new _a_C_mydb();
            string _tempQQQ;
            _tempQQQ = "UPDATE  JFACTOR " +
            "SET     code_kala='" + _a_G_SqlText(CodeKala) + "',sharh_kala= '" + _a_G_SqlText(NameKala) + "',taraf='" + _a_G_SqlText(Taraf) + "',tedad=" + Tedad +",vazn=" + Vazn + ",ayar=" + Ayar + ",vazn750=" + Vazn750 + ",karmozd11=" + Karmozd + ",sharh1='" + _a_G_SqlText(Sharh1) + "',darsad=" + Darsad + ",user_code1='" + _a_G_SqlText(us_id) + "' WHERE serial_code= " + SerialCode + " ";
            _o_cmd._a_G_Trans(_tempQQQ);
            _o_cmd._a_G_Close();
            string msgInv;
            msgInv = msgInv = " اصلاح جواهر" + JewCode + "  " + CodeKala + "  " + NameKala + " خزانه " + Taraf + " به درصد خرید " + Darsad + " به وزن " + Vazn + " به عیار " + Ayar + " به کارمزد خرید " + Karmozd + " به درصد خرید " + Darsad;
            _a_C_Users_db _users = new _a_C_Users_db();
            _users._a_G_InsertSvbg(us_id, msgInv);
        }

        /// <summary>
        /// Sets marjoei for the row with the given serial_code. JewCode appears only in the log
        /// text.
        /// </summary>
        public void _a_G_EditJewMarjoei(string JewCode,
          bool Marjoei,
            double SerialCode,
            string us_id)
        {

            _o_cmd = new _a_C_mydb();
            // Maps true to 1 and false to 0 because the value is spliced into SQL text;
            // concatenating the bool directly would insert True or False.
            int marjoei=0;
            if (Marjoei)
                marjoei = 1;
            else
                marjoei = 0;
            string _tempQQQ;
            _tempQQQ = "UPDATE  JFACTOR " +
            "SET marjoei=" + marjoei + " WHERE serial_code= " + SerialCode + " ";
            _o_cmd._a_G_Trans(_tempQQQ);
            _o_cmd._a_G_Close();
            string msgInv;
            msgInv = msgInv = " اصلاح جواهر" + JewCode + " به مرجوعی " + Marjoei.ToString();
            _a_C_Users_db _users = new _a_C_Users_db();
            _users._a_G_InsertSvbg(us_id, msgInv);
        }

        /// <summary>
        /// Replaces ax_url for one serial_code. JewCode is used only in the log text.
        /// </summary>
        public void _a_G_EditJewAx(string JewCode,
          string AX,
            double SerialCode,
            string us_id)
        {

            _o_cmd = new _a_C_mydb();
            string _tempQQQ;
            _tempQQQ = "UPDATE  JFACTOR " +
            "SET ax_url = '" + _a_G_SqlText(AX) + "' WHERE serial_code= " + SerialCode + " ";
            _o_cmd._a_G_Trans(_tempQQQ);
            _o_cmd._a_G_Close();
            string msgInv;
            // If AX is null, this ToString call throws NullReferenceException after the update has
            // already run, so no log entry would be written.
            msgInv = msgInv = " اصلاح جواهر" + JewCode + " به عکس " + AX.ToString();
            _a_C_Users_db _users = new _a_C_Users_db();
            _users._a_G_InsertSvbg(us_id, msgInv);
        }

        /// <summary>
        /// Runs an UPDATE, not a DELETE. It overwrites vaziat, sho_sanad2, the columns ending in 2,
        /// darsad2, darsad_forosh, the profit columns and the foreign-rate columns of the row with
        /// serial_code SerialCode, using the values the caller passes. Unlike _a_G_EditForosh, it
        /// leaves sharh2, jew_code and user_code2 unchanged.
        /// </summary>
        public void _a_G_DeleteForosh(string JewCode, 
        string Vaziat, 
        int ShoSanad2,
        string Madrak2, 
        string KolNo2, 
        string KolOnv2,  
        string Date2,
        double Karmozd2, 
        double Darsad,
        double DarsadSoodForosh,
        double Fee2,
        double Jam2, 
        double SoodKarmozd,
        double SoodFee, 
        double SoodJam,
        double SerialCode,
        double FeeArzFr,
        double DarsadKhroj,
        double KarmozdKhroj,
        double KarmozdArzFr,
        string us_id)
        {
            _o_cmd = new _a_C_mydb();
            string _tempQQQ;
            _tempQQQ = "UPDATE  JFACTOR " +
            "SET sho_sanad2=" + ShoSanad2 + ",vaziat='" + _a_G_SqlText(Vaziat) + "',madrak_sanad2='" + _a_G_SqlText(Madrak2) + "',date_sanad2='" + _a_G_SqlText(Date2) + "',kol_no2='" + _a_G_SqlText(KolNo2) + "',kol_onv2='" + _a_G_SqlText(KolOnv2) + "',karmozd2= " + Karmozd2 + " ,darsad2= " + Darsad + " ,darsad_forosh= " + DarsadSoodForosh + " ,fee2= "  + Fee2 + " ,jam2= " + Jam2 + " ,sood_karmozd= " + SoodKarmozd + " ,sood_fee= " + SoodFee + " ,sood_jam= " + SoodJam + ",fee_arz_fr=" + FeeArzFr + ",karmozd_arz_fr=" + KarmozdArzFr + " WHERE serial_code= " + SerialCode + " ";
            _o_cmd._a_G_Trans(_tempQQQ);
            _o_cmd._a_G_Close();
            string msgInv;
            msgInv = msgInv = " حذف فروش جواهر "+JewCode +" به نام " + KolNo2 + " - "+KolOnv2 + " کارمزد فروش " + Karmozd2 + " درصد " + Darsad + " درصد سود " + DarsadSoodForosh + " فی فروش " +  Fee2 + " جمع " + Jam2;
            _a_C_Users_db _users = new _a_C_Users_db();
            _users._a_G_InsertSvbg(us_id, msgInv);
        }

        /// <summary>
        /// Adds AddNumber to sho_sanad1 and sho_sanad2 on every row of JFACTOR, since the statement
        /// has no WHERE clause. A negative AddNumber shifts all numbers down. SQL NULL plus a
        /// number stays NULL, so rows with no number on one side keep it empty. No log entry is
        /// written.
        /// </summary>
        public void _a_G_UpdateAddAllShoSanad(double AddNumber)
        {
            _o_cmd = new _a_C_mydb();
            string _tempQQQ;
            _tempQQQ = "UPDATE JFACTOR " +
                "SET   sho_sanad1=sho_sanad1+" + AddNumber + ", sho_sanad2=sho_sanad2+" + AddNumber ;
            _o_cmd._a_G_Trans(_tempQQQ);
            _o_cmd._a_G_Close();
        }

        /// <summary>
        /// Copies JFACTOR.serial_code into FACTOR rows that share serial_factor. Only FACTOR rows
        /// with serial_code below 1 and a non-empty jew_code are changed, so linked rows are left
        /// alone and a repeat call changes nothing already set. If several JFACTOR rows share one
        /// serial_factor, SQL Server's UPDATE ... FROM takes the value from one of them without a
        /// defined choice.
        /// </summary>
        public void _a_G_UpdateSetSerialCodeJFactorToSerialCodeFactor()
        {
            _o_cmd = new _a_C_mydb();
            string _tempQQQ;
            _tempQQQ = "UPDATE dbo.FACTOR "+
"SET FACTOR.serial_code = JFACTOR.serial_code "+
"FROM FACTOR " +
"INNER JOIN JFACTOR " +
"ON  FACTOR.serial_factor = JFACTOR.serial_factor "+
"WHERE FACTOR.serial_code < 1 AND FACTOR.jew_code != '' ";
            _o_cmd._a_G_Trans(_tempQQQ);
            _o_cmd._a_G_Close();
        }
        
        /// <summary>
        /// Renumbers document OldSanad to NewSanad in both sho_sanad1 and sho_sanad2. It sends two
        /// statements through the same command object, then calls Close once. If the second
        /// statement throws, the first has already run; nothing in this method ties the two
        /// together.
        /// </summary>
        public void _a_G_UpdateShoSanad1ToShoSanad2(double OldSanad,double NewSanad)
        {
            _o_cmd = new _a_C_mydb();
            string _tempQQQ;
             _tempQQQ= "UPDATE JFACTOR "+
                "SET  sho_sanad1=" + NewSanad + " WHERE sho_sanad1=" + OldSanad;
            _o_cmd._a_G_Trans(_tempQQQ);
            _tempQQQ = "UPDATE JFACTOR " +
                "SET  sho_sanad2=" + NewSanad + " WHERE sho_sanad2=" + OldSanad ;
            _o_cmd._a_G_Trans(_tempQQQ);
            _o_cmd._a_G_Close();
        }

        /// <summary>
        /// Deletes the JFACTOR row with serial_code SerialCode. All other parameters only feed the
        /// log text. Unlike the other writers here, it replaces us_id with the result of
        /// WelriBex.BelvaTro._a_G_Encoding before logging.
        /// </summary>
        public void _a_G_Delete(string JewCode,
        string CodeKala,
        double Vazn,
        double Ayar,
        int ShoSanad1,
        string KolNo1, 
        string KolOnv1,
        double Karmozd1, 
        double Darsad,
        double DarsadBarcode,
        double Fee1,
        double Jam1, 
        int ShoSanad2,
        string KolNo2,
        string KolOnv2,  
        double Karmozd2,
        double Fee2,
        double Jam2,
         double SerialCode,
       string us_id)
        {
            WelriBex.BelvaTro _ar = new WelriBex.BelvaTro();
            us_id=_ar._a_G_Encoding(us_id);
            _o_cmd = new _a_C_mydb();
            string _tempQQQ;
            // Only SerialCode picks the row. JewCode is not part of the WHERE clause, so a
            // mismatched pair still deletes by serial.
            _tempQQQ = "DELETE FROM JFACTOR WHERE serial_code= " + SerialCode + " ";
            _o_cmd._a_G_Trans(_tempQQQ);
            _o_cmd._a_G_Close();
            string msgInv;
            msgInv = msgInv = " حذف جواهر " + JewCode + " به نام " + KolNo1 + " - " + KolOnv1 + " کالا " + CodeKala + "به وزن " + Vazn + " عیار " + Ayar + " شماره خرید " + ShoSanad1 + " کارمزد خرید " + Karmozd1 + " درصد " + Darsad + " درصد بارکد " + DarsadBarcode + " فی خرید " + Fee1 + " جمع " + Jam1 + " فروشنده " + KolNo2 + " - "+KolOnv2+" شماره فروش " + ShoSanad2 + " کارمزد فروش " + Karmozd2 + " فی فروش " + Fee2 + "  جمع فروش " + Jam2;
            _a_C_Users_db _users = new _a_C_Users_db();
            _users._a_G_InsertSvbg(us_id, msgInv);
        }

        #endregion


        #region لیست سند خرید فروش

        /// <summary>
        /// Returns a new table with the stored columns of every row of JewCode, whatever its
        /// vaziat. The list includes karmozd11 but not tedad or serial_factor, unlike the
        /// _a_G_ListAllJFactor2 overloads.
        /// </summary>
        public DataTable _a_G_ListAllJFactor(string JewCode) 
        {
            _o_cmd = new _a_C_mydb();

            DataTable _tempTb = new DataTable();
            string _tempQQQ;
            _tempQQQ = "SELECT     jew_code,code_kala,sharh_kala,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd1,karmozd11,fee1,jam1,sho_sanad2,madrak_sanad2,kol_no2,kol_onv2,date_sanad2,darsad2,karmozd2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei,darsad_barcode,darsad_forosh,darsad_khroj,karmozd_khroj,ax_url,serial_code,noe_arz,type_arz_fr,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr FROM JFACTOR WHERE jew_code='" + _a_G_SqlText(JewCode) + "'";
           _o_cmd._a_G_selectReader(_tempQQQ, _tempTb);
            _o_cmd._a_G_Close();
            return _tempTb;
        }

        //---------لیست سند خرید فروش -------------------
        public DataTable _a_G_ListAllJFactor2(string JewCode,double SerialCode,DataTable myTable)
        {
            // Fills the caller's myTable with the row that matches both JewCode and SerialCode.
            // Compared with _a_G_ListAllJFactor, the column list adds tedad and serial_factor.
            _o_cmd = new _a_C_mydb();

            DataTable _tempTb = new DataTable();
            string _tempQQQ;
            _tempQQQ = "SELECT     jew_code,code_kala,sharh_kala,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd1,fee1,jam1,sho_sanad2,madrak_sanad2,kol_no2,kol_onv2,date_sanad2,darsad2,karmozd2,fee2,jam2,sood_karmozd,sood_fee,sood_jam,marjoei,tedad, karmozd11,darsad_barcode,darsad_forosh,darsad_khroj,karmozd_khroj,ax_url,serial_code,noe_arz,type_arz_fr,serial_factor,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr FROM JFACTOR WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND serial_code=" + SerialCode + " ";
            // The table returned by _a_G_selectReader replaces the local reference, and that table
            // is what the method returns.
            myTable = _o_cmd._a_G_selectReader(_tempQQQ, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //---------لیست سند خرید فروش -------------------
        public DataTable _a_G_ListAllJFactor2(string JewCode,DataTable myTable)
        {
            // Same filter without the serial, so all rows of JewCode. The last two columns come as
            // karmozd_arz_fr then fee_arz_fr, the reverse of the serial overload; this matters to
            // code that reads columns by position.
            _o_cmd = new _a_C_mydb();

            DataTable _tempTb = new DataTable();
            string _tempQQQ;
            _tempQQQ = "SELECT     jew_code,code_kala,sharh_kala,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd1,fee1,jam1,sho_sanad2,madrak_sanad2,kol_no2,kol_onv2,date_sanad2,darsad2,karmozd2,fee2,jam2,sood_karmozd,sood_fee,sood_jam,marjoei,tedad, karmozd11,darsad_barcode,darsad_forosh,darsad_khroj,karmozd_khroj,ax_url,serial_code,noe_arz,type_arz_fr,serial_factor,taraf,TID_RF_ID,sharh1,sharh2,karmozd_arz_fr,fee_arz_fr FROM JFACTOR WHERE jew_code='" + _a_G_SqlText(JewCode) + "' ";
            myTable = _o_cmd._a_G_selectReader(_tempQQQ, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //---------لیست سند خرید فروش -------------------
        public DataTable _a_G_ListAllJFactor2Mojod(string JewCode, DataTable myTable)
        {
            // Same column list as the serial overload, limited to rows of JewCode whose vaziat
            // equals 'موجود'.
            _o_cmd = new _a_C_mydb();

            DataTable _tempTb = new DataTable();
            string _tempQQQ;
            _tempQQQ = "SELECT     jew_code,code_kala,sharh_kala,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd1,fee1,jam1,sho_sanad2,madrak_sanad2,kol_no2,kol_onv2,date_sanad2,darsad2,karmozd2,fee2,jam2,sood_karmozd,sood_fee,sood_jam,marjoei,tedad, karmozd11,darsad_barcode,darsad_forosh,darsad_khroj,karmozd_khroj,ax_url,serial_code,noe_arz,type_arz_fr,serial_factor,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr FROM JFACTOR WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND vaziat='موجود' ";
            myTable = _o_cmd._a_G_selectReader(_tempQQQ, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        public DataTable _a_G_ListAllJFactor2MojodAndNotMojod(string JewCode, DataTable myTable)
        {
            // Rows of JewCode in every status, with fee_arz_fr before karmozd_arz_fr at the end.
            _o_cmd = new _a_C_mydb();

            DataTable _tempTb = new DataTable();
            string _tempQQQ;
            _tempQQQ = "SELECT     jew_code,code_kala,sharh_kala,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd1,fee1,jam1,sho_sanad2,madrak_sanad2,kol_no2,kol_onv2,date_sanad2,darsad2,karmozd2,fee2,jam2,sood_karmozd,sood_fee,sood_jam,marjoei,tedad, karmozd11,darsad_barcode,darsad_forosh,darsad_khroj,karmozd_khroj,ax_url,serial_code,noe_arz,type_arz_fr,serial_factor,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr FROM JFACTOR WHERE jew_code='" + _a_G_SqlText(JewCode) + "' ";
            myTable = _o_cmd._a_G_selectReader(_tempQQQ, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //---------لیست سند خرید فروش -------------------
        public DataTable _a_G_ListJewSerialNo(string JewCode,DataTable myTable,double SerialCode)
        {
            // Same column list and filter as the serial overload of _a_G_ListAllJFactor2, with the
            // parameters in a different order.
            _o_cmd = new _a_C_mydb();

            DataTable _tempTb = new DataTable();
            string _tempQQQ;
            _tempQQQ = "SELECT     jew_code,code_kala,sharh_kala,vazn,ayar,vazn750,code_sang,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,darsad,karmozd1,fee1,jam1,sho_sanad2,madrak_sanad2,kol_no2,kol_onv2,date_sanad2,darsad2,karmozd2,fee2,jam2,sood_karmozd,sood_fee,sood_jam,marjoei,tedad, karmozd11,darsad_barcode,darsad_forosh,darsad_khroj,karmozd_khroj,ax_url,serial_code,noe_arz,type_arz_fr,serial_factor,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr FROM JFACTOR WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND serial_code=" + SerialCode + " ";
            myTable = _o_cmd._a_G_selectReader(_tempQQQ, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Looks up serial_code by tag. Returns -1 when the lookup or the conversion throws, a
        /// value outside the range of real serials, so callers can tell a miss apart.
        /// </summary>
        public double _a_G_GetSerialAsRFID(string RFID)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ=-1;
            try
            {
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT serial_code FROM JFactor WHERE TID_RF_ID='" + _a_G_SqlText(RFID) + "' "));
            }
            catch
            {
                _tempQQQ = -1;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// Returns jew_code for one serial, or "" when the lookup throws.
        /// </summary>
        public string _a_G_GetJewAsSerial(double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            string _tempQQQ = "";
            try
            {
                _tempQQQ = _o_cmd._a_G_selectMax("SELECT jew_code FROM JFactor WHERE serial_code=" + SerialCode + "  ");
            }
            catch
            {
                _tempQQQ = "";
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// Returns TID_RF_ID for one serial, or "" when the lookup throws.
        /// </summary>
        public string _a_G_GetRFIDAsSerial(double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            string _tempQQQ = "";
            try
            {
                _tempQQQ = _o_cmd._a_G_selectMax("SELECT TID_RF_ID FROM JFactor WHERE serial_code='" + SerialCode + "' ");
            }
            catch
            {
                _tempQQQ = "";
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// Lists the other rows of JewCode (serial_code different from SerialCode), joined to TALA
        /// on code_kala to add symbul_kala. Rows whose code_kala has no TALA row are dropped by the
        /// join. code_kala in the join is qualified because both tables carry it.
        /// </summary>
        public DataTable _a_G_ListJewlery(string JewCode, DataTable myTable, double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            string _tempQQQ;
            _tempQQQ = "SELECT    sharh_kala,JFACTOR.vazn,karmozd1,tedad, type_arz_fr,jew_code,serial_code,symbul_kala,JFACTOR.code_kala,darsad_barcode FROM JFACTOR,TALA WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND serial_code!= " + SerialCode + " AND JFACTOR.code_kala=TALA.code_kala ";
            myTable = _o_cmd._a_G_selectReader(_tempQQQ, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Short lookup shape for rows of JewCode that are 'موجود': serial_code, code_kala,
        /// sharh_kala renamed name_kala, tedad, vazn and jew_code. _a_G_ListJewleryAllMojod sends
        /// the same query.
        /// </summary>
        public DataTable _a_G_ListJewleryMojod(string JewCode)
        {
            _o_cmd = new _a_C_mydb();
            DataTable myTable = new DataTable();
            string _tempQQQ;
            _tempQQQ = "SELECT    serial_code,code_kala,sharh_kala 'name_kala',tedad, vazn,jew_code  FROM JFACTOR WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND vaziat= 'موجود' ";
            myTable = _o_cmd._a_G_selectReader(_tempQQQ, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Same short shape for every row of JewCode, whatever its vaziat.
        /// </summary>
        public DataTable _a_G_ListJewleryAll(string JewCode)
        {
            _o_cmd = new _a_C_mydb();
            DataTable myTable = new DataTable();
            string _tempQQQ;
            _tempQQQ = "SELECT    serial_code,code_kala,sharh_kala 'name_kala',tedad, vazn,jew_code  FROM JFACTOR WHERE jew_code='" + _a_G_SqlText(JewCode) + "' ";
            myTable = _o_cmd._a_G_selectReader(_tempQQQ, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Same query as _a_G_ListJewleryMojod.
        /// </summary>
        public DataTable _a_G_ListJewleryAllMojod(string JewCode)
        {
            _o_cmd = new _a_C_mydb();
            DataTable myTable = new DataTable();
            string _tempQQQ;
            _tempQQQ = "SELECT    serial_code,code_kala,sharh_kala 'name_kala',tedad, vazn,jew_code  FROM JFACTOR WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND vaziat='موجود' ";
            myTable = _o_cmd._a_G_selectReader(_tempQQQ, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Here name_kala is sharh_kala, a space, then vaziat, so each entry shows its status.
        /// Under SQL Server's default NULL concatenation rule, a NULL in either column makes
        /// name_kala NULL.
        /// </summary>
        public DataTable _a_G_ListJewleryAllMojodAndNotMojod(string JewCode)
        {
            _o_cmd = new _a_C_mydb();
            DataTable myTable = new DataTable();
            string _tempQQQ;
            _tempQQQ = "SELECT    serial_code,code_kala,sharh_kala+' '+vaziat 'name_kala',tedad, vazn,jew_code  FROM JFACTOR WHERE jew_code='" + _a_G_SqlText(JewCode) + "' ";
            myTable = _o_cmd._a_G_selectReader(_tempQQQ, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Rows of JewCode narrowed to one code_kala, in every status.
        /// </summary>
        public DataTable _a_G_ListJewleryAllCode(string JewCode,string CodeKala)
        {
            _o_cmd = new _a_C_mydb();
            DataTable myTable = new DataTable();
            string _tempQQQ;
            _tempQQQ = "SELECT    serial_code,code_kala,sharh_kala 'name_kala',tedad, vazn,jew_code  FROM JFACTOR WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND code_kala='" + _a_G_SqlText(CodeKala) + "' ";
            myTable = _o_cmd._a_G_selectReader(_tempQQQ, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Every 'موجود' row across all item codes, ordered by jew_code descending. jew_code is
        /// appended to name_kala so that items with the same description can be told apart.
        /// </summary>
        public DataTable _a_G_ListKalaMojod()
        {
            _o_cmd = new _a_C_mydb();
            DataTable myTable = new DataTable();
            string _tempQQQ;
            _tempQQQ = "SELECT    serial_code,code_kala,sharh_kala+' '+jew_code 'name_kala' ,tedad, vazn,jew_code  FROM JFACTOR WHERE vaziat= 'موجود' ORDER BY jew_code DESC";
            myTable = _o_cmd._a_G_selectReader(_tempQQQ, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Reads darsad for one JewCode and SerialCode pair. Returns 0 on any exception, so a
        /// failed lookup and a stored 0 look the same to the caller. The readers below follow this
        /// same pattern.
        /// </summary>
        public double _a_G_GetDarsadKh(string JewCode,double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT darsad FROM JFactor WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND serial_code= " + SerialCode + " "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// karmozd_arz_fr looked up by serial alone. Returns 0 when the lookup throws.
        /// </summary>
        public double _a_G_GetKarmozdArzFr(double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT karmozd_arz_fr FROM JFactor WHERE  serial_code= " + SerialCode + " "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// fee_arz_fr looked up by serial alone. Returns 0 when the lookup throws.
        /// </summary>
        public double _a_G_GetFeeArzFr(double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee_arz_fr FROM JFactor WHERE  serial_code= " + SerialCode + " "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// darsad_barcode for the pair. Returns 0 when the lookup throws.
        /// </summary>
        public double _a_G_GetDarsadKhBarcode(string JewCode, double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT darsad_barcode FROM JFactor WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND  serial_code= " + SerialCode+ ""));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// Reads karmozd1 with the same query as _a_G_GetKarmozdKh.
        /// </summary>
        public double _a_G_GetKarmozdKhBarcode(string JewCode, double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT karmozd1 FROM JFactor WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND  serial_code= " + SerialCode + ""));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// Computes sale figures, reading only the item type from _a_C_Tala_db and nothing from
        /// JFACTOR. Slot [1] echoes Darsad and [2] echoes Fee. [3] is a base made of a Karmozd
        /// term, a Fee term and a Darsad percentage of Fee, then raised by SoodForosh percent. [0]
        /// is [3] minus a Fee term, divided by Vazn or Tedad. A zero divisor gives Infinity or NaN,
        /// not an exception, since the arithmetic is in double.
        /// </summary>
        public double[] _a_G_AutoForosh(string Code, double Vazn, double Ayar, double Vazn750, double Tedad, double Karmozd, double Fee,double Darsad ,double SoodForosh)
        {
            double[] _tempQQQ = new double[4];

            _a_C_Tala_db _tala = new _a_C_Tala_db();
            string TypeKala = _tala._a_G_GetTypeKala(Code);
            // Both spellings are accepted; they differ only in the form of the final letter,
            // Persian ی or Arabic ي.
            if (TypeKala== "کار وزنی" || TypeKala == "کار وزني")
            {
                _tempQQQ[1] = Darsad; //درصد
                _tempQQQ[2] = Fee; //فی.  
                // In this overload, Ayar decides whether Vazn750 is used at all. With Ayar 0,
                // every weight term falls back to Vazn.
                if (Ayar != 0)
                {
                    // When _feeDarVazn is set, the first gold term uses Vazn instead of Vazn750.
                    // The margin part uses the same base as the total.
                    if (FrParameters._feeDarVazn == false)
                    {
                        // Example: Vazn 10, Vazn750 8, Karmozd 2, Fee 100, Darsad 5 and SoodForosh
                        // 10 give a base of 20 + 800 + 40 = 860. Adding 10% gives a total of 946.
                        _tempQQQ[3] = (Vazn * Karmozd + (Vazn750 * (Fee))) + ((Vazn750 * Darsad / 100) * Fee) + (((Vazn * Karmozd) + (Vazn750 * (Fee)) + ((Vazn750 * Darsad / 100) * Fee)) * SoodForosh / 100);

                    }
                    else
                    {
                        // With the flag set and the same inputs, the base is 20 + 1000 + 40 = 1060
                        // and the total is 1166. The Darsad term still uses Vazn750.
                        _tempQQQ[3] = (Vazn * Karmozd + (Vazn * (Fee))) + ((Vazn750 * Darsad / 100) * Fee) + (((Vazn * Karmozd) + (Vazn * (Fee)) + ((Vazn750 * Darsad / 100) * Fee)) * SoodForosh / 100);

                    }//------فرمول ایجاد درصد با کارمزد
                    // The subtraction uses Vazn750 * Fee in both flag states. The two examples
                    // give (946 - 800) / 10 = 14.6 and (1166 - 800) / 10 = 36.6.
                    _tempQQQ[0] = (_tempQQQ[3] - (Vazn750 * Fee)) / Vazn;
                }
                else
                {
                    // With Ayar 0, Vazn 10, Karmozd 2, Fee 100, Darsad 5 and SoodForosh 10 give a
                    // base of 20 + 1000 + 50 = 1070 and a total of 1177. Then [0] = (1177 - 1000)
                    // / 10 = 17.7.
                    _tempQQQ[3] = (Vazn * Karmozd + (Vazn * Fee)) + ((Vazn * Darsad / 100) * Fee) + (((Vazn * Karmozd) + (Vazn * (Fee)) + ((Vazn * Darsad / 100) * Fee)) * SoodForosh / 100);
                    _tempQQQ[0] = (_tempQQQ[3] - (Vazn*Fee)) / Vazn;
                }
            }
            else if (Vazn750 == 0)
            {
                _tempQQQ[1] = Darsad; //درصد
                _tempQQQ[2] = Fee; //فی

                // This branch covers any other type with Vazn750 at 0. Karmozd is charged per
                // Tedad and Fee on Vazn. Tedad 3, Vazn 10, Karmozd 2, Fee 100, Darsad 5 and
                // SoodForosh 10 give 6 + 1000 + 50 = 1056 and a total of 1161.6. Then [0] = 161.6
                // / 3 ≈ 53.87.
                _tempQQQ[3] = (Tedad * Karmozd + (Vazn * Fee)) + ((Darsad * Vazn * Fee) / 100) + (((Tedad * Karmozd) + (Vazn * Fee) + ((Darsad * Vazn * Fee) / 100)) * SoodForosh / 100);
                _tempQQQ[0] = (_tempQQQ[3] - (Vazn * Fee)) / Tedad;
            }
            else
            {
                _tempQQQ[1] = Darsad; //درصد
                _tempQQQ[2] = Fee; //فی.  
                // Otherwise Fee applies to Vazn750. Tedad 3 and Vazn750 8, with the other inputs
                // as above, give 6 + 800 + 40 = 846 and a total of 930.6. Then [0] = 130.6 / 3 ≈
                // 43.53.
                _tempQQQ[3] = (Tedad * Karmozd + (Vazn750 * (Fee))) + ((Vazn750 * Darsad / 100) * Fee) + (((Tedad * Karmozd) + (Vazn750 * (Fee)) + ((Vazn750 * Darsad / 100) * Fee)) * SoodForosh / 100);
                _tempQQQ[0] = (_tempQQQ[3] - (Vazn750 * Fee)) / Tedad;
            } //------فرمول ایجاد درصد با تعدادی

            return _tempQQQ;
        }

        /// <summary>
        /// An overload that also takes FeeArz, which multiplies every Karmozd term. Its branch
        /// tests differ from the first overload. The weight-type branch checks Vazn750 instead of
        /// Ayar. A separate branch handles type 'کار تعدادي'. Any remaining type prices Karmozd
        /// alone. Slots [0] to [3] keep the same meaning.
        /// </summary>
        public double[] _a_G_AutoForosh(string Code, double Vazn, double Ayar, double Vazn750, double Tedad, double Karmozd, double Fee, double Darsad, double SoodForosh,double FeeArz)
        {
            double[] _tempQQQ = new double[4];

            _a_C_Tala_db _tala = new _a_C_Tala_db();
            string TypeKala = _tala._a_G_GetTypeKala(Code);
            if (TypeKala == "کار وزنی" || TypeKala == "کار وزني")
            {
                _tempQQQ[1] = Darsad; //درصد
                _tempQQQ[2] = Fee; //فی.  
                // With Vazn750 nonzero, the formulas match the first overload except that Karmozd
                // is scaled by FeeArz. Vazn 10, FeeArz 2, Karmozd 2, Vazn750 8, Fee 100, Darsad 5
                // and SoodForosh 10 give 40 + 800 + 40 = 880 and a total of 968. Then [0] = (968 -
                // 800) / 10 = 16.8.
                if (Vazn750 != 0)
                {
                    if (FrParameters._feeDarVazn == false)
                    {
                        _tempQQQ[3] = (Vazn*FeeArz  * Karmozd + (Vazn750 * (Fee))) + ((Vazn750 * Darsad / 100) * Fee) + (((Vazn*FeeArz  * Karmozd) + (Vazn750 * (Fee)) + ((Vazn750 * Darsad / 100) * Fee)) * SoodForosh / 100);

                    }
                    else
                    {
                        _tempQQQ[3] = (Vazn*FeeArz  * Karmozd + (Vazn * (Fee))) + ((Vazn750 * Darsad / 100) * Fee) + (((Vazn*FeeArz  * Karmozd) + (Vazn * (Fee)) + ((Vazn750 * Darsad / 100) * Fee)) * SoodForosh / 100);

                    }//------فرمول ایجاد درصد با کارمزد
                    _tempQQQ[0] = (_tempQQQ[3] - (Vazn750 * Fee)) / Vazn;
                }
                else
                {
                    // With Vazn750 at 0, the Darsad term is dropped entirely. Vazn 10, FeeArz 2,
                    // Karmozd 2, Fee 100 and SoodForosh 10 give 40 + 1000 = 1040 and a total of
                    // 1144. Then [0] = 144 / 10 = 14.4.
                    _tempQQQ[3] = (Vazn*FeeArz  * Karmozd + (Vazn * Fee))  + (((Vazn*FeeArz  * Karmozd) + (Vazn * (Fee))) * SoodForosh / 100);
                    _tempQQQ[0] = (_tempQQQ[3] - (Vazn * Fee)) / Vazn;
                }
            }
           else if (TypeKala== "کار تعدادي")
            {
                _tempQQQ[1] = Darsad; //درصد
                _tempQQQ[2] = Fee; //فی.  

                // With Vazn750 at 0, the Fee term is Tedad * Fee and Darsad is ignored. Tedad 3,
                // FeeArz 2, Karmozd 2, Fee 100 and SoodForosh 10 give 12 + 300 = 312 and a total
                // of 343.2.
                if (Vazn750 == 0)
                    _tempQQQ[3] = (FeeArz * Tedad * Karmozd + (Tedad * Fee))  + (((FeeArz * Tedad * Karmozd) + (Tedad * (Fee)))  * SoodForosh / 100);
                else
                    _tempQQQ[3] = (FeeArz * Tedad * Karmozd + (Vazn750 * (Fee))) + ((Vazn750 * Darsad / 100) * Fee) + (((FeeArz * Tedad * Karmozd) + (Vazn750 * (Fee)) + ((Vazn750 * Darsad / 100) * Fee)) * SoodForosh / 100);

                // [0] subtracts the same Fee term that was added, Tedad * Fee or Vazn750 * Fee,
                // then divides by Tedad. With the figures above, (343.2 - 300) / 3 = 14.4.
                if (Vazn750 == 0)
                    _tempQQQ[0] = (_tempQQQ[3] - (Tedad * Fee)) / Tedad;
                else
                    _tempQQQ[0] = (_tempQQQ[3] - (Vazn750 * Fee)) / Tedad;
            }
            else
            {
                _tempQQQ[1] = Darsad; //درصد
                _tempQQQ[2] = Fee; //فی.  
                // Remaining types: FeeArz 3, Tedad 2, Karmozd 5 and SoodForosh 10 give 30 + 3 =
                // 33, and [0] = 16.5. Fee, Darsad, Vazn and Vazn750 do not enter the total here.
                _tempQQQ[3] = (FeeArz*Tedad * Karmozd )+ ((FeeArz*Tedad * Karmozd) * SoodForosh / 100);
                _tempQQQ[0] = _tempQQQ[3] / Tedad;
            } //------فرمول ایجاد درصد با تعدادی

            return _tempQQQ;
        }

        /// <summary>
        /// Finds the largest jew_code among rows with this code_kala and ayar, then reads karmozd11
        /// from a row with that jew_code. Returns 0 when anything throws. The GetLast readers below
        /// share this two-step query and differ only in the column read.
        /// </summary>
        public double _a_G_GetLastKarmozdKh(string CodeKala,double Ayar)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                // The outer WHERE filters by jew_code alone, so the value comes from a row with
                // that code even if its code_kala or ayar differ. MAX follows the column's own
                // ordering.
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT karmozd11 FROM JFACTOR WHERE jew_code=(SELECT MAX(jew_code) FROM JFactor WHERE code_kala='" + _a_G_SqlText(CodeKala) + "' AND ayar=" + Ayar + ") "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        public double _a_G_GetLastDarsadKh(string CodeKala, double Ayar)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                // This reader returns darsad2, not darsad.
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT darsad2 FROM JFACTOR WHERE jew_code=(SELECT MAX(jew_code) FROM JFactor WHERE code_kala='" + _a_G_SqlText(CodeKala) + "' AND ayar=" + Ayar + ") "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        public double _a_G_GetLastKarmozdKhroj(string CodeKala, double Ayar)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                // Returns karmozd_khroj of the row found the same way.
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT karmozd_khroj FROM JFACTOR WHERE jew_code=(SELECT MAX(jew_code) FROM JFactor WHERE code_kala='" + _a_G_SqlText(CodeKala) + "' AND ayar=" + Ayar + ") "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        public double _a_G_GetLastDarsadKhroj(string CodeKala, double Ayar)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                // Returns darsad_khroj of the row found the same way.
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT darsad_khroj FROM JFACTOR WHERE jew_code=(SELECT MAX(jew_code) FROM JFactor WHERE code_kala='" + _a_G_SqlText(CodeKala) + "' AND ayar=" + Ayar + ") "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        public double _a_G_GetLastKarmozdBarcode(string CodeKala, double Ayar)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                // Returns karmozd1 of the row found the same way.
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT karmozd1 FROM JFACTOR WHERE jew_code=(SELECT MAX(jew_code) FROM JFactor WHERE code_kala='" + _a_G_SqlText(CodeKala) + "' AND ayar=" + Ayar + ") "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        public double _a_G_GetLastDarsadBarcode(string CodeKala,double Ayar)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                // Returns darsad_barcode of the row found the same way.
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT darsad_barcode FROM JFACTOR WHERE jew_code=(SELECT MAX(jew_code) FROM JFactor WHERE code_kala='" + _a_G_SqlText(CodeKala) + "' AND ayar=" + Ayar + ") "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// Reads karmozd1 for one JewCode and SerialCode pair. Returns 0 on failure.
        /// </summary>
        public double _a_G_GetKarmozdKh(string JewCode, double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT karmozd1 FROM JFactor WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND serial_code= " + SerialCode + ""));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }


        /// <summary>
        /// Reads karmozd11 for the pair, the column _a_G_InsertKharid fills from Karmozd11. Returns
        /// 0 on failure.
        /// </summary>
        public double _a_G_GetKarmozdKharid(string JewCode, double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT karmozd11 FROM JFactor WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND serial_code= " + SerialCode + " "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// fee1 for the pair. Returns 0 on failure.
        /// </summary>
        public double _a_G_GetFeeKh(string JewCode, double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee1 FROM JFactor WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND serial_code= " + SerialCode + " "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// jam1 for the pair. Returns 0 on failure.
        /// </summary>
        public double _a_G_GetJamKh(string JewCode, double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT jam1 FROM JFactor WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND serial_code= " + SerialCode + " "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }


        /// <summary>
        /// karmozd2 for the pair. Returns 0 on failure.
        /// </summary>
        public double _a_G_GetKarmozdForo(string JewCode, double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT karmozd2 FROM JFactor WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND serial_code= " + SerialCode + " "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// fee2 for the pair. Returns 0 on failure.
        /// </summary>
        public double _a_G_GetFeeForo(string JewCode, double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee2 FROM JFactor WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND serial_code= " + SerialCode + "  "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// jam2 for the pair. Returns 0 on failure.
        /// </summary>
        public double _a_G_GetJamForo(string JewCode, double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT jam2 FROM JFactor WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND serial_code= " + SerialCode + " "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// darsad_forosh for the pair. Returns 0 on failure.
        /// </summary>
        public double _a_G_GetDarsadForo(string JewCode, double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT darsad_forosh FROM JFactor WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND serial_code= " + SerialCode + " "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// Returns SerialFactor itself when a JFACTOR row carries it, and 0 otherwise or on
        /// failure, so it works as an existence test. A SerialFactor of 0 cannot be told apart from
        /// a miss.
        /// </summary>
        public double _a_G_GetSerialFactor(double SerialFactor)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT serial_factor FROM JFactor WHERE serial_factor= " + SerialFactor + " "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// Returns serial_code of a row with this serial_factor, or 0 when the lookup throws.
        /// </summary>
        public double _a_G_GetSerialCodeFROMSerialFactor(double SerialFactor)
        {
            _o_cmd = new _a_C_mydb();
            double _tempQQQ = 0;
            try
            {
                _tempQQQ = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT serial_code FROM JFactor WHERE serial_factor= " + SerialFactor + " "));
            }
            catch
            {
                _tempQQQ = 0;
            }
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }


        /// <summary>
        /// Counts rows that have both JewCode and SerialCode, and returns true for any count above
        /// 0. Int32.Parse sits outside any try, so a failed query or a non-numeric result reaches
        /// the caller.
        /// </summary>
        public bool _a_G_isJew(string JewCode, double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            int _tempQQQ = Int32.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM JFACTOR WHERE jew_code= '"+ _a_G_SqlText(JewCode)+ "' AND serial_code= " + SerialCode + " "));
            _o_cmd._a_G_Close();
            if (_tempQQQ == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when any row has this serial_code.
        /// </summary>
        public bool _a_G_isJewSerialCode(double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            int _tempQQQ = Int32.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM JFACTOR WHERE serial_code= " + SerialCode + " "));
            _o_cmd._a_G_Close();
            if (_tempQQQ == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Counts rows that hold RFID under a serial_code other than SerialCode, so true means a
        /// different row owns the tag. Passing the edited row's own serial lets it keep its tag. A
        /// serial absent from the table checks the whole table.
        /// </summary>
        public bool _a_G_isRFID(string RFID, double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            int _tempQQQ = Int32.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM JFACTOR WHERE TID_RF_ID= '"+ _a_G_SqlText(RFID) + "' AND serial_code!= " + SerialCode + " "));
            _o_cmd._a_G_Close();
            if (_tempQQQ == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when any row pairs JewCode with CodeKala, in any status.
        /// </summary>
        public bool _a_G_isJew(string JewCode,string CodeKala)
        {
            _o_cmd = new _a_C_mydb();
            int _tempQQQ = Int32.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM JFACTOR WHERE jew_code= '" + _a_G_SqlText(JewCode) + "' AND code_kala= '" + _a_G_SqlText(CodeKala) + "'"));
            _o_cmd._a_G_Close();
            if (_tempQQQ == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when JewCode has at least one row, in any status.
        /// </summary>
        public bool _a_G_isJew2(string JewCode)
        {
            _o_cmd = new _a_C_mydb();
            int _tempQQQ = Int32.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM JFACTOR WHERE jew_code= '" + _a_G_SqlText(JewCode) + "' "));
            _o_cmd._a_G_Close();
            if (_tempQQQ == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Number of 'موجود' rows for JewCode.
        /// </summary>
        public int _a_G_CountJewCode(string JewCode)
        {
            _o_cmd = new _a_C_mydb();
            int _tempQQQ = Int32.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM JFACTOR WHERE  jew_code= '" + _a_G_SqlText(JewCode) + "' AND vaziat='موجود'"));
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// Number of rows for JewCode, in every status.
        /// </summary>
        public int _a_G_CountJewCodeAll(string JewCode)
        {
            _o_cmd = new _a_C_mydb();
            int _tempQQQ = Int32.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM JFACTOR WHERE  jew_code= '" + _a_G_SqlText(JewCode) + "' "));
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// Number of rows for JewCode other than the one with SerialCode, in any status.
        /// </summary>
        public int _a_G_CountJewCodeNotSerial(string JewCode, double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            int _tempQQQ = Int32.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM JFACTOR WHERE serial_code!='"+SerialCode+"' AND jew_code= '" + _a_G_SqlText(JewCode) + "'"));
            _o_cmd._a_G_Close();
            return _tempQQQ;
        }

        /// <summary>
        /// An inverted test. It returns true when JewCode has no 'موجود' row, including when it has
        /// no rows at all. It returns false as soon as one row is still 'موجود'.
        /// </summary>
        public bool _a_G_isJewForosh2(string JewCode)
        {
            _o_cmd = new _a_C_mydb();
            int _tempQQQ = Int32.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM JFACTOR WHERE jew_code=  '" + _a_G_SqlText(JewCode) + "' AND vaziat='موجود'"));
            _o_cmd._a_G_Close();
            if (_tempQQQ > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Looks in FACTOR, not JFACTOR. True when any FACTOR row with sho_sanad ShoSanad has a
        /// non-empty jew_code. A NULL jew_code does not count, because != '' is not true for NULL.
        /// </summary>
        public bool _a_G_isFactorJew(int ShoSanad)
        {
            _o_cmd = new _a_C_mydb();
            int _tempQQQ = Int32.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM FACTOR WHERE sho_sanad=" + ShoSanad + " AND  jew_code!= '' "));
            _o_cmd._a_G_Close();
            if (_tempQQQ > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when the row with this JewCode and SerialCode has vaziat 'فروش رفته'.
        /// </summary>
        public bool _a_G_isJewForosh(string JewCode, double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            int _tempQQQ = Int32.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM JFACTOR WHERE jew_code=  '" + _a_G_SqlText(JewCode) + "' AND serial_code= " + SerialCode + " AND vaziat='فروش رفته'"));
            _o_cmd._a_G_Close();
            if (_tempQQQ == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same check by serial alone.
        /// </summary>
        public bool _a_G_isJewForosh(double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            int _tempQQQ = Int32.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM JFACTOR WHERE  serial_code= " + SerialCode + " AND vaziat='فروش رفته'"));
            _o_cmd._a_G_Close();
            if (_tempQQQ == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when at least one row in the whole table is 'موجود'.
        /// </summary>
        public bool _a_G_isJewAllMojod()
        {
            _o_cmd = new _a_C_mydb();
            int _tempQQQ = Int32.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM JFACTOR WHERE vaziat='موجود'"));
            _o_cmd._a_G_Close();
            if (_tempQQQ == 0)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Returns "" when the lookup throws. The connection is closed on both paths.
        /// </summary>
        public string _a_G_GetAxFName(string JewCode, double SerialCode)
        {
            _o_cmd = new _a_C_mydb();
            string _tempQQQ="" ;
            try
            {
                // Trim is inside the try, so if the lookup yields null, the resulting
                // NullReferenceException is caught and the method returns "".
                _tempQQQ = _o_cmd._a_G_selectMax("SELECT ax_url FROM JFACTOR WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND serial_code=" + SerialCode + " ").Trim();

                _o_cmd._a_G_Close();
            }
            catch
            {
                _o_cmd._a_G_Close();
            }

            return _tempQQQ;
        }

        /// <summary>
        /// کمترین تاریخ
        /// </summary>
        /// <returns></returns>
        public string _a_G_GetDate1()
        {
            // Takes the earliest date_sanad1 and the earliest date_sanad2 as trimmed strings and
            // lets _a_G_getLowerDate choose between them. If either query, a Trim or the
            // comparison throws, the fixed lower bound in the catch is returned instead.
            _o_cmd = new _a_C_mydb();
            try
            {
                string _tempDate1 = _o_cmd._a_G_selectMax("SELECT MIN(date_sanad1) FROM JFACTOR ").Trim();
                string _tempDate2 = _o_cmd._a_G_selectMax("SELECT MIN(date_sanad2) FROM JFACTOR ").Trim();
                _o_cmd._a_G_Close();
                WelriBex.AriaDate _ad = new WelriBex.AriaDate();
                return _ad._a_G_getLowerDate(_tempDate1, _tempDate2);
            }
            catch
            {
                _o_cmd._a_G_Close();
                return "0000/01/01";
            }
        }

        /// <summary>
        /// بیشترین تاریخ
        /// </summary>
        /// <returns></returns>
        public string _a_G_GetDate2()
        {
            // Mirror of _a_G_GetDate1 using MAX and _a_G_getUpperDate, with a fixed upper bound as
            // the fallback.
            _o_cmd = new _a_C_mydb();
            try
            {
                string _tempDate1 = _o_cmd._a_G_selectMax("SELECT MAX(date_sanad1) FROM JFACTOR ").Trim();
                string _tempDate2 = _o_cmd._a_G_selectMax("SELECT MAX(date_sanad2) FROM JFACTOR ").Trim();
                 _o_cmd._a_G_Close();
                WelriBex.AriaDate _ad = new WelriBex.AriaDate();
                return _ad._a_G_getUpperDate(_tempDate1, _tempDate2);
            }
            catch
            {
                _o_cmd._a_G_Close();
                return "9999/12/30";
            }
        }

        /// <summary>
        /// Returns serial_code for the tag as the raw string from _a_G_selectMax, or "" when the
        /// lookup throws. _a_G_GetSerialAsRFID runs the same lookup as a double, with -1 on
        /// failure.
        /// </summary>
        public string _a_G_getSerialCodeFromRFID(string RF_ID)
        {
            _o_cmd = new _a_C_mydb();
            string _temp = "SELECT serial_code FROM JFACTOR WHERE TID_RF_ID='" + _a_G_SqlText(RF_ID) + "' ";
            string id = "";
            try
            {
                id = _o_cmd._a_G_selectMax(_temp);
            }
            catch {
                id = "";
            }
            _o_cmd._a_G_Close();
            return id;
        }

        /// <summary>
        /// Builds the next item code. It reads the largest jew_code in vJewCode as an integer, adds
        /// one, pads with zeros to five digits and puts FrParameters._jewCode in front.
        /// </summary>
        public string _a_G_getJewID()
        {
            _o_cmd = new _a_C_mydb();
            string _temp = "SELECT MAX(jew_code) FROM vJewCode ";
            int id = 0;
            try
            {
                // A value that is not an integer string makes Convert.ToInt32 throw. id then stays
                // 0, so numbering restarts at 00001.
                id = Convert.ToInt32(_o_cmd._a_G_selectMax(_temp));
            }
            catch {
                id = 0;
            }
            _o_cmd._a_G_Close();
            id = id + 1;
            string id2 = id.ToString();
            // The loop runs from the current length through 4 and adds one zero per pass, so 42
            // becomes 00042. A number of five or more digits is left as it is.
            for (int i = id2.Length; i <= 4; i++)
                id2 = "0" + id2;
            // The prefix is added after padding, so it does not count toward the five digits.
            id2 = FrParameters._jewCode + id2;//AutoId
            return id2;
        }

        #endregion

        /// <summary>
        /// Returns a new table for one JewCode and SerialCode pair, covering both sides, the profit
        /// columns, marjoei, taraf, the tag and both sharh columns.
        /// </summary>
        public DataTable _a_G_JewRizList(string JewCode,double SerialCode)
        {
            DataTable myTable = new DataTable();
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader("SELECT    jew_code,code_kala,sharh_kala,vazn,ayar,vazn750,code_sang,ax,vaziat,sho_sanad1,madrak_sanad1,date_sanad1,kol_no1,kol_onv1,karmozd1,karmozd11,fee1,jam1,sho_sanad2,madrak_sanad2,kol_no2,kol_onv2,date_sanad2,darsad2,karmozd2,fee2,jam2,sood_karmozd,sood_fee,sood_jam, marjoei,taraf,TID_RF_ID,sharh1,sharh2,fee_arz_fr,karmozd_arz_fr FROM JFACTOR WHERE jew_code='" + _a_G_SqlText(JewCode) + "' AND serial_code= " + SerialCode + " ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// IDENT_CURRENT returns the last identity value generated for JFACTOR in any session.
        /// Adding 1 gives the value the next insert gets only when the increment is 1 and no other
        /// insert comes first. A failed lookup leaves 0, so the method returns 1.
        /// </summary>
        public double _a_G_getIDENTJFact()
        {
            _o_cmd = new _a_C_mydb();
            string _temp = "SELECT IDENT_CURRENT('JFACTOR')";
            double id = 0;
            try
            {
                id = Convert.ToDouble(_o_cmd._a_G_selectMax(_temp));
            }
            catch
            {
                id = 0;
            }
            _o_cmd._a_G_Close();
            id = id + 1;
            return id;
        }

        /// <summary>
        /// Same lookup without the +1, so it returns the last identity value itself, or 0 on
        /// failure. Called right after _a_G_InsertKharid, it names the row just inserted as long as
        /// no other insert came in between.
        /// </summary>
        public double _a_G_getLastIDENTJFact()
        {
            _o_cmd = new _a_C_mydb();
            string _temp = "SELECT IDENT_CURRENT('JFACTOR')";
            double id = 0;
            try
            {
                id = Convert.ToDouble(_o_cmd._a_G_selectMax(_temp));
            }
            catch
            {
                id = 0;
            }
            _o_cmd._a_G_Close();
            return id;
        }

        /// <summary>
        /// Starts at -1 and is read and written through _a_P_HesabNo.
        /// </summary>
        private int _HesabNo = -1;
        private string _us_id = "";
        private bool _lk = false;
        public int _a_P_HesabNo
        {
            get { return _HesabNo; }
            set { _HesabNo = value; }
        }
        /// <summary>
        /// The two members are declared in this order, so نام is 0 and کد is 1 when cast to int.
        /// </summary>
        public enum _OrderBy
        {
            نام,
            کد
        }
    }
}
