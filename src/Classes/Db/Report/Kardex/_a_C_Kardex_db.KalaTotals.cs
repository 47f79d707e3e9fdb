/*
 * Builds item kardex summaries from vriz_factor rows and returns each as a DataTable. Each of the
 * four methods builds one SQL text. A UNION of subqueries places each kind of movement's count,
 * weight and amount in its own columns and zeros in the others; an outer SELECT then sums them per
 * item within a date range. Every method puts a fresh _a_C_mydb in the shared _o_cmd field, fills
 * one table of a new typed DataSet through _a_G_selectReader, and closes it. Three methods then
 * ask _a_C_Tala_db for each row's item type and rewrite derived columns by position, so select
 * order and loop indices must change together.
 */
using System;
using System.Data;
using WelriBex;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.PUB.DB;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Utils;

namespace Telbelio.Classes.Db.Report.Kardex
{
    public partial class _a_C_Kardex_db
    {


        /// <summary>
        /// Sums movements per item and ayar between Date1 and Date2, for items in the three
        /// grp_type groups and for kol_no values whose first two characters, compared as text, are
        /// '20' or higher and are not '30', '40' or '90'. Both branches emit the same thirteen
        /// output names in the same order, so one loop serves both. darsad and karmozd come back
        /// from the query as 0 and are filled in per row below.
        /// </summary>
        public DataTable _a_G_GetKardexKalaSanad2(int IndexTypeSanad, string Date1, string Date2)
        {
            // _o_cmd is a field shared with the other methods here, and each call replaces it
            // before querying.
            _o_cmd = new _a_C_mydb();
            Telbelio.Classes.Public.Db.DataSet _l_reader = new Telbelio.Classes.Public.Db.DataSet();

            string _l_Query = "NULL";
            // Only 0 selects the first pairing; 1, -1 or any other value takes the else branch.
            if(IndexTypeSanad == 0)
            {
                // The first inner part takes noe_factor='دریافت', marjoei=0 and fills
                // tedad_daryaft, daryaft (vazn_vorod minus vazn_khroj), darsad_vorod =
                // SUM(darsad*vazn750_vorod)/100 and karmozd_vorod. For example, darsad 5 on 60
                // gives 3. The second part takes noe_factor='پرداخت', marjoei=1 and fills the
                // b_pardakht and khroj columns. The outer nets them: 10 received and 2 returned
                // give sum_tedad 8. Plain UNION drops inner rows that match in every column. TALA
                // is joined to supply name_kala.
                _l_Query = "SELECT TARAZ2.code_kala,name_kala 'sharh',TARAZ2.ayar,SUM(tedad_daryaft) 'tedad_daryaft',SUM(daryaft) 'daryaft',SUM(tedad_b_pardakht) 'tedad_b_daryaft',SUM(b_pardakht) 'b_daryaft',(SUM(tedad_daryaft)-SUM(tedad_b_pardakht)) 'sum_tedad',(SUM(daryaft)-SUM(b_pardakht)) 'sum_vazn',0 'darsad',0'karmozd',SUM(darsad_vorod)-SUM(TARAZ2.darsad_khroj) 'jam_darsad',(SUM(karmozd_vorod)-SUM(karmozd_khroj)) 'jam_karmozd' " +
                                    "FROM " +
                                    "         (SELECT kol_no,date_sanad,code_kala,ayar,SUM(tedad)'tedad_daryaft',SUM(vazn_vorod-vazn_khroj)'daryaft',SUM(vazn750_vorod-vazn750_khroj)'daryaft750',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0'b_pardakht750',0 'sum_tedad',0 'sum_vazn',((SUM(darsad*vazn750_vorod))/100) 'darsad_vorod',0 'darsad_khroj',SUM(jam_vorod) 'karmozd_vorod',0 'karmozd_khroj' " +
                                    "          FROM vriz_factor " +
                                    "          WHERE noe_factor='دریافت' AND marjoei=0 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                                    "          GROUP BY kol_no,date_sanad,code_kala,ayar" +
                                    "     UNION" +
                                    "           SELECT kol_no,date_sanad,code_kala,ayar,0'tedad_daryaft',0'daryaft',0 'daryaft750',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',SUM(tedad) 'tedad_b_pardakht',SUM(vazn_khroj-vazn_vorod)'b_pardakht',SUM(vazn750_khroj-vazn750_vorod)'b_pardakht750',0 'sum_tedad',0 'sum_vazn',0 'darsad_vorod',((SUM(darsad*vazn750_khroj))/100) 'darsad_khroj',0 'karmozd_vorod',SUM(jam_khroj)'karmozd_khroj' " +
                                    "          FROM vriz_factor " +
                                    "          WHERE noe_factor='پرداخت' AND marjoei=1 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                                    "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar) AS TARAZ2,TALA " +
                                    "WHERE TALA.code_kala=TARAZ2.code_kala AND (SUBSTRING(TARAZ2.kol_no,1,2)>='20' AND  SUBSTRING(TARAZ2.kol_no,1,2)!='30' AND SUBSTRING(TARAZ2.kol_no,1,2)!='40' AND SUBSTRING(TARAZ2.kol_no,1,2)!='90') AND date_sanad BETWEEN '" + _a_G_SqlText(Date1) + "' AND '" + _a_G_SqlText(Date2) + "' " + 
                                    "GROUP BY TARAZ2.code_kala,name_kala,TARAZ2.ayar ";
            }
            else
            {
                // Mirrors the first branch with the pairing reversed: noe_factor='پرداخت',
                // marjoei=0 rows net against noe_factor='دریافت', marjoei=1 rows. This gives
                // sum_vazn = pardakht minus b_daryaft and jam_darsad = darsad_khroj minus
                // darsad_vorod. The outgoing totals are given the names 'tedad_daryaft' and
                // 'daryaft', so every column sits where the loop expects it.
                _l_Query = "SELECT TARAZ2.code_kala,name_kala 'sharh',TARAZ2.ayar,SUM(tedad_pardakht) 'tedad_daryaft',SUM(pardakht) 'daryaft',SUM(tedad_b_daryaft) 'tedad_b_daryaft',SUM(b_daryaft) 'b_daryaft',(SUM(tedad_pardakht)-SUM(tedad_b_daryaft)) 'sum_tedad',(SUM(pardakht)-SUM(b_daryaft)) 'sum_vazn',0 'darsad',0 'karmozd',SUM(TARAZ2.darsad_khroj)-SUM(darsad_vorod) 'jam_darsad',(SUM(karmozd_khroj)-SUM(karmozd_vorod)) 'jam_karmozd' " +
                                    "FROM (SELECT kol_no,date_sanad,code_kala,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'b_daryaft750',SUM(tedad) 'tedad_pardakht',SUM(vazn_khroj-vazn_vorod)'pardakht',SUM(vazn750_khroj-vazn750_vorod)'pardakht750',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',0 'darsad_vorod',((SUM(darsad*vazn750_khroj))/100) 'darsad_khroj',0 'karmozd_vorod',SUM(jam_khroj) 'karmozd_khroj' " +
                                    "       FROM vriz_factor " +
                                    "       WHERE noe_factor='پرداخت' AND marjoei=0 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                                    "       GROUP BY kol_no,date_sanad,code_kala,ayar " +
                                    "  UNION " +
                                    "       SELECT kol_no,date_sanad,code_kala,ayar,0'tedad_daryaft',0'daryaft',SUM(tedad) 'tedad_b_daryaft',SUM(vazn_vorod-vazn_khroj) 'b_daryaft',SUM(vazn_vorod-vazn750_khroj) 'b_daryaft750',0 'tedad_pardakht',0'pardakht',0'pardakht750',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',((SUM(darsad*vazn750_vorod))/100) 'darsad_vorod',0 'darsad_khroj',SUM(jam_vorod) 'karmozd_vorod',0 'karmozd_khroj' " +
                                    "       FROM vriz_factor " +
                                    "       WHERE noe_factor='دریافت' AND marjoei=1 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                                    "       GROUP BY kol_no,date_sanad,code_kala,ayar ) AS TARAZ2,TALA " +
                                    "WHERE TALA.code_kala=TARAZ2.code_kala AND  (SUBSTRING(TARAZ2.kol_no,1,2)>='20' AND  SUBSTRING(TARAZ2.kol_no,1,2)!='30' AND SUBSTRING(TARAZ2.kol_no,1,2)!='40' AND SUBSTRING(TARAZ2.kol_no,1,2)!='90') AND date_sanad BETWEEN '" + _a_G_SqlText(Date1) + "' AND '" + _a_G_SqlText(Date2) + "' " +
                                    "GROUP BY TARAZ2.code_kala,name_kala,TARAZ2.ayar ";
            }

