/*
 * Reads and writes rows of the JFACTOR table, one row per jew_code, holding an item's purchase, up
 * to four sang slots, running totals and, later, its sale fields. _a_G_InsertKharid creates the
 * purchase row. _a_G_EditForosh and _a_G_DeleteForosh set the sale fields on that same row, and
 * _a_G_Delete removes it; each of these writers then adds a text entry through
 * _a_C_Users_db._a_G_InsertSvbg. The readers return DataTables or single values filtered by
 * jew_code, and _a_G_getJewID builds the next code from the vJewCode view. Every query is built as
 * a string, with text passed through SqlText and doubles written with the invariant culture, and
 * each call runs on a fresh _a_C_mydb held in the shared _o_cmd field.
 */
using System;
using System.Data;
using System.Globalization;
using WelriBex;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Menu.Utils;

namespace Telbelio.Classes.Db.Sanad.Factor
{
    /// <summary>
    /// Apart from _a_P_HesabNo, no state carries over between calls: every method puts a new
    /// _a_C_mydb into _o_cmd and closes it after its query, so a single instance can serve many
    /// operations in sequence.
    /// </summary>
    public class _a_C_JFactor2_db
    {
        /// <summary>
        /// Starts at -1 and changes only through the _a_P_HesabNo setter.
        /// </summary>
        private int _HesabNo = -1;
        /// <summary>
        /// Database helper for the current call only; each method assigns a new instance here and
        /// calls _a_G_Close on it once its query has run.
        /// </summary>
        private PUB.DB._a_C_mydb _o_cmd;
        private readonly string _us_id = "";
        private readonly bool _lk = false;

        #region properties

        /// <summary>
        /// Plain get/set over _HesabNo with no range check, so the value stays -1 until a caller
        /// sets another.
        /// </summary>
        public int _a_P_HesabNo
        {
            set { _HesabNo = value; }
            get { return _HesabNo; }
        }

        #endregion

