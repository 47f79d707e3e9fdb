/*
 * Builds a nested account report for a mobile client and holds the plain data classes used around
 * it. TokenMobileGen draws a random number from 1000 to 9999 and derives a four-character token
 * from it. ConvertToJSon._a_G_GetJSon walks the master table and copies each row into a
 * ListObject. For each row it calls _f_setData4PrnData with that row's column 0 to load and format
 * detail rows, which become the row's SingleObject items. All accounts are collected under one
 * ListHeader. The Mobile2 namespace declares the same shapes again, except that its ListObject
 * creates an empty items list in its constructor.
 */
using System;
using System.Data;
using WelriBex;

namespace Telbelio.Classes.Db.ZMD.Mobile
    {
        /// <summary>
        /// Produces a random number and a token derived from it; the two methods share no state, so
        /// the caller passes the number from _a_G_GetRandom into _a_G_GetToken.
        /// </summary>
        public class TokenMobileGen
            {
                /// <summary>
                /// Returns a whole number in the range 1000 to 9999, typed as double.
                /// </summary>
                public double _a_G_GetRandom(){
                        double _randomValue=0;
                        byte[] _randomBytes = new byte[4];
                        // The using statement disposes the generator once the four bytes have been
                        // filled.
                        using (var rndGenerator3 = System.Security.Cryptography.RandomNumberGenerator.Create())
                            rndGenerator3.GetBytes(_randomBytes);
                        // The four bytes read as an unsigned int, taken modulo 9000, give 0 to
                        // 8999, and adding 1000 moves that to 1000 to 9999; for example, a raw
                        // value of 123456 gives 123456 % 9000 = 6456, so the result is 7456.
                        _randomValue = 1000 + (BitConverter.ToUInt32(_randomBytes, 0) % 9000);
                        return _randomValue;
                    }
                /// <summary>
                /// Scales the number by 64/67 with an offset of 1397 and keeps the first four
                /// characters of its text, so the token depends only on the input.
                /// </summary>
                public string _a_G_GetToken(double RandomValue){
                        try
                        {
                            // Worked example: input 9999 gives (639936 + 1397) / 67 = 9572.13...,
                            // so the token is "9572"; input 1000 gives 976.07..., so the token is
                            // "976.", with the decimal separator of the current culture included.
                            double _randomValue = (RandomValue* 64 + 1397) / 67;
                            // If the text is shorter than four characters, for example a whole
                            // result below 1000, Substring throws and the catch below returns
                            // "0000".
                            return _randomValue.ToString().Substring(0,4);
                        }
                        catch
                        {
                            return "0000";
                        }
                    }
            }
    
	/// <summary>
	/// Turns account data into the ListHeader/ListObject/SingleObject tree; _f_setData4PrnData
	/// loads and formats detail rows for one account, and _a_G_GetJSon calls it once per master
	/// row.
	/// </summary>
	public class ConvertToJSon
	{
		
		/// <summary>
		/// Replaced on every _f_setData4PrnData call, so it holds only the data set from the latest
		/// call.
		/// </summary>
		Public.Db.DataSet _o_ds;
		/// <summary>
		/// Loads the detail rows of one account between Date1 and Date2, runs them through the
		/// WelriBex formatting steps, and returns the table that belongs to the new data set.
		/// </summary>
		public DataTable _f_setData4PrnData(string KolNo,string Date1,string Date2)
			{
				  var _class_mohaseb = new WelriBex.BelvaTro();
                  var _class_format = new WelriBex.AriaFormat();
                  var _db = new Db.Daftar.Taraz._a_C_Daftar_db();
			
			// A new data set on each call leaves tables returned by earlier calls untouched.
			_o_ds = new Public.Db.DataSet();	
			
			 	
                 // The rows come from _a_G_RizFactorMoein for account KolNo and the date range,
                 // using the database name held in Frm1.dbName.
                 var _dtRZ=new Db.Daftar.Taraz._a_C_Daftar_db()._a_G_RizFactorMoein(KolNo,Date1,Date2,true,Frm1.dbName);
                // Copies the fetched rows into _a_C_RizHesab; every later step edits that table in
                // place.
                _class_mohaseb._a_G_setTables(_o_ds._a_C_RizHesab, _dtRZ);
               
                // Columns 23, 24 and 26 go through _a_g_DeleteKama before _a_G_SetSumRiz runs and
                // through _a_g_SeprateColmn after it, so these calls stay in this order.
                _class_format._a_g_DeleteKama(_o_ds._a_C_RizHesab, 23);
                _class_format._a_g_DeleteKama(_o_ds._a_C_RizHesab, 24);
                _class_format._a_g_DeleteKama(_o_ds._a_C_RizHesab, 26);
            
                _class_mohaseb._a_G_SetSumRiz(_o_ds._a_C_RizHesab);
                
                // This description step runs only when the global _isPrnNotHavaleName option is
                // set.
                if (Menu.Utils.FrParameters._isPrnNotHavaleName)
                    _class_mohaseb._a_G_SetSharhHavaleRiz(_o_ds._a_C_RizHesab);          	
      
                _class_format._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[1] { 23 });
                _class_format._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[1] { 24 });
                _class_format._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[1] { 26 });
                // Column 9 is passed to _a_G_RoundingMablagh with the flags true and false.
                _class_format._a_G_RoundingMablagh(_o_ds._a_C_RizHesab, 9, true, false);
                // Columns 10, 11, 14 and 17 are each passed to _a_G_ChangeDotToFloatPoint on its
                // own.
                _class_format._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[1] { 10 });
                _class_format._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[1] { 11 });
                _class_format._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[1] { 14 });
                _class_format._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[1] { 17 });
                // Column 14 reaches _a_g_SeprateColmn only after its _a_G_ChangeDotToFloatPoint
                // step above.
                _class_format._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[1] { 13 });
                _class_format._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[1] { 14 });
                _class_format._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[1] { 23 });
                _class_format._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[1] { 24 });
                _class_format._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[1] { 26 });
                    
			
			// Returns the same table object that _o_ds holds, not a copy.
			return _o_ds._a_C_RizHesab;
			}
		/// <summary>
		/// Builds the report tree: one ListObject per master row, each holding the detail rows
		/// loaded for its account, under a header stamped with DateTimeNow.
		/// </summary>
		public ListHeader _a_G_GetJSon(DataTable myTableMaster,DataTable myTableSlave,string DateTimeNow,string Date1,string Date2)
			
			{
			
				 string json = "";
                 ListObject list = new ListObject();
                 ListHeader list2= new ListHeader();

                

                 // The bounds 0 and 1 make this loop body run exactly once.
                 for (int j = 0; j < 1; j++)
                 {
                     // The list is created before any rows are read, so an empty master table
                     // still returns a header with an empty data list, and its date and type stay
                     // null.
                     list2.data = new System.Collections.Generic.List<ListObject>();

                     // Each master row must have at least 13 columns (0 to 12); a shorter row
                     // makes the indexer throw.
                     for (int i = 0; i < myTableMaster.Rows.Count; i++)
                     {
                         // ToString turns DBNull cells into empty strings, so every field is a
                         // string and never null.
                         list = new ListObject()
                         {
                             kol_no = myTableMaster.Rows[i][0].ToString(),
                             onvan_hesab = myTableMaster.Rows[i][1].ToString(),
                             title_daftar = myTableMaster.Rows[i][2].ToString(),
                             date1 = myTableMaster.Rows[i][3].ToString(),
                             date2 = myTableMaster.Rows[i][4].ToString(),
                             sum_bed_gns = myTableMaster.Rows[i][5].ToString(),
                             sum_bes_gns = myTableMaster.Rows[i][6].ToString(),
                             tashkhis_gns = myTableMaster.Rows[i][7].ToString(),
                             mande_gns = myTableMaster.Rows[i][8].ToString(),
                             sum_bed_nag = myTableMaster.Rows[i][9].ToString(),
                             sum_bes_nag = myTableMaster.Rows[i][10].ToString(),
                             tashkhis_nag = myTableMaster.Rows[i][11].ToString(),
                             mande_nag = myTableMaster.Rows[i][12].ToString()
                            

                         };
                         
                         // Column 0 of the master row is the account number, and the detail rows
                         // are fetched again for each master row with the same Date1 and Date2.
                         myTableSlave = this._f_setData4PrnData(myTableMaster.Rows[i][0].ToString(),Date1,Date2);

                         // Each account gets its own list, so detail rows never mix between
                         // accounts.
                         list.items = new System.Collections.Generic.List<SingleObject>();

                         // Each detail row must have at least 30 columns (0 to 29).
                         for (int x = 0; x < myTableSlave.Rows.Count; x++)
                         {
                             // Because x always equals the list's current count, Insert(x, ...)
                             // appends in row order.
                             list.items.Insert(x, new SingleObject()
                             {

                                 tik_factor = myTableSlave.Rows[x][0].ToString(),
                                 date_sanad = myTableSlave.Rows[x][1].ToString(),
                                 sho_sanad = myTableSlave.Rows[x][2].ToString(),
                                 sho_madrak = myTableSlave.Rows[x][3].ToString(),
                                 noe_factor = myTableSlave.Rows[x][4].ToString(),
                                 tavasot = myTableSlave.Rows[x][5].ToString(),
                                 code_kala = myTableSlave.Rows[x][6].ToString(),
                                 sharh = myTableSlave.Rows[x][7].ToString(),
                                 jew_code = myTableSlave.Rows[x][8].ToString(),
                                 tedad = myTableSlave.Rows[x][9].ToString(),
                                 darsad = myTableSlave.Rows[x][10].ToString(),
                                 vazn = myTableSlave.Rows[x][11].ToString(),
                                 ayar = myTableSlave.Rows[x][12].ToString(),

                                 karmozd = myTableSlave.Rows[x][13].ToString(),
                                 fee = myTableSlave.Rows[x][14].ToString(),
                                 vazn750_khroj = myTableSlave.Rows[x][15].ToString(),
                                 vazn750_vorod = myTableSlave.Rows[x][16].ToString(),

                                 tmande_tala = myTableSlave.Rows[x][17].ToString(),
                                 mande_tala = myTableSlave.Rows[x][18].ToString(),
                                 arz_bed = myTableSlave.Rows[x][19].ToString(),
                                 arz_bes = myTableSlave.Rows[x][20].ToString(),
                                 tmande_arz = myTableSlave.Rows[x][21].ToString(),
                                 mande_arz = myTableSlave.Rows[x][22].ToString(),

                                 jam_khroj = myTableSlave.Rows[x][23].ToString(),
                                 jam_vorod = myTableSlave.Rows[x][24].ToString(),
                                 tmande_rial = myTableSlave.Rows[x][25].ToString(),
                                 mande_rial = myTableSlave.Rows[x][26].ToString(),
                                 marjoei = myTableSlave.Rows[x][27].ToString(),
                                 serial_factor = myTableSlave.Rows[x][28].ToString(),
                                 arz_mande = myTableSlave.Rows[x][29].ToString()
                             });

                             
                         }

                         // Inserting at index i also appends, so data keeps the master table's
                         // order.
                         list2.data.Insert(i, list);
                         // The date and the fixed type label are set again on every row with the
                         // same values, so they are set only when at least one row exists.
                         list2.date = DateTimeNow;
                         list2.type = "ریزحساب";


                     }
                     
                 }
                 return list2;
			}
	}
	 /// <summary>
	 /// Holds one detail row; its 30 properties are filled from detail columns 0 to 29 in the order
	 /// they are declared.
	 /// </summary>
	 public class SingleObject
    {
        public string tik_factor { get; set; }
        public string date_sanad { get; set; }
        public string sho_sanad { get; set; }
        public string sho_madrak { get; set; }
        public string noe_factor { get; set; }
        public string tavasot { get; set; }
        public string code_kala { get; set; }
        public string sharh { get; set; }
        public string jew_code { get; set; }
        public string tedad { get; set; }
        public string darsad { get; set; }    
        public string vazn { get; set; }
        public string ayar { get; set; }


        public string karmozd { get; set; }
        public string fee { get; set; }
        public string vazn750_khroj { get; set; }
       public string vazn750_vorod { get; set; }

        public string tmande_tala { get; set; }
        public string mande_tala { get; set; }
        public string arz_bed { get; set; }
        public string arz_bes { get; set; }

         public string tmande_arz { get; set; }
        public string mande_arz { get; set; }

        public string jam_khroj { get; set; }
        public string jam_vorod { get; set; }
         public string tmande_rial { get; set; }
        public string mande_rial { get; set; }
        public string marjoei { get; set; }
        public string serial_factor { get; set; }
        public string arz_mande { get; set; }
        
        
    }
    /// <summary>
    /// Holds one account: master columns 0 to 12 plus its detail items; in this namespace items
    /// stays null until it is assigned.
    /// </summary>
    public class ListObject
    {
        public string kol_no { get; set; }
        public string onvan_hesab { get; set; }
        public string title_daftar { get; set; }
        public string date1 { get; set; }
        public string date2 { get; set; }
        public string sum_bed_gns { get; set; }
        public string sum_bes_gns { get; set; }
        public string tashkhis_gns { get; set; }
        public string mande_gns { get; set; }
        public string sum_bed_nag { get; set; }
        public string sum_bes_nag { get; set; }
        public string tashkhis_nag { get; set; }
        public string mande_nag { get; set; }
        public System.Collections.Generic.List<SingleObject> items { get; set; }
        
    }


     /// <summary>
     /// Top level of the report: the account list plus the date and type strings.
     /// </summary>
     public class ListHeader
    {
        public System.Collections.Generic.List<ListObject> data { get; set; }
        public string date { get; set; }
        public string type { get; set; }
    }

	/// <summary>
	/// Carries only a phone number.
	/// </summary>
	public class Login
    {
        public string phoneNumber { get; set; }
    }

    /// <summary>
    /// Carries a phone number, a one-time code and a platform string.
    /// </summary>
    public class Otp
    {
        public string phoneNumber { get; set; }
        public string otp { get; set; }
        public string platform { get; set; }
       
    }

    /// <summary>
    /// Wraps a single token string.
    /// </summary>
    public class TokenData
    {
        public string token { get; set; }
        
    }

     /// <summary>
     /// Holds a status code, a message and a TokenData payload.
     /// </summary>
     public class Reponse
    {
        public int status { get; set; }
        public string message { get; set; }
        public TokenData data { get; set; }

        
    }
  

}

