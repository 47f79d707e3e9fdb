/*
 * Builds kardex summaries of goods movements from vriz_factor, limited to goods whose GTALA group
 * type is 'کار وزنی', 'کار تعدادی' or 'سنگ', over a date range and a range of kol_no prefixes. The
 * three public methods differ only in how they filter code_kala: by a two-character prefix, by one
 * exact code, or not at all. Each method picks one of two mirrored SQL texts from IndexTypeSanad,
 * fills the _a_C_KardexKalaSanad table of a new DataSet through a fresh _a_C_mydb, and calls
 * _a_G_Close. It then walks the rows and rewrites column 12 according to the type that
 * _a_C_Tala_db reports for each code. The only state the methods share is the _o_cmd field.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataSet = Telbelio.Classes.Public.Db.DataSet;
using _a_C_mydb = Telbelio.Classes.PUB.DB._a_C_mydb;

namespace Telbelio.Classes.Db.Report.Kardex {
    public partial class _a_C_Kardex_db{
        /// <summary>
        /// Every public method overwrites this with a new _a_C_mydb at its start, so it only ever
        /// holds the object from the most recent call.
        /// </summary>
        _a_C_mydb _o_cmd;

        /// <summary>
        /// Doubles each single quote so a value spliced between quotes in the SQL text stays inside
        /// its literal; for example, O'B becomes O''B. Null becomes an empty string instead of
        /// throwing on Replace.
        /// </summary>
        private static string _a_G_SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Summarises every code whose first two characters equal GCode. For example, GCode "12"
        /// matches code_kala "12045". The query, the single fill-and-close, and the fix-up pass
        /// over column 12 are the same as in the other two methods.
        /// </summary>
        public DataTable _a_G_GetKardexGKalaSanad(int IndexTypeSanad, string Date1, string Date2, string GCode)
        {
            _o_cmd = new _a_C_mydb();
            var _n_DataSet = new DataSet();
            // Both branches below overwrite this, so the "NULL" text is never sent.
            string _l_Query = "NULL";
            // Zero selects the 'دریافت'-side report. Any other value, negatives included, selects
            // the mirrored 'پرداخت'-side report.
            if (IndexTypeSanad == 0)
            {
                // The inner UNION yields one row per kol_no, date, code and rate. Non-returned
                // (marjoei=0) 'دریافت' rows fill tedad_daryaft and daryaft as vorod minus khroj
                // weight. Returned (marjoei=1) 'پرداخت' rows fill tedad_b_pardakht and b_pardakht
                // as khroj minus vorod. kol_no and date_sanad stay in the inner GROUP BY so the
                // outer WHERE can filter on them. The outer query then sums per code and rate and
                // renames the subtracted columns to tedad_b_daryaft and b_daryaft.
                _l_Query = "SELECT code_kala,sharh,ayar,SUM(tedad_daryaft) 'tedad_daryaft',SUM(daryaft) 'daryaft',SUM(tedad_b_pardakht) 'tedad_b_daryaft',SUM(b_pardakht) 'b_daryaft',(SUM(tedad_daryaft)-SUM(tedad_b_pardakht)) 'sum_tedad',(SUM(daryaft)-SUM(b_pardakht)) 'sum_vazn',darsad,karmozd,((SUM(daryaft)-SUM(b_pardakht))*darsad)/100 'jam_darsad',(SUM(daryaft)-SUM(b_pardakht))*karmozd 'jam_karmozd' FROM " +
                    "         (SELECT kol_no,date_sanad,code_kala,sharh,ayar,SUM(tedad)'tedad_daryaft',SUM(vazn_vorod-vazn_khroj)'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam_darsad',0 'jam_karmozd' " +
                    "          FROM vriz_factor " +
                    "          WHERE noe_factor='دریافت' AND marjoei=0 AND SUBSTRING(code_kala,1,2)='" + _a_G_SqlText(GCode) + "' " +
                    " AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                    "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd " +
                    "     UNION " +
                    "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',SUM(tedad) 'tedad_b_pardakht',SUM(vazn_khroj-vazn_vorod)'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam_darsad',0 'jam_karmozd' " +
                    "          FROM vriz_factor " +
                    "          WHERE noe_factor='پرداخت' AND marjoei=1 AND SUBSTRING(code_kala,1,2)='" + _a_G_SqlText(GCode) + "' " +
                    " AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                    "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd) AS TARAZ2 " +
                    " WHERE (SUBSTRING(kol_no,1,2)>'20' AND  SUBSTRING(kol_no,1,2)!='30' AND SUBSTRING(kol_no,1,2)!='40' AND SUBSTRING(kol_no,1,2)!='90') AND date_sanad BETWEEN '" + _a_G_SqlText(Date1) + "' AND '" + _a_G_SqlText(Date2) + "' GROUP BY code_kala,sharh,ayar,darsad,karmozd ";
            }
            else
            {
                // Mirror of the other branch. Non-returned 'پرداخت' rows are the main side, and
                // returned 'دریافت' rows are subtracted. The outer aliases stay the same, so both
                // branches give the table the same 13 output columns. jam_darsad is net weight ×
                // darsad / 100; for example, 10 × 2 / 100 = 0.2.
                _l_Query = "SELECT code_kala,sharh,ayar,SUM(tedad_pardakht) 'tedad_daryaft',SUM(pardakht) 'daryaft',SUM(tedad_b_daryaft) 'tedad_b_daryaft',SUM(b_daryaft) 'b_daryaft',(SUM(tedad_pardakht)-SUM(tedad_b_daryaft)) 'sum_tedad',(SUM(pardakht)-SUM(b_daryaft)) 'sum_vazn',darsad,karmozd,((SUM(pardakht)-SUM(b_daryaft))*darsad)/100 'jam_darsad',(SUM(pardakht)-SUM(b_daryaft))*karmozd 'jam_karmozd' FROM " +
                    "         (SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',SUM(tedad) 'tedad_pardakht',SUM(vazn_khroj-vazn_vorod)'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam_darsad',0 'jam_karmzod' " +
                    "          FROM vriz_factor " +
                    "          WHERE noe_factor='پرداخت' AND marjoei=0 AND SUBSTRING(code_kala,1,2)='" + _a_G_SqlText(GCode) + "' " +
                    " AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                    "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd " +
                    "     UNION " +
                    "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',SUM(tedad) 'tedad_b_daryaft',SUM(vazn_vorod-vazn_khroj) 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam_darsad',0 'jam_karmozd' " +
                    "          FROM vriz_factor " +
                    "          WHERE noe_factor='دریافت' AND marjoei=1 AND SUBSTRING(code_kala,1,2)='" + _a_G_SqlText(GCode) + "' " +
                    " AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                    "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd ) AS TARAZ2 " +
                    " WHERE (SUBSTRING(kol_no,1,2)>'20' AND  SUBSTRING(kol_no,1,2)!='30' AND SUBSTRING(kol_no,1,2)!='40' AND SUBSTRING(kol_no,1,2)!='90') AND date_sanad BETWEEN '" + _a_G_SqlText(Date1) + "' AND '" + _a_G_SqlText(Date2) + "' GROUP BY code_kala,sharh,ayar,darsad,karmozd ";
            }
            // Fills the typed table from the query. The loop below works only on these filled
            // rows, after _a_G_Close has run.
            _o_cmd._a_G_selectReader(_l_Query, _n_DataSet._a_C_KardexKalaSanad);
            _o_cmd._a_G_Close();

            // Each row index below follows the query's select list: 7 is sum_tedad, 8 is sum_vazn,
            // 10 is karmozd and 12 is jam_karmozd.
            string _l_TypeKala = "";
            double _l_KarmozdGhate, _l_WeightKala, _l_Jadahd;
            // If no row matched, the loop does not run and the empty table is returned.
            for (int i = 0; i < _n_DataSet._a_C_KardexKalaSanad.Rows.Count; i++)
            {
                // A new _a_C_Tala_db is created for every row to fetch the type of that row's code
                // from column 0.
                _l_TypeKala = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_n_DataSet._a_C_KardexKalaSanad.Rows[i][0].ToString());

                try
                {
                    _l_KarmozdGhate = Convert.ToDouble(_n_DataSet._a_C_KardexKalaSanad.Rows[i][8].ToString());
                }
                catch
                {
                    _l_KarmozdGhate = 0;
                }
                try
                {
                    _l_WeightKala = Convert.ToDouble(_n_DataSet._a_C_KardexKalaSanad.Rows[i][7].ToString());
                }
                catch
                {
                    _l_WeightKala = 0;
                }
                try
                {
                    _l_Jadahd = Convert.ToDouble(_n_DataSet._a_C_KardexKalaSanad.Rows[i][10].ToString());
                }
                catch
                {
                    _l_Jadahd = 0;
                }
                // The type is matched in two spellings that differ only in the final yeh, the
                // Persian form and the Arabic form, so either stored form is caught.
                if (_l_TypeKala == "کار تعدادی" || _l_TypeKala == "کار تعدادي" || _l_TypeKala == "سنگ")
                {
                    // Count-based and stone goods: column 12 becomes karmozd × net count. For
                    // example, 4 pieces × 25000 = 100000, which is then passed through
                    // _a_G_RoundMablagh with the global rounding flag.
                    _n_DataSet._a_C_KardexKalaSanad.Rows[i][12] = new WelriBex.AriaFormat()._a_G_RoundMablagh(_l_Jadahd * _l_WeightKala, Menu.Utils.FrParameters._isNotRounding, false);
                }
                else if (_l_TypeKala == "کار وزنی" || _l_TypeKala == "کار وزني")
                {
                    // Weight-based goods: karmozd × net weight. For example, 12.5 × 2000 = 25000,
                    // then rounded the same way. For any other type, column 12 keeps the value the
                    // SQL computed.
                    _n_DataSet._a_C_KardexKalaSanad.Rows[i][12] = new WelriBex.AriaFormat()._a_G_RoundMablagh(_l_Jadahd * _l_KarmozdGhate, Menu.Utils.FrParameters._isNotRounding, false);

                }
            }
            // Returns only the table; the DataSet that created it is not kept in any field.
            return _n_DataSet._a_C_KardexKalaSanad;
        }

        /// <summary>
        /// Same report as the prefix version, but code_kala must equal CodeKala exactly, so at most
        /// one code is summarised, split by its darsad and karmozd values.
        /// </summary>
        public DataTable _a_G_GetKardexKalaSanad(int IndexTypeSanad, string Date1, string Date2, string CodeKala)
        {
            _o_cmd = new _a_C_mydb();
            var _n_DataSet = new DataSet();
            string _l_Query = "NULL";
            // As in the prefix version, zero gives the 'دریافت'-side report and any other value
            // gives the mirrored one.
            if (IndexTypeSanad == 0)
            {
                // The outer WHERE compares the first two characters of kol_no as text. '25'
                // passes, while '20', '1x', '30', '40' and '90' are dropped. date_sanad must fall
                // between Date1 and Date2, with both ends included.
                _l_Query = "SELECT code_kala,sharh,ayar,SUM(tedad_daryaft) 'tedad_daryaft',SUM(daryaft) 'daryaft',SUM(tedad_b_pardakht) 'tedad_b_daryaft',SUM(b_pardakht) 'b_daryaft',(SUM(tedad_daryaft)-SUM(tedad_b_pardakht)) 'sum_tedad',(SUM(daryaft)-SUM(b_pardakht)) 'sum_vazn',darsad,karmozd,((SUM(daryaft)-SUM(b_pardakht))*darsad)/100 'jam_darsad',(SUM(daryaft)-SUM(b_pardakht))*karmozd 'jam_karmozd' FROM " +
                    "         (SELECT kol_no,date_sanad,code_kala,sharh,ayar,SUM(tedad)'tedad_daryaft',SUM(vazn_vorod-vazn_khroj)'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam_darsad',0 'jam_karmozd' " +
                    "          FROM vriz_factor " +
                    "          WHERE noe_factor='دریافت' AND marjoei=0 AND code_kala='" + _a_G_SqlText(CodeKala) + "' " +
                    " AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                    "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd " +
                    "     UNION " +
                    "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',SUM(tedad) 'tedad_b_pardakht',SUM(vazn_khroj-vazn_vorod)'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam_darsad',0 'jam_karmozd' " +
                    "          FROM vriz_factor " +
                    "          WHERE noe_factor='پرداخت' AND marjoei=1 AND code_kala='" + _a_G_SqlText(CodeKala) + "' " +
                    " AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                    "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd) AS TARAZ2 " +
                    " WHERE (SUBSTRING(kol_no,1,2)>'20' AND  SUBSTRING(kol_no,1,2)!='30' AND SUBSTRING(kol_no,1,2)!='40' AND SUBSTRING(kol_no,1,2)!='90') AND date_sanad BETWEEN '" + _a_G_SqlText(Date1) + "' AND '" + _a_G_SqlText(Date2) + "' GROUP BY code_kala,sharh,ayar,darsad,karmozd ";
            }
            else
            {
                // This branch has the roles of 'پرداخت' and 'دریافت' swapped from the branch
                // above. The output column names are unchanged, so callers read both reports the
                // same way.
                _l_Query = "SELECT code_kala,sharh,ayar,SUM(tedad_pardakht) 'tedad_daryaft',SUM(pardakht) 'daryaft',SUM(tedad_b_daryaft) 'tedad_b_daryaft',SUM(b_daryaft) 'b_daryaft',(SUM(tedad_pardakht)-SUM(tedad_b_daryaft)) 'sum_tedad',(SUM(pardakht)-SUM(b_daryaft)) 'sum_vazn',darsad,karmozd,((SUM(pardakht)-SUM(b_daryaft))*darsad)/100 'jam_darsad',(SUM(pardakht)-SUM(b_daryaft))*karmozd 'jam_karmozd' FROM " +
                    "         (SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',SUM(tedad) 'tedad_pardakht',SUM(vazn_khroj-vazn_vorod)'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam_darsad',0 'jam_karmzod' " +
                    "          FROM vriz_factor " +
                    "          WHERE noe_factor='پرداخت' AND marjoei=0 AND code_kala='" + _a_G_SqlText(CodeKala) + "' " +
                    " AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                    "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd " +
                    "     UNION " +
                    "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',SUM(tedad) 'tedad_b_daryaft',SUM(vazn_vorod-vazn_khroj) 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam_darsad',0 'jam_karmozd' " +
                    "          FROM vriz_factor " +
                    "          WHERE noe_factor='دریافت' AND marjoei=1 AND code_kala='" + _a_G_SqlText(CodeKala) + "' " +
                    " AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                    "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd ) AS TARAZ2 " +
                    " WHERE (SUBSTRING(kol_no,1,2)>'20' AND  SUBSTRING(kol_no,1,2)!='30' AND SUBSTRING(kol_no,1,2)!='40' AND SUBSTRING(kol_no,1,2)!='90') AND date_sanad BETWEEN '" + _a_G_SqlText(Date1) + "' AND '" + _a_G_SqlText(Date2) + "' GROUP BY code_kala,sharh,ayar,darsad,karmozd ";
            }
            // The fill must happen before _a_G_Close. After that, the rows are only read and
            // changed in memory.
            _o_cmd._a_G_selectReader(_l_Query, _n_DataSet._a_C_KardexKalaSanad);
            _o_cmd._a_G_Close();

            string _l_TypeKala = "";
            double _l_KarmozdGhate, _l_WeightKala, _l_Jadahd;
            for (int i = 0; i < _n_DataSet._a_C_KardexKalaSanad.Rows.Count; i++)
            {
                // Column 0 holds code_kala, and here it can only be CodeKala. The type lookup
                // still runs once per returned row.
                _l_TypeKala = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_n_DataSet._a_C_KardexKalaSanad.Rows[i][0].ToString());

                try
                {
                    _l_KarmozdGhate = Convert.ToDouble(_n_DataSet._a_C_KardexKalaSanad.Rows[i][8].ToString());
                }
                catch
                {
                    _l_KarmozdGhate = 0;
                }
                try
                {
                    _l_WeightKala = Convert.ToDouble(_n_DataSet._a_C_KardexKalaSanad.Rows[i][7].ToString());
                }
                catch
                {
                    _l_WeightKala = 0;
                }
                try
                {
                    _l_Jadahd = Convert.ToDouble(_n_DataSet._a_C_KardexKalaSanad.Rows[i][10].ToString());
                }
                catch
                {
                    _l_Jadahd = 0;
                }
                // Same column-12 rule as above: count-based or stone types use karmozd times
                // sum_tedad.
                if (_l_TypeKala == "کار تعدادی" || _l_TypeKala == "کار تعدادي" || _l_TypeKala == "سنگ")
                {
                    _n_DataSet._a_C_KardexKalaSanad.Rows[i][12] = new WelriBex.AriaFormat()._a_G_RoundMablagh(_l_Jadahd * _l_WeightKala, Menu.Utils.FrParameters._isNotRounding, false);
                }
                else if (_l_TypeKala == "کار وزنی" || _l_TypeKala == "کار وزني")
                {
                    _n_DataSet._a_C_KardexKalaSanad.Rows[i][12] = new WelriBex.AriaFormat()._a_G_RoundMablagh(_l_Jadahd * _l_KarmozdGhate, Menu.Utils.FrParameters._isNotRounding, false);

                }
            }
            // If nothing matched, the caller gets an empty table, not null.
            return _n_DataSet._a_C_KardexKalaSanad;
        }

        /// <summary>
        /// Overload with no code filter: it summarises every code in the three group types for the
        /// date and kol_no ranges.
        /// </summary>
        public DataTable _a_G_GetKardexKalaSanad(int IndexTypeSanad, string Date1, string Date2)
        {
            _o_cmd = new _a_C_mydb();
            var _n_DataSet = new DataSet();
            string _l_Query = "NULL";
            if (IndexTypeSanad == 0)
            {
                // Same as the filtered queries except that no code_kala condition appears in
                // either half of the UNION. Only Date1 and Date2 are spliced into the text,
                // through _a_G_SqlText.
                _l_Query = "SELECT code_kala,sharh,ayar,SUM(tedad_daryaft) 'tedad_daryaft',SUM(daryaft) 'daryaft',SUM(tedad_b_pardakht) 'tedad_b_daryaft',SUM(b_pardakht) 'b_daryaft',(SUM(tedad_daryaft)-SUM(tedad_b_pardakht)) 'sum_tedad',(SUM(daryaft)-SUM(b_pardakht)) 'sum_vazn',darsad,karmozd,((SUM(daryaft)-SUM(b_pardakht))*darsad)/100 'jam_darsad',(SUM(daryaft)-SUM(b_pardakht))*karmozd 'jam_karmozd' FROM " +
                    "         (SELECT kol_no,date_sanad,code_kala,sharh,ayar,SUM(tedad)'tedad_daryaft',SUM(vazn_vorod-vazn_khroj)'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam_darsad',0 'jam_karmozd' " +
                    "          FROM vriz_factor " +
                    "          WHERE noe_factor='دریافت' AND marjoei=0 " +
                    " AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                    "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd " +
                    "     UNION " +
                    "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',SUM(tedad) 'tedad_b_pardakht',SUM(vazn_khroj-vazn_vorod)'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam_darsad',0 'jam_karmozd' " +
                    "          FROM vriz_factor " +
                    "          WHERE noe_factor='پرداخت' AND marjoei=1 " +
                    " AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                    "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd) AS TARAZ2 " +
                    " WHERE (SUBSTRING(kol_no,1,2)>'20' AND  SUBSTRING(kol_no,1,2)!='30' AND SUBSTRING(kol_no,1,2)!='40' AND SUBSTRING(kol_no,1,2)!='90') AND date_sanad BETWEEN '" + _a_G_SqlText(Date1) + "' AND '" + _a_G_SqlText(Date2) + "' GROUP BY code_kala,sharh,ayar,darsad,karmozd ";
                   
            }
            else
            {
                // Mirrored 'پرداخت'-side query, again without a code filter. The results are
                // grouped per code_kala, sharh, ayar, darsad and karmozd, so one code can appear
                // on several rows.
                _l_Query = "SELECT code_kala,sharh,ayar,SUM(tedad_pardakht) 'tedad_daryaft',SUM(pardakht) 'daryaft',SUM(tedad_b_daryaft) 'tedad_b_daryaft',SUM(b_daryaft) 'b_daryaft',(SUM(tedad_pardakht)-SUM(tedad_b_daryaft)) 'sum_tedad',(SUM(pardakht)-SUM(b_daryaft)) 'sum_vazn',darsad,karmozd,((SUM(pardakht)-SUM(b_daryaft))*darsad)/100 'jam_darsad',(SUM(pardakht)-SUM(b_daryaft))*karmozd 'jam_karmozd' FROM " +
                    "         (SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',SUM(tedad) 'tedad_pardakht',SUM(vazn_khroj-vazn_vorod)'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam_darsad',0 'jam_karmzod' " +
                    "          FROM vriz_factor " +
                    "          WHERE noe_factor='پرداخت' AND marjoei=0 " +
                    " AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                    "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd " +
                    "     UNION " +
                    "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',SUM(tedad) 'tedad_b_daryaft',SUM(vazn_vorod-vazn_khroj) 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam_darsad',0 'jam_karmozd' " +
                    "          FROM vriz_factor " +
                    "          WHERE noe_factor='دریافت' AND marjoei=1 " +
                    " AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                    "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd ) AS TARAZ2 " +
                    " WHERE (SUBSTRING(kol_no,1,2)>'20' AND  SUBSTRING(kol_no,1,2)!='30' AND SUBSTRING(kol_no,1,2)!='40' AND SUBSTRING(kol_no,1,2)!='90') AND date_sanad BETWEEN '" + _a_G_SqlText(Date1) + "' AND '" + _a_G_SqlText(Date2) + "' GROUP BY code_kala,sharh,ayar,darsad,karmozd ";
                   
            }
            // Fill and close happen in the same order as in the other overloads, so the fix-up
            // loop reads rows that are already in memory.
            _o_cmd._a_G_selectReader(_l_Query, _n_DataSet._a_C_KardexKalaSanad);
            _o_cmd._a_G_Close();

            string _l_TypeKala = "";
            double _l_KarmozdGhate, _l_WeightKala, _l_Jadahd;
            for (int i = 0; i < _n_DataSet._a_C_KardexKalaSanad.Rows.Count; i++)
            {
                // Since every code can appear here, this per-row lookup runs once for each
                // returned row.
                _l_TypeKala = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_n_DataSet._a_C_KardexKalaSanad.Rows[i][0].ToString());

                try
                {
                    _l_KarmozdGhate = Convert.ToDouble(_n_DataSet._a_C_KardexKalaSanad.Rows[i][8].ToString());
                }
                catch
                {
                    _l_KarmozdGhate = 0;
                }
                try
                {
                    _l_WeightKala = Convert.ToDouble(_n_DataSet._a_C_KardexKalaSanad.Rows[i][7].ToString());
                }
                catch
                {
                    _l_WeightKala = 0;
                }
                try
                {
                    _l_Jadahd = Convert.ToDouble(_n_DataSet._a_C_KardexKalaSanad.Rows[i][10].ToString());
                }
                catch
                {
                    _l_Jadahd = 0;
                }
                // Both spellings of each type name are matched here too. Types not listed keep the
                // SQL's net weight × karmozd value.
                if (_l_TypeKala == "کار تعدادی" || _l_TypeKala == "کار تعدادي" || _l_TypeKala == "سنگ")
                {
                    _n_DataSet._a_C_KardexKalaSanad.Rows[i][12] = new WelriBex.AriaFormat()._a_G_RoundMablagh(_l_Jadahd * _l_WeightKala, Menu.Utils.FrParameters._isNotRounding, false);
                }
                else if (_l_TypeKala == "کار وزنی" || _l_TypeKala == "کار وزني")
                {
                    _n_DataSet._a_C_KardexKalaSanad.Rows[i][12] = new WelriBex.AriaFormat()._a_G_RoundMablagh(_l_Jadahd * _l_KarmozdGhate, Menu.Utils.FrParameters._isNotRounding, false);

                }
            }
            // The returned table holds the SQL columns, with jam_karmozd replaced for count-based,
            // stone and weight-based goods.
            return _n_DataSet._a_C_KardexKalaSanad;
        }

    }
}