        /// <summary>
        /// Inserts one purchase row: item identity, weight and ayar, the first document
        /// (sho_sanad1, madrak_sanad1, date_sanad1, kol_no1, kol_onv1), karmozd1/fee1/jam1, four
        /// fixed sang slots and the totals through jam_kol2. The sale columns are not set here;
        /// they are filled later on the same jew_code by _a_G_EditForosh. Every total is taken from
        /// the caller as given, with nothing computed or checked, and a log entry for us_id follows
        /// the insert.
        /// </summary>
        public void _a_G_InsertKharid(string JewCode,string CodeKala,string SharhKala,double Vazn,double Ayar,double Vazn750,string CodeSang,
            System.Drawing.Image Ax,string Vaziat,int ShoSanad1,string Madrak1,string Date1,string KolNo1,string KolOnv1,
            double Karmozd1,double Fee1,double Jam1,double Tedad,string Sang1Code,string Sang1Noe,int Sang1Tedad,
            double Sang1Vazn,double Sang1Fee,double Sang1Mozd,double Sang1Jam,string Sang2Code,string Sang2Noe,int Sang2Tedad,
            double Sang2Vazn, double Sang2Fee,double Sang2Mozd,double Sang2Jam,string Sang3Code,string Sang3Noe,int Sang3Tedad,
            double Sang3Vazn,double Sang3Fee,double Sang3Mozd,double Sang3Jam,string Sang4Code,string Sang4Noe,int Sang4Tedad,
            double Sang4Vazn,double Sang4Fee,double Sang4Mozd,double Sang4Jam,double JamMekhraj,double JamSang,
            double  JamKol1, double DarsadTamam,double JamDarsadTamam,double JamKol2,string us_id)
        {
            // A fresh helper for this call; it is closed right after the INSERT, before the log
            // entry, which goes through a separate _a_C_Users_db.
            _o_cmd = new PUB.DB._a_C_mydb();
            // The column list and the value list must line up one for one. Text values are wrapped
            // in quotes after SqlText, ints use plain ToString, and doubles use InvariantCulture,
            // so a weight of 12.5 is written as 12.5 even where the current culture would print
            // 12,5. Adding a column means adding it to both lists at the same position, including
            // the quote characters that close and open the neighbouring text values.
            string aSql = "INSERT INTO JFACTOR (" +
                          "jew_code," +
                          "code_kala," +
                          "sharh_kala," +
                          "vazn," +
                          "ayar," +
                          "vazn750," +
                          "code_sang," +
                          "vaziat," +
                          "sho_sanad1," +
                          "madrak_sanad1," +
                          "date_sanad1," +
                          "kol_no1," +
                          "kol_onv1," +
                          "karmozd1," +
                          "fee1," +
                          "jam1," +

                          "sang1_code," +
                          "sang1_noe," +
                          "sang1_tedad," +
                          "sang1_vazn," +
                          "sang1_fee," +
                          "sang1_mozd," +
                          "sang1_jam," +

                          "sang2_code," +
                          "sang2_noe," +
                          "sang2_tedad," +
                          "sang2_vazn," +
                          "sang2_fee," +
                          "sang2_mozd," +
                          "sang2_jam," +

                          "sang3_code," +
                          "sang3_noe," +
                          "sang3_tedad," +
                          "sang3_vazn," +
                          "sang3_fee," +
                          "sang3_mozd," +
                          "sang3_jam," +

                          "sang4_code," +
                          "sang4_noe," +
                          "sang4_tedad," +
                          "sang4_vazn," +
                          "sang4_fee," +
                          "sang4_mozd," +
                          "sang4_jam," +

                          "jam_mekhraj," +
                          "jam_sang," +
                          "jam_kol1," +
                          "darsad_tamam," +
                          "jam_darsad_tamam," +
                          "jam_kol2)" +
                          "VALUES    ('" +
                          SqlText(JewCode) + "','" +
                          SqlText(CodeKala) + "','" +
                          SqlText(SharhKala) + "', " +
                          Vazn.ToString(CultureInfo.InvariantCulture) + " , " +
                          Ayar.ToString(CultureInfo.InvariantCulture) + " , " +
                          Vazn750.ToString(CultureInfo.InvariantCulture) + " ,'" +
                          SqlText(CodeSang) + "','" +
                          SqlText(Vaziat) + "', " +
                          ShoSanad1 .ToString()+ ",'" +
                          SqlText(Madrak1) + "','" +
                          SqlText(Date1) + "','" +
                          SqlText(KolNo1) + "','" +
                          SqlText(KolOnv1) + "', " +
                          Karmozd1.ToString(CultureInfo.InvariantCulture) + " , " +
                          Fee1.ToString(CultureInfo.InvariantCulture) + ", " +
                          Jam1.ToString(CultureInfo.InvariantCulture) + ",'" +

                          SqlText(Sang1Code) + "','" +
                          SqlText(Sang1Noe) + "', " +
                          Sang1Tedad .ToString()+ " , " +
                          Sang1Vazn.ToString(CultureInfo.InvariantCulture) + " , " +
                          Sang1Fee.ToString(CultureInfo.InvariantCulture) + " , " +
                          Sang1Mozd.ToString(CultureInfo.InvariantCulture) + ", " +
                          Sang1Jam.ToString(CultureInfo.InvariantCulture) + ",'" +

                          SqlText(Sang2Code) + "','" +
                          SqlText(Sang2Noe) + "', " +
                          Sang2Tedad.ToString() + " , " +
                          Sang2Vazn.ToString(CultureInfo.InvariantCulture) + " , " +
                          Sang2Fee.ToString(CultureInfo.InvariantCulture) + " , " +
                          Sang2Mozd.ToString(CultureInfo.InvariantCulture) + ", " +
                          Sang2Jam.ToString(CultureInfo.InvariantCulture) + ",'" +

                          SqlText(Sang3Code) + "','" +
                          SqlText(Sang3Noe) + "', " +
                          Sang3Tedad.ToString() + " , " +
                          Sang3Vazn.ToString(CultureInfo.InvariantCulture) + " , " +
                          Sang3Fee.ToString(CultureInfo.InvariantCulture) + " , " +
                          Sang3Mozd.ToString(CultureInfo.InvariantCulture) + ", " +
                          Sang3Jam.ToString(CultureInfo.InvariantCulture) + ",'" +

                          SqlText(Sang4Code) + "','" +
                          SqlText(Sang4Noe) + "', " +
                          Sang4Tedad.ToString() + " , " +
                          Sang4Vazn.ToString(CultureInfo.InvariantCulture) + " , " +
                          Sang4Fee.ToString(CultureInfo.InvariantCulture) + " , " +
                          Sang4Mozd.ToString(CultureInfo.InvariantCulture) + ", " +
                          Sang4Jam.ToString(CultureInfo.InvariantCulture) + ", " +

                          JamMekhraj.ToString(CultureInfo.InvariantCulture) + " , " +
                          JamSang.ToString(CultureInfo.InvariantCulture) + " , " +
                          JamKol1.ToString(CultureInfo.InvariantCulture) + " , " +
                          DarsadTamam.ToString(CultureInfo.InvariantCulture) + " , " +
                          JamDarsadTamam.ToString(CultureInfo.InvariantCulture) + " , " +
                          JamKol2.ToString(CultureInfo.InvariantCulture) + ")";
            // If _a_G_Trans throws, the Close call and the log entry below are skipped and the
            // exception reaches the caller.
            _o_cmd._a_G_Trans(aSql);
            _o_cmd._a_G_Close();


            // The log text uses Persian labels and plain concatenation. Doubles here therefore
            // follow the current culture, unlike the invariant formatting in the SQL, and none of
            // these values pass through SqlText.
            string rizText = "";
            rizText = " ثبت خرید جواهر2 " + JewCode + " به نام " + KolNo1 + " - " + KolOnv1 +
                      " کالا " + CodeKala + " " + SharhKala +
                      " به وزن " + Vazn + " عیار " + Ayar + 
                      " کارمزد خرید " + Karmozd1 + " فی خرید " + Fee1 + " جمع " + Jam1;

            // The entry is recorded under us_id exactly as received; _a_G_Delete transforms it
            // first.
            _a_C_Users_db mydb = new _a_C_Users_db();
            mydb._a_G_InsertSvbg(us_id, rizText);
        }