            // Fills _a_C_KardexKalaSanad. The connection is closed before the loop, which works
            // only on the filled table and on separate _a_C_Tala_db objects.
            _o_cmd._a_G_selectReader(_l_Query, _l_reader._a_C_KardexKalaSanad);
            _o_cmd._a_G_Close();

            string _l_TypeKala = "";
            // By the query's column order, _l_DaryaftVazn reads index 7 (sum_tedad),
            // _l_DaryaftTedad reads index 8 (sum_vazn), _l_KarmozdDerham reads index 11
            // (jam_darsad) and _l_KarmozdVazn reads index 12 (jam_karmozd).
            double _l_DaryaftVazn, _l_DaryaftTedad, _l_KarmozdVazn, _l_KarmozdDerham;
            // Rows are changed in place, and none are added or removed.
            for(int _l_row = 0; _l_row < _l_reader._a_C_KardexKalaSanad.Rows.Count; _l_row++)
            {
                // A new _a_C_Tala_db is made for every row and asked for the type of the code_kala
                // in column 0.
                _l_TypeKala = new _a_C_Tala_db()._a_G_GetTypeKala(_l_reader._a_C_KardexKalaSanad.Rows[_l_row][0].ToString());
                try
                {
                    _l_DaryaftTedad = Convert.ToDouble(_l_reader._a_C_KardexKalaSanad.Rows[_l_row][8].ToString());
                }
                catch
                {
                    _l_DaryaftTedad = 0;
                }
                try
                {
                    _l_DaryaftVazn = Convert.ToDouble(_l_reader._a_C_KardexKalaSanad.Rows[_l_row][7].ToString());
                }
                catch
                {
                    _l_DaryaftVazn = 0;
                }
                try
                {
                    _l_KarmozdDerham = Convert.ToDouble(_l_reader._a_C_KardexKalaSanad.Rows[_l_row][11].ToString());
                }
                catch
                {
                    _l_KarmozdDerham = 0;
                }
                try
                {
                    _l_KarmozdVazn = Convert.ToDouble(_l_reader._a_C_KardexKalaSanad.Rows[_l_row][12].ToString());
                }
                catch
                {
                    _l_KarmozdVazn = 0;
                }
                // Count and stone items. The two spellings of the count group differ only in the
                // last letter, Persian or Arabic yeh, so either stored form matches.
                if(_l_TypeKala == "کار تعدادی" || _l_TypeKala == "کار تعدادي" || _l_TypeKala == "سنگ")
                {
                    // darsad = jam_darsad / sum_vazn * 100. For example, 3 over 60 gives 5. A zero
                    // divisor leaves the column at the 0 the query returned.
                    if(_l_DaryaftTedad != 0)
                        _l_reader._a_C_KardexKalaSanad.Rows[_l_row][9] = new AriaFormat()._a_G_Rounding((_l_KarmozdDerham / _l_DaryaftTedad) * 100, FrParameters._isNotRounding);
                    // karmozd = jam_karmozd / sum_tedad. For example, 1200 over 4 gives 300. A
                    // zero count leaves karmozd at 0.
                    if(_l_DaryaftVazn != 0)
                        _l_reader._a_C_KardexKalaSanad.Rows[_l_row][10] = new AriaFormat()._a_G_RoundMablagh(_l_KarmozdVazn / _l_DaryaftVazn, FrParameters._isNotRounding, false);
                }
                else if(_l_TypeKala == "کار وزنی" || _l_TypeKala == "کار وزني")
                {
                    // Weight items divide both values by sum_vazn. For example, jam_karmozd 1200
                    // over sum_vazn 60 gives karmozd 20. When sum_vazn is 0, both columns stay 0,
                    // even if sum_tedad is not 0.
                    if(_l_DaryaftTedad != 0)
                    {
                        _l_reader._a_C_KardexKalaSanad.Rows[_l_row][9] = new AriaFormat()._a_G_Rounding((_l_KarmozdDerham / _l_DaryaftTedad) * 100, FrParameters._isNotRounding);
                        _l_reader._a_C_KardexKalaSanad.Rows[_l_row][10] = new AriaFormat()._a_G_RoundMablagh(_l_KarmozdVazn / _l_DaryaftTedad, FrParameters._isNotRounding, false);
                    }
                }
            }

