/*
 * Builds SQL reports over FACTOR lines for a date range. The detail _a_G_BilanAll picks one of 21
 * category queries by Row and returns the matching lines. It negates the opposite direction so
 * that tedad, vazn, vazn750 and jam sum to net figures. The two-argument overload unions one
 * aggregate row per category, numbered by radif, most of them over the filters of a detail case.
 * Both overloads double quotes in the dates, paste them into the SQL, put a fresh _a_C_mydb in the
 * shared _o_cmd field, read a DataTable through it and close it. _a_G_GetBilanSmS formats ten
 * name=value rows of a table it first passes to _a_C_Kardex_db.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelio.Classes.Public.Db;
using System.Data.SqlClient;
namespace Telbelio.Classes.Db.Reports.Bilan
{
    public class _a_C_Bilan_db
    {

        #region Decleration
        /// <summary>
        /// Each _a_G_BilanAll call overwrites this field with a new _a_C_mydb, sends one select
        /// through it and then closes it. The field therefore holds only the helper from the latest
        /// call and carries nothing from one report to the next.
        /// </summary>
        PUB.DB._a_C_mydb _o_cmd;
        int _code = -1;
        string _Onv = "";
        string _us_id = "";
        bool _lk = false;
        #endregion
        #region Enumartions
        public enum _OrderBy
        {
            نام, کد
        }
        #endregion
        #region Functin

        /// <summary>
        /// Builds the message from the _a_C_AmarEmail table of _o_ds after passing that same table
        /// object and both dates to _a_G_Desc2DateEmail, so the rows it formats are whatever the
        /// table holds once that call returns. The table needs at least ten rows of at least two
        /// columns, and only the first ten are read. _o_ds is taken by ref but never reassigned
        /// here, so the caller's reference is unchanged on return.
        /// </summary>
        public string _a_G_GetBilanSmS(string Date1 , string Date2 , ref Public.Db.DataSet _o_ds)
        {
            // Stays empty unless the whole expression below completes, because it is assigned in
            // one step at the end.
            string _L_str_Desc = "";
            // A new _a_C_Kardex_db is created on every call, and only its _a_G_Desc2DateEmail is
            // used, with the same two dates.
            Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db _L_kardizex = new Report.Kardex._a_C_Kardex_db();
            // This call sits outside the try block. An exception it raises, or a null _o_ds,
            // reaches the caller instead of becoming an empty result.
            _L_kardizex._a_G_Desc2DateEmail(Date1, Date2, _o_ds._a_C_AmarEmail);
             // If _a_C_AmarEmail has fewer than ten rows, or a row has fewer than two columns, the
             // indexer throws part-way through building the string. The assignment then never runs
             // and the empty catch swallows the error, so the method returns the empty initial
             // value and never a partial message. A DBNull cell does not throw: its ToString gives
             // an empty string, so that line shows just the name and the equals sign, or only the
             // equals sign.
             try
            {
              
                // The heading is the fixed words with Date1 and Date2 placed straight after them,
                // with no added spaces, followed by a newline. Each of rows 0 to 9 then adds one
                // line made of its trimmed first cell, an equals sign and its trimmed second cell.
                // Lines are separated by newlines, with none after the last. For example, rows ('
                // Sales', '12 ') and ('Buys', '3') give the lines Sales=12 and Buys=3. A completed
                // message therefore has exactly eleven lines.
                _L_str_Desc = "عملکرد مجموعه" + Date1 + "لغایت" + Date2+ "\n" +
                _o_ds._a_C_AmarEmail.Rows[0][0].ToString().Trim() + "=" + _o_ds._a_C_AmarEmail.Rows[0][1].ToString().Trim() +"\n" +
                _o_ds._a_C_AmarEmail.Rows[1][0].ToString().Trim() + "=" + _o_ds._a_C_AmarEmail.Rows[1][1].ToString().Trim() + "\n" +
                _o_ds._a_C_AmarEmail.Rows[2][0].ToString().Trim() + "=" + _o_ds._a_C_AmarEmail.Rows[2][1].ToString().Trim() + "\n" +
                _o_ds._a_C_AmarEmail.Rows[3][0].ToString().Trim() + "=" + _o_ds._a_C_AmarEmail.Rows[3][1].ToString().Trim() + "\n" +
                _o_ds._a_C_AmarEmail.Rows[4][0].ToString().Trim() + "=" + _o_ds._a_C_AmarEmail.Rows[4][1].ToString().Trim() + "\n" +
                _o_ds._a_C_AmarEmail.Rows[5][0].ToString().Trim() + "=" + _o_ds._a_C_AmarEmail.Rows[5][1].ToString().Trim() + "\n" +
                _o_ds._a_C_AmarEmail.Rows[6][0].ToString().Trim() + "=" + _o_ds._a_C_AmarEmail.Rows[6][1].ToString().Trim() + "\n" +
                _o_ds._a_C_AmarEmail.Rows[7][0].ToString().Trim() + "=" + _o_ds._a_C_AmarEmail.Rows[7][1].ToString().Trim() + "\n" +
                _o_ds._a_C_AmarEmail.Rows[8][0].ToString().Trim() + "=" + _o_ds._a_C_AmarEmail.Rows[8][1].ToString().Trim() + "\n" +
                _o_ds._a_C_AmarEmail.Rows[9][0].ToString().Trim() + "=" + _o_ds._a_C_AmarEmail.Rows[9][1].ToString().Trim();
            }
            catch
            {

            }

            // Returns the eleven-line text, or the empty initial value when building it threw.
            return _L_str_Desc;
        }

        /// <summary>
        /// Returns the FACTOR lines behind one category, chosen by Row from 0 to 20, for the range
        /// Date1 to Date2. Every case selects the same sixteen columns from an inner derived table
        /// aaa, joined to ONVJOZ on kol_no and to TALA on code_kala to pick up onvan_hes and
        /// name_kala. The joins are written with commas, so they are inner joins, and a line whose
        /// kol_no or code_kala has no partner row is dropped. Lines are ordered by date_sanad, then
        /// serial_factor.
        /// </summary>
        public DataTable _a_G_BilanAll(int Row,string Date1, string Date2)
        {
            // Null becomes an empty string and each single quote is doubled, so an input such as
            // a'b is written into the SQL literal as a''b and stays inside the quotes. The values
            // are then pasted into every BETWEEN test, which includes both ends, so lines dated
            // exactly Date1 or Date2 are kept.
            Date1 = (Date1 ?? "").Replace("'", "''");
            Date2 = (Date2 ?? "").Replace("'", "''");

            #region Data Selecting
            // Overwrites the shared _o_cmd with a fresh helper for this call only; it is closed
            // after the single select below.
            _o_cmd = new PUB.DB._a_C_mydb();

           
                // Handed to _a_G_selectReader, whose return value replaces it, so the caller
                // receives whatever table that method returns.
                DataTable _L_dt_Saz = new DataTable();
                // Stays empty when Row matches no case, for example -1 or 21, and that empty text
                // is what is then passed to _a_G_selectReader.
                string _L_str_SQL = "";
            // In every case with two or more branches, some branches keep a line's tedad, vazn,
            // vazn750 and jam as stored and the others multiply them by -1. Summing any of these
            // four over the result therefore gives a net figure; ayar, karmozd, darsad and fee are
            // never negated. Branches are joined with UNION, which keeps one copy of rows equal in
            // all fourteen inner columns, so two identical lines with the same serial_factor
            // appear only once.
            switch (Row)
            {
             
                
                //سازنده
                case 0:
                    // Case 0, matching summary row 01, takes lines whose kol_no starts with '30'
                    // and whose code_kala belongs, through TALA.grp, to a GTALA group with one of
                    // the three listed grp_type values. Receipts ('دریافت') count as stored and
                    // payments ('پرداخت') are negated: a 12 g receipt and a 5 g payment show vazn
                    // 12 and -5, netting 7. marjoei is not tested, so every line falls on the side
                    // of its noe_factor.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam'  FROM
(
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
       FROM FACTOR 
        WHERE SUBSTRING(kol_no, 1, 2) = '30' AND code_kala IN(SELECT code_kala FROM tala WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی', 'کار وزنی', 'سنگ')))
        AND noe_factor = 'دریافت' AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"' 
        UNION 
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
        FROM FACTOR 
        WHERE SUBSTRING(kol_no, 1, 2) = '30' AND code_kala IN(SELECT code_kala FROM tala WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی', 'کار وزنی', 'سنگ')))
              AND noe_factor = 'پرداخت' AND  date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"'"+
                  @"        ) AS aaa 
 ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;
                // کسری کوره
                case 1:
                    // Case 1, matching summary row 02, takes every line whose kol_no starts with
                    // '90', for any item and any marjoei, with receipts as stored and payments
                    // negated.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
       SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
       FROM FACTOR 
       WHERE SUBSTRING(kol_no, 1, 2) = '90' 
             AND noe_factor = 'دریافت' 
             AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"' 
       UNION 
       SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
       FROM FACTOR 
       WHERE SUBSTRING(kol_no, 1, 2) = '90' 
             AND noe_factor = 'پرداخت' 
             AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"'" +
                  @"      ) AS aaa 
 ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;


                //دریافت طلا
                case 2:
                    // Case 2 matches summary row 03. Both halves first cut FACTOR to the date
                    // range in derived tables. They then keep kol_no prefixes other than 90, 30
                    // and 40 that compare as text at or above '20', so '25' and '95' pass and '19'
                    // fails. Items must be in TALA group '11', except the eight listed codes.
                    // marjoei 0 receipts count as stored and marjoei 1 payments are negated;
                    // marjoei 0 payments and marjoei 1 receipts are left out.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
       SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
         WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
               AND SUBSTRING(kol_no, 1, 2) >= '20'
               AND code_kala IN(SELECT code_kala FROM tala WHERE grp = '11' AND code_kala NOT IN('120', '121', '122', '123', '140', '141', '145', '146'))
               AND noe_factor = 'دریافت'
         UNION
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam  FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
        WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
              AND SUBSTRING(kol_no, 1, 2) >= '20'
              AND code_kala IN(SELECT code_kala FROM tala WHERE grp = '11' AND code_kala NOT IN('120', '121', '122', '123', '140', '141', '145', '146'))
              AND noe_factor = 'پرداخت'
     )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;
                // پرداخت طلا
                case 3:
                    // Case 3, matching summary row 04, uses the account and item tests of case 2
                    // with the directions swapped: marjoei 0 payments count as stored and marjoei
                    // 1 receipts are negated.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
       SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN(SELECT code_kala FROM tala WHERE grp = '11' AND code_kala NOT IN('120', '121', '122', '123', '140', '141', '145', '146'))
             AND noe_factor = 'پرداخت'
        UNION
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN(SELECT code_kala FROM tala WHERE grp = '11' AND code_kala NOT IN('120', '121', '122', '123', '140', '141', '145', '146'))
             AND noe_factor = 'دریافت'
     )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;
                
                    //دریافت کار ساخته
                case 4:
                    // Case 4, matching summary row 05, uses the marjoei, direction and account
                    // tests of case 2 with the grp_type item test of case 0, taking the three
                    // listed grp_type values instead of group '11'.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
       SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN(SELECT code_kala FROM tala WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی', 'کار وزنی', 'سنگ')))
             AND noe_factor = 'دریافت'
        UNION
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN(SELECT code_kala FROM tala WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی', 'کار وزنی', 'سنگ')))
             AND noe_factor = 'پرداخت'
     )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;
                // پرداخت کار ساخته
                case 5:
                    // Case 5, matching summary row 06, is case 4 with the directions swapped:
                    // marjoei 0 payments as stored and marjoei 1 receipts negated.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
       SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN(SELECT code_kala FROM tala WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی', 'کار وزنی', 'سنگ')))
             AND noe_factor = 'پرداخت'
        UNION
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN(SELECT code_kala FROM tala WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی', 'کار وزنی', 'سنگ')))
             AND noe_factor = 'دریافت'
       )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;

                    //خرید 
                case 6:
                    // Cases 6 to 11 split buy and sell lines into three item sets: the twelve
                    // codes listed here, the twenty-one codes 150 to 170 of case 7, and every
                    // other code (cases 8 and 9). Case 6, the first summary row '07', counts
                    // marjoei 0 buys ('خرید' or 'پولی خرید') of the first set as stored and
                    // negates marjoei 1 sales ('فروش' or 'پولی فروش'). Its account tests are those
                    // of case 2.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
       SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN('110','111','112','113','114','118','130','140','141','145','146','200')
             AND(noe_factor = 'خرید' OR noe_factor = 'پولی خرید')
        UNION
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN('110','111','112','113','114','118','130','140','141','145','146','200')
             AND(noe_factor = 'فروش'  OR noe_factor = 'پولی فروش')
       )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;

                // Case 7 matches the second summary row labelled '07'.
                case 7:
                    // Same shape as case 6, for codes 150 to 170. A code added to or removed from
                    // this list must change the same way in cases 8, 9 and 10 and in the matching
                    // summary rows. Otherwise a line would fall in two item sets or in none.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
       SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN('150','151','152','153','154','155','156','157','158','159','160','161','162','163','164','165','166','167','168','169','170')
             AND(noe_factor = 'خرید' OR noe_factor = 'پولی خرید')
        UNION
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN('150','151','152','153','154','155','156','157','158','159','160','161','162','163','164','165','166','167','168','169','170')
             AND(noe_factor = 'فروش'  OR noe_factor = 'پولی فروش')
       )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;

                    //خرید
                case 8:
                    // Case 8, the third summary row '07', takes buys of every code outside both
                    // lists. Its NOT IN list is the two IN lists of cases 6 and 7 together, so the
                    // three sets cover each non-null code once. A line with a NULL code_kala fails
                    // both IN and NOT IN, so it appears in none of cases 6 to 11.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
       SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala NOT IN('110','111','112','113','114','118','130','140','141','145','146','200','150','151','152','153','154','155','156','157','158','159','160','161','162','163','164','165','166','167','168','169','170')
             AND(noe_factor = 'خرید' OR noe_factor = 'پولی خرید')
        UNION
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala NOT IN('110', '111', '112', '113', '114', '118', '130','140','141','145','146', '200', '150', '151', '152', '153', '154', '155', '156', '157', '158', '159', '160', '161', '162', '163', '164', '165', '166', '167', '168', '169', '170')
             AND(noe_factor = 'فروش'  OR noe_factor = 'پولی فروش')
       )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;

                // Case 9 matches the summary row '08' for codes outside both lists.
                case 9:
                    // Sales mirror of case 8: marjoei 0 sales count as stored and marjoei 1 buys
                    // are negated, with the same combined NOT IN list.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
       SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala NOT IN('110', '111', '112', '113', '114', '118', '130','140','141','145','146', '200', '150', '151', '152', '153', '154', '155', '156', '157', '158', '159', '160', '161', '162', '163', '164', '165', '166', '167', '168', '169', '170')
             AND(noe_factor = 'فروش' OR noe_factor = 'پولی فروش')
        UNION
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala NOT IN('110', '111', '112', '113', '114', '118', '130','140','141','145','146', '200', '150', '151', '152', '153', '154', '155', '156', '157', '158', '159', '160', '161', '162', '163', '164', '165', '166', '167', '168', '169', '170')
             AND(noe_factor = 'خرید'  OR noe_factor = 'پولی خرید')
       )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;


                    // Case 10 matches the summary row '08' for codes 150 to 170.
                    case 10:
                    // Sales mirror of case 7: marjoei 0 sales of codes 150 to 170 count as stored
                    // and marjoei 1 buys are negated.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
       SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN('150','151','152','153','154','155','156','157','158','159','160','161','162','163','164','165','166','167','168','169','170')
             AND(noe_factor = 'فروش' OR noe_factor = 'پولی فروش')
        UNION
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN('150','151','152','153','154','155','156','157','158','159','160','161','162','163','164','165','166','167','168','169','170')
             AND(noe_factor = 'خرید'  OR noe_factor = 'پولی خرید')
       )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;


                    // Case 11 matches the summary row '08' for the twelve codes of case 6.
                    case 11:
                    // Sales mirror of case 6 over the same twelve codes: marjoei 0 sales as
                    // stored, marjoei 1 buys negated.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
       SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN('110','111','112','113','114','118','130','140','141','145','146','200')
             AND(noe_factor = 'فروش' OR noe_factor = 'پولی فروش')
        UNION
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN('110','111','112','113','114','118','130','140','141','145','146','200')
             AND(noe_factor = 'خرید'  OR noe_factor = 'پولی خرید')
       )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;

                    // Case 12 matches summary row 09.
                    case 12:
                    // Takes lines of item code '103' on any account and with any marjoei, receipts
                    // as stored and payments negated; the summary row totals jam over the same
                    // lines.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
       SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE code_kala = '103'
             AND(noe_factor = 'دریافت')
        UNION
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE code_kala = '103'
             AND(noe_factor = 'پرداخت')
       )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;

                    // Case 13 matches summary row 10.
                    case 13:
                    // Item code '107' with the directions reversed from case 12: payments as
                    // stored, receipts negated.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
       SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE code_kala = '107'
             AND(noe_factor = 'پرداخت')
        UNION
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
       FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE code_kala = '107'
             AND(noe_factor = 'دریافت')
       )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;

                    // Case 14 matches summary row 11. It is the only case with four branches,
                    // testing both kol_no and taraf for the prefix '19'.
                    case 14:
                    // Payments with kol_no starting '19' and receipts with taraf starting '19'
                    // count as stored. Receipts with kol_no starting '19' and payments with taraf
                    // starting '19' are negated. A payment whose kol_no and taraf both start with
                    // '19' therefore appears twice, once positive and once negated, and nets to
                    // zero. Only fact02 and the last branch's derived table select taraf, since
                    // only those branches test it. marjoei and code_kala are not tested.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
        FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE SUBSTRING(kol_no, 1, 2) = '19' 
              AND(noe_factor = 'پرداخت')

         UNION 

         SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
        FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, taraf, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
        WHERE SUBSTRING(taraf, 1, 2) = '19' 
              AND(noe_factor = 'دریافت')

         UNION 

         SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
        FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE SUBSTRING(kol_no, 1, 2) = '19' 
              AND(noe_factor = 'دریافت')

         UNION 

         SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
        FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, taraf, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE SUBSTRING(taraf, 1, 2) = '19' 
              AND(noe_factor = 'پرداخت')
       )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;


                    // Case 15 matches summary row 12: item codes '100' and '10' moving through
                    // accounts with prefix '10' or '11'.
                    case 15:
                    // A receipt counts as stored when its taraf starts with '10' or '11', and a
                    // payment is negated when its kol_no starts with '10' or '11'. The halves test
                    // different columns, so a receipt qualifies only through taraf and a payment
                    // only through kol_no. marjoei is not tested, and only the receipt half's
                    // derived table selects taraf.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
        FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, taraf, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE((code_kala = '100' AND(SUBSTRING(taraf, 1, 2) = '10' OR SUBSTRING(taraf, 1, 2) = '11')) OR(code_kala = '10' AND(SUBSTRING(taraf, 1, 2) = '10' OR SUBSTRING(taraf, 1, 2) = '11')))
              AND(noe_factor = 'دریافت')

         UNION 

         SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
        FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE((code_kala = '100' AND(SUBSTRING(kol_no, 1, 2) = '10' OR SUBSTRING(kol_no, 1, 2) = '11')) OR(code_kala = '10' AND(SUBSTRING(kol_no, 1, 2) = '10' OR SUBSTRING(kol_no, 1, 2) = '11')))
              AND(noe_factor = 'پرداخت')
       )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;


                    // Case 16 matches summary row 13.
                    case 16:
                    // One branch only: receipts of item code '101' on any account and with any
                    // marjoei. Nothing is negated, so sums over the result are plain totals, and
                    // without UNION all identical lines are kept.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
        FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE code_kala = '101' 
              AND(noe_factor = 'دریافت')
     )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;

                    // Case 17 matches summary row 14.
                    case 17:
                    // One branch: receipts of item code '102' on any account and with any marjoei,
                    // nothing negated, identical lines all kept.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
        FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE code_kala = '102' 
              AND(noe_factor = 'دریافت')
     )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;

                // Case 18 matches summary row 15.
                case 18:
                    // Case 15 with the directions swapped, for item codes '100' and '10': payments
                    // whose taraf starts with '10' or '11' count as stored, and receipts whose
                    // kol_no starts with '10' or '11' are negated.
                    _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
        FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, taraf, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE((code_kala = '100' AND(SUBSTRING(taraf, 1, 2) = '10' OR SUBSTRING(taraf, 1, 2) = '11')) OR(code_kala = '10' AND(SUBSTRING(taraf, 1, 2) = '10' OR SUBSTRING(taraf, 1, 2) = '11')))
              AND(noe_factor = 'پرداخت')

         UNION 

         SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,(tedad*-1) 'tedad',(vazn*-1) 'vazn',ayar,(vazn750*-1) 'vazn750',karmozd,darsad,fee,(jam*-1) 'jam'
        FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE((code_kala = '100' AND(SUBSTRING(kol_no, 1, 2) = '10' OR SUBSTRING(kol_no, 1, 2) = '11')) OR(code_kala = '10' AND(SUBSTRING(kol_no, 1, 2) = '10' OR SUBSTRING(kol_no, 1, 2) = '11')))
              AND(noe_factor = 'دریافت')
       )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;

                    // Case 19 matches summary row 16.
                    case 19:
                       // One branch: payments of item code '101', kept as stored with no negated
                       // half.
                       _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
        FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE code_kala = '101' 
              AND(noe_factor = 'پرداخت')
     )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;
                    // Case 20 matches summary row 17.
                    case 20:
                   // One branch: payments of item code '102', kept as stored.
                   _L_str_SQL = @"SELECT serial_factor,date_sanad,sho_sanad,aaa.code_kala 'code_kala',name_kala,aaa.kol_no 'kol_no',onvan_hes,noe_factor,tedad,aaa.vazn 'vazn',aaa.ayar 'ayar',vazn750,CONVERT(NVARCHAR,karmozd) 'karmozd',aaa.darsad 'darsad',CONVERT(NVARCHAR,fee) 'fee',CONVERT(NVARCHAR,jam) 'jam' FROM
(
        SELECT serial_factor,date_sanad,sho_sanad,code_kala, kol_no,noe_factor,tedad,vazn,ayar,vazn750,karmozd,darsad,fee,jam
        FROM(SELECT serial_factor, sho_sanad,date_sanad, kol_no, code_kala, noe_factor, marjoei,tedad, vazn, ayar, vazn750, karmozd, darsad,fee, jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE code_kala = '102' 
              AND noe_factor = 'پرداخت'
     )
 AS aaa ,ONVJOZ,TALA WHERE aaa.kol_no=ONVJOZ.kol_no AND aaa.code_kala=TALA.code_kala ORDER BY date_sanad,serial_factor";

                    break;

            }
            #endregion

            // Runs the chosen text and replaces _L_dt_Saz with the returned table. No try/finally
            // surrounds this call and the close below, so an exception from the query reaches the
            // caller and the close is not reached.
            _L_dt_Saz = _o_cmd._a_G_selectReader(_L_str_SQL, _L_dt_Saz);
            // Closes the helper opened for this call; later calls create their own.
            _o_cmd._a_G_Close();
          
            // karmozd, fee and jam in this table are text, because every case wraps them in
            // CONVERT(NVARCHAR, ...) with no length, which allows up to 30 characters. A caller
            // must parse them before doing arithmetic, while tedad, vazn, vazn750 and darsad keep
            // their column types.
            return _L_dt_Saz;
        }

        /// <summary>
        /// Returns the period summary as rows radif '01' to '18', each with the same twelve
        /// columns. Each row is a SELECT over a derived table aaa whose branches put one
        /// direction's totals in vazn1 and vazn11 and the other's in vazn2 and vazn22, so SUM(vazn1
        /// - vazn2) is a net weight. Columns a row does not compute are constant 0 so the UNION
        /// lines up. Three rows share radif '07' and three share '08', told apart only by sharh.
        /// With no ORDER BY, a caller needing radif order must sort.
        /// </summary>
        public DataTable _a_G_BilanAll(string Date1, string Date2)
        {
            // Same null-to-empty and quote doubling as the detail overload; every BETWEEN in the
            // summary text reuses these two values.
            Date1 = (Date1 ?? "").Replace("'", "''");
            Date2 = (Date2 ?? "").Replace("'", "''");

            #region Data Selecting
            // Replaces the shared _o_cmd with a fresh helper, as the detail overload does; it is
            // closed after the single select.
            _o_cmd = new PUB.DB._a_C_mydb();


            DataTable _L_dt_Saz = new DataTable();
                // Row 01 nets the lines of detail case 0, but each half groups by ayar before the
                // outer sum. The outer SELECT has no GROUP BY, so the per-ayar rows fold into one
                // total. Example: receipts of 10 g at ayar 750 and 4 g at 900, plus a 3 g payment
                // at 750, give inner rows (10, 0), (4, 0) and (0, 3), so vazn is 11. With no
                // matching line both grouped halves are empty, the outer SUM sees no rows, and
                // vazn and vazn750 come back NULL, not 0.
                string _L_str_SQL = @"SELECT '01' 'radif','آمار ساخت کارگاه' 'sharh',SUM(vazn1 - vazn2) 'vazn',0 'ayar',SUM(vazn11 - vazn22)'vazn750',0 'karmozd',0 'darsad',0 'fee',0 'jam_karmozd',0 'jam_darsad',0 'jam_fee',0 'jam_sum'  FROM
(
        SELECT SUM(vazn)'vazn1', 0 'vazn2', ayar, SUM(vazn750)'vazn11', 0 'vazn22'
        FROM FACTOR 
        WHERE SUBSTRING(kol_no, 1, 2) = '30' AND code_kala IN(SELECT code_kala FROM tala WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی', 'کار وزنی', 'سنگ')))
        AND noe_factor = 'دریافت' AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"' 
        GROUP BY ayar 
        UNION 
        SELECT 0'vazn1', SUM(vazn)'vazn2', ayar, 0'vazn11', SUM(vazn750) 'vazn22'
        FROM FACTOR 
        WHERE SUBSTRING(kol_no, 1, 2) = '30' AND code_kala IN(SELECT code_kala FROM tala WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی', 'کار وزنی', 'سنگ')))
              AND noe_factor = 'پرداخت' AND  date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"'
        GROUP BY ayar"+
                  @"      ) AS aaa 
 UNION
 ";
                   // Row 02 nets lines whose kol_no starts with '90', as in detail case 1. Without
                   // GROUP BY, each half always returns one row, with NULL sums when it matches
                   // nothing. For example, receipts totalling 10 g and no payments give the rows
                   // (10, 0) and (0, NULL); 0 - NULL is NULL, the outer SUM skips it, and vazn is
                   // 10. Payments of 5 g with no receipts give -5 the same way.
                   _L_str_SQL += @"SELECT '02' 'radif','آمار کسری کوره' 'sharh',SUM(vazn1 - vazn2) 'vazn',0 'ayar',SUM(vazn11 - vazn22)'vazn750',0 'karmozd',0 'darsad',0 'fee',0 'jam_karmozd',0 'jam_darsad',0 'jam_fee',0 'jam_sum' FROM
(
       SELECT SUM(vazn)'vazn1', 0 'vazn2', SUM(vazn750)'vazn11', 0 'vazn22'
       FROM FACTOR 
       WHERE SUBSTRING(kol_no, 1, 2) = '90' 
             AND noe_factor = 'دریافت' 
             AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"' 
       UNION 
       SELECT 0'vazn1', SUM(vazn)'vazn2', 0'vazn11', SUM(vazn750) 'vazn22'
       FROM FACTOR 
       WHERE SUBSTRING(kol_no, 1, 2) = '90' 
             AND noe_factor = 'پرداخت' 
             AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"'" +
                  @"      ) AS aaa
 UNION ";
                   // Gold receipt row. The average fineness is ayar = vazn750 × 750 / vazn,
                   // rounded to 1 decimal. For example, vazn 10 and vazn750 8 give 600.0. A zero
                   // net weight or a NULL net weight gives NULL.
                   _L_str_SQL += @"SELECT '03' 'radif','دریافت طلا' 'sharh',ROUND(SUM(vazn1 - vazn2), 2) 'vazn',ROUND(((SUM(vazn11 - vazn22) * 750) / NULLIF(SUM(vazn1 - vazn2), 0)), 1) 'ayar',ROUND(SUM(vazn11 - vazn22), 2) 'vazn750',ROUND((SUM(jam) / NULLIF(SUM(vazn1 - vazn2), 0)), 0) 'karmozd',SUM(darsad) 'darsad',0 'fee',ROUND(SUM(jam), 0) 'jam_karmozd',ROUND(SUM(darsad), 2) 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
       SELECT SUM(vazn)'vazn1', 0 'vazn2', SUM(vazn750)'vazn11', 0 'vazn22', SUM(darsad) 'darsad', SUM(jam) 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd, ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01 
        WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
              AND SUBSTRING(kol_no, 1, 2) >= '20'
              AND code_kala IN(SELECT code_kala FROM tala WHERE grp = '11' AND code_kala NOT IN('120', '121', '122', '123', '140', '141', '145', '146'))
              AND noe_factor = 'دریافت'
        UNION 
        SELECT 0'vazn1', SUM(vazn)'vazn2', 0'vazn11', SUM(vazn750) 'vazn22', SUM(darsad) 'darsad', SUM(jam) * -1 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd, ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02 
        WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
              AND SUBSTRING(kol_no, 1, 2) >= '20'
              AND code_kala IN(SELECT code_kala FROM tala WHERE grp = '11' AND code_kala NOT IN('120', '121', '122', '123', '140', '141', '145', '146'))
              AND noe_factor = 'پرداخت'
     )
 AS aaa
 UNION ";
                // Row 04 nets the lines of detail case 3: row 03 with directions swapped. marjoei
                // 0 payments fill vazn1 and vazn11, and marjoei 1 receipts fill vazn2 and vazn22
                // with jam negated but darsad added. Per line, darsad first becomes darsad ×
                // vazn750 / 100, so darsad 2 on 50 g of vazn750 adds 1. Unlike row 03, ayar and
                // karmozd divide by the net weight without NULLIF. A net weight of exactly zero,
                // such as 5 g in marjoei 0 payments and 5 g in marjoei 1 receipts, fails the
                // statement under the usual SQL Server settings.
                _L_str_SQL += @"SELECT '04' 'radif','پرداخت طلا' 'sharh',ROUND(SUM(vazn1 - vazn2), 2) 'vazn',ROUND(((SUM(vazn11 - vazn22) * 750) / SUM(vazn1 - vazn2)), 1) 'ayar',ROUND(SUM(vazn11 - vazn22), 2) 'vazn750',ROUND((SUM(jam) / SUM(vazn1 - vazn2)), 0) 'karmozd',SUM(darsad) 'darsad',0 'fee',ROUND(SUM(jam), 0) 'jam_karmozd',ROUND(SUM(darsad), 2) 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
       SELECT SUM(vazn)'vazn1', 0 'vazn2', SUM(vazn750)'vazn11', 0 'vazn22', SUM(darsad) 'darsad', SUM(jam) 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd, ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01 
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN(SELECT code_kala FROM tala WHERE grp = '11' AND code_kala NOT IN('120', '121', '122', '123', '140', '141', '145', '146'))
             AND noe_factor = 'پرداخت'
        UNION 
        SELECT 0'vazn1', SUM(vazn)'vazn2', 0'vazn11', SUM(vazn750) 'vazn22', SUM(darsad) 'darsad', SUM(jam) * -1 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd, ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02 
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN(SELECT code_kala FROM tala WHERE grp = '11' AND code_kala NOT IN('120', '121', '122', '123', '140', '141', '145', '146'))
             AND noe_factor = 'دریافت'
       )
 AS aaa
 UNION ";
                // Row 05 nets the lines of detail case 4. Its darsad column is an average rate:
                // the summed per-line darsad × vazn750 / 100, divided by net vazn750 and
                // multiplied by 100, so 1.5 over 50 g gives 3. karmozd is summed jam per gram of
                // net weight, rounded to whole units. Neither division uses NULLIF, so a zero net
                // weight or zero net vazn750 fails the whole statement, while a NULL total only
                // gives NULL. ayar is fixed at 0 here.
                _L_str_SQL += @"SELECT '05' 'radif','دریافت کار ساخته' 'sharh',ROUND(SUM(vazn1 - vazn2), 2) 'vazn',0 'ayar',ROUND(SUM(vazn11 - vazn22), 2) 'vazn750',ROUND((SUM(jam) / SUM(vazn1 - vazn2)), 0) 'karmozd',((SUM(darsad)/SUM(vazn11 - vazn22))*100) 'darsad',0 'fee',ROUND(SUM(jam), 0) 'jam_karmozd',ROUND(SUM(darsad), 2) 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
       SELECT SUM(vazn)'vazn1', 0 'vazn2', SUM(vazn750)'vazn11', 0 'vazn22', SUM(darsad) 'darsad', SUM(jam) 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd, ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN(SELECT code_kala FROM tala WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی', 'کار وزنی', 'سنگ')))
             AND noe_factor = 'دریافت'
        UNION
        SELECT 0'vazn1', SUM(vazn)'vazn2', 0'vazn11', SUM(vazn750) 'vazn22', SUM(darsad) 'darsad', SUM(jam) * -1 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd, ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
            AND SUBSTRING(kol_no, 1, 2) >= '20'
            AND code_kala IN(SELECT code_kala FROM tala WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی', 'کار وزنی', 'سنگ')))
            AND noe_factor = 'پرداخت'
     )
 AS aaa ";
                // Row 06 nets the lines of detail case 5. It is row 05 with directions swapped:
                // marjoei 0 payments fill the vazn1 side, and marjoei 1 receipts are subtracted in
                // weight and jam but added in darsad. It keeps row 05's unguarded divisions by net
                // weight and net vazn750.
                _L_str_SQL += @"  UNION 
 SELECT '06' 'radif','پرداخت کار ساخته' 'sharh',ROUND(SUM(vazn1 - vazn2), 2) 'vazn',0 'ayar',ROUND(SUM(vazn11 - vazn22), 2) 'vazn750',ROUND((SUM(jam) / SUM(vazn1 - vazn2)), 0) 'karmozd',((SUM(darsad)/SUM(vazn11 - vazn22))*100) 'darsad',0 'fee',ROUND(SUM(jam), 0) 'jam_karmozd',ROUND(SUM(darsad), 2) 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
       SELECT SUM(vazn)'vazn1', 0 'vazn2', SUM(vazn750)'vazn11', 0 'vazn22', SUM(darsad) 'darsad', SUM(jam) 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd, ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN(SELECT code_kala FROM tala WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی', 'کار وزنی', 'سنگ')))
             AND noe_factor = 'پرداخت'
        UNION
        SELECT 0'vazn1', SUM(vazn)'vazn2', 0'vazn11', SUM(vazn750) 'vazn22', SUM(darsad) 'darsad', SUM(jam) * -1 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd, ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN(SELECT code_kala FROM tala WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی', 'کار وزنی', 'سنگ')))
             AND noe_factor = 'دریافت'
       )
 AS aaa ";
                // First of three rows labelled '07', over the lines of detail case 6. Before
                // summing, each line's karmozd becomes an amount: vazn750 × karmozd for marjoei 0
                // buys but vazn × karmozd for marjoei 1 sales. On the marjoei 1 side only jam is
                // negated; weight is subtracted through vazn2, while karmozd and darsad are added.
                // fee is (net jam − summed karmozd) / net vazn750, so jam 1000, karmozd 200 and
                // net vazn750 8 give fee 100. Neither that division nor the karmozd one uses
                // NULLIF.
                _L_str_SQL += @" UNION
 SELECT '07' 'radif',' خرید طلا ' 'sharh',ROUND(SUM(vazn1 - vazn2), 2) 'vazn',0 'ayar',ROUND(SUM(vazn11 - vazn22), 2) 'vazn750',ROUND((SUM(karmozd) / SUM(vazn1 - vazn2)), 0) 'karmozd',SUM(darsad) 'darsad',(SUM(jam) - SUM(karmozd)) / (SUM(vazn11 - vazn22)) 'fee',ROUND(SUM(jam), 0) 'jam_karmozd',ROUND(SUM(darsad), 2) 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
       SELECT SUM(vazn)'vazn1', 0 'vazn2', SUM(vazn750)'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', SUM(jam) 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn750 * karmozd) 'karmozd', ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN('110','111','112','113','114','118','130','140','141','145','146','200')
             AND(noe_factor = 'خرید' OR noe_factor = 'پولی خرید')
        UNION
        SELECT 0'vazn1', SUM(vazn)'vazn2', 0'vazn11', SUM(vazn750) 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', SUM(jam) * -1 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn * karmozd) 'karmozd', ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN('110','111','112','113','114','118','130','140','141','145','146','200')
             AND(noe_factor = 'فروش'  OR noe_factor = 'پولی فروش')
      )
 AS aaa ";
                // Second '07' row, over the lines of detail case 7. Here darsad carries a count
                // instead of a percentage: tedad for marjoei 0 buys and tedad × -1 for marjoei 1
                // sales. For example, 5 on buys and 2 on marjoei 1 sales give darsad and
                // jam_darsad 3. karmozd, fee and their divisions work as in the first '07' row.
                _L_str_SQL += @" UNION
 SELECT '07' 'radif',' خرید سکه ' 'sharh',ROUND(SUM(vazn1 - vazn2), 2) 'vazn',0 'ayar',ROUND(SUM(vazn11 - vazn22), 2) 'vazn750',ROUND((SUM(karmozd) / SUM(vazn1 - vazn2)), 0) 'karmozd',SUM(darsad) 'darsad',(SUM(jam) - SUM(karmozd)) / (SUM(vazn11 - vazn22)) 'fee',ROUND(SUM(jam), 0) 'jam_karmozd',ROUND(SUM(darsad), 2) 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
       SELECT SUM(vazn)'vazn1', 0 'vazn2', SUM(vazn750)'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', SUM(jam) 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn750 * karmozd) 'karmozd', tedad 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN('150','151','152','153','154','155','156','157','158','159','160','161','162','163','164','165','166','167','168','169','170')
             AND(noe_factor = 'خرید' OR noe_factor = 'پولی خرید')
        UNION
        SELECT 0'vazn1', SUM(vazn)'vazn2', 0'vazn11', SUM(vazn750) 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', SUM(jam) * -1 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn * karmozd) 'karmozd', (tedad*-1) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN('150','151','152','153','154','155','156','157','158','159','160','161','162','163','164','165','166','167','168','169','170')
             AND(noe_factor = 'فروش'  OR noe_factor = 'پولی فروش')
      )
 AS aaa ";
                // Third '07' row, over the lines of detail case 8: every code outside both lists,
                // with the arithmetic of the first '07' row. Its NOT IN list must equal the two IN
                // lists of the other '07' rows together, or a buy would be counted twice or not at
                // all.
                _L_str_SQL += @" UNION
 SELECT '07' 'radif',' خرید ساخته و سنگ ' 'sharh',ROUND(SUM(vazn1 - vazn2), 2) 'vazn',0 'ayar',ROUND(SUM(vazn11 - vazn22), 2) 'vazn750',ROUND((SUM(karmozd) / SUM(vazn1 - vazn2)), 0) 'karmozd',SUM(darsad) 'darsad',(SUM(jam) - SUM(karmozd)) / (SUM(vazn11 - vazn22)) 'fee',ROUND(SUM(jam), 0) 'jam_karmozd',ROUND(SUM(darsad), 2) 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
       SELECT SUM(vazn)'vazn1', 0 'vazn2', SUM(vazn750)'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', SUM(jam) 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn750 * karmozd) 'karmozd', ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala NOT IN('110','111','112','113','114','118','130','140','141','145','146','200','150','151','152','153','154','155','156','157','158','159','160','161','162','163','164','165','166','167','168','169','170')
             AND(noe_factor = 'خرید' OR noe_factor = 'پولی خرید')
        UNION
        SELECT 0'vazn1', SUM(vazn)'vazn2', 0'vazn11', SUM(vazn750) 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', SUM(jam) * -1 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn * karmozd) 'karmozd', ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala NOT IN('110', '111', '112', '113', '114', '118', '130','140','141','145','146', '200', '150', '151', '152', '153', '154', '155', '156', '157', '158', '159', '160', '161', '162', '163', '164', '165', '166', '167', '168', '169', '170')
             AND(noe_factor = 'فروش'  OR noe_factor = 'پولی فروش')
      )
 AS aaa ";
                // First of three rows labelled '08', over the lines of detail case 9. It is the
                // third '07' row with directions swapped: marjoei 0 sales fill vazn1, and marjoei
                // 1 buys fill vazn2 with jam negated. karmozd again uses vazn750 on the vazn1 side
                // and vazn on the vazn2 side.
                _L_str_SQL += @"  UNION 
 SELECT '08' 'radif',' فروش ساخته و سنگ' 'sharh',ROUND(SUM(vazn1 - vazn2), 2) 'vazn',0 'ayar',ROUND(SUM(vazn11 - vazn22), 2) 'vazn750',ROUND((SUM(karmozd) / SUM(vazn1 - vazn2)), 0) 'karmozd',SUM(darsad) 'darsad',(SUM(jam) - SUM(karmozd)) / (SUM(vazn11 - vazn22)) 'fee',ROUND(SUM(jam), 0) 'jam_karmozd',ROUND(SUM(darsad), 2) 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
       SELECT SUM(vazn)'vazn1', 0 'vazn2', SUM(vazn750)'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', SUM(jam) 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn750 * karmozd) 'karmozd', ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala NOT IN('110', '111', '112', '113', '114', '118', '130','140','141','145','146', '200', '150', '151', '152', '153', '154', '155', '156', '157', '158', '159', '160', '161', '162', '163', '164', '165', '166', '167', '168', '169', '170')
             AND(noe_factor = 'فروش' OR noe_factor = 'پولی فروش')
        UNION
        SELECT 0'vazn1', SUM(vazn)'vazn2', 0'vazn11', SUM(vazn750) 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', SUM(jam) * -1 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn * karmozd) 'karmozd', ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala NOT IN('110', '111', '112', '113', '114', '118', '130','140','141','145','146', '200', '150', '151', '152', '153', '154', '155', '156', '157', '158', '159', '160', '161', '162', '163', '164', '165', '166', '167', '168', '169', '170')
             AND(noe_factor = 'خرید'  OR noe_factor = 'پولی خرید')
    )
 AS aaa ";
                // Second '08' row, over the lines of detail case 10. It is the second '07' row
                // with directions swapped: darsad carries tedad for marjoei 0 sales and tedad × -1
                // for marjoei 1 buys, so it holds a net count.
                _L_str_SQL += @" UNION
 SELECT '08' 'radif',' فروش سکه' 'sharh',ROUND(SUM(vazn1 - vazn2), 2) 'vazn',0 'ayar',ROUND(SUM(vazn11 - vazn22), 2) 'vazn750',ROUND((SUM(karmozd) / SUM(vazn1 - vazn2)), 0) 'karmozd',SUM(darsad) 'darsad',(SUM(jam) - SUM(karmozd)) / (SUM(vazn11 - vazn22)) 'fee',ROUND(SUM(jam), 0) 'jam_karmozd',ROUND(SUM(darsad), 2) 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
       SELECT SUM(vazn)'vazn1', 0 'vazn2', SUM(vazn750)'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', SUM(jam) 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn750 * karmozd) 'karmozd', (tedad)  'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN('150','151','152','153','154','155','156','157','158','159','160','161','162','163','164','165','166','167','168','169','170')
             AND(noe_factor = 'فروش' OR noe_factor = 'پولی فروش')
        UNION
        SELECT 0'vazn1', SUM(vazn)'vazn2', 0'vazn11', SUM(vazn750) 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', SUM(jam) * -1 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn * karmozd) 'karmozd', (tedad*-1)  'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN('150','151','152','153','154','155','156','157','158','159','160','161','162','163','164','165','166','167','168','169','170')
             AND(noe_factor = 'خرید'  OR noe_factor = 'پولی خرید')
    )
 AS aaa ";
                // Third '08' row, over the lines of detail case 11: the first '07' row with
                // directions swapped, for the same twelve codes.
                _L_str_SQL += @" UNION
 SELECT '08' 'radif',' فروش طلا ' 'sharh',ROUND(SUM(vazn1 - vazn2), 2) 'vazn',0 'ayar',ROUND(SUM(vazn11 - vazn22), 2) 'vazn750',ROUND((SUM(karmozd) / SUM(vazn1 - vazn2)), 0) 'karmozd',SUM(darsad) 'darsad',(SUM(jam) - SUM(karmozd)) / (SUM(vazn11 - vazn22)) 'fee',ROUND(SUM(jam), 0) 'jam_karmozd',ROUND(SUM(darsad), 2) 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
       SELECT SUM(vazn)'vazn1', 0 'vazn2', SUM(vazn750)'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', SUM(jam) 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn750 * karmozd) 'karmozd', ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE marjoei = 0 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN('110','111','112','113','114','118','130','140','141','145','146','200')
             AND(noe_factor = 'فروش' OR noe_factor = 'پولی فروش')
        UNION
        SELECT 0'vazn1', SUM(vazn)'vazn2', 0'vazn11', SUM(vazn750) 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', SUM(jam) * -1 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn * karmozd) 'karmozd', ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE marjoei = 1 AND(SUBSTRING(kol_no, 1, 2) != '90' AND SUBSTRING(kol_no, 1, 2) != '30' AND SUBSTRING(kol_no, 1, 2) != '40')
             AND SUBSTRING(kol_no, 1, 2) >= '20'
             AND code_kala IN('110','111','112','113','114','118','130','140','141','145','146','200')
             AND(noe_factor = 'خرید'  OR noe_factor = 'پولی خرید')
    )
 AS aaa  ";
                // Row 09 nets jam for item code '103', receipts minus payments on any account and
                // with any marjoei: the lines of detail case 12. Every other column is 0. Each
                // half has no GROUP BY, so it returns one row even when nothing matches, carrying
                // a NULL sum that the outer SUM skips; receipts of 300 and no payments give 300.
                // Only when neither half matches is jam_sum NULL.
                _L_str_SQL += @" UNION 
 SELECT '09' 'radif','جمع تخفیفات ' 'sharh',0 'vazn',0 'ayar',0 'vazn750',0 'karmozd',0 'darsad',0 'fee',0 'jam_karmozd',0 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
       SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', 0 'karmozd', 0 'darsad', SUM(jam) 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd 'karmozd', darsad 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE code_kala = '103'
             AND(noe_factor = 'دریافت')
        UNION
        SELECT 0'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', 0 'karmozd', 0 'darsad', SUM(jam) * -1 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd 'karmozd', darsad 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE code_kala = '103'
             AND(noe_factor = 'پرداخت')
    )
 AS aaa ";
                // Row 10 nets jam for item code '107' the other way round, payments minus
                // receipts, as in detail case 13. The inner karmozd and darsad aliases are filled
                // with 0, so only jam reaches the outer sum.
                _L_str_SQL += @"  UNION 
 SELECT '10' 'radif','جمع ارزش افزوده ' 'sharh',0 'vazn',0 'ayar',0 'vazn750',0 'karmozd',0 'darsad',0 'fee',0 'jam_karmozd',0 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
       SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', 0 'karmozd', 0 'darsad', SUM(jam) 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd 'karmozd', darsad 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE code_kala = '107'
             AND(noe_factor = 'پرداخت')
        UNION
        SELECT 0'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', 0 'karmozd', 0 'darsad', SUM(jam) * -1 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd 'karmozd', darsad 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
       WHERE code_kala = '107'
             AND(noe_factor = 'دریافت')
    )
 AS aaa ";
                // Row 11 nets the weight of the four branches of detail case 14. Payments with
                // kol_no '19' and receipts with taraf '19' fill vazn1 and vazn11; receipts with
                // kol_no '19' and payments with taraf '19' fill vazn2 and vazn22. UNION ALL keeps
                // branches that return equal sums: if both positive branches total 5 g, a plain
                // UNION would keep one row and report 5 instead of 10. Every branch has jam 0 and
                // no GROUP BY, so it always returns a row and jam_sum is always 0.
                _L_str_SQL += @"  UNION
 SELECT '11' 'radif','جمع کسورات طلا ' 'sharh',ROUND(SUM(vazn1 - vazn2), 2) 'vazn',0 'ayar',ROUND(SUM(vazn11 - vazn22), 2) 'vazn750',0 'karmozd',0 'darsad',0 'fee',0 'jam_karmozd',0 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
        SELECT SUM(vazn)'vazn1', 0 'vazn2', SUM(vazn750) 'vazn11', 0 'vazn22', 0 'karmozd', 0 'darsad', 0 'jam'
        FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd, ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE SUBSTRING(kol_no, 1, 2) = '19'
              AND(noe_factor = 'پرداخت')

         UNION ALL

         SELECT SUM(vazn)'vazn1', 0 'vazn2', SUM(vazn750) 'vazn11', 0 'vazn22', 0 'karmozd', 0 'darsad', 0 'jam'
        FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn * karmozd) 'karmozd', ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact02
        WHERE SUBSTRING(taraf, 1, 2) = '19'
              AND(noe_factor = 'دریافت')

         UNION ALL

         SELECT 0'vazn1', SUM(vazn) 'vazn2', 0 'vazn11', SUM(vazn750) 'vazn22', 0 'karmozd', 0 'darsad', 0 'jam'
        FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd, ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE SUBSTRING(kol_no, 1, 2) = '19'
              AND(noe_factor = 'دریافت')

         UNION ALL

         SELECT 0'vazn1', SUM(vazn) 'vazn2', 0 'vazn11', SUM(vazn750) 'vazn22', 0 'karmozd', 0 'darsad', 0 'jam'
        FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd, ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE SUBSTRING(taraf, 1, 2) = '19'
              AND(noe_factor = 'پرداخت')
    )
 AS aaa ";
                // Cash and bank received row. Receipts add and payments subtract, as in detail case
                // 15, with the same item and account tests.
                _L_str_SQL += @"  UNION 
 SELECT '12' 'radif','جمع دریافتی وجه نقد و بانک ' 'sharh',0 'vazn',0 'ayar',0 'vazn750',0 'karmozd',0 'darsad',0 'fee',0 'jam_karmozd',0 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
        SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', 0 'karmozd', 0 'darsad', SUM(jam) 'jam'
        FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd 'karmozd', darsad 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE((code_kala = '100' AND(SUBSTRING(taraf, 1, 2) = '10' OR SUBSTRING(taraf, 1, 2) = '11')) OR(code_kala = '10' AND(SUBSTRING(taraf, 1, 2) = '10' OR SUBSTRING(taraf, 1, 2) = '11')))
              AND(noe_factor = 'دریافت')

         UNION ALL 

         SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', 0 'karmozd', 0 'darsad', SUM(jam) * -1 'jam'
        FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd 'karmozd', darsad 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE((code_kala = '100' AND(SUBSTRING(kol_no, 1, 2) = '10' OR SUBSTRING(kol_no, 1, 2) = '11')) OR(code_kala = '10' AND(SUBSTRING(kol_no, 1, 2) = '10' OR SUBSTRING(kol_no, 1, 2) = '11')))
              AND(noe_factor = 'پرداخت')
     )
 AS aaa ";
                // Row 13 totals jam of receipts for item code '101', the lines of detail case 16,
                // from a single branch with nothing subtracted. When no line matches, the one
                // aggregate row carries NULL and jam_sum is NULL.
                _L_str_SQL += @"  UNION 
 SELECT '13' 'radif','جمع دریافتی چک متفرقه ' 'sharh',0 'vazn',0 'ayar',0 'vazn750',0 'karmozd',0 'darsad',0 'fee',0 'jam_karmozd',0 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
        SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', 0 'karmozd', 0 'darsad', SUM(jam) 'jam'
        FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd 'karmozd', darsad 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE code_kala = '101' 
              AND(noe_factor = 'دریافت')
     )
 AS aaa ";
                // Row 14 is row 13 for item code '102', the lines of detail case 17.
                _L_str_SQL += @"  UNION 
 SELECT '14' 'radif','جمع دریافتی چک شخصی ' 'sharh',0 'vazn',0 'ayar',0 'vazn750',0 'karmozd',0 'darsad',0 'fee',0 'jam_karmozd',0 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
        SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', 0 'karmozd', 0 'darsad', SUM(jam) 'jam'
        FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd 'karmozd', darsad 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE code_kala = '102' 
              AND(noe_factor = 'دریافت')
     )
 AS aaa ";
                // Cash and bank paid row. It uses the same structure as row 12 with the directions
                // swapped.
                _L_str_SQL += @"  UNION 
 SELECT '15' 'radif','جمع پرداختی وجه نقد و بانک ' 'sharh',0 'vazn',0 'ayar',0 'vazn750',0 'karmozd',0 'darsad',0 'fee',0 'jam_karmozd',0 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
        SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', 0 'karmozd', 0 'darsad', SUM(jam) 'jam'
        FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd 'karmozd', darsad 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE((code_kala = '100' AND(SUBSTRING(taraf, 1, 2) = '10' OR SUBSTRING(taraf, 1, 2) = '11')) OR(code_kala = '10' AND(SUBSTRING(taraf, 1, 2) = '10' OR SUBSTRING(taraf, 1, 2) = '11')))
              AND(noe_factor = 'پرداخت')

         UNION ALL 

         SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', 0 'karmozd', 0 'darsad', SUM(jam) * -1 'jam'
        FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd 'karmozd', darsad 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE((code_kala = '100' AND(SUBSTRING(kol_no, 1, 2) = '10' OR SUBSTRING(kol_no, 1, 2) = '11')) OR(code_kala = '10' AND(SUBSTRING(kol_no, 1, 2) = '10' OR SUBSTRING(kol_no, 1, 2) = '11')))
              AND(noe_factor = 'دریافت')
     )
 AS aaa ";
                // Row 16 totals jam of payments for item code '101', the lines of detail case 19,
                // as a single branch with nothing subtracted.
                _L_str_SQL += @" UNION 
 SELECT '16' 'radif','جمع پرداختی چک متفرقه ' 'sharh',0 'vazn',0 'ayar',0 'vazn750',0 'karmozd',0 'darsad',0 'fee',0 'jam_karmozd',0 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
        SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', 0 'karmozd', 0 'darsad', SUM(jam) 'jam'
        FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd 'karmozd', darsad 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE code_kala = '101' 
              AND(noe_factor = 'پرداخت')
     )
 AS aaa ";
                // Row 17 is row 16 for item code '102', the lines of detail case 20.
                _L_str_SQL += @"  UNION
 SELECT '17' 'radif','جمع پرداختی چک شخصی ' 'sharh',0 'vazn',0 'ayar',0 'vazn750',0 'karmozd',0 'darsad',0 'fee',0 'jam_karmozd',0 'jam_darsad',0 'jam_fee',ROUND(SUM(jam), 0) 'jam_sum' FROM
(
        SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', 0 'karmozd', 0 'darsad', SUM(jam) 'jam'
        FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, karmozd 'karmozd', darsad 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE code_kala = '102' 
              AND noe_factor = 'پرداخت'
     )
 AS aaa ";
                // Row 18 sums branches for items of the three GTALA grp_type values and, outside
                // FFF, kol_no prefixes above '19' except 30, 40 and 90. marjoei 0 payments and
                // sales add weight and charges: vazn × karmozd for 'کار وزنی' items, else tedad ×
                // karmozd, plus darsad × vazn750 / 100. FFF adds charges on each code_kala and
                // ayar with nonzero net taraf-'10' stock, priced from lines of the highest
                // qualifying serial_factor; unpriced stock gives NULL, which SUM skips. Later
                // branches subtract receipt-side charges, add marjoei 1 payment and sale charges,
                // and subtract marjoei 1 receipt-side weight for non-stone items.
                _L_str_SQL += @"  UNION 
 SELECT '18' 'radif','عملکرد مزدساخت ' 'sharh',ROUND(SUM(vazn1 - vazn2), 2) 'vazn',0 'ayar',ROUND(SUM(vazn11 - vazn22), 2) 'vazn750',ROUND(SUM(karmozd) / NULLIF(SUM(vazn1 - vazn2), 0), 0) 'karmozd',(SUM(darsad) * 100) / NULLIF(SUM(vazn1 - vazn2), 0) 'darsad',0 'fee',SUM(karmozd) 'jam_karmozd',SUM(darsad) 'jam_darsad',0 'jam_fee',0 'jam_sum' FROM
(
        SELECT SUM(vazn)'vazn1', 0 'vazn2', SUM(vazn750) 'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', 0 'jam'
        FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn * karmozd) 'karmozd', ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE               SUBSTRING(kol_no, 1, 2) NOT IN('30', '40', '90') AND SUBSTRING(kol_no, 1, 2) > '19'
               AND marjoei = 0
               AND(noe_factor IN('پرداخت', 'فروش'))
               AND code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار وزنی'))))
         UNION ALL
        SELECT SUM(vazn)'vazn1', 0 'vazn2', SUM(vazn750) 'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', 0 'jam'
       FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (tedad * karmozd) 'karmozd', ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
       WHERE              SUBSTRING(kol_no, 1, 2) NOT IN('30', '40', '90') AND SUBSTRING(kol_no, 1, 2) > '19'
              AND marjoei = 0
              AND(noe_factor IN('پرداخت', 'فروش'))
              AND code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی'))))
         UNION ALL
        SELECT SUM(vazn)'vazn1', 0 'vazn2', SUM(vazn750) 'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', 0 'jam'
        FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (tedad * karmozd) 'karmozd', ((darsad * vazn750) / 100) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
        WHERE              SUBSTRING(kol_no, 1, 2) NOT IN('30', '40', '90') AND SUBSTRING(kol_no, 1, 2) > '19'
              AND(noe_factor IN('پرداخت', 'فروش'))
              AND marjoei = 0
              AND code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('سنگ'))))
         UNION ALL 
         SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', SUM(sum_karmozd) 'karmozd', SUM(sum_darsad) 'darsad', 0 'jam'
        FROM
        (
           SELECT MOJOD.code_kala, vazn, MOJOD.ayar, vazn750, tedad, karmozd, darsad, (tedad * karmozd) 'sum_karmozd', ((vazn750 * darsad) / 100) 'sum_darsad'
           FROM(SELECT code_kala, vazn, ayar, vazn750, tedad
                FROM(SELECT code_kala, SUM(vazn1 - vazn2) 'vazn', ayar, SUM(vazn11 - vazn22) 'vazn750', SUM(tedad1 - tedad2) 'tedad'
                     FROM(SELECT code_kala, SUM(vazn) 'vazn1', 0 'vazn2', ayar, SUM(vazn750) 'vazn11', 0 'vazn22', SUM(tedad) 'tedad1', 0 'tedad2'
                          FROM FACTOR
                               WHERE code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی'))))
                                     AND SUBSTRING(taraf, 1, 2) = '10'
                                     AND(noe_factor IN('دریافت', 'خرید'))
                                     AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"'
                               GROUP BY code_kala, ayar
                           UNION
                           SELECT code_kala, 0 'vazn1', SUM(vazn) 'vazn2', ayar, 0 'vazn11', SUM(vazn750) 'vazn22', 0 'tedad1', SUM(tedad) 'tedad2'
                          FROM FACTOR
                          WHERE code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی'))))
                                AND SUBSTRING(taraf, 1, 2) = '10'
                                AND(noe_factor IN('پرداخت', 'فروش'))
                                AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"'
                          GROUP BY code_kala, ayar) AS MOJODI_D_P
                    GROUP BY code_kala, ayar) AS MOJODI1
              WHERE vazn != 0 OR tedad != 0) AS MOJOD
      LEFT OUTER JOIN
            (SELECT code_kala, ayar, karmozd, darsad
            FROM FACTOR
            WHERE noe_factor IN('دریافت', 'خرید')
                 AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"'
                 AND serial_factor IN(SELECT serial
                                      FROM
                                          (SELECT MAX(date_sanad) 'date', MAX(serial_Factor) 'serial', code_kala, ayar
                                           FROM FACTOR
                                           WHERE noe_factor IN('دریافت')
                                                 AND  code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی'))))
                                                 AND marjoei = 0
                                                 AND SUBSTRING(kol_no, 1, 2) NOT IN('30', '40', '90')
                                                 AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"'
                                           GROUP BY code_kala, ayar) AS FACT2)
          ) AS GHEIMAT
          ON MOJOD.code_kala = GHEIMAT.code_kala AND MOJOD.ayar = GHEIMAT.ayar
     UNION
       SELECT MOJOD.code_kala, vazn, MOJOD.ayar, vazn750, tedad, karmozd, darsad, (vazn * karmozd) 'sum_karmozd', ((vazn750 * darsad) / 100) 'sum_darsad'
       FROM(SELECT code_kala, vazn, ayar, vazn750, tedad
            FROM(SELECT code_kala, SUM(vazn1 - vazn2) 'vazn', ayar, SUM(vazn11 - vazn22) 'vazn750', SUM(tedad1 - tedad2) 'tedad'
                 FROM(SELECT code_kala, SUM(vazn) 'vazn1', 0 'vazn2', ayar, SUM(vazn750) 'vazn11', 0 'vazn22', SUM(tedad) 'tedad1', 0 'tedad2'
                      FROM FACTOR
                      WHERE code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار وزنی'))))
                            AND SUBSTRING(taraf, 1, 2) = '10'
                            AND(noe_factor IN('دریافت', 'خرید'))
                            AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"'
                      GROUP BY code_kala, ayar 
                       UNION 
                       SELECT code_kala, 0 'vazn1', SUM(vazn) 'vazn2', ayar, 0 'vazn11', SUM(vazn750) 'vazn22', 0 'tedad1', SUM(tedad) 'tedad2'
                      FROM FACTOR
                      WHERE code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار وزنی'))))
                            AND SUBSTRING(taraf, 1, 2) = '10'
                            AND(noe_factor IN('پرداخت', 'فروش'))
                           AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"'
                       GROUP BY code_kala, ayar) AS MOJODI_D_P
              GROUP BY code_kala, ayar) AS MOJODI1
         WHERE vazn != 0 OR tedad != 0) AS MOJOD
        LEFT OUTER JOIN
        (SELECT code_kala, ayar, karmozd, darsad
        FROM FACTOR
        WHERE noe_factor IN('دریافت', 'خرید')
              AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"'
              AND serial_factor IN(SELECT serial
                                   FROM
                                       (SELECT MAX(date_sanad) 'date', MAX(serial_Factor) 'serial', code_kala, ayar
                                        FROM FACTOR
                                        WHERE noe_factor IN('دریافت')
                                              AND  code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار وزنی'))))
                                              AND marjoei = 0
                                              AND SUBSTRING(kol_no, 1, 2) NOT IN('30', '40', '90')
                                              AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"'
                                        GROUP BY code_kala, ayar) AS FACT2)
        ) AS GHEIMAT
    ON MOJOD.code_kala = GHEIMAT.code_kala AND MOJOD.ayar = GHEIMAT.ayar
    UNION
  SELECT MOJOD.code_kala, vazn, MOJOD.ayar, vazn750, tedad, karmozd, darsad, (tedad * karmozd) 'sum_karmozd', ((vazn750 * darsad) / 100) 'sum_darsad' FROM
(SELECT code_kala, vazn, ayar, vazn750, tedad
      FROM(SELECT code_kala, SUM(vazn1 - vazn2) 'vazn', ayar, SUM(vazn11 - vazn22) 'vazn750', SUM(tedad1 - tedad2) 'tedad'
           FROM(SELECT code_kala, SUM(vazn) 'vazn1', 0 'vazn2', ayar, SUM(vazn750) 'vazn11', 0 'vazn22', SUM(tedad) 'tedad1', 0 'tedad2'
                FROM FACTOR
                WHERE code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('سنگ'))))
                      AND SUBSTRING(taraf, 1, 2) = '10'
                      AND(noe_factor IN('دریافت', 'خرید'))
                      AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"'
                GROUP BY code_kala, ayar 
                 UNION 
                 SELECT code_kala, 0 'vazn1', SUM(vazn) 'vazn2', ayar, 0 'vazn11', SUM(vazn750) 'vazn22', 0 'tedad1', SUM(tedad) 'tedad2'
                FROM FACTOR
                WHERE code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('سنگ'))))
                      AND SUBSTRING(taraf, 1, 2) = '10'
                      AND(noe_factor IN('پرداخت', 'فروش'))
                      AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"'
                GROUP BY code_kala, ayar) AS MOJODI_D_P
           GROUP BY code_kala, ayar) AS MOJODI1
      WHERE vazn != 0 OR tedad != 0) AS MOJOD
       LEFT OUTER JOIN
       (SELECT code_kala, ayar, karmozd, darsad
       FROM FACTOR
       WHERE noe_factor IN('دریافت', 'خرید')
             AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"'
             AND serial_factor IN(SELECT serial
                                  FROM
                                       (SELECT MAX(date_sanad) 'date', MAX(serial_Factor) 'serial', code_kala, ayar
                                        FROM FACTOR
                                        WHERE noe_factor IN('دریافت')
                                              AND  code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('سنگ'))))
                                              AND marjoei = 0
                                              AND SUBSTRING(kol_no, 1, 2) NOT IN('30', '40', '90')
                                              AND date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"'
                                       GROUP BY code_kala, ayar) AS FACT2)
        ) AS GHEIMAT
      ON MOJOD.code_kala = GHEIMAT.code_kala AND MOJOD.ayar = GHEIMAT.ayar
      ) AS  FFF
      UNION ALL 
       SELECT 0 'vazn1', SUM(vazn) 'vazn2', 0 'vazn11', SUM(vazn750) 'vazn22', 0 'karmozd', 0 'darsad', 0 'jam'
      FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn * karmozd * -1) 'karmozd', (((darsad * vazn750) / 100) * -1) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
      WHERE
            marjoei = 1
            AND SUBSTRING(kol_no, 1, 2) NOT IN('30', '40', '90') AND SUBSTRING(kol_no, 1, 2) > '19'
            AND(noe_factor IN('دریافت', 'خرید'))
            AND code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار وزنی'))))
       UNION ALL
       SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', 0 'jam'
      FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn * karmozd * -1) 'karmozd', (((darsad * vazn750) / 100) * -1) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
      WHERE
            marjoei = 1
            AND SUBSTRING(kol_no, 1, 2) NOT IN('30', '40', '90') AND SUBSTRING(kol_no, 1, 2) > '19'
            AND(noe_factor IN('دریافت', 'خرید'))
            AND code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار وزنی'))))
        UNION ALL
       SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', 0 'jam'
      FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn * karmozd * -1) 'karmozd', (((darsad * vazn750) / 100) * -1) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
      WHERE
            marjoei = 0
            AND SUBSTRING(kol_no, 1, 2) NOT IN('30', '40', '90') AND SUBSTRING(kol_no, 1, 2) > '19'
            AND(noe_factor IN('دریافت', 'خرید'))
            AND code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار وزنی'))))
       UNION ALL
       SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', 0 'jam'
      FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (vazn * karmozd) 'karmozd', (((darsad * vazn750) / 100) ) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
      WHERE
            marjoei = 1
            AND SUBSTRING(kol_no, 1, 2) NOT IN('30', '40', '90') AND SUBSTRING(kol_no, 1, 2) > '19'
            AND(noe_factor IN('پرداخت', 'فروش'))
            AND code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار وزنی'))))
       UNION ALL 
       SELECT 0 'vazn1', SUM(vazn) 'vazn2', 0 'vazn11', SUM(vazn750) 'vazn22', 0 'karmozd', 0 'darsad', 0 'jam'
      FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (tedad * karmozd * -1) 'karmozd', (((darsad * vazn750) / 100) * -1) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
      WHERE 
             marjoei = 1 
             AND SUBSTRING(kol_no, 1, 2) NOT IN('30', '40', '90') AND SUBSTRING(kol_no, 1, 2) > '19'
             AND(noe_factor IN('دریافت', 'خرید'))
             AND code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی'))))
       UNION ALL
       SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', 0 'jam'
      FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (tedad * karmozd * -1) 'karmozd', (((darsad * vazn750) / 100) * -1) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
      WHERE 
             marjoei = 1 
             AND SUBSTRING(kol_no, 1, 2) NOT IN('30', '40', '90') AND SUBSTRING(kol_no, 1, 2) > '19'
             AND(noe_factor IN('دریافت', 'خرید'))
             AND code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی'))))
       UNION ALL
      SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', 0 'jam'
      FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (tedad * karmozd * -1) 'karmozd', (((darsad * vazn750) / 100) * -1) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
      WHERE 
             marjoei = 0 
             AND SUBSTRING(kol_no, 1, 2) NOT IN('30', '40', '90') AND SUBSTRING(kol_no, 1, 2) > '19'
             AND(noe_factor IN('دریافت', 'خرید'))
             AND code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی'))))
       UNION ALL
      SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', 0 'jam'
      FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (tedad * karmozd * 1) 'karmozd', (((darsad * vazn750) / 100) * 1) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
      WHERE 
             marjoei = 1 
             AND SUBSTRING(kol_no, 1, 2) NOT IN('30', '40', '90') AND SUBSTRING(kol_no, 1, 2) > '19'
             AND(noe_factor IN('پرداخت', 'فروش'))
             AND code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('کار تعدادی'))))
       UNION ALL
       SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', 0 'jam'
      FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (tedad * karmozd * -1) 'karmozd', (((darsad * vazn750) / 100) * -1) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
      WHERE
            marjoei = 1
            AND SUBSTRING(kol_no, 1, 2) NOT IN('30', '40', '90') AND SUBSTRING(kol_no, 1, 2) > '19'
            AND(noe_factor IN('دریافت', 'خرید'))
            AND code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('سنگ'))))
       UNION ALL
       SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', 0 'jam'
      FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (tedad * karmozd * -1) 'karmozd', (((darsad * vazn750) / 100) * -1) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
      WHERE
            marjoei = 0
            AND SUBSTRING(kol_no, 1, 2) NOT IN('30', '40', '90') AND SUBSTRING(kol_no, 1, 2) > '19'
            AND(noe_factor IN('دریافت', 'خرید'))
            AND code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('سنگ'))))
       UNION ALL
       SELECT 0 'vazn1', 0 'vazn2', 0 'vazn11', 0 'vazn22', SUM(karmozd) 'karmozd', SUM(darsad) 'darsad', 0 'jam'
      FROM(SELECT serial_factor, sho_sanad, kol_no, taraf, code_kala, noe_factor, marjoei, vazn, ayar, vazn750, (tedad * karmozd * 1) 'karmozd', (((darsad * vazn750) / 100) * 1) 'darsad', jam FROM FACTOR WHERE date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + @"') as fact01
      WHERE
            marjoei = 1
            AND SUBSTRING(kol_no, 1, 2) NOT IN('30', '40', '90') AND SUBSTRING(kol_no, 1, 2) > '19'
            AND(noe_factor IN('پرداخت', 'فروش'))
            AND code_kala IN(SELECT code_kala FROM TALA WHERE(grp IN(SELECT grp FROM GTALA WHERE grp_type IN('سنگ'))))
        ) AS aaa ";
            #endregion

            // Runs every row's SELECT as one statement, so a zero divisor in any of rows 04 to 08
            // fails the whole summary rather than a single row. Row 18 divides its charge total,
            // and its darsad total × 100, by net vazn through NULLIF, so a zero weight gives NULL
            // there instead. As in the detail overload, no try/finally covers this call, so if it
            // throws the close below is not reached.
            _L_dt_Saz = _o_cmd._a_G_selectReader(_L_str_SQL, _L_dt_Saz);
            // Closes the helper opened for this summary.
            _o_cmd._a_G_Close();

            // Returns the table from _a_G_selectReader. Its radif and sharh columns identify each
            // line, and most rows with no matching lines carry NULL totals rather than 0.
            return _L_dt_Saz;
        }
        #endregion
    }

}