        /// <summary>
        /// Writes the sale side of an existing row: sho_sanad2, madrak, date, account
        /// kol_no2/kol_onv2, karmozd2/fee2/jam2, the sale percentage and jam_kol3, the
        /// sood_karmozd/sood_fee/sood_jam values and a new vaziat. All of these, the sood values
        /// included, come from the caller and are not derived from the stored purchase columns.
        /// Rows are matched by jew_code alone, so the UPDATE changes every row with that code, or
        /// none if the code is absent.
        /// </summary>
        public void _a_G_EditForosh(string JewCode, string Vaziat,int ShoSanad2,string Madrak2,string KolNo2,string KolOnv2,string Date2,
            double Karmozd2,double Fee2,double Jam2,double DarsadForo,double JamDarsadForo,double JamKol3,
            double SoodKarmozd,double SoodFee,double SoodJam,string us_id)
        {
            // New helper for this call, closed straight after the UPDATE.
            _o_cmd = new PUB.DB._a_C_mydb();

            // Every sale column is overwritten together. A caller changing one value must pass the
            // current values of the others, for example as read through _a_G_ListAllJFactorForo,
            // or they are replaced.
            string aSql = "UPDATE  JFACTOR SET " +

                          "sho_sanad2=" + ShoSanad2.ToString() +
                          ",vaziat='" + SqlText(Vaziat) +
                          "',madrak_sanad2='" + SqlText(Madrak2) +
                          "',date_sanad2='" + SqlText(Date2) +
                          "',kol_no2='" + SqlText(KolNo2) +
                          "',kol_onv2='" + SqlText(KolOnv2) +
                          "',karmozd2= " + Karmozd2.ToString(CultureInfo.InvariantCulture) +
                          " ,fee2= " + Fee2.ToString(CultureInfo.InvariantCulture) +
                          " ,jam2= " + Jam2.ToString(CultureInfo.InvariantCulture) +
                          " ,darsad_foro= " + DarsadForo.ToString(CultureInfo.InvariantCulture) +
                          " ,jam_darsad_foro= " + JamDarsadForo.ToString(CultureInfo.InvariantCulture) +
                          " ,jam_kol3= " + JamKol3.ToString(CultureInfo.InvariantCulture)  +

                          " ,sood_karmozd= " + SoodKarmozd.ToString(CultureInfo.InvariantCulture) +
                          " ,sood_fee= " + SoodFee.ToString(CultureInfo.InvariantCulture) +
                          " ,sood_jam= " + SoodJam.ToString(CultureInfo.InvariantCulture) +

                          "WHERE jew_code='" + 
                          SqlText(JewCode)  + 
                          "'";

            // The log entry below is written only after this call returns.
            _o_cmd._a_G_Trans(aSql);
            _o_cmd._a_G_Close();


            string rizText = "";
            // Only the sale document's account and its karmozd2, fee2 and jam2 appear in the log;
            // the percentage and sood values are stored but not logged.
            rizText = " ثبت فروش جواهر2 " + JewCode + " به نام " + KolNo2 + " - " + KolOnv2 +
                          " کارمزد فروش " + Karmozd2 + " فی فروش " + Fee2 + " جمع " + Jam2;

            _a_C_Users_db mydb = new _a_C_Users_db();
            mydb._a_G_InsertSvbg(us_id, rizText);
        }