            // Rows whose type matched none of the names are returned with darsad and karmozd still
            // at 0.
            return _l_reader._a_C_KardexKalaSanad;
        }
        
        /// <summary>
        /// Totals noe_factor='خريد' rows when IndexTypeSanad is 0, and noe_factor='فروش' rows for
        /// any other value, per item and ayar. Each row's amount is split into karmozd and fee by
        /// one of three rules chosen from the item code. The kol_no prefix must here be strictly
        /// above '20', so '20' itself is excluded, unlike in _a_G_GetKardexKalaSanad2. The table is
        /// returned just as the query fills it.
        /// </summary>
        public DataTable _a_G_GetKardexKalaSanadKH(int IndexTypeSanad, string Date1, string Date2)
        {
            _o_cmd = new _a_C_mydb();
            Telbelio.Classes.Public.Db.DataSet _l_reader = new Telbelio.Classes.Public.Db.DataSet();

            string _l_Query = "NULL";
            if (IndexTypeSanad == 0)
            {
                // UNION ALL keeps identical rows, so two equal lines both count. Codes outside
                // '150'..'160' and outside the count and stone groups: karmozd = karmozd × net
                // weight, so 50 × 10 = 500, and fee is 2000 minus 500, or 1500. For codes
                // '150'..'160', compared as text so '1505' also qualifies: fee = tedad × fee, so 4
                // × 300 = 1200, and karmozd = 2000 minus 1200, or 800. For count and stone items:
                // karmozd = karmozd × tedad. In every part, karmozd plus fee equals jam.
                _l_Query = "SELECT TARAZ2.code_kala,TALA.name_kala 'sharh',TARAZ2.ayar,SUM(tedad) 'sum_tedad',SUM(TARAZ2.vazn) 'sum_vazn',SUM(karmozd) 'sum_karmozd',SUM(fee) 'sum_fee',SUM(jam) 'sum_jam' " +
                                    "FROM (SELECT kol_no,date_sanad,code_kala,sharh,ayar,tedad 'tedad',vazn750_vorod-vazn750_khroj 'vazn',(karmozd*(vazn_vorod-vazn_khroj)) 'karmozd' ,(jam_khroj-(karmozd*(vazn_vorod-vazn_khroj))) 'fee',jam_khroj 'jam' " +
									"       FROM vriz_factor " +
                                    "       WHERE noe_factor='خريد' " +
                                    "            AND NOT(code_kala>='150' AND code_kala<='160') AND code_kala NOT IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                                    "UNION ALL " +
                                    "      SELECT kol_no,date_sanad,code_kala,sharh,ayar,tedad 'tedad',vazn750_vorod-vazn750_khroj 'vazn',(jam_khroj-(fee*tedad)) 'karmozd' ,(tedad*fee) 'fee',jam_khroj 'jam' " +
									"       FROM vriz_factor " +
                                    "       WHERE noe_factor='خريد' " +
                                    "            AND (code_kala>='150' AND code_kala<='160') " +
                                    " UNION ALL " +
                                    "     SELECT kol_no,date_sanad,code_kala,sharh,ayar,tedad 'tedad',vazn750_vorod-vazn750_khroj 'vazn',(karmozd*(tedad)) 'karmozd' ,(jam_khroj-(karmozd*(tedad))) 'fee',jam_khroj 'jam' " +
									"       FROM vriz_factor " +
                                    "       WHERE noe_factor='خريد' " +
                                    "            AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                                    " ) AS TARAZ2,TALA " +
                                    "WHERE TALA.code_kala=TARAZ2.code_kala AND (SUBSTRING(TARAZ2.kol_no,1,2)>'20' AND  SUBSTRING(TARAZ2.kol_no,1,2)!='30' AND SUBSTRING(TARAZ2.kol_no,1,2)!='40' AND SUBSTRING(TARAZ2.kol_no,1,2)!='90') AND date_sanad BETWEEN '" + _a_G_SqlText(Date1) + "' AND '" + _a_G_SqlText(Date2) + "' " +
                                    "GROUP BY TARAZ2.code_kala,TALA.name_kala,TARAZ2.ayar ";
            }
            else
            {
                // Applies the same three-way split to the other side. Here vazn is vazn750_khroj
                // minus vazn750_vorod, the weight basis is vazn_khroj minus vazn_vorod, and
                // jam_vorod supplies the amount.
                _l_Query = "SELECT TARAZ2.code_kala,name_kala 'sharh',TARAZ2.ayar,SUM(tedad) 'sum_tedad',SUM(TARAZ2.vazn) 'sum_vazn',SUM(karmozd) 'sum_karmozd',SUM(fee) 'sum_fee',SUM(jam) 'sum_jam' " +
                                    "FROM (SELECT kol_no,date_sanad,code_kala,sharh,ayar,tedad 'tedad',vazn750_khroj-vazn750_vorod 'vazn',(karmozd*(vazn_khroj-vazn_vorod)) 'karmozd' ,(jam_vorod-(karmozd*(vazn_khroj-vazn_vorod))) 'fee',jam_vorod 'jam' " +
									"       FROM vriz_factor " +
                                    "       WHERE noe_factor='فروش' " +
                                    "            AND NOT(code_kala>='150' AND code_kala<='160') AND code_kala NOT IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                                    "UNION ALL " +
                                    "      SELECT kol_no,date_sanad,code_kala,sharh,ayar,tedad 'tedad',vazn750_khroj-vazn750_vorod 'vazn',(jam_vorod-(fee*tedad)) 'karmozd' ,(tedad*fee) 'fee',jam_vorod 'jam' " +
									"       FROM vriz_factor " +
                                    "       WHERE noe_factor='فروش' " +
                                    "            AND (code_kala>='150' AND code_kala<='160') " +
                                    " UNION ALL " +
                                    "     SELECT kol_no,date_sanad,code_kala,sharh,ayar,tedad 'tedad',vazn750_khroj-vazn750_vorod 'vazn',(karmozd*(tedad)) 'karmozd' ,(jam_vorod-(karmozd*(tedad))) 'fee',jam_vorod 'jam' " +
									"       FROM vriz_factor " +
                                    "       WHERE noe_factor='فروش' " +
                                    "            AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                                    " ) AS TARAZ2 ,TALA " +
                                    "WHERE TALA.code_kala=TARAZ2.code_kala AND (SUBSTRING(TARAZ2.kol_no,1,2)>'20' AND  SUBSTRING(TARAZ2.kol_no,1,2)!='30' AND SUBSTRING(TARAZ2.kol_no,1,2)!='40' AND SUBSTRING(TARAZ2.kol_no,1,2)!='90') AND date_sanad BETWEEN '" + _a_G_SqlText(Date1) + "' AND '" + _a_G_SqlText(Date2) + "' " +
                                    "GROUP BY TARAZ2.code_kala,TALA.name_kala,TARAZ2.ayar ";
            }

            // Fills _a_C_KardexKalaSanadKhFr, and no row pass follows.
            _o_cmd._a_G_selectReader(_l_Query, _l_reader._a_C_KardexKalaSanadKhFr);
            _o_cmd._a_G_Close();

            return _l_reader._a_C_KardexKalaSanadKhFr;
        }

        /// <summary>
        /// Reports one account: only rows whose kol_no equals KolNo, with no prefix rule and no
        /// TALA join, so sharh comes from vriz_factor. Grouping also by darsad and karmozd yields
        /// one row per item, ayar and rate pair, so an item recorded at two karmozd values appears
        /// twice.
        /// </summary>
        public DataTable _a_G_GetKardexKalaHesabBed(string KolNo, string Date1, string Date2)
        {
            _o_cmd = new _a_C_mydb();
            Telbelio.Classes.Public.Db.DataSet _l_reader = new Telbelio.Classes.Public.Db.DataSet();

            // Four parts split the rows by noe_factor and marjoei into daryaft, b_daryaft,
            // pardakht and b_pardakht, all on vazn750 weights. The output named tedad_b_daryaft
            // carries the inner tedad_b_pardakht sums, and the reverse holds for the other b_
            // pair. sum_vazn = (pardakht + b_pardakht) minus (daryaft + b_daryaft), so 30 + 5
            // minus 20 + 3 gives 12. jam starts as sum_vazn × karmozd.
            string _l_Query = "SELECT code_kala,sharh,ayar,SUM(tedad_daryaft) 'tedad_daryaft',SUM(daryaft) 'daryaft',SUM(tedad_b_pardakht) 'tedad_b_daryaft',SUM(b_pardakht) 'b_daryaft',SUM(tedad_pardakht) 'tedad_pardakht',SUM(pardakht) 'pardakht',SUM(tedad_b_daryaft) 'tedad_b_pardakht',SUM(b_daryaft) 'b_pardakht',((SUM(tedad_pardakht)+SUM(tedad_b_pardakht))-(SUM(tedad_daryaft)+SUM(tedad_b_daryaft))) 'sum_tedad',((SUM(pardakht)+SUM(b_pardakht))-(SUM(daryaft)+SUM(b_daryaft))) 'sum_vazn',darsad,karmozd,((SUM(pardakht)+SUM(b_pardakht))-(SUM(daryaft)+SUM(b_daryaft)))*karmozd 'jam' " +
                                "FROM " +
                                "         (SELECT kol_no,date_sanad,code_kala,sharh,ayar,SUM(tedad)'tedad_daryaft',SUM(vazn750_vorod-vazn750_khroj)'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam' " +
                                "          FROM vriz_factor " +
                                "          WHERE noe_factor='دریافت' AND marjoei=0 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                                "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd" +
                                "     UNION" +
                                "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',SUM(tedad) 'tedad_b_daryaft',SUM(vazn750_vorod-vazn750_khroj) 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam' " +
                                "          FROM vriz_factor " +
                                "          WHERE noe_factor='دریافت' AND marjoei=1 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                                "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd" +
                                "     UNION" +
                                "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',SUM(tedad) 'tedad_pardakht',SUM(vazn750_khroj-vazn750_vorod)'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam' " +
                                "          FROM vriz_factor " +
                                "          WHERE noe_factor='پرداخت' AND marjoei=0 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                                "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd" +
                                "     UNION" +
                                "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',SUM(tedad) 'tedad_b_pardakht',SUM(vazn750_khroj-vazn750_vorod)'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam' " +
                                "          FROM vriz_factor " +
                                "          WHERE noe_factor='پرداخت' AND marjoei=1 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                                "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd) AS TARAZ2 " +
                                "WHERE kol_no='" + _a_G_SqlText(KolNo) + "' AND date_sanad BETWEEN '" + _a_G_SqlText(Date1) + "' AND '" + _a_G_SqlText(Date2) + "' " +
                                "GROUP BY code_kala,sharh,ayar,darsad,karmozd ";
            
            // Fills _a_C_KardexKalaHesab and closes the connection before the per-row pass.
            _o_cmd._a_G_selectReader(_l_Query, _l_reader._a_C_KardexKalaHesab);
            _o_cmd._a_G_Close();

            string _l_TypeKala = "";
            // By column order, _l_DaryaftVazn reads index 11 (sum_tedad), _l_DaryaftTedad reads
            // index 12 (sum_vazn) and _l_KarmozdVazn reads index 14 (karmozd). Index 15 is jam.
            double _l_DaryaftVazn, _l_DaryaftTedad, _l_KarmozdVazn;
            for (int _l_row = 0; _l_row < _l_reader._a_C_KardexKalaHesab.Rows.Count; _l_row++)
            {
                _l_TypeKala = new _a_C_Tala_db()._a_G_GetTypeKala(_l_reader._a_C_KardexKalaHesab.Rows[_l_row][0].ToString());
                try
                {
                    _l_DaryaftTedad = Convert.ToDouble(_l_reader._a_C_KardexKalaHesab.Rows[_l_row][12].ToString());
                }
                catch
                {
                    _l_DaryaftTedad = 0;
                }
                try
                {
                    _l_DaryaftVazn = Convert.ToDouble(_l_reader._a_C_KardexKalaHesab.Rows[_l_row][11].ToString());
                }
                catch
                {
                    _l_DaryaftVazn = 0;
                }
                try
                {
                    _l_KarmozdVazn = Convert.ToDouble(_l_reader._a_C_KardexKalaHesab.Rows[_l_row][14].ToString());
                }
                catch
                {
                    _l_KarmozdVazn = 0;
                }
                // Count and stone items replace jam with karmozd × sum_tedad. For example, 300 × 4
                // gives 1200, in place of the query's weight-based product.
                if (_l_TypeKala == "کار تعدادی" || _l_TypeKala == "کار تعدادي" || _l_TypeKala == "سنگ")
                {
                    _l_reader._a_C_KardexKalaHesab.Rows[_l_row][15] = new AriaFormat()._a_G_RoundMablagh((_l_KarmozdVazn * _l_DaryaftVazn), FrParameters._isNotRounding, false);
                }
                else if (_l_TypeKala == "کار وزنی" || _l_TypeKala == "کار وزني")
                {
                    // Weight items keep the query's product of karmozd and sum_vazn, now passed
                    // through _a_G_RoundMablagh. Rows of any other type keep the query's jam
                    // without that rounding.
                    _l_reader._a_C_KardexKalaHesab.Rows[_l_row][15] = new AriaFormat()._a_G_RoundMablagh((_l_KarmozdVazn * _l_DaryaftTedad), FrParameters._isNotRounding, false);
                }
            }

            return _l_reader._a_C_KardexKalaHesab;
        }

        /// <summary>
        /// This is the same account report, with the inner sets grouped and laid out as in
        /// _a_G_GetKardexKalaHesabBed, so the outer SELECT and the loop read the same columns. It
        /// also adds the rows for item codes 100, 101, 102 and 10 regardless of noe_factor.
        /// </summary>
        public DataTable _a_G_GetKardexKalaAllBed(string KolNo, string Date1, string Date2)
        {
            // Follows the same sequence as _a_G_GetKardexKalaHesabBed: fresh _o_cmd, new DataSet,
            // one query, close, then the row pass.
            _o_cmd = new _a_C_mydb();
            Telbelio.Classes.Public.Db.DataSet _l_reader = new Telbelio.Classes.Public.Db.DataSet();

            // The outer jam here is again sum_vazn × karmozd. The item-code part puts zeros in
            // every count and weight column, so for those codes the sums and jam are 0 unless
            // another part also supplies rows for the same group. Its rows still pass the outer
            // kol_no and date filter.
            string _l_Query = "SELECT code_kala,sharh,ayar,SUM(tedad_daryaft) 'tedad_daryaft',SUM(daryaft) 'daryaft',SUM(tedad_b_pardakht) 'tedad_b_daryaft',SUM(b_pardakht) 'b_daryaft',SUM(tedad_pardakht) 'tedad_pardakht',SUM(pardakht) 'pardakht',SUM(tedad_b_daryaft) 'tedad_b_pardakht',SUM(b_daryaft) 'b_pardakht',((SUM(tedad_pardakht)+SUM(tedad_b_pardakht))-(SUM(tedad_daryaft)+SUM(tedad_b_daryaft))) 'sum_tedad',((SUM(pardakht)+SUM(b_pardakht))-(SUM(daryaft)+SUM(b_daryaft))) 'sum_vazn',darsad,karmozd,((SUM(pardakht)+SUM(b_pardakht))-(SUM(daryaft)+SUM(b_daryaft)))*karmozd 'jam' " +
                                "FROM " +
                                "         (SELECT kol_no,date_sanad,code_kala,sharh,ayar,SUM(tedad)'tedad_daryaft',SUM(vazn750_vorod-vazn750_khroj)'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,SUM(jam_vorod-jam_khroj) 'jam' " +
                                "          FROM vriz_factor " +
                                "          WHERE noe_factor='دریافت' AND marjoei=0 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                                "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd" +
                                "     UNION" +
                                "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',SUM(tedad) 'tedad_b_daryaft',SUM(vazn750_vorod-vazn750_khroj) 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,SUM(jam_vorod-jam_khroj) 'jam' " +
                                "          FROM vriz_factor " +
                                "          WHERE noe_factor='دریافت' AND marjoei=1 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                                "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd" +
                                "     UNION" +
                                "            SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,SUM(jam_vorod-jam_khroj) 'jam' " +
                                "          FROM vriz_factor " +
                                "          WHERE code_kala ='100' OR code_kala ='101' OR code_kala ='102' OR code_kala ='10'" +
                                "         GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd" +
                                "     UNION" +
                                "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',SUM(tedad) 'tedad_b_daryaft',SUM(vazn750_vorod-vazn750_khroj) 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,SUM(jam_vorod-jam_khroj) 'jam' " +
                                "          FROM vriz_factor " +
                                "          WHERE noe_factor='دریافت' AND marjoei=1 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                                "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd" +
                                "     UNION" +
                                "            SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',SUM(tedad) 'tedad_b_daryaft',SUM(vazn750_vorod-vazn750_khroj) 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,SUM(jam_vorod-jam_khroj) 'jam' " +
                                "          FROM vriz_factor " +
                                "          WHERE noe_factor='دریافت' AND marjoei=1 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                                "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd" +
                                "     UNION" +
                                "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',SUM(tedad) 'tedad_pardakht',SUM(vazn750_khroj-vazn750_vorod)'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,SUM(jam_vorod-jam_khroj) 'jam' " +
                                "          FROM vriz_factor " +
                                "          WHERE noe_factor='پرداخت' AND marjoei=0 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                                "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd" +
                                "     UNION" +
                                "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',SUM(tedad) 'tedad_b_pardakht',SUM(vazn750_khroj-vazn750_vorod)'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,SUM(jam_vorod-jam_khroj) 'jam' " +
                                "          FROM vriz_factor " +
                                "          WHERE noe_factor='پرداخت' AND marjoei=1 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                                "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd) AS TARAZ2 " +
                                "WHERE kol_no='" + _a_G_SqlText(KolNo) + "' AND date_sanad BETWEEN '" + _a_G_SqlText(Date1) + "' AND '" + _a_G_SqlText(Date2) + "' " +
                                "GROUP BY code_kala,sharh,ayar,darsad,karmozd ";

            // Fills the same _a_C_KardexKalaHesab table that _a_G_GetKardexKalaHesabBed uses, so
            // the indices in the loop below match that method's.
            _o_cmd._a_G_selectReader(_l_Query, _l_reader._a_C_KardexKalaHesab);
            _o_cmd._a_G_Close();

            string _l_TypeKala = "";
            double _l_DaryaftVazn, _l_DaryaftTedad, _l_KarmozdVazn;
            for (int _l_row = 0; _l_row < _l_reader._a_C_KardexKalaHesab.Rows.Count; _l_row++)
            {
                _l_TypeKala = new _a_C_Tala_db()._a_G_GetTypeKala(_l_reader._a_C_KardexKalaHesab.Rows[_l_row][0].ToString());
                try
                {
                    _l_DaryaftTedad = Convert.ToDouble(_l_reader._a_C_KardexKalaHesab.Rows[_l_row][12].ToString());
                }
                catch
                {
                    _l_DaryaftTedad = 0;
                }
                try
                {
                    _l_DaryaftVazn = Convert.ToDouble(_l_reader._a_C_KardexKalaHesab.Rows[_l_row][11].ToString());
                }
                catch
                {
                    _l_DaryaftVazn = 0;
                }
                try
                {
                    _l_KarmozdVazn = Convert.ToDouble(_l_reader._a_C_KardexKalaHesab.Rows[_l_row][14].ToString());
                }
                catch
                {
                    _l_KarmozdVazn = 0;
                }
                // Count and stone rows replace jam with karmozd × sum_tedad. For example, 250 × 6
                // gives 1500.
                if (_l_TypeKala == "کار تعدادی" || _l_TypeKala == "کار تعدادي" || _l_TypeKala == "سنگ")
                {
                    _l_reader._a_C_KardexKalaHesab.Rows[_l_row][15] = new AriaFormat()._a_G_RoundMablagh((_l_KarmozdVazn * _l_DaryaftVazn), FrParameters._isNotRounding, false);
                }
                else if (_l_TypeKala == "کار وزنی" || _l_TypeKala == "کار وزني")
                {
                    // Weight rows recompute karmozd × sum_vazn through _a_G_RoundMablagh. Other
                    // types keep the query's jam.
                    _l_reader._a_C_KardexKalaHesab.Rows[_l_row][15] = new AriaFormat()._a_G_RoundMablagh((_l_KarmozdVazn * _l_DaryaftTedad), FrParameters._isNotRounding, false);
                }
            }

            return _l_reader._a_C_KardexKalaHesab;
        }
    }
}