namespace Telbelio.Classes.Db.ZMD.Mobile2{
   
    
	/// <summary>
	/// Same shape as Login in the Mobile namespace.
	/// </summary>
	public class Login
    {
        public string phoneNumber { get; set; }
    }

    public class Otp
    {
        public string phoneNumber { get; set; }
        public string otp { get; set; }
        public string platform { get; set; }
       
    }

    public class TokenData
    {
        public string token { get; set; }
        
    }

     public class Reponse
    {
        public int status { get; set; }
        public string message { get; set; }
        public TokenData data { get; set; }

        
    }

	 /// <summary>
	 /// Same 30 string properties as SingleObject in the Mobile namespace.
	 /// </summary>
	 public class SingleObject
    {
        public string tik_factor { get; set; }
        public string date_sanad { get; set; }
        public string sho_sanad { get; set; }
        public string sho_madrak { get; set; }
        public string noe_factor { get; set; }
        public string tavasot { get; set; }
        public string code_kala { get; set; }
        public string sharh { get; set; }
        public string jew_code { get; set; }
        public string tedad { get; set; }
        public string darsad { get; set; }
        public string vazn { get; set; }
        public string ayar { get; set; }


        public string karmozd { get; set; }
        public string fee { get; set; }
        public string vazn750_khroj { get; set; }
        public string vazn750_vorod { get; set; }

