/*
 * Reads and writes accounting-document rows in the MOEIN table, and also touches MOEIN_LOG, HAVALE
 * and FACTOR_LOG, by building SQL text and passing it to a _a_C_mydb command object. Each query
 * method creates its own _a_C_mydb in the shared _o_cmd field and runs one statement. Writes go
 * through _a_G_Trans, and reads go through _a_G_selectReader or _a_G_selectMax. The method then
 * calls _a_G_Close. Text values are quote-doubled through _f_Safe, while whole numbers are
 * concatenated directly. Most scalar reads catch any exception and fall back to a default such as
 * 0, an empty string or a fixed value, so a caller cannot tell a failed query from an empty
 * result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Sanad.Sanad
{
    /// <summary>
    /// The only state beyond _HesabNo is _o_cmd, which every query method overwrites. Concurrent
    /// calls on one instance would therefore replace each other's command object.
    /// </summary>
    public class _a_C_Moein_db
    {
        /// <summary>
        /// Holds -1 until a caller sets it through _a_P_HesabNo.
        /// </summary>
        int _HesabNo = -1;
        
        string _us_id = "";
        bool _lk = false;
        /// <summary>
        /// Holds the command object of the call in progress. Each method assigns a new one before
        /// building its SQL and closes it afterwards.
        /// </summary>
        _a_C_mydb _o_cmd;

        #region Column
        public int _a_P_HesabNo
        {
            get { return _HesabNo; }
            set { _HesabNo = value; }
        }

        #endregion

        /// <summary>
        /// Doubles single quotes so text can sit inside a SQL string literal; null becomes an empty
        /// string. Every text value in these queries goes through it. Fractional numbers are written
        /// with the invariant culture.
        /// </summary>
        static string _f_Safe(string Value)
        {
            return Value == null ? "" : Value.Replace("'", "''");
        }

        #region Insert

        /// <summary>
        /// Stores one MOEIN row with noe_arz set to a fixed literal and without a havale_no column.
        /// A document is identified by sho_sanad, and several rows may share one number.
        /// </summary>
        public void _a_G_Insert(int ShoSanad, string DateSanad, string KolNo, string Sharh, int Flag, double BedBesNag, double BedBesGns, int Marjoei, double Dolar, double Euro, double Derham, string NoeSanad, double VaznPlastic, string Date2, double BedBesGns2, string us_id)
        {
            _o_cmd = new _a_C_mydb();
            // Derives date_sanad_miladi from DateSanad here, so both date columns always come from
            // the same input.
            string Date_Miladi = new WelriBex.AriaDate()._f_GetDateMiladi(DateSanad);
            // Fractional numbers are written with the invariant culture, so the decimal separator
            // is always a dot and the value list keeps its shape.
            string SQL = "INSERT INTO MOEIN (sho_sanad,date_sanad,kol_no,sharh,flag,bedbesnag,bedbesgns,marjoei,dolar,euro,derham,noe_sanad, vazn_pelastic, noe_arz, date2, date_sanad_miladi, bedbesgns2) VALUES    ( " + ShoSanad + " ,'" + _f_Safe(DateSanad) + "','" + _f_Safe(KolNo) + "','" + _f_Safe(Sharh) + "', " + Flag + " , " + BedBesNag.ToString(CultureInfo.InvariantCulture) + " , " + BedBesGns.ToString(CultureInfo.InvariantCulture) + " , " + Marjoei + " , " + Dolar.ToString(CultureInfo.InvariantCulture) + " , " + Euro.ToString(CultureInfo.InvariantCulture) + " , " + Derham.ToString(CultureInfo.InvariantCulture) + " ,'" + _f_Safe(NoeSanad) + "', " + VaznPlastic.ToString(CultureInfo.InvariantCulture) + " ,'ريال','" + _f_Safe(Date2) + "','" + _f_Safe(Date_Miladi) + "', " + BedBesGns2.ToString(CultureInfo.InvariantCulture) + " )";
            // _a_G_Close is reached only when _a_G_Trans returns. An exception from the statement
            // leaves the method before the close line.
            _o_cmd._a_G_Trans(SQL);
           
            _o_cmd._a_G_Close();
        }

        /// <summary>
        /// Writes the same row as the overload above plus havale_no, which sits between noe_arz and
        /// date2 in both the column list and the value list.
        /// </summary>
        public void _a_G_Insert(int ShoSanad, string DateSanad, string KolNo, string Sharh, int Flag, double BedBesNag, double BedBesGns, int Marjoei, double Dolar, double Euro, double Derham, string NoeSanad, double VaznPlastic, double HavaleNo, string Date2, double BedBesGns2, string us_id)
        {
            _o_cmd = new _a_C_mydb();
            string Date_Miladi = new WelriBex.AriaDate()._f_GetDateMiladi(DateSanad);
            string SQL = "INSERT INTO MOEIN (sho_sanad,date_sanad,kol_no,sharh,flag,bedbesnag,bedbesgns,marjoei,dolar,euro,derham,noe_sanad, vazn_pelastic, noe_arz, havale_no, date2, date_sanad_miladi, bedbesgns2) VALUES    ( " + ShoSanad + " ,'" + _f_Safe(DateSanad) + "','" + _f_Safe(KolNo) + "','" + _f_Safe(Sharh) + "', " + Flag + " , " + BedBesNag.ToString(CultureInfo.InvariantCulture) + " , " + BedBesGns.ToString(CultureInfo.InvariantCulture) + " , " + Marjoei + " , " + Dolar.ToString(CultureInfo.InvariantCulture) + " , " + Euro.ToString(CultureInfo.InvariantCulture) + " , " + Derham.ToString(CultureInfo.InvariantCulture) + " ,'" + _f_Safe(NoeSanad) + "', " + VaznPlastic.ToString(CultureInfo.InvariantCulture) + " ,'ريال' , " + HavaleNo + " ,'" + _f_Safe(Date2) + "','" + _f_Safe(Date_Miladi) + "', " + BedBesGns2.ToString(CultureInfo.InvariantCulture) + " )";
            _o_cmd._a_G_Trans(SQL);
           
            _o_cmd._a_G_Close();
        }

        /// <summary>
        /// Takes noe_arz from the caller instead of the fixed literal. The compiler tells this
        /// overload from the previous one by the fourteenth argument: a string (NoeArz) picks this
        /// one, and a number (HavaleNo) picks the other.
        /// </summary>
        public void _a_G_Insert(int ShoSanad, string DateSanad, string KolNo, string Sharh, int Flag, double BedBesNag, double BedBesGns, int Marjoei, double Dolar, double Euro, double Derham, string NoeSanad, double VaznPlastic, string NoeArz, string Date2, double BedBesGns2, string us_id)
        {
            _o_cmd = new _a_C_mydb();
            string Date_Miladi = new WelriBex.AriaDate()._f_GetDateMiladi(DateSanad);
            string SQL = "INSERT INTO MOEIN (sho_sanad,date_sanad,kol_no,sharh,flag,bedbesnag,bedbesgns,marjoei,dolar,euro,derham,noe_sanad, vazn_pelastic, noe_arz, date2, date_sanad_miladi, bedbesgns2) VALUES    ( " + ShoSanad + " ,'" + _f_Safe(DateSanad) + "','" + _f_Safe(KolNo) + "','" + _f_Safe(Sharh) + "', " + Flag + " , " + BedBesNag.ToString(CultureInfo.InvariantCulture) + " , " + BedBesGns.ToString(CultureInfo.InvariantCulture) + " , " + Marjoei + " , " + Dolar.ToString(CultureInfo.InvariantCulture) + " , " + Euro.ToString(CultureInfo.InvariantCulture) + " , " + Derham.ToString(CultureInfo.InvariantCulture) + " ,'" + _f_Safe(NoeSanad) + "', " + VaznPlastic.ToString(CultureInfo.InvariantCulture) + " ,'" + _f_Safe(NoeArz) + "','" + _f_Safe(Date2) + "','" + _f_Safe(Date_Miladi) + "', " + BedBesGns2.ToString(CultureInfo.InvariantCulture) + " )";
            _o_cmd._a_G_Trans(SQL);
            
            _o_cmd._a_G_Close();
        }

        /// <summary>
        /// Writes both caller-supplied fields, noe_arz and havale_no, making this the widest of the
        /// insert overloads at eighteen parameters.
        /// </summary>
        public void _a_G_Insert(int ShoSanad, string DateSanad, string KolNo, string Sharh, int Flag, double BedBesNag, double BedBesGns, int Marjoei, double Dolar, double Euro, double Derham, string NoeSanad, double VaznPlastic, string NoeArz, double HavaleNo, string Date2, double BedBesGns2, string us_id)
        {
            _o_cmd = new _a_C_mydb();
            string Date_Miladi = new WelriBex.AriaDate()._f_GetDateMiladi(DateSanad);            
            string SQL = "INSERT INTO MOEIN (sho_sanad,date_sanad,kol_no,sharh,flag,bedbesnag,bedbesgns,marjoei,dolar,euro,derham,noe_sanad, vazn_pelastic, noe_arz, havale_no, date2, date_sanad_miladi, bedbesgns2) VALUES    ( " + ShoSanad + " ,'" + _f_Safe(DateSanad) + "','" + _f_Safe(KolNo) + "','" + _f_Safe(Sharh) + "', " + Flag + " , " + BedBesNag.ToString(CultureInfo.InvariantCulture) + " , " + BedBesGns.ToString(CultureInfo.InvariantCulture) + " , " + Marjoei + " , " + Dolar.ToString(CultureInfo.InvariantCulture) + " , " + Euro.ToString(CultureInfo.InvariantCulture) + " , " + Derham.ToString(CultureInfo.InvariantCulture) + " ,'" + _f_Safe(NoeSanad) + "', " + VaznPlastic.ToString(CultureInfo.InvariantCulture) + " ,'" + _f_Safe(NoeArz) + "', " + HavaleNo + ",'" + _f_Safe(Date2) + "','" + _f_Safe(Date_Miladi) + "','" + BedBesGns2.ToString(CultureInfo.InvariantCulture) + "')";                        
            _o_cmd._a_G_Trans(SQL);

            _o_cmd._a_G_Close();
        }

        #endregion

        #region Edit
       
        /// <summary>
        /// Sets type_arz_sanad on every MOEIN row carrying this sho_sanad, not just one line of the
        /// document.
        /// </summary>
        public void _a_G_EditNoeArzSanad(int ShoSanad, string NoeArzSanad)
        {
            _o_cmd = new _a_C_mydb();
            string SQL = "UPDATE MOEIN SET type_arz_sanad='" + _f_Safe(NoeArzSanad) + "' WHERE sho_sanad=" + ShoSanad.ToString();
            _o_cmd._a_G_Trans(SQL);
         
            _o_cmd._a_G_Close();
        }

        /// <summary>
        /// Changes vazn_pelastic on all rows of the document. us_id is passed through BelvaTro
        /// encoding before the command object is created.
        /// </summary>
        public void _a_G_EditPelastic(int ShoSanad, double VaznPelastic,string us_id)
        {
            us_id = (new WelriBex.BelvaTro())._a_G_Encoding(us_id);
            _o_cmd = new _a_C_mydb();
            string SQL = "UPDATE MOEIN SET vazn_pelastic=" + VaznPelastic.ToString(CultureInfo.InvariantCulture) + " WHERE sho_sanad=" + ShoSanad.ToString();
            _o_cmd._a_G_Trans(SQL);
       
            _o_cmd._a_G_Close();
        }

        /// <summary>
        /// Shifts every sho_sanad in MOEIN by AddNumber with no WHERE clause. For example, 40 turns
        /// documents 1, 2 and 3 into 41, 42 and 43. _a_G_UpdateAddAllShoSanad_LOG applies the same
        /// shift to MOEIN_LOG.
        /// </summary>
        public void _a_G_UpdateAddAllShoSanad(double AddNumber)
        {
            _o_cmd = new _a_C_mydb();
            string SQL = "UPDATE MOEIN SET  sho_sanad=sho_sanad+" + AddNumber.ToString();
            _o_cmd._a_G_Trans(SQL);
            _o_cmd._a_G_Close();
        }

        
        /// <summary>
        /// Moves all rows of document OldSanad to NewSanad. Nothing checks whether NewSanad is
        /// already in use, so renumbering 5 to 7 while 7 exists leaves both documents' rows under
        /// 7.
        /// </summary>
        public void _a_G_UpdateShoSanad1ToShoSanad2(double OldSanad, double NewSanad)
        {
            _o_cmd = new _a_C_mydb();
            string SQL = "UPDATE MOEIN SET  sho_sanad=" + NewSanad.ToString() + " WHERE sho_sanad=" + OldSanad.ToString();
            _o_cmd._a_G_Trans(SQL);
            _o_cmd._a_G_Close();
        }

        /// <summary>
        /// Renumbers the sho_sanad column of MOEIN_LOG. The separate sho_sanad_2 column that the
        /// log lookups below use is left alone.
        /// </summary>
        public void _a_G_UpdateShoSanad1ToShoSanad2_LOG(double OldSanad, double NewSanad)
        {
            _o_cmd = new _a_C_mydb();
            string SQL = "UPDATE MOEIN_LOG SET  sho_sanad=" + NewSanad.ToString() + " WHERE sho_sanad=" + OldSanad.ToString();
            _o_cmd._a_G_Trans(SQL);
            _o_cmd._a_G_Close();
        }

        /// <summary>
        /// Adds AddNumber to every sho_sanad in MOEIN_LOG, matching the MOEIN shift above.
        /// </summary>
        public void _a_G_UpdateAddAllShoSanad_LOG(double AddNumber)
        {
            _o_cmd = new _a_C_mydb();
            string SQL = "UPDATE MOEIN_LOG SET  sho_sanad=sho_sanad+" + AddNumber.ToString();
            _o_cmd._a_G_Trans(SQL);
            _o_cmd._a_G_Close();
        }
        #endregion

        #region Delete
        /// <summary>
        /// Only ShoSanad selects rows, so every line of that document is removed whatever the other
        /// arguments hold. us_id is encoded first, as in _a_G_EditPelastic.
        /// </summary>
        public void _a_G_Delete(int ShoSanad, string DateSanad, string KolNo, string Sharh, int Flag, double BedBesNag, double BedBesGns, int Marjoei, double Dolar, double Euro, double Derham, string NoeSanad, string us_id)
        {
            us_id = (new WelriBex.BelvaTro())._a_G_Encoding(us_id);
            _o_cmd = new _a_C_mydb();
            string SQL = "DELETE FROM MOEIN WHERE sho_sanad=" + ShoSanad.ToString();
            _o_cmd._a_G_Trans(SQL);
 
            _o_cmd._a_G_Close();
        }

        
        #endregion

        #region List

        /// <summary>
        /// Fills the caller's myTable with distinct document numbers in ascending order and returns
        /// that same table. EnterExit false matches the first group of three noe_sanad values, and
        /// true matches the second group.
        /// </summary>
        public DataTable _a_G_ListShoSanadEnterExit(bool EnterExit, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();
            string SQL = "";
            if (EnterExit == false) SQL = "SELECT DISTINCT sho_sanad FROM MOEIN WHERE noe_sanad='دريافت' OR noe_sanad='خريد' OR noe_sanad='پولي خريد' ORDER BY sho_sanad";
            else SQL = "SELECT DISTINCT sho_sanad FROM MOEIN WHERE noe_sanad='پرداخت' OR noe_sanad='فروش' OR noe_sanad='پولي فروش' ORDER BY sho_sanad";
            _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Returns sho_sanad once per row rather than once per document, ordered by date_sanad and
        /// then by number. A three-line document therefore appears three times.
        /// </summary>
        public DataTable _a_G_ListShoSanad(DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();
            string SQL = "SELECT sho_sanad FROM MOEIN  ORDER BY date_sanad,sho_sanad";
            _o_cmd._a_G_selectReader(SQL, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion

        #region select
        /// <summary>
        /// Looks the log row up by sho_sanad_2, not by sho_sanad. Whatever _a_G_selectMax returns
        /// is passed back as text, and any exception gives an empty string.
        /// </summary>
        public string _a_G_GetNoeSanadLog(int ShoSanad2)
        {
            _o_cmd = new _a_C_mydb();
            string Result = "";
            string SQL = "SELECT noe_sanad FROM MOEIN_LOG WHERE sho_sanad_2=" + ShoSanad2;
            try
            {
                Result = _o_cmd._a_G_selectMax(SQL);
            }
            catch
            {
                Result = "";
            }
            _o_cmd._a_G_Close();
            return Result;
        }

        /// <summary>
        /// Uses the same lookup as _a_G_GetNoeSanadLog, for the vazn_pelastic column, returned as
        /// text rather than parsed.
        /// </summary>
        public string _a_G_GetPelasticLog(int ShoSanad2)
        {
            _o_cmd = new _a_C_mydb();
            string Result = "";
            string SQL = "SELECT vazn_pelastic FROM MOEIN_LOG WHERE sho_sanad_2=" + ShoSanad2;
            try
            {
                Result = _o_cmd._a_G_selectMax(SQL);
            }
            catch
            {
                Result = "";
            }
            _o_cmd._a_G_Close();
            return Result;
        }

        /// <summary>
        /// Proposes the next document number as MAX(sho_sanad) plus one. With 57 stored it returns
        /// "58". An empty table or an unreadable value makes MaxNo 0, so the result is "1".
        /// </summary>
        public string _a_G_getID()
        {
            _o_cmd = new _a_C_mydb();
            string SQL = "SELECT MAX(sho_sanad) FROM MOEIN ";
            int MaxNo = 0;
            try
            {
                MaxNo = Convert.ToInt32(_o_cmd._a_G_selectMax(SQL));
            }
            catch
            {
                MaxNo = 0;
            }
            _o_cmd._a_G_Close();
            MaxNo += 1;
            return MaxNo.ToString();
        }

        /// <summary>
        /// Counts distinct document numbers rather than rows, so a document with four lines counts
        /// once. The derived table carries the alias MO, which many SQL dialects require.
        /// </summary>
        public double _a_G_getNumberSanad()
        {
            _o_cmd = new _a_C_mydb();
            string SQL = "SELECT COUNT(*) FROM ( SELECT DISTINCT sho_Sanad FROM MOEIN ) AS MO";
            double MaxNo = 0;
            try
            {
                MaxNo = Convert.ToDouble(_o_cmd._a_G_selectMax(SQL));
            }
            catch
            {
                MaxNo = 0;
            }
            _o_cmd._a_G_Close();
            return MaxNo;
        }

        /// <summary>
        /// Computes the next sho_sanad_2 the same way as _a_G_getID, with the maximum taken from
        /// FACTOR_LOG.
        /// </summary>
        public string _a_G_getID_LOG()
        {
            _o_cmd = new _a_C_mydb();
            string SQL = "SELECT MAX(sho_sanad_2) FROM FACTOR_LOG ";
            int MaxNo = 0;
            try
            {
                MaxNo = Convert.ToInt32(_o_cmd._a_G_selectMax(SQL));
            }
            catch
            {
                MaxNo = 0;
            }
            _o_cmd._a_G_Close();
            MaxNo += 1;
            return MaxNo.ToString();
        }

        /// <summary>
        /// Counts rows whose sho_sanad is above -999999. Rows with a null sho_sanad fail that
        /// comparison in SQL and are not counted, and neither are lower numbers.
        /// </summary>
        public double _a_G_getRecNo()
        {
            _o_cmd = new _a_C_mydb();
            string SQL = "SELECT COUNT(*) FROM MOEIN WHERE sho_sanad>-999999";
            double Result = 0;
            try
            {
                Result = Convert.ToDouble(_o_cmd._a_G_selectMax(SQL));
            }
            catch
            {
                Result = 0;
            }
            _o_cmd._a_G_Close();
            return Result;
        }

        /// <summary>
        /// Returns true when the document's noe_arz equals the literal that the first two insert
        /// overloads write. The catch assigns that same literal, so a failed read also yields true.
        /// </summary>
        public bool _a_G_isSanadRial(int ShoSanad)
        {
            _o_cmd = new _a_C_mydb();
            string SQL = "SELECT noe_arz FROM MOEIN WHERE sho_sanad=" + ShoSanad.ToString();
            string Value;
            try
            {
                Value = _o_cmd._a_G_selectMax(SQL);
            }
            catch
            {
                Value = "ريال";
            }
            _o_cmd._a_G_Close();
            if (Value == "ريال") return true;
            else return false;
        }

        /// <summary>
        /// Reads havale_no from HAVALE and converts it with _a_gToleReshteAdadi. Only a converted
        /// value above 0 returns true. On an exception, the text NULL is what gets converted.
        /// </summary>
        public bool _a_G_isSanadHavaleTasvieh(int ShoSanad)
        {
            _o_cmd = new _a_C_mydb();
            string SQL = "SELECT havale_no FROM HAVALE WHERE sho_sanad=" + ShoSanad.ToString();
            string Value;
            try
            {
                Value = _o_cmd._a_G_selectMax(SQL);
            }
            catch
            {
                Value = "NULL";
            }
            _o_cmd._a_G_Close();
            if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(Value) > 0) return true;
            else return false;
        }

        /// <summary>
        /// If date_sanad holds text, as the quoted inserts suggest, MAX compares characters. The
        /// latest date then comes out only when all stored dates share one fixed-width layout. A
        /// failed read gives an empty string.
        /// </summary>
        public string _a_G_getMaxDateSanad()
        {
            _o_cmd = new _a_C_mydb();
            string SQL = "SELECT MAX(date_sanad) FROM MOEIN ";
            string Date;
            try
            {
                Date = _o_cmd._a_G_selectMax(SQL);
            }
            catch
            {
                Date = "";
            }
            _o_cmd._a_G_Close();
            return Date.Trim();
        }

        /// <summary>
        /// Returns the document's date_sanad trimmed of surrounding spaces, or an empty string when
        /// the query throws.
        /// </summary>
        public string _a_G_getDateCurrentSanad(int ShoSanad)
        {
            _o_cmd = new _a_C_mydb();
            string SQL = "SELECT date_sanad FROM MOEIN WHERE sho_sanad=" + ShoSanad;
            string Date;
            try
            {
                Date = _o_cmd._a_G_selectMax(SQL);
            }
            catch
            {
                Date = "";
            }
            _o_cmd._a_G_Close();
            return Date.Trim();
        }

        /// <summary>
        /// A weight that is empty or not a number returns 0, so 0 can mean either no weight or an
        /// unreadable one.
        /// </summary>
        public double _a_G_getVaznPlastic(double ShoSanad)
        {
            _o_cmd = new _a_C_mydb();
            string SQL = "SELECT vazn_pelastic FROM MOEIN WHERE sho_sanad=" + ShoSanad;
            double VaznP = 0;
            try
            {
                VaznP = Convert.ToDouble(_o_cmd._a_G_selectMax(SQL));
            }
            catch
            {
                VaznP = 0;
            }
            _o_cmd._a_G_Close();
            return VaznP;
        }
        #endregion

        /// <summary>
        /// This nested enum offers two ordering choices and is referred to from outside as
        /// _a_C_Moein_db._OrderBy.
        /// </summary>
        public enum _OrderBy
        { 
            نام,
            کد
        }
    }


}
