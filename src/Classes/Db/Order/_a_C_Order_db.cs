/*
 * Reads and writes rows of the ORDERS and FACTOR tables, plus a few joined tables and views, for
 * order entry and invoice lookups. Each public method that queries follows the same path: it puts
 * a fresh _a_C_mydb in _o_cmd and builds an SQL string by concatenation, passing text values
 * through _f_Sql. It runs the string with _a_G_Trans for writes, _a_G_selectReader to fill a
 * DataTable, or _a_G_selectMax for one value, and then calls _a_G_Close. Most single-value lookups
 * catch any failure and return 0 or an empty string, so a missing row and a failed query give the
 * same result. Several lookups fall back to _a_C_Tala_db or _a_C_Ghimat_db when FACTOR yields
 * nothing, and the numbering helpers return a table maximum plus one.
 */
using System;
using System.Data;
using Telbelio.Classes.PUB.DB;
using Telbelio.Classes.Public.Db; 
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Menu.Utils;
using Telbelio.Classes.Db.Utils.Ghimat;
using WelriBex;

namespace Telbelio.Classes.Db.Order
{
	/// <summary>
	/// Keeps no connection between calls: each querying method assigns a new _a_C_mydb to _o_cmd
	/// and calls _a_G_Close on it at the end, so the methods need no particular call order. The
	/// overloads that take DbName differ from their partners only in the name handed to the
	/// _a_C_mydb constructor.
	/// </summary>
	public class _a_C_Order_db
	{
        //===================M-Values===================//
        private _a_C_mydb _o_cmd;

		/// <summary>
		/// Starts at -1 until a caller assigns it through _a_P_HesabNo; the property stores and
		/// returns the value with no checks.
		/// </summary>
		private int _HesabNo=-1;
        public int _a_P_HesabNo { set { _HesabNo = value; } get { return _HesabNo; } }


        /// <summary>
        /// Starts as an empty string and is set or read only through _a_p_NoeSanad, with no
        /// validation.
        /// </summary>
        private string _noeSanad="";
        public string _a_p_NoeSanad { set { _noeSanad = value; } get { return _noeSanad; } }

		private string _us_id="";
        
        
		private bool _lk=false;

        public enum _OrderBy
        {
            نام, کد
        }