        /// <summary>
        /// Runs the same UPDATE as _a_G_EditForosh, column for column, and does not remove the row.
        /// What the sale columns become depends entirely on the arguments, vaziat included, and
        /// only the log wording differs from _a_G_EditForosh.
        /// </summary>
        public void _a_G_DeleteForosh(string JewCode, string Vaziat, int ShoSanad2, string Madrak2, string KolNo2, string KolOnv2, string Date2,
            double Karmozd2, double Fee2, double Jam2, double DarsadForo, double JamDarsadForo, double JamKol3,
            double SoodKarmozd, double SoodFee, double SoodJam, string us_id)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // This statement matches the one in _a_G_EditForosh. When a sale column is added or
            // renamed, keep both in step so a removed sale leaves the same fields touched as a
            // recorded one.
            string aSql = "UPDATE  JFACTOR SET " +

                          "sho_sanad2=" + ShoSanad2.ToString() +
                          ",vaziat='" + SqlText(Vaziat) +
                          "',madrak_sanad2='" + SqlText(Madrak2) +
                          "',date_sanad2='" + SqlText(Date2) +
                          "',kol_no2='" + SqlText(KolNo2) +
                          "',kol_onv2='" + SqlText(KolOnv2) +
                          "',karmozd2= " + Karmozd2.ToString(CultureInfo.InvariantCulture) +
                          " ,fee2= " + Fee2.ToString(CultureInfo.InvariantCulture) +
                          " ,jam2= " + Jam2.ToString(CultureInfo.InvariantCulture) +
                          " ,darsad_foro= " + DarsadForo.ToString(CultureInfo.InvariantCulture) +
                          " ,jam_darsad_foro= " + JamDarsadForo.ToString(CultureInfo.InvariantCulture) +
                          " ,jam_kol3= " + JamKol3.ToString(CultureInfo.InvariantCulture) +

                          " ,sood_karmozd= " + SoodKarmozd.ToString(CultureInfo.InvariantCulture) +
                          " ,sood_fee= " + SoodFee.ToString(CultureInfo.InvariantCulture) +
                          " ,sood_jam= " + SoodJam.ToString(CultureInfo.InvariantCulture) +

                          "WHERE jew_code='" +
                          SqlText(JewCode) +
                          "'";

            // Same order as the other writers: run the statement, close the helper, then log.
            _o_cmd._a_G_Trans(aSql);
            _o_cmd._a_G_Close();


            string rizText = "";
            // Same fields as the _a_G_EditForosh log line, under delete wording, so the log shows
            // which of the two methods ran.
            rizText = " حذف فروش جواهر2 " + JewCode + " به نام " + KolNo2 + " - " + KolOnv2 +
                          " کارمزد فروش " + Karmozd2 + " فی فروش " + Fee2 + " جمع " + Jam2;

            _a_C_Users_db mydb = new _a_C_Users_db();
            mydb._a_G_InsertSvbg(us_id, rizText);
        }

