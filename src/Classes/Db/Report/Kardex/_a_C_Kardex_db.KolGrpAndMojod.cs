/*
 * Builds report tables by splicing values into SQL text over FACTOR rows, running it through a new
 * _a_C_mydb kept in the shared _o_cmd field, and returning the filled DataTable. Each balance
 * query turns FACTOR rows into signed amounts, using noe_factor and whether the matched value sits
 * in taraf or kol_no, then sums them per code_kala and ayar and joins names from TALA or GTALA.
 * Each value spliced into the SQL first passes through _a_G_EscapeSql. Three of the listings then
 * overwrite their karmozd and darsad columns row by row from _a_C_Tala_db lookups, keeping the
 * query's placeholder values when a lookup fails.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Report.Kardex
{
    public partial class _a_C_Kardex_db
    {
        /// <summary>
        /// Doubles every single quote, so the quote reads as a literal character inside the '...'
        /// literal it is spliced into; for example a'b becomes a''b, and null is returned
        /// unchanged.
        /// </summary>
        private static string _a_G_EscapeSql(string _Value)
        {
            return _Value == null ? null : _Value.Replace("'", "''");
        }

        /// <summary>
        /// Returns net vazn, vazn750 and tedad per code_kala and ayar for one Taraf between Date1
        /// and Date2, with BETWEEN including both ends. Only groups that have TALA rows with the
        /// given TypeArz are kept, joined on the first two characters of code_kala. Items in the
        /// listed code ranges appear one by one under their GTALA group name. Higher codes are
        /// summed into one row per group and ayar whose code_kala is the group code. Both branches
        /// select karmozd and darsad as 0 in the outer query, so the -1000.99 and -1.1 values
        /// inside never reach the caller.
        /// </summary>
        public DataTable _a_G_ListKardexKolGrp(string Date1, string Date2, string Taraf, string TypeArz)
        {
            // Each call stores a new _a_C_mydb in the shared _o_cmd field, replacing whatever an
            // earlier call on this instance left there, so overlapping calls on one instance would
            // share this field.
            _o_cmd = new _a_C_mydb();
            DataTable _Table = new DataTable();
            String _Query = "";

            // Escaping runs before the Substring test, and null stays null. A null Taraf therefore
            // throws NullReferenceException at that test, and a Taraf shorter than two characters
            // throws ArgumentOutOfRangeException. The first two characters pick the query: "2301"
            // gives "23" and takes the first branch, while "1005" gives "10" and takes the second.
            Date1 = _a_G_EscapeSql(Date1);
            Date2 = _a_G_EscapeSql(Date2);
            Taraf = _a_G_EscapeSql(Taraf);
            TypeArz = _a_G_EscapeSql(TypeArz);

            //حساب تفصیلی منظور شده
            if (Taraf.Substring(0, 2) != "10")
            {

                // Signs depend on the side Taraf is on. For پرداخت, فروش and ورود rows,
                // taraf=Taraf counts negative and kol_no=Taraf counts positive; for دریافت, خرید
                // and خروج rows it is the reverse. Example: a فروش row of vazn 5 and a خرید row of
                // vazn 3, both with taraf=Taraf and the same code_kala and ayar, give -5 + 3 = -2.
                // The union has three parts: single items in the first ranges with a non-zero
                // total, group totals for code_kala above '200', and the remaining ranges.
                _Query += @"SELECT KARD111.code_kala,name_kala,KARD111.ayar,KARD111.vazn,KARD111.vazn750,KARD111.tedad,0 'karmozd',0 'darsad' 
  FROM (
SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn,kardex.vazn750,kardex.tedad,-1000.99'karmozd',-1.1 'darsad'
    FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad'
          FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd
              FROM FACTOR
            WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') 
                 AND date_sanad BETWEEN '" + Date1 + @"'
                AND '" + Date2 + @"'
               AND (taraf='" + Taraf + @"')
              UNION  
          SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd 
    FROM FACTOR 
   WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') 
          AND date_sanad BETWEEN '" + Date1 + @"'
          AND '" + Date2 + @"'
          AND (kol_no='" + Taraf + @"')  
          
          UNION   
     SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd 
   FROM FACTOR 
   WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') 
          AND date_sanad 
          BETWEEN '" + Date1 + @"'
         AND '" + Date2 + @"'
          AND (kol_no='" + Taraf + @"')
          
          UNION 
   SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd 
   FROM FACTOR 
   WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') 
         AND date_sanad BETWEEN '" + Date1 + @"'
        AND '" + Date2 + @"'
       AND (taraf='" + Taraf + @"') ) AS FACT1 
   GROUP BY code_kala,ayar)AS Kardex , (SELECT grp,grp_name 'name_kala' FROM GTALA WHERE grp IN (SELECT grp FROM TALA WHERE type_arz='" + TypeArz + @"')) AS TALA 
    WHERE left(kardex.code_kala,2)=tala.grp 
        AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') 
             OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') 
            OR (kardex.code_kala>='150' AND kardex.code_kala<='200')) AND (kardex.vazn!=0 OR kardex.tedad!=0) 
UNION 
   (SELECT KARD333.grp 'code_kala',grp_name 'name_kala',ayar,vazn,vazn750,tedad,-1000.99 'karmozd',-1.1 'darsad'
    FROM (SELECT grp,ayar,SUM(vazn)'vazn',SUM(vazn750) 'vazn750',SUM(tedad) 'tedad',-10000 'karmozd',-1.1 'darsad'
         FROM (SELECT grp,kardex3.ayar,kardex3.vazn,kardex3.vazn750,kardex3.tedad,-1000.99'karmozd',-1.1 'darsad'
              FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad'
                    FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd
                        FROM FACTOR
                       WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') 
                            AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"'
                           AND (taraf='" + Taraf + @"')
                           AND code_kala>'200'
                         
                         UNION 
                         
                         SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd 
                     FROM FACTOR 
                     WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') 
                           AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"'
                           AND (kol_no='" + Taraf + @"')
                           AND code_kala>'200'
                         
                         UNION 
                         
                         SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd 
                     FROM FACTOR 
                     WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') 
                            AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"'
                           AND (kol_no='" + Taraf + @"')
                           AND code_kala>'200'
                         
                         UNION
                        
                       SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd 
                    FROM FACTOR 
                    WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') 
                          AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"'
                          AND (taraf='" + Taraf + @"')
                          AND code_kala>'200' ) AS FACT1 
              GROUP BY code_kala,ayar)AS Kardex3 , (SELECT grp,grp_name 'name_kala' FROM GTALA WHERE grp IN (SELECT grp FROM TALA WHERE type_arz='" + TypeArz + @"')) AS TALA 
              WHERE left(kardex3.code_kala,2)=tala.grp 
                    AND (Kardex3.vazn!=0 OR Kardex3.tedad!=0)) AS KARD33 
         GROUP BY grp,ayar) AS KARD333,GTALA 
         WHERE KARD333.grp=GTALA.grp)
                  
                  UNION 
                  
                  SELECT kardex2.code_kala,tala.name_kala,kardex2.ayar,kardex2.vazn,kardex2.vazn750,kardex2.tedad,jam 'karmozd',0 'darsad'
         FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad',SUM(jam) 'jam'
               FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',jam
                     FROM FACTOR
                     WHERE (noe_factor='پرداخت'  OR noe_factor='ورود') 
                            AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"'
                            AND (taraf='" + Taraf + @"')
                            
                            UNION 
                            
                          SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',jam 
                     FROM FACTOR 
                     WHERE (noe_factor='پرداخت' OR noe_factor='ورود') 
                            AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"'
                            AND (kol_no='" + Taraf + @"')
                          
                          UNION 
                          
                          SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',jam*-1 
                     FROM FACTOR 
                     WHERE (noe_factor='پولي فروش')
                           AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"'
                           AND (kol_no='" + Taraf + @"')
                        
                        UNION 
                        
                       SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',jam
                     FROM FACTOR 
                     WHERE (noe_factor='پولي خريد') 
                            AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"'
                            AND (kol_no='" + Taraf + @"')
                         
                         UNION 
                         
                          SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',jam 
                     FROM FACTOR 
                     WHERE (noe_factor='دریافت' OR noe_factor='خروج') 
                           AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"'
                           AND (kol_no='" + Taraf + @"')
                        
                        UNION
                       
                      SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',jam
                    FROM FACTOR
                    WHERE (noe_factor='دریافت'  OR noe_factor='خروج') 
                           AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"'
                           AND (taraf='" + Taraf + @"') ) AS FACT1 
               GROUP BY code_kala,ayar)AS Kardex2 , (SELECT grp,grp_name 'name_kala' FROM GTALA WHERE grp IN (SELECT grp FROM TALA WHERE type_arz='" + TypeArz + @"')) AS TALA 
                   WHERE left(kardex2.code_kala,2)=tala.grp AND ((kardex2.code_kala<'109') OR 
                   kardex2.code_kala='117' OR (kardex2.code_kala>'118' AND kardex2.code_kala<'125') OR 
                    (kardex2.code_kala>'139' AND kardex2.code_kala<'150')) ) AS KARD111 ";


                // The ORDER BY follows the KARD111 derived table, so it sorts the merged rows of
                // all three parts. The third part differs from the other two in two ways: it has
                // no vazn or tedad non-zero filter, and it also takes پولي فروش rows (vazn
                // positive, jam negated) and پولي خريد rows (vazn negated) by kol_no. Its summed
                // jam is dropped by the outer 0.
                _Query += " ORDER BY KARD111.code_kala,KARD111.ayar";
            }
            //حساب تفصیلی منظور نشده
            else
            {
                // The same signed sums are used, plus, regardless of Taraf, rows built from every
                // خروج (negative) and ورود (positive) row in the date range, with mahal standing
                // in as code_kala, ayar fixed at 750 and serial_factor 0. Codes from '200' up roll
                // into group rows, and the outer WHERE drops rows whose vazn and tedad are both 0.
                // UNION, not UNION ALL, merges the branches, so rows equal in every selected
                // column count once. A row with taraf and kol_no both equal to Taraf enters twice
                // with opposite signs and nets to 0.
                _Query += @"SELECT code_kala,name_kala,ayar,vazn,vazn750,tedad,0 'karmozd',0 'darsad'
FROM (SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn,kardex.vazn750,kardex.tedad,-1000.99'karmozd',-1.1 'darsad'
      FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad'
          FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd
              FROM FACTOR
            WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') 
                AND date_sanad BETWEEN '" + Date1 + @"'
                AND '" + Date2 + @"'
               AND (taraf='" + Taraf + @"')
              UNION  
          SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd
    FROM FACTOR 
   WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') 
          AND date_sanad BETWEEN '" + Date1 + @"'
          AND '" + Date2 + @"'
          AND (kol_no='" + Taraf + @"') 
          
          UNION 
          
          SELECT 0 'serial_factor',code_kala,'' 'sharh',SUM(vazn) 'vazn',750 'ayar',SUM(vazn750) 'vazn750',SUM(tedad) 'tedad',0 'karmozd'
  FROM (
 
 SELECT serial_factor,mahal 'code_kala',sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd
    FROM FACTOR 
   WHERE (noe_factor='خروج')  AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"'
          UNION  SELECT serial_factor,mahal 'code_kala',sharh,vazn 'vazn',ayar,vazn750 'vazn750',
        tedad 'tedad',karmozd FROM FACTOR 
    WHERE (noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"') AS TTT GROUP BY code_kala,vazn,vazn750,tedad
                        
          
          UNION 
          
     SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd 
   FROM FACTOR 
   WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') 
          AND date_sanad BETWEEN '" + Date1 + @"'
         AND '" + Date2 + @"'
          AND (kol_no='" + Taraf + @"')
          
          UNION 
          
   SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd 
   FROM FACTOR 
   WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') 
         AND date_sanad BETWEEN '" + Date1 + @"'
        AND '" + Date2 + @"'
       AND (taraf='" + Taraf + @"') ) AS FACT1 
   GROUP BY code_kala,ayar) AS Kardex ,(SELECT grp,grp_name 'name_kala' FROM GTALA WHERE grp IN (SELECT grp FROM TALA WHERE type_arz='" + TypeArz + @"')) AS TALA 
    WHERE left(kardex.code_kala,2)=tala.grp AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') 
    OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') 
    OR (kardex.code_kala<'200' AND kardex.code_kala>='150') AND (kardex.vazn!=0 OR kardex.tedad!=0)) 
 UNION 

SELECT kard33.grp 'code_kala',grp_name'name_kala',ayar,vazn,vazn750,tedad,-1000.99'karmozd',-1.1 'darsad'
FROM (SELECT grp,ayar,SUM(vazn)'vazn',SUM(vazn750)'vazn750',SUM(tedad)'tedad'
     FROM (SELECT grp,kardex2.ayar,kardex2.vazn,kardex2.vazn750,kardex2.tedad
          FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad'
                FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd
                    FROM FACTOR
                   WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') 
                        AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"'
                       AND (taraf='" + Taraf + @"')
                     UNION 
                     SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd 
                 FROM FACTOR 
                 WHERE (noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') 
                       AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"'
                       AND (kol_no='" + Taraf + @"') 
                       
                     UNION 
                     
                     SELECT 0 'serial_factor',code_kala,'' 'sharh',SUM(vazn) 'vazn',750 'ayar',SUM(vazn750) 'vazn750',SUM(tedad) 'tedad',0 'karmozd'
              FROM (
 SELECT serial_factor,mahal 'code_kala',sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd
    FROM FACTOR 
   WHERE (noe_factor='خروج')  AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"'
          UNION  SELECT serial_factor,mahal 'code_kala',sharh,vazn 'vazn',ayar,vazn750 'vazn750',
        tedad 'tedad',karmozd FROM FACTOR 
    WHERE (noe_factor='ورود') AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"') AS TTT GROUP BY code_kala,vazn,vazn750,tedad
                     
                     UNION 
                     
                     SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd 
                 FROM FACTOR 
                 WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') 
                       AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"'
                       AND (kol_no='" + Taraf + @"')
                     
                     UNION 
                     
                     SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd 
                 FROM FACTOR 
                 WHERE (noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') 
                       AND date_sanad BETWEEN '" + Date1 + @"' AND '" + Date2 + @"'
                       AND (taraf='" + Taraf + @"') ) AS FACT1 
                GROUP BY code_kala,ayar) AS Kardex2 ,(SELECT grp,grp_name 'name_kala' FROM GTALA WHERE grp IN (SELECT grp FROM TALA WHERE type_arz='" + TypeArz + @"')) AS TALA 
                 WHERE (left(kardex2.code_kala,2)=tala.grp) AND kardex2.code_kala>='200' AND (kardex2.vazn!=0 OR kardex2.tedad!=0)) AS KALA2 
         GROUP BY grp,ayar ) AS KARD33,GTALA 
         WHERE KARD33.grp=GTALA.grp ) AS KALA33 
         WHERE vazn!=0 OR tedad!=0
         ORDER BY KALA33.code_kala,KALA33.ayar";
            }

            // _a_G_selectReader runs the built text and loads the result into _Table. The close
            // follows the load; a DataTable keeps its rows after the command object is closed, so
            // callers read it afterwards.
            _o_cmd._a_G_selectReader(_Query, _Table);
            _o_cmd._a_G_Close();

            // Rows come back in the chosen branch's ORDER BY: code_kala first, then ayar.
            return _Table;
        }

        /// <summary>
        /// Lists current balances filtered by name. Signed amounts are summed over all dates for
        /// rows whose taraf or kol_no starts with '10', and a row is kept only where vazn or tedad
        /// is positive. CodeKala sets the scope: an item code restricts the list to that code_kala,
        /// and a group code to the items TALA files under that grp. The output columns are
        /// code_kala, name_kala, ayar, vazn, tedad, karmozd and darsad, in that order, and the loop
        /// below reads them by index.
        /// </summary>
        public DataTable _a_G_ListMojodKardexKolLike(string CodeKala, string Name)
        {
            _o_cmd = new _a_C_mydb();
            DataTable _Table = new DataTable();
            String _Query = "";

            // Only quotes are escaped, so % and _ in Name still act as LIKE wildcards. A null Name
            // concatenates as empty text, giving LIKE '%%', which matches every non-null
            // name_kala.
            Name = _a_G_EscapeSql(Name);


            // The item test runs first, so a code that both tests accept is treated as an item.
            // CodeKala is trimmed for the tests and for the query, and a null CodeKala throws
            // NullReferenceException at Trim.
            Classes.Db.Onvan.Kala._a_C_Tala_db _db1 = new Classes.Db.Onvan.Kala._a_C_Tala_db();
            // For پرداخت, فروش and ورود rows, a taraf starting with '10' counts negative and a
            // kol_no starting with '10' counts positive; دریافت, خرید and خروج rows take the
            // reverse signs. Example: a ورود row of vazn 8 and a خروج row of vazn 2, both with
            // kol_no '1003' and the same code_kala and ayar, give 8 - 2 = 6. A row where taraf and
            // kol_no both start with '10' enters with opposite signs and nets to 0.
            if (_db1._a_G_isKala(CodeKala.Trim()))
            {
                //حذف مقادیر  جمیع ، تیکه و انس گرم که خرید و فروش ندارد

                _Query += @"SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn,kardex.tedad,-1000.99'karmozd',-1.1 'darsad' FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad' 
FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd
FROM FACTOR 
WHERE ((noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND (left(taraf,2)='10')) 
UNION  
SELECT serial_factor,code_kala,sharh,vazn  'vazn',ayar,vazn750  'vazn750',tedad  'tedad',karmozd
FROM FACTOR 
WHERE((noe_factor= 'پرداخت' OR noe_factor = 'فروش' OR noe_factor = 'ورود') AND(left(kol_no, 2) = '10')) 
UNION  
SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd 
FROM FACTOR 
WHERE ((noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND (left(taraf,2)='10')) 
UNION 
SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd 
FROM FACTOR 
WHERE ((noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND (left(kol_no,2)='10')) ) AS FACT1 
GROUP BY code_kala,ayar)AS Kardex , TALA 
WHERE kardex.code_kala=tala.code_kala 
    AND tala.name_kala LIKE '%" + Name + @"%' 
    AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') 
        OR kardex.code_kala>='150') 
    AND (kardex.vazn>0 OR kardex.tedad>0)
    AND kardex.code_kala='" + _a_G_EscapeSql(CodeKala.Trim()) + @"'
ORDER BY kardex.code_kala,kardex.ayar";
            }
            else if (new Classes.Db.Onvan.Kala._a_C_Grp_db()._a_G_isGrp(CodeKala.Trim()))
            {
                //حذف مقادیر  جمیع ، تیکه و انس گرم که خرید و فروش ندارد
                _Query += @"SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn,kardex.tedad,-1000.99'karmozd',-1.1 'darsad' FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad' 
FROM(SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd
FROM FACTOR 
WHERE ((noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND (left(taraf,2)='10')) 
UNION  
SELECT serial_factor,code_kala,sharh,vazn  'vazn',ayar,vazn750  'vazn750',tedad  'tedad',karmozd
FROM FACTOR 
WHERE((noe_factor= 'پرداخت' OR noe_factor = 'فروش' OR noe_factor = 'ورود') AND(left(kol_no, 2) = '10')) 
UNION  
SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd 
FROM FACTOR 
WHERE ((noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND (left(taraf,2)='10')) 
UNION 
SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd 
FROM FACTOR 
WHERE ((noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND (left(kol_no,2)='10')) ) AS FACT1 
GROUP BY code_kala,ayar)AS Kardex , TALA 
WHERE kardex.code_kala=tala.code_kala AND tala.name_kala LIKE '%" + Name + @"%' 
    AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') 
        OR kardex.code_kala>='150') 
    AND (kardex.vazn>0 OR kardex.tedad>0)
    AND kardex.code_kala IN (SELECT code_kala FROM TALA WHERE grp='" + _a_G_EscapeSql(CodeKala.Trim()) + @"') 
ORDER BY kardex.code_kala,kardex.ayar";
            }



            // Loads the rows and closes. The lookups below go through new _a_C_Tala_db instances,
            // not through _o_cmd.
            _o_cmd._a_G_selectReader(_Query, _Table);
            _o_cmd._a_G_Close();


            //گرفتن کارمزد آخرین فروش
            for (int i = 0; i < _Table.Rows.Count; i++)
            {
                try
                {
                    // Column 5 is karmozd. An exception from storing the returned value in that
                    // column also falls into the empty catch.
                    _Table.Rows[i][5] = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_getLastKarmozdKarAnyTypeArz(_Table.Rows[i][0].ToString().Trim(), Convert.ToDouble(_Table.Rows[i][2].ToString()));
                }
                catch { }

                try
                {
                    // Column 6 is darsad, filled with the same code and ayar keys. A fresh
                    // _a_C_Tala_db is created per call, two per row.
                    _Table.Rows[i][6] = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_getLastDarsadKar(_Table.Rows[i][0].ToString().Trim(), Convert.ToDouble(_Table.Rows[i][2].ToString()));
                }
                catch { }
            }

            return _Table;
        }


        /// <summary>
        /// Computes the same balance as the Like variant without the name filter. CodeKala is
        /// escaped inline where it enters the SQL, while the item and group tests receive the
        /// trimmed, unescaped value.
        /// </summary>
        public DataTable _a_G_ListMojodKardexKol(string CodeKala)
        {
            _o_cmd = new _a_C_mydb();
            DataTable _Table = new DataTable();
            String _Query = "";



            
            Classes.Db.Onvan.Kala._a_C_Tala_db _db1 = new Classes.Db.Onvan.Kala._a_C_Tala_db();
            // An item code matches code_kala exactly. A group code instead selects every code_kala
            // that TALA lists under that grp, through the IN subquery.
            if (_db1._a_G_isKala(CodeKala.Trim()))
            {
            //حذف مقادیر  جمیع ، تیکه و انس گرم که خرید و فروش ندارد

            _Query += @"SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn,kardex.tedad,-1000.99'karmozd',-1.1 'darsad' FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad' 
FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd
FROM FACTOR 
WHERE ((noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND (left(taraf,2)='10')) 
UNION  
SELECT serial_factor,code_kala,sharh,vazn  'vazn',ayar,vazn750  'vazn750',tedad  'tedad',karmozd
FROM FACTOR 
WHERE((noe_factor= 'پرداخت' OR noe_factor = 'فروش' OR noe_factor = 'ورود') AND(left(kol_no, 2) = '10')) 
UNION  
SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd 
FROM FACTOR 
WHERE ((noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND (left(taraf,2)='10')) 
UNION 
SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd 
FROM FACTOR 
WHERE ((noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND (left(kol_no,2)='10')) ) AS FACT1 
GROUP BY code_kala,ayar)AS Kardex , TALA 
WHERE kardex.code_kala=tala.code_kala 
    AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') 
        OR kardex.code_kala>='150') 
    AND (kardex.vazn>0 OR kardex.tedad>0)
    AND kardex.code_kala='"+_a_G_EscapeSql(CodeKala.Trim())+@"'
ORDER BY kardex.code_kala,kardex.ayar";
            }
            else if (new Classes.Db.Onvan.Kala._a_C_Grp_db()._a_G_isGrp(CodeKala.Trim()))
            {
                //حذف مقادیر  جمیع ، تیکه و انس گرم که خرید و فروش ندارد

                _Query += @"SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn,kardex.tedad,-1000.99'karmozd',-1.1 'darsad' FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad' 
FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd
FROM FACTOR 
WHERE ((noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND (left(taraf,2)='10')) 
UNION  
SELECT serial_factor,code_kala,sharh,vazn  'vazn',ayar,vazn750  'vazn750',tedad  'tedad',karmozd
FROM FACTOR 
WHERE((noe_factor= 'پرداخت' OR noe_factor = 'فروش' OR noe_factor = 'ورود') AND(left(kol_no, 2) = '10')) 
UNION  
SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd 
FROM FACTOR 
WHERE ((noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND (left(taraf,2)='10')) 
UNION 
SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd 
FROM FACTOR 
WHERE ((noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND (left(kol_no,2)='10')) ) AS FACT1 
GROUP BY code_kala,ayar)AS Kardex , TALA 
WHERE kardex.code_kala=tala.code_kala 
    AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') 
        OR kardex.code_kala>='150') 
    AND (kardex.vazn>0 OR kardex.tedad>0)
    AND kardex.code_kala IN (SELECT code_kala FROM TALA WHERE grp='" + _a_G_EscapeSql(CodeKala.Trim()) + @"') 
ORDER BY kardex.code_kala,kardex.ayar";
            }


            // Only rows with positive vazn or tedad come back, ordered by code_kala and ayar, so a
            // zero or negative balance never reaches the loop.
            _o_cmd._a_G_selectReader(_Query, _Table);
            _o_cmd._a_G_Close();


            //گرفتن کارمزد آخرین فروش
            for (int i = 0; i < _Table.Rows.Count; i++)
            {
                // Rows and columns are addressed by position, so changing the SELECT column order
                // in either query above changes what columns 0, 2, 5 and 6 mean here.
                try
                {
                    _Table.Rows[i][5] = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_getLastKarmozdKarAnyTypeArz(_Table.Rows[i][0].ToString().Trim(), Convert.ToDouble(_Table.Rows[i][2].ToString()));
                }
                catch { }

                try
                {
                    _Table.Rows[i][6] = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_getLastDarsadKar(_Table.Rows[i][0].ToString().Trim(), Convert.ToDouble(_Table.Rows[i][2].ToString()));
                }
                catch { }
            }

            return _Table;
        }


        /// <summary>
        /// Lists FACTOR rows as stored, with no signing or summing, whenever any of the conditions
        /// in the query holds.
        /// </summary>
        public DataTable _a_G_ListMoghayeratKardex()
        {
            _o_cmd = new _a_C_mydb();
            DataTable _Table = new DataTable();
            String _Query = "";


            // A row qualifies if kol_no is '1' or '-1', if taraf is blank, '0' or '-1' once RTRIM
            // drops trailing spaces, or if taraf does not start with '10' and code_kala is above
            // '200'. Example: taraf '2301' with code_kala '250' qualifies by the last condition,
            // and any row with kol_no '1' by the first.
            _Query = @"SELECT sho_sanad,kol_no,taraf,sharh,FACT.vazn,ayar,karmozd,fee,darsad,jam
FROM 
   (SELECT sho_sanad,kol_no,sharh,taraf,vazn,ayar,karmozd,fee,darsad,jam FROM FACTOR WHERE kol_no='1' OR kol_no='-1' OR (RTRIM(taraf)='' OR RTRIM(taraf)='0' OR RTRIM(taraf)='-1') OR (left(taraf,2)!='10' AND (code_kala>'200') )) AS FACT ";

            // Fills _Table with the columns sho_sanad, kol_no, taraf, sharh, vazn, ayar, karmozd,
            // fee, darsad and jam, in that order.
            _o_cmd._a_G_selectReader(_Query, _Table);

            return _Table;
        }

        /// <summary>
        /// Computes the same '10'-prefix balance as the other Kol listings, over every code_kala in
        /// the kept ranges, with no item, group or name filter. No caller value enters this SQL.
        /// </summary>
        public DataTable _a_G_ListMojodKardexKol()
        {
            _o_cmd = new _a_C_mydb();
            DataTable _Table = new DataTable();
            String _Query = "";



            

            //حذف مقادیر  جمیع ، تیکه و انس گرم که خرید و فروش ندارد

            _Query = @"SELECT kardex.code_kala,tala.name_kala,kardex.ayar,kardex.vazn,kardex.tedad,-1000.99'karmozd',-1.1 'darsad' FROM (SELECT code_kala,SUM(vazn) 'vazn',ayar,SUM(vazn750)'vazn750',SUM(tedad)'tedad' 
FROM (SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd
FROM FACTOR 
WHERE ((noe_factor='پرداخت' OR noe_factor='فروش' OR noe_factor='ورود') AND (left(taraf,2)='10') ) 
UNION  
SELECT serial_factor,code_kala,sharh,vazn  'vazn',ayar,vazn750  'vazn750',tedad  'tedad',karmozd
FROM FACTOR 
WHERE((noe_factor= 'پرداخت' OR noe_factor = 'فروش' OR noe_factor = 'ورود') AND(left(kol_no, 2) = '10') ) 
UNION  
SELECT serial_factor,code_kala,sharh,vazn*-1 'vazn',ayar,vazn750*-1 'vazn750',tedad*-1 'tedad',karmozd 
FROM FACTOR 
WHERE ((noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND (left(kol_no,2)='10') ) 
UNION 
SELECT serial_factor,code_kala,sharh,vazn 'vazn',ayar,vazn750 'vazn750',tedad 'tedad',karmozd 
FROM FACTOR 
WHERE ((noe_factor='دریافت' OR noe_factor='خرید' OR noe_factor='خروج') AND (left(taraf,2)='10') ) ) AS FACT1 
GROUP BY code_kala,ayar)AS Kardex , TALA 
WHERE kardex.code_kala=tala.code_kala 
    AND ((kardex.code_kala>'109' AND kardex.code_kala<'117') OR (kardex.code_kala='118') OR (kardex.code_kala>'124' AND kardex.code_kala<'140') 
        OR kardex.code_kala>='150') 
    AND (kardex.vazn>0 OR kardex.tedad>0) 
ORDER BY kardex.code_kala,kardex.ayar";

            // Loads every positive balance; the row count sets how many lookup pairs the loop
            // makes.
            _o_cmd._a_G_selectReader(_Query, _Table);
            _o_cmd._a_G_Close();


            //گرفتن کارمزد آخرین فروش
            for (int i = 0; i < _Table.Rows.Count; i++)
            {
                try
                {
                    // Replaces the -1000.99 placeholder in column 5 when the lookup succeeds.
                    _Table.Rows[i][5] = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_getLastKarmozdKarAnyTypeArz(_Table.Rows[i][0].ToString().Trim(),Convert.ToDouble(_Table.Rows[i][2].ToString()));
                }
                catch { }

                try
                {
                    // Replaces the -1.1 placeholder in column 6 when the lookup succeeds.
                    _Table.Rows[i][6] = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_getLastDarsadKar(_Table.Rows[i][0].ToString().Trim(), Convert.ToDouble(_Table.Rows[i][2].ToString()));
                }
                catch { }
            }

            // Returns the table with karmozd and darsad replaced where lookups succeeded and
            // placeholders left elsewhere.
            return _Table;
        }
        
    }
}