        public string tmande_tala { get; set; }
        public string mande_tala { get; set; }
        public string arz_bed { get; set; }
        public string arz_bes { get; set; }

        public string tmande_arz { get; set; }
        public string mande_arz { get; set; }

        public string jam_khroj { get; set; }
        public string jam_vorod { get; set; }
        public string tmande_rial { get; set; }
        public string mande_rial { get; set; }
        public string marjoei { get; set; }
        public string serial_factor { get; set; }
        public string arz_mande { get; set; }
    }

    public class ListObject
    {
        /// <summary>
        /// Unlike the Mobile version, a new ListObject here always starts with an empty, non-null
        /// items list.
        /// </summary>
        public ListObject()
        {
            items = new System.Collections.Generic.List<SingleObject>();
        }
        public string kol_no { get; set; }
        public string onvan_hesab { get; set; }
        public string title_daftar { get; set; }
        public string date1 { get; set; }
        public string date2 { get; set; }
        public string sum_bed_gns { get; set; }
        public string sum_bes_gns { get; set; }
        public string tashkhis_gns { get; set; }
        public string mande_gns { get; set; }
        public string sum_bed_nag { get; set; }
        public string sum_bes_nag { get; set; }
        public string tashkhis_nag { get; set; }
        public string mande_nag { get; set; }
        public System.Collections.Generic.List<SingleObject> items { get; set; }
    }

     /// <summary>
     /// Same shape as ListHeader in the Mobile namespace.
     /// </summary>
     public class ListHeader
    {
        public System.Collections.Generic.List<ListObject> data { get; set; }
        public string date { get; set; }
        public string type { get; set; }
    }
    
    
    
}