        /// <summary>
        /// Deletes every JFACTOR row with this jew_code, then logs a description built from the
        /// purchase and sale values passed in. Those values go only into the log text and play no
        /// part in choosing the row.
        /// </summary>
        public void _a_G_Delete(string JewCode,string CodeKala,double Vazn,double Ayar, int ShoSanad1,string KolNo1,string KolOnv1,
            double Karmozd1,double Fee1,double Jam1, int ShoSanad2,string KolNo2,string KolOnv2,double Karmozd2,double Fee2,double Jam2,
            string us_id)
        {
            // us_id is replaced by the result of _a_G_Encoding on a new WelriBex.BelvaTro before
            // it is logged; the other writers in this class pass it to _a_G_InsertSvbg unchanged.
            us_id = new WelriBex.BelvaTro()._a_G_Encoding(us_id);

            _o_cmd = new PUB.DB._a_C_mydb();
            // The WHERE uses jew_code alone, so sale state is not checked here. A caller that must
            // keep sold items can test _a_G_isJewForosh first.
            string aSql = "DELETE FROM JFACTOR WHERE jew_code='" + SqlText(JewCode) + "'";
            _o_cmd._a_G_Trans(aSql);
            _o_cmd._a_G_Close();


            string rizText = "";
            // The description combines purchase (ShoSanad1, KolNo1, Karmozd1 and so on) and sale
            // (ShoSanad2, KolNo2, Karmozd2 and so on) values in one line, with doubles in the
            // current culture.
            rizText = " حذف جواهر2 " + JewCode + " به نام " + KolNo1 + " - " + KolOnv1 +
                          " کالا " + CodeKala + "به وزن " + Vazn + " عیار " + Ayar +
                          " شماره خرید " + ShoSanad1 + 
                          " کارمزد خرید " + Karmozd1 + " فی خرید " + Fee1 + " جمع " + Jam1 +
                          " فروشنده " + KolNo2 + " - " + KolOnv2 +
                          " شماره فروش " + ShoSanad2 + 
                          " کارمزد فروش " + Karmozd2 + " فی فروش " + Fee2 + "  جمع فروش "+ Jam2;

            _a_C_Users_db mydb = new _a_C_Users_db();
            mydb._a_G_InsertSvbg(us_id, rizText);
        }


        /// <summary>
        /// Ordering choices nested in this class, referenced from outside as
        /// _a_C_JFactor2_db._OrderBy; its two members use Persian identifiers.
        /// </summary>
        public enum _OrderBy
        {
            نام,
            کد
        }

        /// <summary>
        /// Returns the purchase columns, sang slots, totals and every sale column for one jew_code
        /// in a new DataTable. The ax column is not selected; _a_G_JewRizList is the reader that
        /// includes it.
        /// </summary>
        public DataTable _a_G_ListAllJFactor(string JewCode)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable objTable = new DataTable();
            string aSql = "SELECT" +
                        "     jew_code," +
                          "code_kala," +
                          "sharh_kala," +
                          "vazn," +
                          "ayar," +
                          "vazn750," +
                          "code_sang," +
                          "vaziat," +
                          "sho_sanad1," +
                          "madrak_sanad1," +
                          "date_sanad1," +
                          "kol_no1," +
                          "kol_onv1," +
                          "karmozd1," +
                          "fee1," +
                          "jam1," +

                          "sho_sanad2," +
                          "madrak_sanad2," +
                          "kol_no2," +
                          "kol_onv2," +
                          "date_sanad2," +
                          "karmozd2," +
                          "fee2," +
                          "jam2," +
                          "sood_karmozd," +
                          "sood_fee," +
                          "sood_jam," +

                          "sang1_code," +
                          "sang1_noe," +
                          "sang1_tedad," +
                          "sang1_vazn," +
                          "sang1_fee," +
                          "sang1_mozd," +
                          "sang1_jam," +

                          "sang2_code," +
                          "sang2_noe," +
                          "sang2_tedad," +
                          "sang2_vazn," +
                          "sang2_fee," +
                          "sang2_mozd," +
                          "sang2_jam," +

                          "sang3_code," +
                          "sang3_noe," +
                          "sang3_tedad," +
                          "sang3_vazn," +
                          "sang3_fee," +
                          "sang3_mozd," +
                          "sang3_jam," +

                          "sang4_code," +
                          "sang4_noe," +
                          "sang4_tedad," +
                          "sang4_vazn," +
                          "sang4_fee," +
                          "sang4_mozd," +
                          "sang4_jam," +