        /// <summary>
        /// Does no work, because each method creates its own _a_C_mydb, so a new instance is ready
        /// to use at once.
        /// </summary>
        public _a_C_Order_db()
		{

		}
      

       
        //=======================ORDERS===============================//
        public void _a_G_Insert(int OrderID, string OrderDate,string OrderTime,string KolNo,string OrderSharh, string CodeKala, string Sharh,
            double Size0,double Size1,double Size2,double Size3,double Size4,double Size5,double Size6,string TypeSize, string TypeOrder)
        {
            // Adds one order line. Numeric arguments are joined into the statement as they are,
            // while every text argument goes through _f_Sql, so an embedded quote is doubled and
            // stays inside its literal. serial_order is not in the column list, so its value is
            // left to the database.
            _o_cmd = new _a_C_mydb();
            // The column list and the value list must stay in the same order: order_id, date,
            // time, kol_no, order text, code_kala, sharh, size0 to size6, type_size, type_order.
            // Reordering only one of them would put values into the wrong columns.
            string myCmd = "INSERT INTO ORDERS (order_id,order_date,order_time,kol_no,order_sharh,code_kala,sharh,size0,size1,size2,size3,size4,size5,size6,type_size,type_order) VALUES " +
                "   ( " + OrderID + " ,'" + _f_Sql(OrderDate) + "','" + _f_Sql(OrderTime) + "','" + _f_Sql(KolNo) + "','" + _f_Sql(OrderSharh) + "','" + _f_Sql(CodeKala) + "','" + 
                _f_Sql(Sharh) + "', " + Size0 + " , " + Size1 + " , " + Size2 + " , " + Size3 + " , " + Size4 + " , " + Size5 + " , " + Size6 + " ,'" + _f_Sql(TypeSize) + "','" + _f_Sql(TypeOrder)
                + "')";
            // _a_G_Trans is the helper this class uses for every INSERT, UPDATE and DELETE; reads
            // use _a_G_selectReader or _a_G_selectMax instead.
            _o_cmd._a_G_Trans(myCmd);
            _o_cmd._a_G_Close();
        }
        public void _a_G_Edit(double SerialOrder, int OrderID, string OrderDate, string OrderTime, string KolNo, string OrderSharh, string CodeKala, string Sharh,
            double Size0, double Size1, double Size2, double Size3, double Size4, double Size5, double Size6, string TypeSize, string TypeOrder)
        {
            // Rewrites every column of the line whose serial_order equals SerialOrder, header
            // fields included. A caller that changes a single size must therefore still pass the
            // current values of all the other fields, or they are overwritten.
            _o_cmd = new _a_C_mydb();
            // The WHERE clause keys on serial_order, so only that line changes. To change the
            // shared header of all lines in one order, _a_G_EditTop keys on order_id instead.
            string myCmd = "UPDATE ORDERS SET order_id="+OrderID+",order_date='"+_f_Sql(OrderDate)+"',order_time='"+_f_Sql(OrderTime)+"',kol_no='"+_f_Sql(KolNo)+"',order_sharh='"+_f_Sql(OrderSharh)+"',code_kala='"+
                _f_Sql(CodeKala)+ "',sharh='" + _f_Sql(Sharh) + "',size0=" + Size0+ ",size1=" + Size1+ ",size2=" + Size2+ ",size3=" + Size3+ ",size4=" + Size4+ 
                ",size5=" + Size5+ ",size6=" + Size6+ ",type_size='" + _f_Sql(TypeSize) + "',type_order='" + _f_Sql(TypeOrder) + "' WHERE serial_order=" + SerialOrder ??"";
            _o_cmd._a_G_Trans(myCmd);
            _o_cmd._a_G_Close();
        }
        public void _a_G_EditTop(int OrderID, string OrderDate, string OrderTime, string KolNo, string OrderSharh)
        {
            // Updates only the header fields (date, time, kol_no and order text) and keys on
            // order_id, so every line of that order receives the same values and the header stays
            // consistent across its lines. code_kala, sharh, the sizes and the type columns are
            // left untouched.
            _o_cmd = new _a_C_mydb();
            string myCmd = "UPDATE ORDERS SET  order_date='" + _f_Sql(OrderDate) + "',order_time='" + _f_Sql(OrderTime) + "',kol_no='" + _f_Sql(KolNo) + "',order_sharh='" + _f_Sql(OrderSharh) +
                "' WHERE order_id=" + OrderID ?? "";
            _o_cmd._a_G_Trans(myCmd);
            _o_cmd._a_G_Close();
        }
        public void _a_G_Delete(double SerialOrder)
        {
            // Removes the line or lines with this serial_order; other lines sharing its order_id
            // remain. The double is written with ToString, so a whole value such as 12 appears as
            // 12 in the statement.
            _o_cmd = new _a_C_mydb();
            string myCmd = "DELETE FROM ORDERS WHERE serial_order=" + SerialOrder.ToString();
            _o_cmd._a_G_Trans(myCmd);
            _o_cmd._a_G_Close();
        }
        public void _a_G_DeleteFactor(int OrderID)
        {
            // Removes every line that shares OrderID, which is the whole order. When no row
            // matches, the DELETE simply affects nothing.
            _o_cmd = new _a_C_mydb();
            string myCmd = "DELETE FROM ORDERS WHERE order_id=" + OrderID.ToString();
            _o_cmd._a_G_Trans(myCmd);
            _o_cmd._a_G_Close();
        }
        public DataTable _a_G_ListNullOrder(string TypeOrder)
        {
            // Builds a one-row table for the order grid without touching the database. A new typed
            // DataSet is created on each call, so the returned table never carries rows from
            // earlier calls.
            Telbelio.Classes.Public.Db.DataSet myTable = new Telbelio.Classes.Public.Db.DataSet();
            DataRow drow = myTable._a_C_OrderGrid.New_a_C_OrderGridRow();
            // Positions mirror the SELECT list of _a_G_ListOrderGrid: serial_order 0, then
            // type_order, code_kala and sharh as a single space, a fixed literal in the type_size
            // slot, and size0 to size6 as zero.
            drow[0] = 0;
            // TypeOrder is the only caller-supplied value, so the placeholder row already carries
            // the order type the grid is working with.
            drow[1] = TypeOrder;
            drow[2] = " ";
            drow[3] = " ";
            drow[4] = "زرد زنانه";
            drow[5] = 0;
            drow[6] = 0;
            drow[7] = 0;
            drow[8] = 0;
            drow[9] = 0;
            drow[10] = 0;
            drow[11] = 0;
            myTable._a_C_OrderGrid.Rows.Add(drow);
            return myTable._a_C_OrderGrid;
        }
        public DataTable _a_G_ListOrderAll(int OrderID, DataTable myTable)
        {
            // Fills the caller's DataTable with every line of one order and returns that same
            // instance, so the argument and the return value are the same object.
            _o_cmd = new _a_C_mydb();
            // serial_order comes last in this list; it is the key that _a_G_Edit, _a_G_Delete and
            // _a_G_ListOrder use to address a single line.
            string myCmd = "SELECT order_id,order_date,order_time,kol_no,order_sharh,code_kala,sharh,size0,size1,size2,size3,size4,size5,size6,type_size,type_order,serial_order " +
                " FROM ORDERS WHERE order_id=" + OrderID;
            _o_cmd._a_G_selectReader(myCmd, myTable);
            _o_cmd._a_G_Close();
         return myTable;
        }
        public DataTable _a_G_ListOrder(double SerialOrder, DataTable myTable)
        {
            // Same column list as _a_G_ListOrderAll, filtered by serial_order instead of order_id,
            // and again returns the table that was passed in.
            _o_cmd = new _a_C_mydb();
            string myCmd = "SELECT order_id,order_date,order_time,kol_no,order_sharh,code_kala,sharh,size0,size1,size2,size3,size4,size5,size6,type_size,type_order,serial_order " +
                " FROM ORDERS WHERE serial_order=" + SerialOrder;
            _o_cmd._a_G_selectReader(myCmd, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        public DataTable _a_G_ListOrderGrid(int OrderID, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();
            // Selects a narrower set in grid order: serial_order, type_order, code_kala, sharh,
            // type_size and the seven sizes. _a_G_ListNullOrder builds its placeholder row in this
            // same order.
            string myCmd = "SELECT serial_order,type_order,code_kala,sharh,type_size,size0,size1,size2,size3,size4,size5,size6 " +
                " FROM ORDERS WHERE order_id=" + OrderID;
            _o_cmd._a_G_selectReader(myCmd, myTable);
            _o_cmd._a_G_Close();
            // When Program.MyLanguge is anything other than the exact string "PERSIAN", the filled
            // table goes to AriaFormat._a_G_SetEnglish with column index 1, which in this SELECT
            // is type_order. The comparison is case-sensitive, so "persian" also takes this
            // branch.
            if (Program.MyLanguge != "PERSIAN") new AriaFormat()._a_G_SetEnglish(myTable, 1);
            return myTable;
        }
        public DataTable _a_G_ListTopOrder(int OrderID, DataTable myTable)
        {
            _o_cmd = new _a_C_mydb();
            DataTable myTable1 = new DataTable();
            // Returns header fields of one order with onvan_hes taken from ONVJOZ. DISTINCT
            // collapses the repeated header values of the order's lines, so five lines sharing one
            // header give one row. The join is an inner join on kol_no, so an order whose kol_no
            // has no ONVJOZ row returns no rows.
            string myCmd = "SELECT DISTINCT order_date,order_time,ORDERS.kol_no,onvan_hes,order_sharh FROM ORDERS,ONVJOZ WHERE ORDERS.kol_no=ONVJOZ.kol_no AND order_id=" + OrderID.ToString();
            // Results go into the caller's myTable, which is also what is returned.
            _o_cmd._a_G_selectReader(myCmd, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        public DataTable _a_G_ListMojodiOrdersAll(string Date1, string Date2, DataTable myTable)
        {
            // Date1 and Date2 are compared with order_date as strings by BETWEEN, inclusive at
            // both ends, so they must use the same fixed-width format as the stored dates for the
            // range to follow date order. The outer join with TALA adds name_kala and drops any
            // code_kala that has no TALA row.
            _o_cmd = new _a_C_mydb();
            // The innermost UNION keeps rows of one type_order literal with their sizes as stored
            // and rows of the other literal with each size multiplied by -1; rows of any other
            // type_order are left out. serial_order is in both select lists, so UNION does not
            // merge two lines that have equal values but different serials. The middle query sums
            // each size per code_kala and type_size: size0 of 10 on the first type and 4 on the
            // second gives 10 + (-4) = 6.
            string myCmd = " SELECT MOJODI2.code_kala,name_kala,type_size,size0,size1,size2,size3,size4,size5,size6 "+
                " FROM  "+
                    " (SELECT code_kala,type_size,SUM(size0)'size0',SUM(size1)'size1',SUM(size2)'size2',SUM(size3)'size3',SUM(size4)'size4',SUM(size5)'size5',SUM(size6)'size6'  "+
                  " FROM       "+
                  " (SELECT order_id,order_date,order_time,ORDERS.kol_no,onvan_hes,order_sharh,code_kala,sharh,size0,size1,size2,size3,size4,size5,size6,type_size,type_order,serial_order "+
                  " FROM ORDERS,ONVJOZ WHERE ORDERS.kol_no=ONVJOZ.kol_no AND type_order='سفارش' " +
                  "       UNION  " +
                  " SELECT order_id,order_date,order_time,ORDERS.kol_no,onvan_hes,order_sharh,code_kala,sharh,size0*-1 'size0',size1*-1 'size1',size2*-1 'size2',size3*-1 'size3',size4*-1 'size4',size5*-1 'size5',size6*-1 'size6',type_size,type_order,serial_order "+
                  " FROM ORDERS,ONVJOZ WHERE (ORDERS.kol_no=ONVJOZ.kol_no) AND type_order ='ساخت') Mojodi " +
                    " WHERE order_date BETWEEN '" + _f_Sql(Date1) + "' AND '" + _f_Sql(Date2) + 
                    "' GROUP BY code_kala,type_size) MOJODI2,"
                + "TALA WHERE TALA.code_kala=mojodi2.code_kala ";
            _o_cmd._a_G_selectReader(myCmd, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //====================FACTOR==================================//
        public bool _a_G_isOrder(int OrderID)
        {
            _o_cmd = new _a_C_mydb();
            // Returns true when at least one ORDERS row has this order_id. The count text is
            // parsed with Int32.Parse outside any try block, so a failed query or parse reaches
            // the caller as an exception rather than as false.
            int max = Int32.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM ORDERS WHERE Order_id=  "+OrderID+" "));
            _o_cmd._a_G_Close();
            if (max == 0)
                return false;
            else
                return true;
        }

        public string _a_G_GetReygiriRey(string Rey)
        {
            string reygiri = "";
            _o_cmd = new _a_C_mydb();
            try
            {
                // Reads tala_reygiri from FACTOR rows whose tala_rey equals Rey and whose
                // noe_factor is one of the listed literals. Each literal appears in two spellings
                // that differ in one character, so rows saved with either form match. Rows are
                // ordered by serial_factor descending, highest serial first, and any failure gives
                // an empty string.
                reygiri = _o_cmd._a_G_selectMax("SELECT tala_reygiri FROM Factor WHERE tala_rey='" + _f_Sql(Rey) + "' AND (noe_factor='دریافت' OR noe_factor='دريافت' OR noe_factor='خرید' OR noe_factor='خريد' ) ORDER BY serial_factor DESC");
            }
            catch
            {
                reygiri = "";
            }
            _o_cmd._a_G_Close();
            return reygiri;
        }


        public string _a_G_GetTikFactor(double SerialFactor)
        {
            string result = "";
            _o_cmd = new _a_C_mydb();
            try
            {
                // Reads tik_factor of the row with this serial_factor. The value is returned as
                // the text _a_G_selectMax gives, and an empty string is returned on failure.
                result = _o_cmd._a_G_selectMax("SELECT tik_factor FROM FACTOR WHERE serial_factor=" + SerialFactor);
            }
            catch
            {
                result = "";
            }
            _o_cmd._a_G_Close();
            return result;
        }
        public string _a_G_GetTikKardexFactor(double SerialFactor)
        {
            string result = "";
            _o_cmd = new _a_C_mydb();
            try
            {
                // Same shape as _a_G_GetTikFactor but reads tik_kardex; failures again give an
                // empty string.
                result = _o_cmd._a_G_selectMax("SELECT tik_kardex FROM FACTOR WHERE serial_factor=" + SerialFactor);
            }
            catch
            {
                result = "";
            }
            _o_cmd._a_G_Close();
            return result;
        }
       

        public double _a_G_GetKarmozdKharJewFact(string JewCode)
        {
            double result = 0;
            _o_cmd = new _a_C_mydb();
            try
            {
                result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT karmozd FROM Factor WHERE jew_code='" + _f_Sql(JewCode) + "' AND (noe='0' OR noe='2')"));
            }
            catch
            {
                result = 0;
            }
            _o_cmd._a_G_Close();
            return result;
        }
        public double _a_G_GetDarsadKharJewFact(string JewCode)
        {
            double result = 0;
            _o_cmd = new _a_C_mydb();
            try
            {
                // Same filter as _a_G_GetKarmozdKharJewFact, reading darsad instead; failures give
                // 0.
                result =Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT darsad FROM Factor WHERE jew_code='" + _f_Sql(JewCode) + "' AND (noe='0' OR noe='2')"));
            }
            catch
            {
                result =  0;
            }
            _o_cmd._a_G_Close();
            return result;
        }


        public double _a_G_getAyarKala(string KolNo, string CodeKala)
        {
            // Finds ayar for a kol_no and code_kala in steps. It first counts rows at the highest
            // serial_factor for that pair. With no such row, or a failed count, it asks
            // _a_C_Tala_db._a_G_GetAyarKala. Otherwise it reads ayar from that row, and if that
            // read fails it tries _a_C_Tala_db again and then settles on 0.
            int result11 = 0;
            double result = 0;
            _o_cmd = new _a_C_mydb();
            try
            {
               // Both FACTOR queries repeat the same subquery, so the row counted here is the same
               // row whose ayar is read below.
               result11 = Convert.ToInt32(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM Factor WHERE serial_factor=(SELECT MAX(serial_factor) FROM FACTOR WHERE kol_no='" + _f_Sql(KolNo) + "' AND code_kala='" + _f_Sql(CodeKala) + "')"));
            }
            catch
            {
              result11 = 0;
            }

            // This first fallback is not inside a try block, unlike the later one, so an exception
            // from _a_C_Tala_db on this path reaches the caller.
            if (result11 == 0)
                result = new _a_C_Tala_db()._a_G_GetAyarKala(CodeKala);
            else
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT ayar FROM Factor WHERE serial_factor=(SELECT MAX(serial_factor) FROM FACTOR WHERE kol_no='" + _f_Sql(KolNo) + "' AND code_kala='" + _f_Sql(CodeKala) + "')"));
                }
                catch
                {
                    try
                    {
                        result = new _a_C_Tala_db()._a_G_GetAyarKala(CodeKala);
                    }
                    catch
                    {
                        result = 0;
                    }
                }
            }
            _o_cmd._a_G_Close();
            return result;
        }
        public bool _a_G_isKalaMoshtari(string KolNo, string CodeKala, double Ayar, string NoeArz)
        {
            int result = 0;
            _o_cmd = new _a_C_mydb();
            try
            {
                // Counts rows whose serial_factor equals the highest serial among rows matching
                // kol_no, code_kala, ayar and noe_arz. With no match, MAX yields NULL and the
                // equality matches nothing, so the count is 0 and the method returns false. A
                // failure also gives false.
                result = Convert.ToInt32(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM Factor WHERE serial_factor=" +
                    "(SELECT MAX(serial_factor) FROM FACTOR WHERE kol_no='" + _f_Sql(KolNo) + "' AND code_kala='" + _f_Sql(CodeKala) + "' AND ayar=" + Ayar + " AND noe_arz='" + _f_Sql(NoeArz) + "' )"));
            }
            catch
            {
                result = 0;
            }
            _o_cmd._a_G_Close();
            if (result < 1)
                return false;
            else
                return true;
        }
        public bool _a_G_isKalaMoshtari(string KolNo, string CodeKala, double Ayar, string NoeArz, string DbName)
        {
            int result = 0;
            // Identical to the four-argument form, except that _a_C_mydb is constructed with
            // DbName, so the same check runs against the named database.
            _o_cmd = new _a_C_mydb(DbName);
            try
            {
                result = Convert.ToInt32(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM Factor WHERE serial_factor=" +
                    "(SELECT MAX(serial_factor) FROM FACTOR WHERE kol_no='" + _f_Sql(KolNo) + "' AND code_kala='" + _f_Sql(CodeKala) + "' AND ayar=" + Ayar + " AND noe_arz='" + _f_Sql(NoeArz) + "' )"));
            }
            catch
            {
                result = 0;
            }
            _o_cmd._a_G_Close();
            if (result < 1)
                return false;
            else
                return true;
        }
        public double _a_G_GetFeeMoshtari(string KolNo, string CodeKala, double Ayar, string NoeArz)
        {
            double result = 0;
            _o_cmd = new _a_C_mydb();
            try
            {
                // Returns karmozd from the matching FACTOR row with the highest serial_factor,
                // selected the same way as in _a_G_isKalaMoshtari. No match or a failure gives 0.
                result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT karmozd FROM Factor WHERE serial_factor=" +
                    "(SELECT MAX(serial_factor) FROM FACTOR WHERE kol_no='" + _f_Sql(KolNo) + "' AND code_kala='" + _f_Sql(CodeKala) + "' AND ayar=" + Ayar + " AND noe_arz='" + _f_Sql(NoeArz) + "' )"));
            }
            catch
            {
                result = 0;
            }
            _o_cmd._a_G_Close();
            return result;
        }
        public double _a_G_GetFeeMoshtari(string KolNo, string CodeKala, double Ayar, string NoeArz, string DbName)
        {
            double result = 0;
            // Same query as the four-argument _a_G_GetFeeMoshtari, run through a _a_C_mydb built
            // from DbName.
            _o_cmd = new _a_C_mydb(DbName);
            try
            {
                result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT karmozd FROM Factor WHERE serial_factor=" +
                    "(SELECT MAX(serial_factor) FROM FACTOR WHERE kol_no='" + _f_Sql(KolNo) + "' AND code_kala='" + _f_Sql(CodeKala) + "' AND ayar=" + Ayar + " AND noe_arz='" + _f_Sql(NoeArz) + "' )"));
            }
            catch
            {
                result = 0;
            }
            _o_cmd._a_G_Close();
            return result;
        }
        public bool _a_G_isFeeMoshtariMore1Fee(string KolNo, string CodeKala, double Ayar, string NoeArz)
        {
            int result = 0;
            _o_cmd = new _a_C_mydb();
            try
            {
                // Counts distinct karmozd and darsad pairs among matching rows with noe 0 or 1,
                // using GROUP BY inside a derived table. The method returns true only for two or
                // more pairs. For example, rows (5, 2), (5, 2) and (6, 2) group into two pairs,
                // giving true, while rows that all share one pair give false.
                result = Convert.ToInt32(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM " +
                "(SELECT karmozd,darsad FROM Factor WHERE  kol_no='" + _f_Sql(KolNo) + "' AND (noe=0 OR noe=1) AND code_kala='" + _f_Sql(CodeKala) + "' AND ayar=" + Ayar +
                "                                                    AND noe_arz='" + _f_Sql(NoeArz) + "' GROUP BY karmozd,darsad) AS TBL1"));
            }
            catch
            {
                result = 0;
            }
            _o_cmd._a_G_Close();
            if (result < 2)
                return false;
            else return true;
        }
        public string _a_G_GetSharhKalaMoshtari(string KolNo, string CodeKala, double Ayar, string NoeArz)
        {
            string result = "";
            _o_cmd = new _a_C_mydb();
            try
            {
                // Reads sharh from the matching row with the highest serial_factor and trims
                // surrounding spaces. Any exception, including one raised by Trim, leaves an empty
                // string.
                result = _o_cmd._a_G_selectMax("SELECT sharh FROM Factor WHERE serial_factor=" +
                    "(SELECT MAX(serial_factor) FROM FACTOR WHERE kol_no='" + _f_Sql(KolNo) + "' AND code_kala='" + _f_Sql(CodeKala) + "' AND ayar=" + Ayar + " AND noe_arz='" + _f_Sql(NoeArz) + "' )").Trim();
            }
            catch
            {
                result = "";
            }
            _o_cmd._a_G_Close();
            return result;
        }
        public string _a_G_GetSharhKalaMoshtari(string KolNo, string CodeKala, double Ayar, string NoeArz, string DbName)
        {
            string result = "";
            // Same lookup as the four-argument _a_G_GetSharhKalaMoshtari, against the database
            // named by DbName.
            _o_cmd = new _a_C_mydb(DbName);
            try
            {
                result = _o_cmd._a_G_selectMax("SELECT sharh FROM Factor WHERE serial_factor=" +
                    "(SELECT MAX(serial_factor) FROM FACTOR WHERE kol_no='" + _f_Sql(KolNo) + "' AND code_kala='" + _f_Sql(CodeKala) + "' AND ayar=" + Ayar + " AND noe_arz='" + _f_Sql(NoeArz) + "' )").Trim();
            }
            catch
            {
                result = "";
            }
            _o_cmd._a_G_Close();
            return result;
        }
        public double _a_G_GetFeeGhablTala(string myDate, string CodeKala)
        {
            // Returns fee from the FACTOR row with the highest serial_factor dated between
            // '0000/00/00' and myDate inclusive, with filters chosen by code. Codes 140 and 145
            // use noe 0 or 1, codes 150 to 157 use noe 2 or 3, and any other code falls into a
            // combined group. Dates compare as strings, so myDate needs the same zero-padded
            // format as date_sanad.
            double result = 0;
            myDate = _f_Sql(myDate);
            _o_cmd = new _a_C_mydb();

            // The branches differ only in their code_kala literal and noe pair. A missing row or a
            // failed conversion gives 0, and this overload has no further fallback.
            if (CodeKala == "140")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe=0 OR noe=1) AND (code_kala='140')) "));
                }
                catch
                {
                    result = 0;
                }
            }
            else if (CodeKala == "145")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe=0 OR noe=1) AND (code_kala='145')) "));
                }
                catch
                {
                    result = 0;
                }
            }
            else if (CodeKala == "150")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe=2 OR noe=3) AND (code_kala='150')) "));
                }
                catch
                {
                    result = 0;
                }
            }
            else if (CodeKala == "151")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe=2 OR noe=3) AND (code_kala='151')) "));
                }
                catch
                {
                    result = 0;
                }
            }
            else if (CodeKala == "152")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe=2 OR noe=3) AND (code_kala='152')) "));
                }
                catch
                {
                    result = 0;
                }
            }
            else if (CodeKala == "153")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe=2 OR noe=3) AND (code_kala='153')) "));
                }
                catch
                {
                    result = 0;
                }
            }
            else if (CodeKala == "154")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe=2 OR noe=3) AND (code_kala='154')) "));
                }
                catch
                {
                    result = 0;
                }
            }
            else if (CodeKala == "155")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe=2 OR noe=3) AND (code_kala='155')) "));
                }
                catch
                {
                    result = 0;
                }
            }
            else if (CodeKala == "156")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe=2 OR noe=3) AND (code_kala='156')) "));
                }
                catch
                {
                    result = 0;
                }
            }
            else if (CodeKala == "157")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe=2 OR noe=3) AND (code_kala='157')) "));
                }
                catch
                {
                    result = 0;
                }
            }
            else
            {
                try
                {
                    // In this branch the caller's CodeKala does not appear in the query. The fee
                    // comes from the newest row whose code_kala falls in the combined group, so
                    // two different unlisted codes give the same result.
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') " +
                        "AND (noe=2 OR noe=3) AND ((code_kala>'109' AND code_kala<120) OR (code_kala>'200'))) "));
                }
                catch
                {
                    result = 0;
                }
            }
            _o_cmd._a_G_Close();
            return result;
        }
        public double _a_G_GetFeeGhablTala(string myDate, string CodeKala, int NoeFactor)
        {
            double result = 0;
            myDate = _f_Sql(myDate);
            BelvaTro myMo=new BelvaTro();
            // NoeFactor is turned into a name once, before any branch runs. Branches 150 to 157,
            // 110 and the final else then filter on noe_factor with that name instead of on a noe
            // pair, while 140 and 145 keep noe 0 or 1.
            string NoeFactorName = myMo._a_G_TypeFactorIndexToString(NoeFactor);
            _o_cmd = new _a_C_mydb();
            if (CodeKala == "140")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe=0 OR noe=1) AND (code_kala='140')) "));
                }
                catch
                {
                    result = 0;
                }

                // A zero from FACTOR, whether from no row, a stored 0 or a failure, triggers the
                // fallback to _a_C_Ghimat_db._a_G_getLastGhimatMESGHAL17. Codes 140 and 145 share
                // this fallback.
                if (result == 0)
                {
                    try
                    {
                        result = new _a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17();
                    }
                    catch { result = 0; }
                }
            }
            else if (CodeKala == "145")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe=0 OR noe=1) AND (code_kala='145')) "));
                }
                catch
                {
                    result = 0;
                }
                
                if (result == 0)
                {
                    try
                    {
                        result = new _a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17();
                    }
                    catch { result = 0; }
                }
            }
            else if (CodeKala == "150")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe_factor='" + NoeFactorName + "') AND (code_kala='150')) "));
                }
                catch
                {
                    result = 0;
                }
          
                // Each of codes 150 to 153 has its own fallback: 150 uses _a_G_getLastGhimatEMAM,
                // 151 _a_G_getLastGhimatAZADI, 152 _a_G_getLastGhimatNIM and 153
                // _a_G_getLastGhimatROB. If the fallback call fails, the result is again 0.
                if (result == 0)
                {
                    try
                    {
                        result = new _a_C_Ghimat_db()._a_G_getLastGhimatEMAM();
                    }
                    catch { result = 0; }
                }
            }
            else if (CodeKala == "151")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe_factor='" + NoeFactorName + "') AND (code_kala='151')) "));
                }
                catch
                {
                    result = 0;
                }
               
                if (result == 0)
                {
                    try
                    {
                        result = new _a_C_Ghimat_db()._a_G_getLastGhimatAZADI();
                    }
                    catch { result = 0; }
                }
            }
            else if (CodeKala == "152")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe_factor='" + NoeFactorName + "') AND (code_kala='152')) "));
                }
                catch
                {
                    result = 0;
                }
                
                if (result == 0)
                {
                    try
                    {
                        result = new _a_C_Ghimat_db()._a_G_getLastGhimatNIM();
                    }
                    catch { result = 0; }
                }
            }
            else if (CodeKala == "153")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe_factor='" + NoeFactorName + "') AND (code_kala='153')) "));
                }
                catch
                {
                    result = 0;
                }
               
                if (result == 0)
                {
                    try
                    {
                        result = new _a_C_Ghimat_db()._a_G_getLastGhimatROB();
                    }
                    catch { result = 0; }
                }
            }
            else if (CodeKala == "154")
            {
                // Codes 154 to 157 have no fallback, so for them a zero from FACTOR is returned as
                // 0.
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe_factor='" + NoeFactorName + "') AND (code_kala='154')) "));
                }
                catch
                {
                    result = 0;
                }
            }
            else if (CodeKala == "155")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe_factor='" + NoeFactorName + "') AND (code_kala='155')) "));
                }
                catch
                {
                    result = 0;
                }
            }
            else if (CodeKala == "156")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe_factor='" + NoeFactorName + "') AND (code_kala='156')) "));
                }
                catch
                {
                    result = 0;
                }
            }
            else if (CodeKala == "157")
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') AND (noe_factor='" + NoeFactorName + "') AND (code_kala='157')) "));
                }
                catch
                {
                    result = 0;
                }
            }
            else if (CodeKala == "110")
            {
                try
                {
                    // Code 110 runs the same combined-group query as the final else branch; the
                    // two differ only in their fallback. For example, "110" with no matching row
                    // returns the _a_G_getLastGhimat18Kh value, while "111" returns the
                    // _a_G_getLastGhimat18 value.
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') " +
                        "AND (noe_factor='" + NoeFactorName + "') AND ((code_kala>'109' AND code_kala<120) OR (code_kala>'200'))) "));
                }
                catch
                {
                    result = 0;
                }
                if (result == 0)
                {
                    try
                    {
                        result = new _a_C_Ghimat_db()._a_G_getLastGhimat18Kh();
                    }
                    catch { result = 0; }
                }
            }
            else
            {
                try
                {
                    result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT fee FROM Factor WHERE serial_factor=" +
                        "(SELECT MAX(serial_factor) FROM FACTOR WHERE (date_sanad BETWEEN '0000/00/00' AND '" + myDate + "') " +
                        "AND (noe_factor='" + NoeFactorName + "') AND ((code_kala>'109' AND code_kala<120) OR (code_kala>'200'))) "));
                }
                catch
                {
                    result = 0;
                }
                if (result == 0)
                {
                    try
                    {
                        result = new _a_C_Ghimat_db()._a_G_getLastGhimat18();
                    }
                    catch { result = 0; }
                }
            }
            _o_cmd._a_G_Close();
            return result;
        }

        public double _a_G_GetDarsadMoshtari(string KolNo, string CodeKala, double Ayar, string NoeArz)
        {
            double result = 0;
            _o_cmd = new _a_C_mydb();
            try
            {
                // Reads darsad from the same row selection used by _a_G_GetFeeMoshtari and
                // _a_G_GetSharhKalaMoshtari, which is the highest serial_factor matching all four
                // filters; no match or a failure gives 0.
                result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT darsad FROM Factor WHERE serial_factor=" +
                    "(SELECT MAX(serial_factor) FROM FACTOR WHERE kol_no='" + _f_Sql(KolNo) + "' AND code_kala='" + _f_Sql(CodeKala) + "' AND ayar=" + Ayar + "  AND noe_arz='" + _f_Sql(NoeArz) + "' )"));
            }
            catch
            {
                result = 0;
            }
            _o_cmd._a_G_Close();
            return result;
        }
        public double _a_G_GetDarsadMoshtari(string KolNo, string CodeKala, double Ayar, string NoeArz, string DbName)
        {
            double result = 0;
            // Same query as the four-argument _a_G_GetDarsadMoshtari, through a _a_C_mydb built
            // from DbName.
            _o_cmd = new _a_C_mydb(DbName);
            try
            {
                result = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT darsad FROM Factor WHERE serial_factor=" +
                    "(SELECT MAX(serial_factor) FROM FACTOR WHERE kol_no='" + _f_Sql(KolNo) + "' AND code_kala='" + _f_Sql(CodeKala) + "' AND ayar=" + Ayar + "   AND noe_arz='" + _f_Sql(NoeArz) + "' )"));
            }
            catch
            {
                result = 0;
            }
            _o_cmd._a_G_Close();
            return result;
        }


        public DataTable _a_G_GetJamJewFact(string JewCode)
        {
            _o_cmd = new _a_C_mydb();
            DataTable myTable = new DataTable();
            // Returns one row per FACTOR line with this jew_code: karmozd and fee each multiplied
            // by vazn750, plus jam as stored. For example, karmozd 2, fee 100 and vazn750 3.5 give
            // 7 and 350. There is no try block, so a query failure reaches the caller.
            _o_cmd._a_G_selectReader("SELECT karmozd*vazn750 'karmozd',fee*vazn750 'fee',jam FROM Factor WHERE jew_code='" + _f_Sql(JewCode) + "'", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        public DataTable _a_G_GetJamJewFactTedad(string JewCode)
        {
            _o_cmd = new _a_C_mydb();
            DataTable myTable = new DataTable();
            // Differs from _a_G_GetJamJewFact only in that karmozd is multiplied by tedad instead
            // of vazn750; fee still uses vazn750. With tedad 4 and karmozd 2, the karmozd column
            // is 8.
            _o_cmd._a_G_selectReader("SELECT karmozd*tedad 'karmozd',fee*vazn750 'fee',jam FROM Factor WHERE jew_code='" + _f_Sql(JewCode) + "'", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        public string _a_G_GetDate1()
        {
            _o_cmd = new _a_C_mydb();
            // Takes MIN(date_sanad) over the whole FACTOR table and trims it. Because the dates
            // are text, MIN gives the lexically smallest value, which is the earliest date only
            // when every row uses the same zero-padded format.
            string result = _o_cmd._a_G_selectMax("SELECT MIN(date_sanad) FROM Factor ").Trim();
            _o_cmd._a_G_Close();
            return result;
        }
        public string _a_G_GetDate2()
        {
            _o_cmd = new _a_C_mydb();
            // MAX counterpart of _a_G_GetDate1; _a_G_GetLastDate runs the same statement.
            string result = _o_cmd._a_G_selectMax("SELECT MAX(date_sanad) FROM Factor ").Trim();
            _o_cmd._a_G_Close();
            return result;
        }
        public string _a_G_GetLastDate()
        {
            _o_cmd = new _a_C_mydb();
            string result = _o_cmd._a_G_selectMax("SELECT MAX(date_sanad) FROM Factor ").Trim();
            _o_cmd._a_G_Close();
            return result;
        }
        public string _a_G_getID()
        {
            _o_cmd = new _a_C_mydb();
            // Makes the next jew_code. It reads the highest code from vJewCode as an integer, adds
            // one, left-pads the result with zeros and puts FrParameters._jewCode in front. A
            // failed read, or a value Convert.ToInt32 cannot parse, restarts numbering at 1.
            string myCmd = "SELECT MAX(jew_code) FROM vJewCode ";
            int count = 0;
            try
            {
                count = Convert.ToInt32(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                count = 0;
            }
            _o_cmd._a_G_Close();
            count = count + 1;
            string code = count.ToString();
            // The loop runs from the current length up to 4 and adds one zero per step, so the
            // number reaches five digits. A maximum of 41 gives 42, which has length 2 and gets
            // three zeros to become "00042". A number that already has five or more digits gets no
            // padding.
            for (int i = code.Length; i <= 4; i++)
                code = "0" + code;
            code = FrParameters._jewCode + code;
            return code;
        }
        public int _a_G_getIDSnd()
        {
            // Returns the next document number: the highest sho_sanad in FACTOR plus one, or 1
            // when the read fails or gives nothing convertible.
            _o_cmd = new _a_C_mydb();
            string myCmd = "SELECT MAX(sho_sanad) FROM FACTOR";
            int max = 0;
            try
            {
                max = Convert.ToInt32(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                max = 0;
            }
            _o_cmd._a_G_Close();
            max = max + 1;
            return max;
        }
        public int _a_G_getIDSndNet()
        {
            _o_cmd = new _a_C_mydb();
            string myCmd = "SELECT MAX(sho_sanad) FROM FACTOR";
            int max = 0;
            int max1 = 0;
            int max2 = 0;
            try
            {
                max = Convert.ToInt32(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                max = 0;
            }
            // NET_USER numbers are taken into account as well, so the returned number is above the
            // highest sho_sanad in both tables. Each failed read counts as 0.
            myCmd = "SELECT MAX(sho_sanad) FROM NET_USER";
            max1 = 0;
            try
            {
                max1 = Convert.ToInt32(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                max1 = 0;
            }
            _o_cmd._a_G_Close();

            // The larger maximum wins and one is added: 120 in FACTOR and 130 in NET_USER give
            // 131, and both zero gives 1.
            if (max < max1)
                max2 = max1;
            else max2 = max;
            
            max2 = max2 + 1;
            return max2;
        }
        public double _a_G_getLastIDENTFactNo(int FactorNo)
        {
            _o_cmd = new _a_C_mydb();
            // Returns the largest serial_factor among FACTOR rows with this sho_sanad, or 0 when
            // there is none or the read fails.
            string myCmd = "SELECT MAX(serial_factor) FROM factor WHERE sho_sanad="+FactorNo.ToString();
            double result = 0;
            try
            {
                result = Convert.ToDouble(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                result = 0;
            }
            _o_cmd._a_G_Close();

            return result;
        }
        public double _a_G_getSumDaryaftiHesab(string KolNo, string Date1, string Date2)
        {
            _o_cmd = new _a_C_mydb();
            double result = 0;
            double result1 = 0;
            // Each input is escaped once, up front, and both queries below reuse the escaped
            // values.
            KolNo = _f_Sql(KolNo);
            Date1 = _f_Sql(Date1);
            Date2 = _f_Sql(Date2);
            // The first sum covers rows where kol_no is the account, code_kala is 10, 100, 101 or
            // 102, and noe_factor is the first literal. It adds code 10 rows where the account
            // appears in taraf under the second literal. The second query swaps the two literals,
            // and the method returns first minus second, so sums of 500 and 200 give 300. An empty
            // or failed sum counts as 0.
            string myCmd = "SELECT SUM(jam) FROM FACTOR WHERE (kol_no='" + KolNo + "' " +
                "AND (date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND (code_kala=100 OR code_kala=101 OR code_kala=102 OR code_kala=10) AND  (noe_factor='دريافت')) " +
                "OR ((date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND (taraf='" + KolNo + "' AND code_kala='10' AND (noe_factor='پرداخت'))) ";
            try
            {
                result = Convert.ToDouble(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                result = 0;
            }
            myCmd = "SELECT SUM(jam) FROM FACTOR WHERE (kol_no='" + KolNo + "' " +
                "AND (date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND (code_kala=100 OR code_kala=101 OR code_kala=102 OR code_kala=10) AND  (noe_factor='پرداخت')) " +
                "OR ((date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND (taraf='" + KolNo + "' AND code_kala='10' AND (noe_factor='دريافت'))) ";
            result1 = 0;
            try
            {
                result1 = Convert.ToDouble(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                result1 = 0;
            }
            _o_cmd._a_G_Close();
            return result - result1;
        }
        public double _a_G_getSumPardakhtiHesab(string KolNo, string Date1, string Date2)
        {
            _o_cmd = new _a_C_mydb();
            double result = 0;
            double result1 = 0;
            KolNo = _f_Sql(KolNo);
            Date1 = _f_Sql(Date1);
            Date2 = _f_Sql(Date2);
            // Runs the same two queries as _a_G_getSumDaryaftiHesab but returns second minus
            // first, so for the same account and range it gives the negated value: 500 and 200
            // give -300.
            string myCmd = "SELECT SUM(jam) FROM FACTOR WHERE (kol_no='" + KolNo + "' " +
                "AND (date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND (code_kala=100 OR code_kala=101 OR code_kala=102 OR code_kala=10)  AND  (noe_factor='دريافت')) " +
                "OR ((date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND (taraf='" + KolNo + "' AND code_kala='10' AND (noe_factor='پرداخت'))) ";
            try
            {
                result = Convert.ToDouble(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                result = 0;
            }
            myCmd = "SELECT SUM(jam) FROM FACTOR WHERE (kol_no='" + KolNo + "' " +
                "AND (date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND (code_kala=100 OR code_kala=101 OR code_kala=102 OR code_kala=10) AND  (noe_factor='پرداخت')) " +
                "OR ((date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND (taraf='" + KolNo + "' AND code_kala='10' AND (noe_factor='دريافت'))) ";
            result1 = 0;
            try
            {
                result1 = Convert.ToDouble(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                result1 = 0;
            }
            _o_cmd._a_G_Close();
            return result1 - result;
        }

        public double _a_G_getSumDaryaftiTalaHesab(string KolNo, string Date1, string Date2)
        {
            _o_cmd = new _a_C_mydb();
            double result = 0;
            double result1 = 0;
            KolNo = _f_Sql(KolNo);
            Date1 = _f_Sql(Date1);
            Date2 = _f_Sql(Date2);
            // Same structure as _a_G_getSumDaryaftiHesab, except that it sums vazn750 and selects
            // code_kala from '110' to '119' or '130' to '200' on both the kol_no and the taraf
            // side. The ranges are compared as strings, so they follow text order, and the method
            // returns first minus second.
            string myCmd = "SELECT SUM(vazn750) FROM FACTOR WHERE (kol_no='" + KolNo + "' " +
                "AND (date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND ((code_kala BETWEEN '110' AND  '119') OR (code_kala BETWEEN '130' AND  '200')) AND  (noe_factor='دريافت')) " +
                "OR ((date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND (taraf='" + KolNo + "' AND ((code_kala BETWEEN '110' AND  '119') OR (code_kala BETWEEN '130' AND  '200')) AND (noe_factor='پرداخت'))) ";
            try
            {
                result = Convert.ToDouble(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                result = 0;
            }
            myCmd = "SELECT SUM(vazn750) FROM FACTOR WHERE (kol_no='" + KolNo + "' " +
                "AND (date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND ((code_kala BETWEEN '110' AND '119') OR (code_kala BETWEEN '130' AND  '200')) AND  (noe_factor='پرداخت')) " +
                "OR ((date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND (taraf='" + KolNo + "' AND ((code_kala BETWEEN '110' AND '119') OR (code_kala BETWEEN '130' AND  '200')) AND (noe_factor='دريافت'))) ";
            result1 = 0;
            try
            {
                result1 = Convert.ToDouble(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                result1 = 0;
            }
            _o_cmd._a_G_Close();
            return result - result1;
        }
        public double _a_G_getSumPardakhtiTalaHesab(string KolNo, string Date1, string Date2)
        {
            _o_cmd = new _a_C_mydb();
            double result = 0;
            double result1 = 0;
            KolNo = _f_Sql(KolNo);
            Date1 = _f_Sql(Date1);
            Date2 = _f_Sql(Date2);
            // Same two vazn750 queries as _a_G_getSumDaryaftiTalaHesab with the sign reversed:
            // second minus first.
            string myCmd = "SELECT SUM(vazn750) FROM FACTOR WHERE (kol_no='" + KolNo + "' " +
                "AND (date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND ((code_kala BETWEEN '110' AND  '119') OR (code_kala BETWEEN '130' AND  '200')) AND  (noe_factor='دريافت')) " +
                "OR ((date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND (taraf='" + KolNo + "' AND ((code_kala BETWEEN '110' AND  '119') OR (code_kala BETWEEN '130' AND  '200')) AND (noe_factor='پرداخت'))) ";
            try
            {
                result = Convert.ToDouble(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                result = 0;
            }
            myCmd = "SELECT SUM(vazn750) FROM FACTOR WHERE (kol_no='" + KolNo + "' " +
                "AND (date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND ((code_kala BETWEEN '110' AND  '119') OR (code_kala BETWEEN '130' AND  '200')) AND  (noe_factor='پرداخت')) " +
                "OR ((date_sanad BETWEEN '" + Date1 + "' AND '" + Date2 + "') AND (taraf='" + KolNo + "' AND ((code_kala BETWEEN '110' AND  '119') OR (code_kala BETWEEN '130' AND  '200')) AND (noe_factor='دريافت'))) ";
            result1 = 0;
            try
            {
                result1 = Convert.ToDouble(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                result1 = 0;
            }
            _o_cmd._a_G_Close();
            return result1 - result;
        }
        public double _a_G_getRadifFactor()
        {
            _o_cmd = new _a_C_mydb();
            // Returns the next radif: the highest radif over the whole FACTOR table, not per
            // document, plus one. The result is 1 when the read fails or gives nothing
            // convertible.
            string myCmd = "SELECT MAX(radif) FROM FACTOR ";
            double max = 0;
            try
            {
                max = Convert.ToDouble(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                max = 0;
            }
            _o_cmd._a_G_Close();
            max = max + 1;
            return max;
        }
        public double _a_G_getRadifFactor(double SerialNo)
        {
            _o_cmd = new _a_C_mydb();
            // Unlike the parameterless overload, this returns the stored radif of one row
            // unchanged, with no +1, and gives 0 when the read fails.
            string myCmd = "SELECT radif FROM FACTOR WHERE serial_factor=" + SerialNo;
            double max = 0;
            try
            {
                max = Convert.ToDouble(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                max = 0;
            }
            _o_cmd._a_G_Close();
            return max;
        }
        public string _a_G_getTimeRizFactor(double SerialNo)
        {
            _o_cmd = new _a_C_mydb();
            // Reads time_factor of one row as text; failures give an empty string.
            string myCmd = "SELECT time_factor FROM FACTOR WHERE serial_factor=" + SerialNo;
            string max = "";
            try
            {
                max = _o_cmd._a_G_selectMax(myCmd);
            }
            catch
            {
                max = "";
            }
            _o_cmd._a_G_Close();
            return max;
        }
        public double _a_G_getCurrentArz(double SerialNo)
        {
            _o_cmd = new _a_C_mydb();
            // Reads arz of one row as a number; failures give 0.
            string myCmd = "SELECT arz FROM FACTOR WHERE serial_factor=" + SerialNo;
            double result = 0;
            try
            {
                result = Convert.ToDouble(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                result = 0;
            }
            _o_cmd._a_G_Close();
            return result;
        }
        public double _a_G_getIDENTFact()
        {
            _o_cmd = new _a_C_mydb();
            // IDENT_CURRENT('FACTOR') is the SQL Server function that returns the last identity
            // value generated for that table. Adding one gives the expected next serial_factor
            // when the increment is one. The value reflects only inserts made before the call, and
            // a failure gives 1.
            string myCmd = "SELECT IDENT_CURRENT('FACTOR')";
            double max = 0;
            try
            {
                max = Convert.ToDouble(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                max = 0;
            }
            _o_cmd._a_G_Close();
            max = max + 1;
            return max;
        }
        public double _a_G_getVamNo(double SerialNo)
        {
            _o_cmd = new _a_C_mydb();
            // Reads vam_no of one row as a number; a missing row or a failure gives 0.
            string myCmd = "SELECT vam_no FROM FACTOR WHERE serial_factor=" + SerialNo;
            double result = 0;
            try
            {
                result = Convert.ToDouble(_o_cmd._a_G_selectMax(myCmd));
            }
            catch
            {
                result = 0;
            }
            _o_cmd._a_G_Close();
            return result;
        }
        public DataTable _a_G_FactorRizList(int SerialNo)
        {
            DataTable myTable = new DataTable();
            _o_cmd = new _a_C_mydb();
            // Returns the full column set of FACTOR rows chosen by serial_factor. _a_G_FactorList
            // uses the identical column list keyed on sho_sanad, so code that reads one table
            // layout can read the other.
            string myCmd = "SELECT " +
                "   sho_sanad,sho_madrak,kol_no,user_code,taraf,date_sanad,tavasot,code_kala,sharh,tedad,vazn,ayar,vazn750,fee,jam,noe,marjoei,serial_factor,joft_raft,joft_barg" +
                ",karmozd,darsad,mahal,montagh,code_sang,jew_code,time_factor,arz,once,sho_chek,ax,karmozd_barcode,fee_barcode,noe_factor,vazn_sang,vazn_kol,tala_rey,tala_reygiri,daryaft_tala,daryaft_tala_onv" +
                " FROM FACTOR WHERE serial_factor=" + SerialNo;
            _o_cmd._a_G_selectReader(myCmd, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        public DataTable _a_G_FactorList(int ShoSanad)
        {
            DataTable myTable = new DataTable();
            _o_cmd = new _a_C_mydb();
            // Same column list as _a_G_FactorRizList, keyed on sho_sanad, so every line stored
            // under one document number comes back. No try block is used here, so failures reach
            // the caller.
            string myCmd = "SELECT " +
                "   sho_sanad,sho_madrak,kol_no,user_code,taraf,date_sanad,tavasot,code_kala,sharh,tedad,vazn,ayar,vazn750,fee,jam,noe,marjoei,serial_factor,joft_raft,joft_barg" +
                ",karmozd,darsad,mahal,montagh,code_sang,jew_code,time_factor,arz,once,sho_chek,ax,karmozd_barcode,fee_barcode,noe_factor,vazn_sang,vazn_kol,tala_rey,tala_reygiri,daryaft_tala,daryaft_tala_onv" +
                " FROM FACTOR WHERE sho_sanad=" + ShoSanad;
            _o_cmd._a_G_selectReader(myCmd, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //*******************Functions******************//
        private void _f_SabtMoein()
        {
           
            
        }
        private static string _f_Sql(string value)
        {
            // Doubles each single quote so the text can sit between the quotes of an SQL literal:
            // it's becomes it''s. A null input stays null, and when it is joined into a string it
            // adds nothing.
            return value == null ? null : value.Replace("'", "''");
        }
	}
}
