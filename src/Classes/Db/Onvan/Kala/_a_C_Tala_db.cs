/*
 * Reads and writes the TALA item table and works out per-item figures from FACTOR rows, building
 * each SQL statement as a string with text values passed through SqlText. Most methods put a new
 * _a_C_mydb into the shared _o_cmd field, run one statement through _a_G_Trans, _a_G_selectReader
 * or _a_G_selectMax, and then call _a_G_Close, so the public methods need no set calling order.
 * Insert, update and delete each then write a description line through
 * _a_C_Users_db._a_G_InsertSvbg. Many numeric getters turn a failed conversion into a default of
 * 0, or -1 for the barcode bounds. List methods return DataTables whose column names follow the
 * SELECT aliases.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelio.Classes.Public.Db;
using WelriBex;
using Telbelio.Classes.PUB.DB;
using Telbelio.Classes.Db.Admin.Users;
namespace Telbelio.Classes.Db.Onvan.Kala
{
   public class _a_C_Tala_db
    {
        /// <summary>
        /// Shared connection holder that most methods overwrite with a new _a_C_mydb before use, so
        /// it only keeps the object from the latest call.
        /// </summary>
        _a_C_mydb _o_cmd = null;
        /// <summary>
        /// Starts at -1 and is only read or written through _a_P_Code.
        /// </summary>
        int _code = -1;
        string _Onv = "";
        string _us_id = "";
        bool _lk = false;
       public int _a_P_Code
       {
           get { return _code; }
           set { _code = value; }
       }
       /// <summary>
       /// Doubles each single quote so the value fits inside a '...' SQL literal, for example
       /// O'Neil becomes O''Neil. A null passes through as null, which string concatenation then
       /// adds as empty text.
       /// </summary>
       private static string SqlText(string value)
       {
           return value == null ? null : value.Replace("'", "''");
       }
       /// <summary>
       /// _a_G_ListAll and _a_G_ListAllLike compare the member's ToString() with the first member's
       /// name. That member sorts by name_kala and any other member sorts by code_kala.
       /// </summary>
       public enum _OrderBy
       {
           نام,
           کد
       }
       /// <summary>
       /// Adds one TALA row and then logs it. Only Darsad, KolNo, the barcode values, DarsadKhroj
       /// and the component codes reach the table without appearing in the log text.
       /// </summary>
       public void _a_G_Insert(string Name_Kala, string Code_Kala, double Ayar, double Nerkh1, double Nerkh2, double Vazn, string Grp, double Darsad, string KolNo, int Start1, int End1, int Bar1, double DarsadForosh, double DarsadKhroj, string CodeKala1, string CodeKala2, string CodeKala3, string SymbulKala, string TypeArz, string TypeKala, string us_id)
       {
           _o_cmd = new _a_C_mydb();
           // VALUES gives no column list, so the twenty values must stay in TALA's column order,
           // from name and code first through to type_arz and type_kala last.
           string q = "INSERT INTO  TALA  VALUES ('" + SqlText(Name_Kala) + "','" + SqlText(Code_Kala) + "', " + Ayar + ", " + Nerkh1 + " , " + Nerkh2 + " , " + Vazn + " ,'" + SqlText(Grp) + "', " + Darsad + " ,'" + SqlText(KolNo) + "', " + Start1 + " , " + End1 + ", " + Bar1 + ", " + DarsadForosh + ", " + DarsadKhroj + ",'" + SqlText(CodeKala1) + "','" + SqlText(CodeKala2) + "','" + SqlText(CodeKala3) + "','" + SqlText(SymbulKala) + "','" + SqlText(TypeArz) + "','" + SqlText(TypeKala) + "')";
           _o_cmd._a_G_Trans(q);
           _o_cmd._a_G_Close();
           string svbg = "";
           // The log text uses the raw parameter values, not SqlText, because it is passed to
           // _a_G_InsertSvbg rather than put into this SQL string.
           svbg = "ثبت کالا " + Code_Kala + " با نام " + Name_Kala + " عیار " + Ayar.ToString() + " نرخ خرید " + Nerkh1.ToString() + " نرخ فروش " + Nerkh2.ToString() + " وزن " + Vazn + " گروه " + Grp + " درصد فروش " + DarsadForosh + " نوع کالا " + TypeKala + " نوع ارز " + TypeArz;
           _a_C_Users_db user_db = new _a_C_Users_db();
           user_db._a_G_InsertSvbg(us_id, svbg);
       }
       /// <summary>
       /// Overwrites every listed column of the row whose code_kala equals Code_Kala. The code is
       /// used only to find the row, so this method cannot change an item's code.
       /// </summary>
       public void _a_G_Update(string Name_Kala, string Code_Kala, double Ayar, double Nerkh1, double Nerkh2, double Vazn, string Grp, double Darsad, string KolNo, int Start1, int End1, int Bar1, double DarsadForosh, double DarsadKhroj, string CodeKala1, string CodeKala2, string CodeKala3, string SymbulKala, string TypeArz, string TypeKala, string us_id)
       {
           _o_cmd = new _a_C_mydb();
           // A Code_Kala that matches no row gives an UPDATE that changes nothing. The log line
           // below is still written.
           string q = "UPDATE TALA  SET name_kala='" + SqlText(Name_Kala) + "',ayar=" + Ayar + ",nerkh1=" + Nerkh1 + " ,nerkh2=" + Nerkh2 + " ,vazn=" + Vazn + " ,grp='" + SqlText(Grp) + "',darsad=" + Darsad + ",kol_no='" + SqlText(KolNo) + "',start1= " + Start1 + ",end1= " + End1 + ",bar1= " + Bar1 + ",darsad_forosh= " + DarsadForosh + ",darsad_khroj= " + DarsadKhroj + ",code_kala_1= '" + SqlText(CodeKala1) + "',code_kala_2= '" + SqlText(CodeKala2) + "',code_kala_3= '" + SqlText(CodeKala3) + "',symbul_kala= '" + SqlText(SymbulKala) + "',type_arz= '" + SqlText(TypeArz) + "',type_kala= '" + SqlText(TypeKala) + "' WHERE code_kala='" + SqlText(Code_Kala) + "'";
           _o_cmd._a_G_Trans(q);
           _o_cmd._a_G_Close();
           _a_C_Users_db user_db = new _a_C_Users_db();
           string svbg = "";
           svbg = "اصلاح کالا " + Code_Kala + " با نام " + Name_Kala + " عیار " + Ayar.ToString() + " نرخ خرید " + Nerkh1.ToString() + " نرخ فروش " + Nerkh2.ToString() + " وزن " + Vazn + " گروه " + Grp + " درصد فروش " + DarsadForosh + " نوع کالا " + TypeKala + " نوع ارز " + TypeArz;
           user_db._a_G_InsertSvbg(us_id, svbg);
       }
       /// <summary>
       /// Only Code_Kala reaches the DELETE statement. Name_Kala, the rates, Vazn, Grp and Darsad
       /// only fill the log text.
       /// </summary>
       public void _a_G_Delete(string Name_Kala, string Code_Kala, double Ayar, double Nerkh1, double Nerkh2, double Vazn, string Grp, double Darsad, string us_id)
       {
           _o_cmd = new _a_C_mydb();
           string q = "DELETE FROM TALA WHERE code_kala='" + SqlText(Code_Kala) + "'";
           _o_cmd._a_G_Trans(q);
           _o_cmd._a_G_Close();
           string svbg = "";
           svbg = "حذف کالا " + Code_Kala + " با نام " + Name_Kala + " عیار " + Ayar.ToString() + " نرخ خرید " + Nerkh1.ToString() + " نرخ فروش " + Nerkh2.ToString() + " وزن " + Vazn + " گروه " + Grp + " درصد " + Darsad;
           _a_C_Users_db user_db = new _a_C_Users_db();
           user_db._a_G_InsertSvbg(us_id, svbg);
       }
       /// <summary>
       /// Returns code and name for items whose name contains Onvan anywhere. An empty Onvan gives
       /// '%%', which matches every non-null name.
       /// </summary>
       public DataTable _a_G_ListAll2Column(string Onvan)
       {
           _o_cmd = new _a_C_mydb();
           DataTable myTable = new DataTable();
           // Persian_100_CI_AI sorts by Persian rules and ignores case and accents, and the other
           // name-ordered queries use the same collation.
           string q = "SELECT code_kala,name_kala  FROM TALA WHERE name_kala LIKE '%" + SqlText(Onvan) + "%' ORDER BY name_kala collate Persian_100_CI_AI";
           _o_cmd._a_G_selectReader(q, myTable);
           _o_cmd._a_G_Close();
           return myTable;
       }
       /// <summary>
       /// Returns the full column set of every item, with no filter.
       /// </summary>
       public DataTable _a_G_ListAll(_OrderBy Ord)
       {
           _o_cmd = new _a_C_mydb();
           DataTable myTable = new DataTable();
           string q;
           if (Ord.ToString() == "نام")
               q = "SELECT code_kala,name_kala,ayar,darsad,nerkh1,nerkh2,vazn,grp,kol_no,start1,end1,bar1,darsad_forosh,darsad_khroj,code_kala_1,code_kala_2,code_kala_3,symbul_kala,type_kala,type_arz  FROM TALA ORDER BY name_kala collate Persian_100_CI_AI";
           else
               q = "SELECT code_kala,name_kala,ayar,darsad,nerkh1,nerkh2,vazn,grp,kol_no,start1,end1,bar1,darsad_forosh,darsad_khroj,code_kala_1,code_kala_2,code_kala_3,symbul_kala,type_kala,type_arz  FROM TALA ORDER BY code_kala ";
           _o_cmd._a_G_selectReader(q, myTable);
           _o_cmd._a_G_Close();
           return myTable;
       }
       /// <summary>
       /// A Grp of "-999" turns off the group filter. In that case rows are always ordered by name,
       /// whatever Ord is.
       /// </summary>
       public DataTable _a_G_ListAll(_OrderBy Ord, string Grp)
       {
           _o_cmd = new _a_C_mydb();
           DataTable myTable = new DataTable();
           string q;
           if (Grp != "-999")
           {
               if (Ord.ToString() == "نام")
                   q = "SELECT code_kala,name_kala,ayar,darsad,nerkh1,nerkh2,vazn,grp,kol_no,start1,end1,bar1,darsad_forosh,darsad_khroj,code_kala_1,code_kala_2,code_kala_3,symbul_kala,type_kala,type_arz  FROM TALA WHERE grp='" + SqlText(Grp) + "' ORDER BY name_kala collate Persian_100_CI_AI";
               else
                   q = "SELECT code_kala,name_kala,ayar,darsad,nerkh1,nerkh2,vazn,grp,kol_no,start1,end1,bar1,darsad_forosh,darsad_khroj,code_kala_1,code_kala_2,code_kala_3,symbul_kala,type_kala,type_arz  FROM TALA WHERE grp='" + SqlText(Grp) + "' ORDER BY code_kala ";
           }
           else
               q = "SELECT code_kala,name_kala,ayar,darsad,nerkh1,nerkh2,vazn,grp,kol_no,start1,end1,bar1,darsad_forosh,darsad_khroj,code_kala_1,code_kala_2,code_kala_3,symbul_kala,type_kala,type_arz  FROM TALA   ORDER BY name_kala collate Persian_100_CI_AI";
           _o_cmd._a_G_selectReader(q, myTable);
           _o_cmd._a_G_Close();
           return myTable;
       }
       /// <summary>
       /// Joins each item with the distinct (code_kala, ayar, darsad, karmozd) combinations found
       /// in FACTOR for KolNo. An item therefore comes back once for each combination. FACT.karmozd
       /// is returned under the name nerkh1 so the columns match the other list queries.
       /// </summary>
       public DataTable _a_G_ListAll(_OrderBy Ord, string Grp, string KolNo)
       {
           _o_cmd = new _a_C_mydb();
           DataTable myTable = new DataTable();
           // code_kala is compared by length first and then as text, so the test is numeric. For
           // example '30' is left out, while '1000' is included.
           string q = "SELECT FACT.code_kala,name_kala,FACT.ayar,FACT.darsad 'darsad',FACT.karmozd 'nerkh1',nerkh2,vazn,grp,kol_no,start1,end1,bar1,darsad_forosh,darsad_khroj,code_kala_1,code_kala_2,code_kala_3,symbul_kala,type_kala,type_arz  FROM TALA,(SELECT  code_kala,ayar,darsad,karmozd FROM FACTOR WHERE kol_no='" + SqlText(KolNo) + "' AND (LEN(code_kala)>3 OR (LEN(code_kala)=3 AND code_kala>'200')) GROUP BY code_kala,darsad,ayar,karmozd) AS FACT  WHERE  TALA.code_kala=FACT.code_kala  ORDER BY name_kala collate Persian_100_CI_AI";
           _o_cmd._a_G_selectReader(q,myTable);
           _o_cmd._a_G_Close();
           return myTable;
       }
       /// <summary>
       /// Works like the two-argument _a_G_ListAll but also keeps only names containing Onvan.
       /// "-999" again drops the group filter and forces name order.
       /// </summary>
       public DataTable _a_G_ListAllLike(_OrderBy Ord, string Grp, string Onvan)
       {
           _o_cmd = new _a_C_mydb();
           DataTable myTable = new DataTable();
           string q;
           if (Grp != "-999")
           {
               if (Ord.ToString() == "نام")
                   q = "SELECT code_kala,name_kala,ayar,darsad,nerkh1,nerkh2,vazn,grp,kol_no,start1,end1,bar1,darsad_forosh,darsad_khroj,code_kala_1,code_kala_2,code_kala_3,symbul_kala,type_kala,type_arz  FROM TALA WHERE grp='" + SqlText(Grp) + "' AND name_kala LIKE '%" + SqlText(Onvan) + "%' ORDER BY name_kala collate Persian_100_CI_AI";
               else
                   q = "SELECT code_kala,name_kala,ayar,darsad,nerkh1,nerkh2,vazn,grp,kol_no,start1,end1,bar1,darsad_forosh,darsad_khroj,code_kala_1,code_kala_2,code_kala_3,symbul_kala,type_kala,type_arz  FROM TALA WHERE grp='" + SqlText(Grp) + "' AND name_kala LIKE '%" + SqlText(Onvan) + "%' ORDER BY code_kala ";
           }
           else
               q = "SELECT code_kala,name_kala,ayar,darsad,nerkh1,nerkh2,vazn,grp,kol_no,start1,end1,bar1,darsad_forosh,darsad_khroj,code_kala_1,code_kala_2,code_kala_3,symbul_kala,type_kala,type_arz  FROM TALA WHERE   name_kala LIKE '%" + SqlText(Onvan) + "%' ORDER BY name_kala collate Persian_100_CI_AI";
           _o_cmd._a_G_selectReader(q,myTable);
           _o_cmd._a_G_Close();
           return myTable;
       }
       public DataTable _a_G_ListAllLike(_OrderBy Ord, string Grp, string Onvan, string KolNo)
       {
           _o_cmd = new _a_C_mydb();
           DataTable myTable = new DataTable();
           // Uses the same FACTOR subquery and code filter as the three-argument _a_G_ListAll, and
           // adds the name match on top.
           string q = "SELECT FACT.code_kala,name_kala,FACT.ayar,FACT.darsad 'darsad',FACT.karmozd 'nerkh1',nerkh2,vazn,grp,kol_no,start1,end1,bar1,darsad_forosh,darsad_khroj,code_kala_1,code_kala_2,code_kala_3,symbul_kala,type_kala,type_arz  FROM TALA,(SELECT  code_kala,ayar,darsad,karmozd FROM FACTOR WHERE kol_no='" + SqlText(KolNo) + "' AND (LEN(code_kala)>3 OR (LEN(code_kala)=3 AND code_kala>'200')) GROUP BY code_kala,darsad,ayar,karmozd) AS FACT  WHERE  TALA.code_kala=FACT.code_kala AND name_kala LIKE '%" + SqlText(Onvan) + "%' ORDER BY name_kala collate Persian_100_CI_AI";
           _o_cmd._a_G_selectReader(q,myTable);
           _o_cmd._a_G_Close();
           return myTable;
       }
       /// <summary>
       /// Matches Onvan, after trimming, against either the name or the code. It adds constant zero
       /// columns MTala and MRIAL. A null Onvan throws at Trim.
       /// </summary>
       public DataTable _a_G_ListAllLike2Columns(string Onvan)
       {
           _o_cmd = new _a_C_mydb();
           DataTable myTable = new DataTable();
           // Because of the OR, searching "12" returns items whose code contains 12 as well as
           // items whose name does.
           string q = "SELECT code_kala  'Code',name_kala  'Onvan',0 'MTala',0 'MRIAL' FROM TALA WHERE  name_kala LIKE '%" + SqlText(Onvan.Trim()) + "%' OR code_kala LIKE '%" + SqlText(Onvan.Trim()) + "%'  ORDER BY name_kala collate Persian_100_CI_AI";
           _o_cmd._a_G_selectReader(q,myTable);
           _o_cmd._a_G_Close();
           return myTable;
       }
       /// <summary>
       /// Fills the caller's table and returns what _a_G_selectReader returns, not myTable itself.
       /// </summary>
       public DataTable _a_G_ListSang(DataTable myTable)
       {
           _o_cmd = new _a_C_mydb();
           // LTRIM drops leading spaces in grp_type before the compare. _a_G_GetSangList compares
           // without LTRIM and without ordering, so the two lists can differ.
           string q = "SELECT code_kala,name_kala FROM TALA WHERE grp IN (SELECT grp FROM GTALA WHERE LTRIM(grp_type)='سنگ') ORDER BY name_kala collate Persian_100_CI_AI";
           DataTable result = _o_cmd._a_G_selectReader(q, myTable);
           _o_cmd._a_G_Close();
           return result;
       }
       /// <summary>
       /// True when at least one TALA row has exactly this trimmed name. The text from
       /// _a_G_selectMax goes through int.Parse, so text that is not a number throws here.
       /// </summary>
       public bool _a_G_isKALA_ONVAN(string ONVAN)
       {
           _o_cmd = new _a_C_mydb();
           int Count = int.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM TALA WHERE NAME_KALA='" + SqlText(ONVAN.Trim()) + "'"));
           _o_cmd._a_G_Close();
           if (Count == 0)
               return false;
           else
               return true;
       }
       /// <summary>
       /// Returns the code for an exact trimmed name match without trimming the result.
       /// </summary>
       public string _a_G_GetCodeKala_IS_KALA_ONVAN(string ONVAN)
       {
           _o_cmd = new _a_C_mydb();
           string code_kala = _o_cmd._a_G_selectMax("SELECT code_kala FROM TALA WHERE NAME_KALA='" + SqlText(ONVAN.Trim()) + "'");
           _o_cmd._a_G_Close();
            return code_kala;   
       }
       /// <summary>
       /// Counts rows for the trimmed code. When Frm1._TypeUserSystem is "SYS" no query runs, Count
       /// stays 0, and the result is false.
       /// </summary>
       public bool _a_G_isKala(string CodeKala)
       {
           _o_cmd = new _a_C_mydb();
           int Count=0;
           if (Frm1._TypeUserSystem != "SYS")
           {

                Count = int.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM TALA WHERE code_kala= '" + SqlText(CodeKala.Trim()) + "'"));
           }
           _o_cmd._a_G_Close();
           if (Count == 0)
               return false;
           else
               return true;
       }
       /// <summary>
       /// Same existence check, but against FACTOR rows that use this code, with no user-type
       /// branch.
       /// </summary>
       public bool _a_G_isKala_Factor(string Code_kala)
       {
           _o_cmd = new _a_C_mydb();
           int Count = int.Parse(_o_cmd._a_G_selectMax("SELECT COUNT(*) FROM Factor WHERE code_kala= '" + SqlText(Code_kala.Trim()) + "'"));
           _o_cmd._a_G_Close();
           if (Count == 0)
               return false;
           else
               return true;
       }
       /// <summary>
       /// Returns the trimmed name, or "" when the lookup is skipped or anything throws.
       /// </summary>
       public string _a_G_GetNameKala(string Code_Kala)
       {
           string Onvan = "";
           
           _o_cmd = new _a_C_mydb();
           try
           {
               // The lookup is skipped only when the code starts with "12" and the user type is
               // "SYS". For example "1205" under SYS gives "". A code shorter than two characters,
               // or null, throws at Substring, and the catch leaves "".
               if (Code_Kala.Substring(0, 2) != "12" || Frm1._TypeUserSystem!="SYS")
               {
                   Onvan = _o_cmd._a_G_selectMax("SELECT RTRIM(name_kala) FROM TALA WHERE code_kala='" + SqlText(Code_Kala) + "'").Trim();
               }
               
           }
           catch
           {
               
           }
           _o_cmd._a_G_Close();
           
           
               
           return Onvan;
       }
       /// <summary>
       /// No catch here, so whatever _a_G_selectMax does for a missing code decides the outcome.
       /// </summary>
       public string _a_G_GetKolNoKala(string Code_Kala)
       {
           _o_cmd = new _a_C_mydb();
           string KolNo = _o_cmd._a_G_selectMax("SELECT kol_no FROM TALA WHERE code_kala='" + SqlText(Code_Kala) + "'").Trim();
           _o_cmd._a_G_Close();
           return KolNo;
       }
       /// <summary>
       /// Reads darsad_forosh and returns 0 when the value is missing or not a number.
       /// </summary>
       public double _a_G_GetDarsadForoshKala(string Code_Kala)
       {
           _o_cmd = new _a_C_mydb();
           double Dsad = 0;
           try
           {
               Dsad = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT darsad_forosh FROM TALA WHERE code_kala='" + SqlText(Code_Kala) + "'").Trim());
           }
           catch
           {
               Dsad = 0;
           }
           _o_cmd._a_G_Close();
           return Dsad;
       }
       public double _a_G_GetDarsadKhrojKala(string Code_Kala)
       {
           _o_cmd = new _a_C_mydb();
           double Dsad = 0;
           try
           {
               Dsad = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT darsad_Khroj FROM TALA WHERE code_kala='" + SqlText(Code_Kala) + "'").Trim());
           }
           catch
           {
               Dsad = 0;
           }
           _o_cmd._a_G_Close();
           return Dsad;
       }
       /// <summary>
       /// karmozd_Khroj is read from TALA, not FACTOR. Any conversion failure gives 0.
       /// </summary>
       public double _a_G_GetKarmozdKhrojKala(string Code_Kala)
       {
           _o_cmd = new _a_C_mydb();
           double Dsad = 0;
           try
           {
               Dsad = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT karmozd_Khroj FROM TALA WHERE code_kala='" + SqlText(Code_Kala) + "'").Trim());
           }
           catch
           {
               Dsad = 0;
           }
           _o_cmd._a_G_Close();
           return Dsad;
       }
       /// <summary>
       /// Returns -1 instead of 0 on failure, so callers can tell a missing bound from a stored 0.
       /// </summary>
       public int _a_G_GetStartBarcodeKala(string Code_Kala)
       {
           _o_cmd = new _a_C_mydb();
           int St = -1;
           try
           {
               St = Convert.ToInt32(_o_cmd._a_G_selectMax("SELECT start1 FROM TALA WHERE code_kala='" + SqlText(Code_Kala) + "'").Trim());
           }
           catch
           {
               St = -1;
           }
           _o_cmd._a_G_Close();
           return St;
       } 
       public int _a_G_GetEndBarcodeKala(string Code_Kala)
       {
           _o_cmd = new _a_C_mydb();
           int End = -1;
           try
           {
               End = Convert.ToInt32(_o_cmd._a_G_selectMax("SELECT end1 FROM TALA WHERE code_kala='" + SqlText(Code_Kala) + "'").Trim());
           }
           catch
           {
               End = -1;
           }
           _o_cmd._a_G_Close();
           return End;
       } 
       /// <summary>
       /// The item type is grp_type of its group in GTALA, not the type_kala column stored on the
       /// item, with the Arabic yeh its readers compare, whichever yeh the goods window stored.
       /// </summary>
       public string _a_G_GetTypeKala(string Code_Kala)
       {
           _o_cmd = new _a_C_mydb();
           string TypeKala = _o_cmd._a_G_selectMax("SELECT RTRIM(grp_type) FROM GTALA WHERE grp=(SELECT RTRIM(grp) FROM TALA WHERE code_kala='" + SqlText(Code_Kala) + "')").Trim().Replace('ی', 'ي');
           _o_cmd._a_G_Close();
           return TypeKala;
       }
       public string _a_G_GetTypeArz(string Code_Kala)
       {
           _o_cmd = new _a_C_mydb();
           string TypeArz = _o_cmd._a_G_selectMax("SELECT RTRIM(type_arz) FROM TALA WHERE code_kala='" + SqlText(Code_Kala) + "' ").Trim();
           _o_cmd._a_G_Close();
           return TypeArz;
       }
       /// <summary>
       /// Same grp_type lookup as the one-argument overload, but through the database named by
       /// DbName. It returns the trimmed text without replacing the yeh.
       /// </summary>
       public string _a_G_GetTypeKala(string Code_Kala, string DbName)
       {
           _o_cmd = new _a_C_mydb(DbName);
           string TypeKala = _o_cmd._a_G_selectMax("SELECT RTRIM(grp_type) FROM GTALA WHERE grp=(SELECT RTRIM(grp) FROM TALA WHERE code_kala='" + SqlText(Code_Kala) + "')").Trim();
           _o_cmd._a_G_Close();
           return TypeKala;
       }
       public string _a_G_GetSymbulKala(string Code_Kala)
       {
           _o_cmd = new _a_C_mydb();
           string Symbol = _o_cmd._a_G_selectMax("SELECT symbul_kala FROM TALA WHERE code_kala='" + SqlText(Code_Kala) + "'").Trim();
           _o_cmd._a_G_Close();
           return Symbol;
       }
       /// <summary>
       /// Looks up a code by exact trimmed name, the reverse of _a_G_GetNameKala.
       /// </summary>
       public string _a_G_GetCodeArzKala(string Arz)
       {
           _o_cmd = new _a_C_mydb();
           string Code = _o_cmd._a_G_selectMax("SELECT code_kala FROM TALA WHERE name_kala='" + SqlText(Arz.Trim()) + "'").Trim();
           _o_cmd._a_G_Close();
           return Code;
       }
       public string _a_G_GetSymbulArzKala(string Arz)
       {
           _o_cmd = new _a_C_mydb();
           // For the fixed literal, "IR" is returned at once and no query runs.
           if (Arz == "ريال" || Arz == "ريال")
               return "IR";
           else
           {
               string Symbul = _o_cmd._a_G_selectMax("SELECT symbul_kala FROM TALA WHERE name_kala='" + SqlText(Arz.Trim()) + "'").Trim();
               _o_cmd._a_G_Close();
               return Symbul;
           }
       }
       /// <summary>
       /// RTRIM in SQL and Trim in C# together drop spaces at both ends of the group value.
       /// </summary>
       public string _a_G_GetGrpKala(string Code_Kala)
       {
           _o_cmd = new _a_C_mydb();
           string grp = _o_cmd._a_G_selectMax("SELECT RTRIM(grp) FROM TALA WHERE code_kala='" + SqlText(Code_Kala) + "'").Trim();
           _o_cmd._a_G_Close();
           return grp;
       }
       /// <summary>
       /// The connection is closed before conversion, and a value that cannot be converted gives 0.
       /// </summary>
       public double _a_G_GetAyarKala(string Code_Kala)
       {
           _o_cmd = new _a_C_mydb();
           double ayar = 0;
           string q = _o_cmd._a_G_selectMax("SELECT ayar FROM TALA WHERE  code_kala='" + SqlText(Code_Kala) + "'").Trim();
           _o_cmd._a_G_Close();
           try
           {
               ayar = Convert.ToDouble(q);
           }
           catch
           {
               ayar = 0;
           }
           return ayar;
       }
       public double _a_G_GetVaznKala(string Code_Kala)
       {
           _o_cmd = new _a_C_mydb();
           double ayar = 0;
           string q = _o_cmd._a_G_selectMax("SELECT vazn FROM TALA WHERE  code_kala='" + SqlText(Code_Kala) + "'").Trim();
           _o_cmd._a_G_Close();
           try
           {
               ayar = Convert.ToDouble(q);
           }
           catch
           {
               ayar = 0;
           }
           return ayar;
       }
       public double _a_G_GetDarsadKala(string Code_Kala)
       {
           _o_cmd = new _a_C_mydb();
           double Drsd = 0;
           try
           {
               Drsd = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT darsad FROM TALA WHERE code_kala='" + SqlText(Code_Kala) + "'").Trim());
           }
           catch
           {
               Drsd = 0;
           }
           _o_cmd._a_G_Close();
           return Drsd;
       }
       public double _a_G_GetFeeKharidKala(string Code_Kala)
       {
           _o_cmd = new _a_C_mydb();
           double Drsd = 0;
           try
           {
               Drsd = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT nerkh1 FROM TALA WHERE code_kala='" + SqlText(Code_Kala) + "'").Trim());
           }
           catch
           {
               Drsd = 0;
           }
           _o_cmd._a_G_Close();
           return Drsd;
       }
       public double _a_G_GetFeeForoshKala(string Code_Kala)
       {
           _o_cmd = new _a_C_mydb();
           double Drsd = 0;
           try
           {
               Drsd = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT nerkh2 FROM TALA WHERE code_kala='" + SqlText(Code_Kala) + "'").Trim());
           }
           catch
           {
               Drsd = 0;
           }
           _o_cmd._a_G_Close();
           return Drsd;
       }
       /// <summary>
       /// Reads bar1 as an int. Failure gives 0, unlike the -1 used for the start and end bounds.
       /// </summary>
       public int _a_G_GetTypeBarcodeKala(string Code_Kala)
       {
           _o_cmd = new _a_C_mydb();
           int ayar = 0;
           string q = _o_cmd._a_G_selectMax("SELECT bar1 FROM TALA WHERE  code_kala='" + SqlText(Code_Kala) + "'").Trim();
           _o_cmd._a_G_Close();
           try
           {
               ayar =  Convert.ToInt32(q); 
           }
           catch
           {
               ayar = 0;
           }
           return ayar;
       }
       /// <summary>
       /// Proposes the next free code below '8000'. For example a maximum of "245" gives 246, and
       /// no convertible result gives 99+1 = 100.
       /// </summary>
       public double _a_G_getID()
       {
           _o_cmd = new _a_C_mydb();
           // code_kala is compared with the quoted '8000', and MAX also runs on code_kala, so both
           // use SQL Server's ordering for that column's type.
           String Query = "SELECT MAX(code_kala) FROM TALA WHERE code_kala<'8000'";
           double id = 0;
           try
           {
               id = Convert.ToDouble(_o_cmd._a_G_selectMax(Query));
           }
           catch
           {
               id = 0;
           }
           _o_cmd._a_G_Close();
           if (id == 0)
               id = 99;
           id = id + 1;
           return id;
       }
       /// <summary>
       /// Proposes the next code in the hundred-block of GrpCode. For GrpCode 12 it searches 1200
       /// to 1299. A maximum of 1207 gives 1208, and an empty block gives 1200+1 = 1201.
       /// </summary>
       public double _a_G_getID(double GrpCode)
       {
           _o_cmd = new _a_C_mydb();
           // The block bounds are made by adding the literal digits "00" and "99" to GrpCode's
           // text, so GrpCode must be a whole number for the range to be valid.
           String Query = "SELECT MAX(code_kala) FROM TALA WHERE code_kala BETWEEN " + GrpCode.ToString() + "00  AND  " + GrpCode.ToString() + "99 ";
           double id = 0;
           try
           {
               id = Convert.ToDouble(_o_cmd._a_G_selectMax(Query));
           }
           catch
           {
               id = 0;
           }
           _o_cmd._a_G_Close();
           if (id == 0)
               id = Convert.ToDouble(GrpCode.ToString() + "00");
           id = id + 1;
           return id;
       }
       /// <summary>
       /// Fills and returns the caller's myTable with the basic columns for one code. The local
       /// Result is not used.
       /// </summary>
       public DataTable _a_G_DescTala(string Code_Kala,DataTable myTable)
       {
           DataTable Result=new DataTable();
           _o_cmd = new _a_C_mydb();
           _o_cmd._a_G_selectReader("SELECT code_kala,name_kala,ayar,nerkh1,nerkh2,vazn,grp,kol_no FROM TALA WHERE code_kala='" + SqlText(Code_Kala) + "'", myTable);
           _o_cmd._a_G_Close();
           return myTable;
       }
       public DataTable _a_G_GetSangList()
       {
           DataTable dt = new DataTable();
           _o_cmd = new _a_C_mydb();
           // Item code and name for groups whose grp_type exactly equals the fixed text.
           _o_cmd._a_G_selectReader("SELECT code_kala,name_kala FROM TALA WHERE grp IN (SELECT grp FROM GTALA WHERE grp_type='سنگ' )", dt);
           _o_cmd._a_G_Close();
           return dt;
       }
       /// <summary>
       /// Fills the caller's table with items whose group type matches the fixed literal and
       /// returns the same table.
       /// </summary>
       public DataTable _a_G_GetArzList(DataTable _o_dt)
       {
           _o_cmd = new _a_C_mydb();
           _o_cmd._a_G_selectReader("SELECT code_kala,name_kala FROM TALA WHERE grp IN (SELECT grp FROM GTALA WHERE grp_type='ارز' )", _o_dt);
           _o_cmd._a_G_Close();
           return _o_dt;
       }
       public DataTable _a_G_GetSekeList(DataTable _o_dt)
       {
           _o_cmd = new _a_C_mydb();
           // Keeps items whose code, converted to int, lies between 150 and 170 inclusive.
           _o_cmd._a_G_selectReader("SELECT code_kala,name_kala FROM TALA WHERE CONVERT(int,code_kala) BETWEEN 150 AND 170 ", _o_dt);
           _o_cmd._a_G_Close();
           return _o_dt;
       }
       /// <summary>
       /// Builds one line per row from _a_G_GetSekeList in the form prefix+code=name. For example
       /// row (151, X) gives the fixed prefix followed by 151=X and a newline.
       /// </summary>
       public string _a_G_GetSekeListTXT()
       {
           DataTable _o_myRule = new DataTable();
           _a_G_GetSekeList(_o_myRule);
           string strResult = "";
           for (int i = 0; i < _o_myRule.Rows.Count; i++)
           {
               strResult += "کد" + _o_myRule.Rows[i][0].ToString().Trim() + "=" + _o_myRule.Rows[i][1].ToString().Trim() + "\n";
           }
           return strResult;
       }
       /// <summary>
       /// Returns the trimmed code_kala_1, code_kala_2 and code_kala_3 of the first matching row.
       /// The code must exist in TALA, because with no row Rows[0] throws.
       /// </summary>
       public string[] _a_G_GetListCodeComplex(string CodeKala)
       {
           DataTable _o_myRule = new DataTable();
           String[] str = new string[3];
           _o_cmd = new _a_C_mydb();
           _o_cmd._a_G_selectReader("SELECT code_kala_1,code_kala_2,code_kala_3,symbul_kala  FROM TALA WHERE code_kala='" + SqlText(CodeKala) + "'", _o_myRule);
           _o_cmd._a_G_Close();
           // Only the first three columns are copied. symbul_kala, the fourth selected column, is
           // left out of the array.
           for (int i = 0; i < 3; i++)
           {
               str[i] = _o_myRule.Rows[0][i].ToString().Trim();
           }
           return str;
       }
       /// <summary>
       /// Takes an array such as the one from _a_G_GetListCodeComplex and needs at least three
       /// entries. It returns true as soon as AriaFormat._a_gToleReshteAdadi gives a value above
       /// zero for any of the first three.
       /// </summary>
       public bool _a_G_isComplexCode(string[] ListCodes)
       {
           WelriBex.AriaFormat ariFrmat = new AriaFormat();
           for (int i = 0; i < 3; i++)
           {
               if (ariFrmat._a_gToleReshteAdadi(ListCodes[i]) > 0)
                   return true;
           }
           return false;
       }
     
       /// <summary>
       /// Same group filter as _a_G_GetArzList, plus a constant 0 column named tik.
       /// </summary>
       public DataTable _a_G_GetArzListByTik(DataTable _o_dt)
       {
           _o_cmd = new _a_C_mydb();
           _o_cmd._a_G_selectReader("SELECT code_kala,name_kala,0 'tik' FROM TALA WHERE grp IN (SELECT grp FROM GTALA WHERE grp_type='ارز' )", _o_dt);
           _o_cmd._a_G_Close();
           return _o_dt;
       }
       /// <summary>
       /// Items of one kol_no whose group type matches the fixed literal.
       /// </summary>
       public DataTable _a_G_GetKargahList(string KolNo) 
       {
           DataTable dt=new DataTable();
           _o_cmd = new _a_C_mydb();
           _o_cmd._a_G_selectReader("SELECT code_kala,name_kala FROM TALA WHERE kol_no='"+SqlText(KolNo)+"' AND grp IN (SELECT grp FROM GTALA WHERE grp_type='کارگاه' )", dt);
           _o_cmd._a_G_Close();
           return dt;
       }
       public DataTable _a_G_GetArzList()
       {
           DataTable _o_dt=new DataTable ();
           _o_cmd = new _a_C_mydb();
           _o_cmd._a_G_selectReader("SELECT code_kala,name_kala FROM TALA WHERE grp IN (SELECT grp FROM GTALA WHERE grp_type='ارز' )", _o_dt);
           _o_cmd._a_G_Close();
           return _o_dt;
       }
       /// <summary>
       /// Returns the trimmed names from the same group filter, with one extra slot at the end. For
       /// example three rows give a four-entry array, and index 3 holds the fixed literal.
       /// </summary>
       public string[] _a_G_GetArzListArrayeString()
       {
           DataTable _o_dt = new DataTable();
           _o_cmd = new _a_C_mydb();
           _o_cmd._a_G_selectReader("SELECT code_kala,name_kala FROM TALA WHERE grp IN (SELECT grp FROM GTALA WHERE grp_type='ارز' )", _o_dt);
           _o_cmd._a_G_Close();
           string[] _o_myComboItems;
           int CountRow;
           CountRow = 0;
           _o_myComboItems = new string[_o_dt.Rows.Count + 1];
           for (int i = 0; i < (_o_dt.Rows.Count); i++)
           {
               _o_myComboItems[i] = _o_dt.Rows[i][1].ToString().Trim();
               CountRow = CountRow + 1;
           }
           // CountRow equals the row count after the loop, so the literal always goes into the
           // slot that was added by the + 1 in the array size.
           _o_myComboItems[CountRow] = "ريال";
           return _o_myComboItems;
       }
       /// <summary>
       /// Fills the typed table with code, name and zero placeholder columns mande and nerkh.
       /// </summary>
       public Telbelio.Classes.Public.Db.DataSet._a_C_KalaArzDataTable _a_G_GetArzListNerkh(Telbelio.Classes.Public.Db.DataSet._a_C_KalaArzDataTable _o_myData)
       {
           _o_cmd = new _a_C_mydb();
           try
           {
               // Clears earlier rows before the fill. Any error from Clear is ignored and the fill
               // still runs.
               _o_myData.Rows.Clear();
           }
           catch
           {
               ;
           }
           _o_cmd._a_G_selectReader("SELECT code_kala,name_kala,0'mande',0'nerkh' FROM TALA WHERE grp IN (SELECT grp FROM GTALA WHERE grp_type='ارز' )", _o_myData);
           _o_cmd._a_G_Close();
           return _o_myData;
       }
       /// <summary>
       /// Works out a net weight balance for one item, ayar and party. FACTOR rows where taraf
       /// equals Taraf add weight for the first noe_factor group and subtract it for the second
       /// group. Rows where kol_no equals Taraf do the opposite. For example taraf rows of 10 and
       /// -3 plus a kol_no row of 2 in the first group give 10-3-2 = 5.
       /// </summary>
       public double _a_G_getMandeVazn(string CodeKala, double Ayar, string Taraf)
       {
           double mande = 0;
           _o_cmd = new _a_C_mydb();
           Taraf = SqlText(Taraf);
           CodeKala = SqlText(CodeKala);
           // UNION ALL keeps every branch total before the outer SUM, so equal totals are all
           // counted. Each text in noe_factor is listed in both spellings, with Persian and
           // with Arabic yeh, so rows saved either way are matched.
           string strSql = "SELECT SUM(vazn)'sVazn' FROM "+
" (SELECT SUM(vazn) 'vazn' FROM FACTOR "+
"  WHERE taraf = '"+Taraf+"' AND code_kala = '"+CodeKala+"'"+
" AND ayar = "+Ayar+" AND(noe_factor = 'خرید' OR noe_factor = 'خريد' OR noe_factor = 'دریافت' OR noe_factor = 'دريافت') "+
" UNION ALL SELECT SUM(vazn) * -1 'vazn' FROM FACTOR "+
" WHERE taraf = '"+Taraf+"' AND code_kala = '"+CodeKala+"' "+
"AND ayar = "+Ayar+ " AND(noe_factor = 'پرداخت' OR noe_factor = 'فروش') "+
" UNION ALL SELECT SUM(vazn) * -1 'vazn' FROM FACTOR "+
" WHERE kol_no = '"+Taraf+"' AND code_kala = '"+CodeKala+"'"+
" AND ayar = "+Ayar+" AND(noe_factor = 'خرید' OR noe_factor = 'خريد' OR noe_factor = 'دریافت' OR noe_factor = 'دريافت') "+
" UNION ALL SELECT SUM(vazn) 'vazn' FROM "+
"  FACTOR WHERE kol_no = '"+Taraf+"' AND code_kala = '"+CodeKala+"'"+
" AND ayar = "+Ayar +" AND(noe_factor = 'پرداخت' OR noe_factor = 'فروش')) AS VAZN_KHAZANE " ;
           try
           {
               // A branch with no matching rows gives NULL, which the outer SUM skips. If every
               // branch is NULL, or the result cannot be converted, the balance is 0.
               mande = Convert.ToDouble(_o_cmd._a_G_selectMax(strSql));
           }
           catch
           { 
             mande=0; 
           }
           _o_cmd._a_G_Close();
           return mande;
       }
       /// <summary>
       /// Returns karmozd from the newest FACTOR row, ordered by date_sanad then serial_factor,
       /// that matches the noe_factor text in either yeh spelling, marjoei=0, this item, ayar,
       /// party and currency. Rows whose kol_no starts with '10', '90' or '30', or equals '400000',
       /// are left out. No match gives 0.
       /// </summary>
       public double _a_G_getLastKarmozdKar(string CodeKala, double Ayar, string Taraf,string TypeArz)
       {
           double FeeForosh = 0;
           _o_cmd = new _a_C_mydb();
           try
           {
               FeeForosh = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT TOP(1)karmozd FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='دريافت') AND SUBSTRING(kol_no,1,2)!='10' AND SUBSTRING(kol_no,1,2)!='90' AND SUBSTRING(kol_no,1,2)!='30' AND kol_no!='400000' AND marjoei=0 AND  code_kala='" + SqlText(CodeKala) + "' AND ayar=" + Ayar + " AND taraf='" + SqlText(Taraf) + "' AND noe_arz='" + SqlText(TypeArz) + "'  ORDER BY date_sanad DESC,serial_factor DESC ")); 
           }
           catch
           {
               FeeForosh = 0;
           }
           
           _o_cmd._a_G_Close();
           return FeeForosh;
       }
       /// <summary>
       /// Same as _a_G_getLastKarmozdKar, except Taraf is matched against the first two characters
       /// of taraf. For example Taraf "20" matches taraf "20517".
       /// </summary>
       public double _a_G_getLastKarmozdKarKhazane(string CodeKala, double Ayar, string Taraf, string TypeArz)
       {
           double FeeForosh = 0;
           _o_cmd = new _a_C_mydb();
           try
           {
               FeeForosh = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT TOP(1)karmozd FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='دريافت') AND SUBSTRING(kol_no,1,2)!='10' AND SUBSTRING(kol_no,1,2)!='90' AND SUBSTRING(kol_no,1,2)!='30' AND kol_no!='400000' AND marjoei=0 AND  code_kala='" + SqlText(CodeKala) + "' AND ayar=" + Ayar + " AND SUBSTRING(taraf,1,2)='" + SqlText(Taraf) + "' AND noe_arz='" + SqlText(TypeArz) + "'  ORDER BY date_sanad DESC,serial_factor DESC "));
           }
           catch
           {
               FeeForosh = 0;
           }

           _o_cmd._a_G_Close();
           return FeeForosh;
       }
       /// <summary>
       /// Takes the value from nerkh1 on the TALA row, not from FACTOR history, and gives 0 when it
       /// is missing or not a number.
       /// </summary>
       public double _a_G_getKarmozdProductPriceList(string CodeKala)
       {
           double FeeForosh = 0;
           _o_cmd = new _a_C_mydb();
           try
           {
               FeeForosh = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT nerkh1 FROM TALA WHERE code_kala='" + SqlText(CodeKala) + "' "));
           }
           catch
           {
               FeeForosh = 0;
           }
           _o_cmd._a_G_Close();
           return FeeForosh;
       }
       /// <summary>
       /// Reads the darsad stored on the TALA row, with the same fallback to 0.
       /// </summary>
       public double _a_G_getDarsadProductPriceList(string CodeKala)
       {
           double FeeForosh = 0;
           _o_cmd = new _a_C_mydb();
           try
           {
               FeeForosh = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT darsad FROM TALA WHERE code_kala='" + SqlText(CodeKala) + "' "));
           }
           catch
           {
               FeeForosh = 0;
           }
           _o_cmd._a_G_Close();
           return FeeForosh;
       }
       /// <summary>
       /// Same newest-row search and kol_no exclusions as _a_G_getLastKarmozdKar, but returns
       /// darsad and has no currency condition.
       /// </summary>
       public double _a_G_getLastDarsadKar(string CodeKala, double Ayar, string Taraf)
       {
           double darsad = 0;
           _o_cmd = new _a_C_mydb();
           try
           {
               darsad = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT TOP(1)darsad FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='دريافت') AND marjoei=0 AND  code_kala='" + SqlText(CodeKala) + "' AND ayar=" + Ayar + " AND SUBSTRING(kol_no,1,2)!='10' AND SUBSTRING(kol_no,1,2)!='90' AND SUBSTRING(kol_no,1,2)!='30' AND kol_no!='400000' AND taraf='" + SqlText(Taraf) + "'  ORDER BY date_sanad DESC,serial_factor DESC "));
           }
           catch
           {
               darsad = 0;
           }
           _o_cmd._a_G_Close();
           return darsad;
       }
       /// <summary>
       /// darsad lookup that matches the party by the first two characters of taraf, as in
       /// _a_G_getLastKarmozdKarKhazane.
       /// </summary>
       public double _a_G_getLastDarsadKarKhazane(string CodeKala, double Ayar, string Taraf)
       {
           double darsad = 0;
           _o_cmd = new _a_C_mydb();
           try
           {
               darsad = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT TOP(1)darsad FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='دريافت') AND marjoei=0 AND  code_kala='" + SqlText(CodeKala) + "' AND ayar=" + Ayar + " AND SUBSTRING(kol_no,1,2)!='10' AND SUBSTRING(kol_no,1,2)!='90' AND SUBSTRING(kol_no,1,2)!='30' AND kol_no!='400000' AND SUBSTRING(taraf,1,2)='" + SqlText(Taraf) + "'  ORDER BY date_sanad DESC,serial_factor DESC "));
           }
           catch
           {
               darsad = 0;
           }
           _o_cmd._a_G_Close();
           return darsad;
       }
       /// <summary>
       /// karmozd lookup without the party condition, so any taraf with this item, ayar and
       /// currency qualifies.
       /// </summary>
       public double _a_G_getLastKarmozdKar(string CodeKala, double Ayar, string TypeArz)
       {
           double FeeForosh = 0;
           _o_cmd = new _a_C_mydb();
           try
           {
               FeeForosh = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT TOP(1)karmozd FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='دريافت') AND marjoei=0 AND  code_kala='" + SqlText(CodeKala) + "' AND ayar=" + Ayar + "  AND SUBSTRING(kol_no,1,2)!='10' AND SUBSTRING(kol_no,1,2)!='90' AND SUBSTRING(kol_no,1,2)!='30' AND kol_no!='400000' AND noe_arz='" + SqlText(TypeArz) + "' ORDER BY date_sanad DESC,serial_factor DESC "));
           }
           catch
           {
               FeeForosh = 0;
           }

           _o_cmd._a_G_Close();
           return FeeForosh;
       }
       /// <summary>
       /// Drops both the party and currency conditions and keeps only item, ayar, the noe_factor
       /// text, marjoei and the kol_no exclusions.
       /// </summary>
       public double _a_G_getLastKarmozdKarAnyTypeArz(string CodeKala, double Ayar)
       {
           double FeeForosh = 0;
           _o_cmd = new _a_C_mydb();
           try
           {
               FeeForosh = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT TOP(1)karmozd FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='دريافت') AND marjoei=0 AND  code_kala='" + SqlText(CodeKala) + "' AND ayar=" + Ayar + "  AND SUBSTRING(kol_no,1,2)!='10' AND SUBSTRING(kol_no,1,2)!='90' AND SUBSTRING(kol_no,1,2)!='30' AND kol_no!='400000'  ORDER BY date_sanad DESC,serial_factor DESC "));
           }
           catch
           {
               FeeForosh = 0;
           }

           _o_cmd._a_G_Close();
           return FeeForosh;
       }
       /// <summary>
       /// Newest darsad for the item and ayar from any party.
       /// </summary>
       public double _a_G_getLastDarsadKar(string CodeKala, double Ayar)
       {
           double darsad = 0;
           _o_cmd = new _a_C_mydb();
           try
           {
               darsad = Convert.ToDouble(_o_cmd._a_G_selectMax("SELECT TOP(1)darsad FROM FACTOR WHERE (noe_factor='دریافت' OR noe_factor='دريافت') AND marjoei=0 AND  code_kala='" + SqlText(CodeKala) + "' AND ayar=" + Ayar + " AND SUBSTRING(kol_no,1,2)!='10' AND SUBSTRING(kol_no,1,2)!='90' AND SUBSTRING(kol_no,1,2)!='30' AND kol_no!='400000'  ORDER BY date_sanad DESC,serial_factor DESC "));
           }
           catch
           {
               darsad = 0;
           }
           _o_cmd._a_G_Close();
           return darsad;
       }
       /// <summary>
       /// Fills the caller's table with darsad_khroj and nerkh2 for one code and returns that same
       /// table.
       /// </summary>
       public DataTable _a_G_getDarsadFeeKhroj(string CodeKala,DataTable ListFee)
       {
           _o_cmd = new _a_C_mydb();
           _o_cmd._a_G_selectReader("SELECT darsad_khroj,nerkh2 FROM TALA WHERE code_kala='" + SqlText(CodeKala) + "' ", ListFee);
           _o_cmd._a_G_Close();
             return ListFee;
       }
       /// <summary>
       /// Same four-branch balance as _a_G_getMandeVazn but summed over tedad. For example taraf
       /// rows of 4 in the first group and 1 in the second give 4-1 = 3.
       /// </summary>
       public double _a_G_getMandeTedad(string CodeKala, double Ayar, string Taraf)
       {
           double mande = 0;
           _o_cmd = new _a_C_mydb();
           Taraf = SqlText(Taraf);
           CodeKala = SqlText(CodeKala);
           string strSql = "SELECT SUM(tedad)'sTedad' FROM " +
" (SELECT SUM(tedad) 'tedad' FROM FACTOR " +
"  WHERE taraf = '" + Taraf + "' AND code_kala = '" + CodeKala + "'" +
" AND ayar = " + Ayar + " AND(noe_factor = 'خرید' OR noe_factor = 'خريد' OR noe_factor = 'دریافت' OR noe_factor = 'دريافت') " +
" UNION ALL SELECT SUM(tedad) * -1 'tedad' FROM FACTOR " +
" WHERE taraf = '" + Taraf + "' AND code_kala = '" + CodeKala + "' " +
"AND ayar = " + Ayar + " AND(noe_factor = 'پرداخت' OR noe_factor = 'فروش') " +
" UNION ALL SELECT SUM(tedad) * -1 'tedad' FROM FACTOR " +
" WHERE kol_no = '" + Taraf + "' AND code_kala = '" + CodeKala + "'" +
" AND ayar = " + Ayar + " AND(noe_factor = 'خرید' OR noe_factor = 'خريد' OR noe_factor = 'دریافت' OR noe_factor = 'دريافت') " +
" UNION ALL SELECT SUM(tedad) 'tedad' FROM " +
"  FACTOR WHERE kol_no = '" + Taraf + "' AND code_kala = '" + CodeKala + "'" +
" AND ayar = " + Ayar + " AND(noe_factor = 'پرداخت' OR noe_factor = 'فروش')) AS TEDAD_KHAZANE ";
           try
           {
               mande = Convert.ToDouble(_o_cmd._a_G_selectMax(strSql));
           }
           catch
           {
               mande = 0;
           }
           _o_cmd._a_G_Close();
           return mande;
       }
       /// <summary>
       /// True only when CodeKala exactly equals one of the 25 fixed codes. Nothing is trimmed, so
       /// " 100" does not match "100".
       /// </summary>
       public bool _a_G_isReservCodeKalaNotTala(string CodeKala)
       {
           string[] Kala = new String[25];
           Kala[0] = "1";
           Kala[1] = "2";
           Kala[2] = "3";
           Kala[3] = "10";
           Kala[4] = "100";
           Kala[5] = "101";
           Kala[6] = "102";
           Kala[7] = "103";
           Kala[8] = "104";
           Kala[9] = "105";
           Kala[10] = "106";
           Kala[11] = "107";
           Kala[12] = "108";
           Kala[13] = "109";
           Kala[14] = "117";
           Kala[15] = "119";
           Kala[16] = "120";
           Kala[17] = "121";
           Kala[18] = "122";
           Kala[19] = "123";
           Kala[20] = "124";
           Kala[21] = "127";
           Kala[22] = "137";
           Kala[23] = "140";
           Kala[24] = "145";
           for (int i = 0; i < Kala.Length; i++)
               if (Kala[i] == CodeKala)
                   return true;
           return false;
       }

         
    }
}