                          "jam_mekhraj," +
                          "jam_sang," +
                          "jam_kol1," +
                          "sang1_vazn," +
                          "darsad_tamam," +
                          "jam_darsad_tamam," +
                          "jam_kol2,"+
                          "darsad_foro," +
                          "jam_darsad_foro," +
                          "jam_kol3" +
                          " FROM JFACTOR WHERE jew_code='" + SqlText(JewCode) + "'";
            // The return value of _a_G_selectReader is not used and objTable is returned, so rows
            // arrive only through what that call puts into the table it is handed.
            _o_cmd._a_G_selectReader(aSql, objTable);
            // The helper is closed before returning, so the DataTable is all the caller gets and
            // no reader stays open.
            _o_cmd._a_G_Close();
            return objTable;
        }

        /// <summary>
        /// Purchase-side view of one row: identity, first document, sang slots, totals and
        /// karmozd1/fee1/jam1, with no sale columns. The query fills the caller's myTable, and the
        /// method returns whatever _a_G_selectReader hands back for it, so callers should use the
        /// returned table.
        /// </summary>
        public DataTable _a_G_ListAllJFactorKharid(string JewCode,DataTable myTable)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable objTable = new DataTable();
            string aSql = "SELECT" +
                        "     jew_code," +
                          "code_kala," +
                          "sharh_kala," +
                          "vazn," +
                          "ayar," +
                          "vazn750," +
                          "vaziat," +
                          "sho_sanad1," +
                          "date_sanad1," +
                          "kol_no1," +
                          "kol_onv1," +
                          
                          "sang1_code," +
                          "sang1_noe," +
                          "sang1_tedad," +
                          "sang1_vazn," +
                          "sang1_fee," +
                          "sang1_mozd," +
                          "sang1_jam," +

                          "sang2_code," +
                          "sang2_noe," +
                          "sang2_tedad," +
                          "sang2_vazn," +
                          "sang2_fee," +
                          "sang2_mozd," +
                          "sang2_jam," +

                          "sang3_code," +
                          "sang3_noe," +
                          "sang3_tedad," +
                          "sang3_vazn," +
                          "sang3_fee," +
                          "sang3_mozd," +
                          "sang3_jam," +

                          "sang4_code," +
                          "sang4_noe," +
                          "sang4_tedad," +
                          "sang4_vazn," +
                          "sang4_fee," +
                          "sang4_mozd," +
                          "sang4_jam," +

                          "jam_mekhraj," +
                          "jam_sang," +
                          "jam_kol1," +
                          "sang1_vazn," +
                          "darsad_tamam," +
                          "jam_darsad_tamam," +
                          "jam_kol2," +
                          "karmozd1," +
                          "fee1," +
                          "jam1" +
                          " FROM JFACTOR WHERE jew_code='" + SqlText(JewCode) + "'";
            // The result is assigned back to myTable, unlike _a_G_ListAllJFactor, which keeps the
            // table it passed in.
            myTable=_o_cmd._a_G_selectReader(aSql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Returns the same columns as _a_G_ListAllJFactorKharid followed by every sale column,
        /// including darsad_foro, jam_kol3 and the three sood values. Table handling is the same as
        /// in that method.
        /// </summary>
        public DataTable _a_G_ListAllJFactorForo(string JewCode, DataTable myTable)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            DataTable objTable = new DataTable();
            string aSql = "SELECT" +
                        "     jew_code," +
                          "code_kala," +
                          "sharh_kala," +
                          "vazn," +
                          "ayar," +
                          "vazn750," +
                          "vaziat," +
                          "sho_sanad1," +
                          "date_sanad1," +
                          "kol_no1," +
                          "kol_onv1," +
                         
                          "sang1_code," +
                          "sang1_noe," +
                          "sang1_tedad," +
                          "sang1_vazn," +
                          "sang1_fee," +
                          "sang1_mozd," +
                          "sang1_jam," +

                          "sang2_code," +
                          "sang2_noe," +
                          "sang2_tedad," +
                          "sang2_vazn," +
                          "sang2_fee," +
                          "sang2_mozd," +
                          "sang2_jam," +

                          "sang3_code," +
                          "sang3_noe," +
                          "sang3_tedad," +
                          "sang3_vazn," +
                          "sang3_fee," +
                          "sang3_mozd," +
                          "sang3_jam," +

                          "sang4_code," +
                          "sang4_noe," +
                          "sang4_tedad," +
                          "sang4_vazn," +
                          "sang4_fee," +
                          "sang4_mozd," +
                          "sang4_jam," +

                          "jam_mekhraj," +
                          "jam_sang," +
                          "jam_kol1," +
                          "sang1_vazn," +
                          "darsad_tamam," +
                          "jam_darsad_tamam," +
                          "jam_kol2,"+
                          "karmozd1," +
                          "fee1," +
                          "jam1," +

                          "sho_sanad2," +
                          "madrak_sanad2," +
                          "kol_no2," +
                          "kol_onv2," +
                          "date_sanad2," +
                          "darsad_foro," +
                          "jam_darsad_foro," +
                          "jam_kol3," +
                          "karmozd2," +
                          "fee2," +
                          "jam2," +
                          "sood_karmozd," +
                          "sood_fee," +
                          "sood_jam" +
                          " FROM JFACTOR WHERE jew_code='" + SqlText(JewCode) + "'";
            // Same table handling as _a_G_ListAllJFactorKharid: the caller gets the table returned
            // here.
            myTable = _o_cmd._a_G_selectReader(aSql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Reads karmozd1 for one jew_code through _a_G_selectMax. Any exception from the query or
        /// from the conversion yields 0, so a caller cannot tell a failed read from a stored 0. The
        /// five getters that follow use the same pattern for fee1, jam1, karmozd2, fee2 and jam2.
        /// </summary>
        public double _a_G_GetKarmozdKh(string JewCode)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            double total = 0;
            try
            {
                total = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT karmozd1 FROM JFactor WHERE jew_code='" + SqlText(JewCode) + "'"));
            }
            catch
            {
                total = 0;
            }
            // Close runs on both the success and the fallback path, because the catch swallows the
            // exception.
            _o_cmd._a_G_Close();
            return total;
        }
        /// <summary>
        /// Same pattern as _a_G_GetKarmozdKh, reading fee1.
        /// </summary>
        public double _a_G_GetFeeKh(string JewCode)
        {

            _o_cmd = new PUB.DB._a_C_mydb();
            double total = 0;
            try
            {
                total = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee1 FROM JFactor WHERE jew_code='" + SqlText(JewCode) + "'"));
            }
            catch
            {
                total = 0;
            }
            _o_cmd._a_G_Close();
            return total;
        }
        /// <summary>
        /// Same pattern, reading jam1, the purchase total.
        /// </summary>
        public double _a_G_GetJamKh(string JewCode)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            double total = 0;
            try
            {
                total = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT jam1 FROM JFactor WHERE jew_code='" + SqlText(JewCode) + "'"));
            }
            catch
            {
                total = 0;
            }
            _o_cmd._a_G_Close();
            return total;
        }

        /// <summary>
        /// Sale-side counterpart of _a_G_GetKarmozdKh, reading karmozd2; the value is whatever the
        /// last _a_G_EditForosh or _a_G_DeleteForosh stored.
        /// </summary>
        public double _a_G_GetKarmozdForo(string JewCode)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            double total = 0;
            try
            {
                total = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT karmozd2 FROM JFactor WHERE jew_code='" + SqlText(JewCode) + "'"));
            }
            catch
            {
                total = 0;
            }
            _o_cmd._a_G_Close();
            return total;
        }
        /// <summary>
        /// Same pattern, reading fee2.
        /// </summary>
        public double _a_G_GetFeeForo(string JewCode)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            double total = 0;
            try
            {
                total = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee2 FROM JFactor WHERE jew_code='" + SqlText(JewCode) + "'"));
            }
            catch
            {
                total = 0;
            }
            _o_cmd._a_G_Close();
            return total;
        }
        /// <summary>
        /// Same pattern, reading jam2, the sale total.
        /// </summary>
        public double _a_G_GetJamForo(string JewCode)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            double total = 0;
            try
            {
                total = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT jam2 FROM JFactor WHERE jew_code='" + SqlText(JewCode) + "'"));
            }
            catch
            {
                total = 0;
            }
            _o_cmd._a_G_Close();
            return total;
        }

        /// <summary>
        /// True when at least one row has this jew_code. Unlike the getters above, there is no
        /// try/catch, so a query failure or a result int.Parse cannot read is thrown to the caller.
        /// </summary>
        public bool _a_G_isJew(string JewCode)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            int total = int.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM JFACTOR WHERE jew_code= '" + SqlText(JewCode) + "'"));
            _o_cmd._a_G_Close();
            // A count above one, which can occur since nothing here blocks a second insert of the
            // same code, also returns true.
            if (total == 0) return false;
            else return true;
        }

        /// <summary>
        /// True only when a row with this jew_code also holds exactly the vaziat literal in the
        /// query. The comparison is exact text equality, so the Vaziat passed to _a_G_EditForosh
        /// must match that literal for the item to count.
        /// </summary>
        public bool _a_G_isJewForosh(string JewCode)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            int total = int.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM JFACTOR WHERE jew_code=  '" + SqlText(JewCode) + "' AND vaziat='فروش رفته'"));
            _o_cmd._a_G_Close();
            if (total == 0) return false;
            else return true;
        }

        /// <summary>
        /// Produces the next code from the maximum jew_code in view vJewCode plus 1, left-padded
        /// with zeros to five characters and prefixed with FrParameters._jewCode.
        /// </summary>
        public string _a_G_getJewID()
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string aSql = "SELECT MAX(jew_code) FROM vJewCode ";
            int ret = 0;
            try
            {
                // If the query throws or its result cannot be converted to an Int32, ret falls
                // back to 0 and the code built below ends in 00001.
                ret = Convert.ToInt32(_o_cmd._a_G_selectMax(aSql));
            }
            catch
            {
                ret = 0;
            }
            _o_cmd._a_G_Close();
            // The increment happens after the read, on the numeric value, so a maximum of 42 gives
            // 43.
            ret = ret + 1;

            string RState = ret.ToString();

            int sabtLength = RState.Length;
            // Prepends one zero for each i from the current length up to 4, bringing shorter
            // strings to exactly five characters: 43 has length 2, the loop runs for i = 2, 3 and
            // 4, and the result is 00043. A value of five or more digits, such as 123456, is left
            // unpadded.
            for (int i = sabtLength; !(i > 4); i++)
            {
                RState = "0" + RState;
            }
            // The prefix is read from the static FrParameters._jewCode at every call, so a change
            // to it affects the next code generated.
            RState =Telbelio.Menu.Utils.FrParameters._jewCode + RState;
            return RState;
        }



        /// <summary>
        /// Returns the full row for one jew_code, including the ax column that the other readers
        /// leave out; otherwise its column list matches _a_G_ListAllJFactor.
        /// </summary>
        public DataTable _a_G_JewRizList(string JewCode)
        {
            DataTable objTable = new DataTable();
            _o_cmd = new PUB.DB._a_C_mydb();
            // As in _a_G_ListAllJFactor, the return value is ignored and objTable is returned, so
            // its rows are whatever _a_G_selectReader places into it.
            _o_cmd._a_G_selectReader("SELECT    jew_code," + 
                          "code_kala," +
                          "sharh_kala," +
                          "vazn," +
                          "ayar," +

                          "vazn750," +
                          "code_sang," +
                          "ax," +
                          "vaziat," +
                          "sho_sanad1," +
                          "madrak_sanad1," +
                          "date_sanad1," +
                          "kol_no1," +
                          "kol_onv1," +
                          "karmozd1," +
                          "fee1," +
                          "jam1," +

                          "sho_sanad2," +
                          "madrak_sanad2," +
                          "kol_no2," +
                          "kol_onv2," +
                          "date_sanad2," +
                          "karmozd2," +
                          "fee2," +
                          "jam2," +
                          "sood_karmozd," +
                          "sood_fee," +
                          "sood_jam," +

                          "sang1_code," +
                          "sang1_noe," +
                          "sang1_tedad," +
                          "sang1_vazn," +
                          "sang1_fee," +
                          "sang1_mozd," +
                          "sang1_jam," +

                          "sang2_code," +
                          "sang2_noe," +
                          "sang2_tedad," +
                          "sang2_vazn," +
                          "sang2_fee," +
                          "sang2_mozd," +
                          "sang2_jam," +

                          "sang3_code," +
                          "sang3_noe," +
                          "sang3_tedad," +
                          "sang3_vazn," +
                          "sang3_fee," +
                          "sang3_mozd," +
                          "sang3_jam," +

                          "sang4_code," +
                          "sang4_noe," +
                          "sang4_tedad," +
                          "sang4_vazn," +
                          "sang4_fee," +
                          "sang4_mozd," +
                          "sang4_jam," +

                          "jam_mekhraj," +
                          "jam_sang," +
                          "jam_kol1," +
                          "sang1_vazn," +
                          "darsad_tamam," +
                          "jam_darsad_tamam," +
                          "jam_kol2,"+
                          "darsad_foro," +
                          "jam_darsad_foro," +
                          "jam_kol3" +
                          " FROM JFACTOR WHERE jew_code='" + SqlText(JewCode) + "'", objTable);
            _o_cmd._a_G_Close();
            return objTable;
        }

        /// <summary>
        /// Prepares a text value for a single-quoted SQL literal by doubling each quote, so it's
        /// becomes it''s. A null argument becomes an empty string, so a null is stored as '' rather
        /// than as NULL. Every string value in this class's SQL goes through here, but numbers do
        /// not.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
