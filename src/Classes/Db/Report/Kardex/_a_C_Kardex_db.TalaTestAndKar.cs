/*
 * Builds kardex report tables from SQL over FACTOR and vriz_factor. The two ListTala methods take
 * one hard-coded item code and net receipts and purchases against payments and sales for each
 * balance key. They join party and date details from vDaryaftiKardex, then pass the table to
 * _f_setTalaTest, which deletes pairs of rows whose weights cancel at the same ayar.
 * _a_G_GetKardexKalaHesabBes and _a_G_GetKardexKarBed total counts and weights per item for one
 * kol_no and date range, then recompute jam from the item type, while _a_G_GetSumKar returns one
 * net weight. Each query method assigns a fresh _o_cmd, reads, closes it and only then edits the
 * in-memory table.
 */
using Telbelio.Classes.Db.Onvan.Kala;
using System;
using System.Data;

namespace Telbelio.Classes.Db.Report.Kardex
{
    public partial class _a_C_Kardex_db
    {
        //=======================================================
        //=======================================================
        private static string _f_Sql(string value)
        {
            // Doubles each single quote so a caller value stays inside its quoted SQL literal,
            // e.g. a'b becomes a''b. Null becomes an empty string, so a null kol_no or date is
            // compared as ''.
            return value == null ? "" : value.Replace("'", "''");
        }
        //=======================================================
        public DataTable _a_G_ListTala116(string CodeKala)
        {
            // A new command object replaces the shared _o_cmd field on every call. It is closed
            // right after the read, before the filled table is edited.
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            // The inner union gives each FACTOR row of item 116 a signed weight: positive for the
            // receipt and purchase types, negated for payment and sale. The first list holds two
            // spellings of each name, differing in the yeh. UNION drops identical rows, so
            // serial_factor stays in the select to keep equal lines of separate invoices. Kardex1
            // sums per daryaft_tala, ayar, label and tala_rey fields, and vazn!=0 keeps only open
            // balances. Column order matters: vazn is index 1 and ayar index 2. If the view has
            // several rows for one daryaft_tala, the balance row repeats once per match.
            string sql = "SELECT KARD22.daryaft_tala 'daryaft_tala',vazn,ayar,daryaft_tala_onv,tala_rey,tala_reygiri,date_sanad,taraf_no,taraf_onv,KARD22.tala_reygiri 'tala_reygiri_code'   " +
"FROM" +
"(SELECT daryaft_tala,vazn,ayar,daryaft_tala_onv,tala_rey,tala_reygiri FROM " +
" (SELECT daryaft_tala,SUM(vazn) 'vazn',ayar,daryaft_tala_onv,tala_rey,tala_reygiri " +
"  FROM " +
"     (SELECT serial_factor,vazn,ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri " +
"     FROM FACTOR " +
"     WHERE (noe_factor='دريافت' OR noe_factor='خريد' OR noe_factor='دریافت' OR noe_factor='خرید') AND (code_kala='116') " +
"          UNION " +
"     SELECT serial_factor,vazn*-1 'vazn',ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri " +
"     FROM FACTOR " +
"     WHERE (noe_factor='پرداخت' OR noe_factor='فروش' ) AND (code_kala='116')) factor2 " +
" GROUP BY daryaft_tala,ayar,daryaft_tala_onv,daryaft_tala,tala_rey,tala_reygiri) Kardex1 WHERE vazn!=0) KARD22 " +
"LEFT JOIN vDaryaftiKardex " +
" ON KARD22.daryaft_tala=vDaryaftiKardex.daryaft_tala ORDER BY ayar,daryaft_tala_onv";
            _o_cmd._a_G_selectReader(sql, dt);
            _o_cmd._a_G_Close();
            // Safe to run after Close because it works only on the filled DataTable. Every row
            // arrives with a nonzero vazn, so a row reaches 0/0 only when it was paired.
            _f_setTalaTest(dt);
            return dt;
        }
        //.............................
        public DataTable _a_G_ListTala130()
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            DataTable dt = new DataTable();
            // Same netting as _a_G_ListTala116 but for item 130 and without tala_rey and
            // tala_reygiri in the grouping. Those two columns and tala_reygiri_code come back as
            // empty strings, so both methods return the same columns in the same order for
            // _f_setTalaTest and for callers that index by position.
            string sql = "SELECT KARD22.daryaft_tala 'daryaft_tala',vazn,ayar,daryaft_tala_onv,'' 'tala_rey','' 'tala_reygiri',date_sanad,taraf_no,taraf_onv,'' 'tala_reygiri_code'   " +
"FROM" +
"(SELECT daryaft_tala,vazn,ayar,daryaft_tala_onv FROM " +
" (SELECT daryaft_tala,SUM(vazn) 'vazn',ayar,daryaft_tala_onv " +
"  FROM " +
"     (SELECT serial_factor,vazn,ayar,daryaft_tala_onv,daryaft_tala " +
"     FROM FACTOR " +
"     WHERE (noe_factor='دريافت' OR noe_factor='خريد' OR noe_factor='دریافت' OR noe_factor='خرید') AND (code_kala='130') " +
"          UNION " +
"     SELECT serial_factor,vazn*-1 'vazn',ayar,daryaft_tala_onv,daryaft_tala " +
"     FROM FACTOR " +
"     WHERE (noe_factor='پرداخت' OR noe_factor='فروش' ) AND (code_kala='130')) factor2 " +
" GROUP BY daryaft_tala,ayar,daryaft_tala_onv,daryaft_tala) Kardex1 WHERE vazn!=0) KARD22 " +
"LEFT JOIN vDaryaftiKardex " +
" ON KARD22.daryaft_tala=vDaryaftiKardex.daryaft_tala ORDER BY ayar,daryaft_tala_onv";
            _o_cmd._a_G_selectReader(sql, dt);
            _o_cmd._a_G_Close();
            _f_setTalaTest(dt);
            return dt;
        }
        //.............................
        private void _f_setTalaTest(DataTable myTable)
        {
            // index[k] marks row k as one half of a cancelling pair. A row can join at most one
            // pair because a match requires !index[j].
            bool[] index = new bool[myTable.Rows.Count];
            for (int i = 0; i < index.Length; i++)
                index[i] = false;
            //..............
            double Vazn, Ayar;
            Vazn = 0;
            Ayar = 0;
            // Set as soon as any row has a negative weight. If none does, nothing can pair and the
            // method returns before touching the table.
            bool testKonandeh = false;
            //..............
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                try
                {
                    // A row whose vazn or ayar fails to parse, e.g. a NULL that ToString turns
                    // into an empty string, is skipped by the empty catch and never paired.
                    Vazn = Convert.ToDouble(myTable.Rows[i][1].ToString());
                    Ayar = Convert.ToDouble(myTable.Rows[i][2].ToString());
                    if (Vazn < 0)
                    {
                        testKonandeh = true;
                        Vazn = Vazn * (-1);
                        // Takes the first unpaired row from the top with the same ayar and exactly
                        // the opposite weight. For example, (-5, 750) pairs with (5, 750), but
                        // (-5, 750) stays beside (3, 750) and (2, 750), since only one-to-one
                        // matches count. The match always has a positive weight, so it is never
                        // row i itself. Weights are compared with exact double equality.
                        for (int j = 0; j < myTable.Rows.Count; j++)
                        {
                            try
                            {
                                if (Convert.ToDouble(myTable.Rows[j][2].ToString()) == Ayar)
                                {
                                    if (Convert.ToDouble(myTable.Rows[j][1].ToString()) == Vazn && !index[j])
                                    {
                                        index[i] = true;
                                        index[j] = true;
                                        break;
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                }
                catch { }
            }
            //..............
            if (!testKonandeh) return;
            // Rows are only marked during the search and deleted afterwards, so row positions stay
            // aligned with index[]. A pair is flagged by setting both its vazn and its ayar to 0.
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                if (index[i])
                {
                    myTable.Rows[i][1] = 0;
                    myTable.Rows[i][2] = 0;
                }
            }
            // Removes every row whose vazn and ayar are both 0. After RemoveAt the next row moves
            // into slot i, so i-- checks that slot again instead of skipping it.
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                try
                {
                    if (Convert.ToDouble(myTable.Rows[i][1].ToString()) == 0 &&
                        Convert.ToDouble(myTable.Rows[i][2].ToString()) == 0)
                    {
                        myTable.Rows.RemoveAt(i);
                        i--;
                    }
                }
                catch { }
            }
        }
        //---------------------------------------------------
        public DataTable _a_G_GetKardexKalaHesabBes(string KolNo,string Date1,string Date2)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // A new typed DataSet is created on each call, so the returned table belongs to this
            // call alone.
            var _o_ds = new Classes.Public.Db.DataSet();
            // Each union branch fills one count/weight pair and zeros the rest. Receipts with
            // marjoei=0 go to tedad_daryaft/daryaft as vazn_vorod-vazn_khroj, and receipts with
            // marjoei=1 go to the b_daryaft pair. Payments with marjoei=0 go to pardakht as
            // vazn_khroj-vazn_vorod, and payments with marjoei=1 go to b_pardakht. Only items
            // whose TALA group has one of the three listed grp_type values take part. The outer
            // aliases cross over: the b_pardakht sums are returned as tedad_b_daryaft/b_daryaft,
            // and the b_daryaft sums as tedad_b_pardakht/b_pardakht.
            var sql = "SELECT code_kala,sharh,ayar,SUM(tedad_daryaft) 'tedad_daryaft',SUM(daryaft) 'daryaft',SUM(tedad_b_pardakht) 'tedad_b_daryaft',SUM(b_pardakht) 'b_daryaft',SUM(tedad_pardakht) 'tedad_pardakht',SUM(pardakht) 'pardakht',SUM(tedad_b_daryaft) 'tedad_b_pardakht',SUM(b_daryaft) 'b_pardakht',((SUM(tedad_daryaft)+SUM(tedad_b_daryaft))-(SUM(tedad_pardakht)+SUM(tedad_b_pardakht))) 'sum_tedad',((SUM(daryaft)+SUM(b_daryaft))-(SUM(pardakht)+SUM(b_pardakht))) 'sum_vazn',darsad,karmozd,((SUM(daryaft)+SUM(b_daryaft))-(SUM(pardakht)+SUM(b_pardakht)))*karmozd 'jam' FROM  " +
                        "        (SELECT kol_no,date_sanad,code_kala,sharh,ayar,SUM(tedad)'tedad_daryaft',SUM(vazn_vorod-vazn_khroj)'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam' " +
                        "          FROM vriz_factor " +
                        "          WHERE noe_factor='دریافت' AND marjoei=0 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                        "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd " +
                        "     UNION " +
                        "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',SUM(tedad) 'tedad_b_daryaft',SUM(vazn_vorod-vazn_khroj) 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam' " +
                        "           FROM vriz_factor " +
                        "           WHERE noe_factor='دریافت' AND marjoei=1 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                        "           GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd " +
                        "     UNION " +
                        "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',SUM(tedad) 'tedad_pardakht',SUM(vazn_khroj-vazn_vorod)'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam' " +
                        "           FROM vriz_factor " +
                        "           WHERE noe_factor='پرداخت' AND marjoei=0 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                        "           GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd " +
                        "     UNION " +
                        "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',SUM(tedad) 'tedad_b_pardakht',SUM(vazn_khroj-vazn_vorod)'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam' " +
                        "           FROM vriz_factor " +
                        "           WHERE noe_factor='پرداخت' AND marjoei=1 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                        "           GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd) AS TARAZ2 " +
                        "  WHERE kol_no='" + _f_Sql(KolNo) + "' AND date_sanad BETWEEN '" + _f_Sql(Date1) + "' AND '" + _f_Sql(Date2) + "' " +
                        "  GROUP BY code_kala,sharh,ayar,darsad,karmozd ";
            // Rows come out grouped per code_kala, sharh, ayar, darsad and karmozd. sum_tedad and
            // sum_vazn net all receipts, both marjoei values, against all payments, and jam starts
            // as sum_vazn times karmozd. date_sanad is tested with BETWEEN against the quoted
            // Date1 and Date2, inclusive at both ends.
            _o_cmd._a_G_selectReader(sql, _o_ds._a_C_KardexKalaHesab);
            _o_cmd._a_G_Close();
            string Noe_kala = "";
            double KarMozd, tedad, Ayar;
            // Recomputes jam per row from the type that _a_G_GetTypeKala returns, one lookup per
            // row. In the query's column order, positions 11, 12, 14 and 15 are sum_tedad,
            // sum_vazn, karmozd and jam, which are read here as tedad, KarMozd and Ayar. A value
            // that fails to parse counts as 0, making that product 0.
            for (int i = 0; i < _o_ds._a_C_KardexKalaHesab.Rows.Count; i++)
            {
                Noe_kala = new _a_C_Tala_db()._a_G_GetTypeKala(_o_ds._a_C_KardexKalaHesab.Rows[i][0].ToString());
                try { KarMozd = Convert.ToDouble(_o_ds._a_C_KardexKalaHesab.Rows[i][12].ToString()); } catch { KarMozd = 0; }
                try { tedad = Convert.ToDouble(_o_ds._a_C_KardexKalaHesab.Rows[i][11].ToString()); } catch { tedad = 0; }
                try { Ayar = Convert.ToDouble(_o_ds._a_C_KardexKalaHesab.Rows[i][14].ToString()); } catch { Ayar = 0; }
                //------------------------------------
                if (Noe_kala == "کار تعدادی" || Noe_kala == "کار تعدادي" || Noe_kala == "سنگ")
                {
                    // Count-based and stone items get jam equal to karmozd times the net count,
                    // e.g. 4 pieces at 250 give 1000 before _a_G_RoundMablagh applies the
                    // _isNotRounding setting. Both spellings of each type name are accepted.
                    _o_ds._a_C_KardexKalaHesab.Rows[i][15] = new WelriBex.AriaFormat()._a_G_RoundMablagh(Ayar * tedad, Telbelio.Menu.Utils.FrParameters._isNotRounding, false);

                }
                else if (Noe_kala == "کار وزنی" || Noe_kala == "کار وزني")
                {
                    // Weight-based items get karmozd times the net weight, the same product the
                    // query already gave, now passed through _a_G_RoundMablagh. Items of any other
                    // type keep the query's jam unchanged.
                    _o_ds._a_C_KardexKalaHesab.Rows[i][15] = new WelriBex.AriaFormat()._a_G_RoundMablagh(Ayar * KarMozd, Telbelio.Menu.Utils.FrParameters._isNotRounding, false);
                }
            }
            return _o_ds._a_C_KardexKalaHesab;
        }
        /// <summary>
        /// Uses the same union, item groups, kol_no filter and date filter as
        /// _a_G_GetKardexKalaHesabBes, but returns only the net columns, with the sign reversed.
        /// sum_tedad, sum_vazn and jam are payments minus receipts, so an item paid out more than
        /// received shows positive values.
        /// </summary>
        public DataTable _a_G_GetKardexKarBed(string KolNo, string Date1, string Date2)
        {
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            var _o_ds = new Classes.Public.Db.DataSet();
            var sql = "SELECT code_kala,sharh,ayar,((SUM(tedad_pardakht)+SUM(tedad_b_pardakht))-(SUM(tedad_daryaft)+SUM(tedad_b_daryaft))) 'sum_tedad',((SUM(pardakht)+SUM(b_pardakht))-(SUM(daryaft)+SUM(b_daryaft))) 'sum_vazn',darsad,karmozd,((SUM(pardakht)+SUM(b_pardakht))-(SUM(daryaft)+SUM(b_daryaft)))*karmozd 'jam' FROM  " +
                        "        (SELECT kol_no,date_sanad,code_kala,sharh,ayar,SUM(tedad)'tedad_daryaft',SUM(vazn_vorod-vazn_khroj)'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam' " +
                        "          FROM vriz_factor " +
                        "          WHERE noe_factor='دریافت' AND marjoei=0 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                        "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd " +
                        "     UNION " +
                        "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',SUM(tedad) 'tedad_b_daryaft',SUM(vazn_vorod-vazn_khroj) 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam' " +
                        "           FROM vriz_factor " +
                        "           WHERE noe_factor='دریافت' AND marjoei=1 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                        "           GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd " +
                        "     UNION " +
                        "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',SUM(tedad) 'tedad_pardakht',SUM(vazn_khroj-vazn_vorod)'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam' " +
                        "           FROM vriz_factor " +
                        "           WHERE noe_factor='پرداخت' AND marjoei=0 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                        "           GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd " +
                        "     UNION " +
                        "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',SUM(tedad) 'tedad_b_pardakht',SUM(vazn_khroj-vazn_vorod)'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam' " +
                        "           FROM vriz_factor " +
                        "           WHERE noe_factor='پرداخت' AND marjoei=1 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                        "           GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd) AS TARAZ2 " +
                        "  WHERE kol_no='" + _f_Sql(KolNo) + "' AND date_sanad BETWEEN '" + _f_Sql(Date1) + "' AND '" + _f_Sql(Date2) + "' " +
                        "  GROUP BY code_kala,sharh,ayar,darsad,karmozd ";
            // In the query's column order, positions 3, 4, 6 and 7 are sum_tedad, sum_vazn,
            // karmozd and jam. The loop below reads them as tedad, KarMozd and Ayar and rewrites
            // jam by item type as in the receivable version. For example, a count item with net 2
            // pieces and karmozd 300 gets 600 before rounding.
            _o_cmd._a_G_selectReader(sql, _o_ds._a_C_KardexKarHesab);
            _o_cmd._a_G_Close();
            string Noe_kala = "";
            double KarMozd, tedad, Ayar;
            for (int i = 0; i < _o_ds._a_C_KardexKarHesab.Rows.Count; i++)
            {
                Noe_kala = new _a_C_Tala_db()._a_G_GetTypeKala(_o_ds._a_C_KardexKarHesab.Rows[i][0].ToString());
                try { KarMozd = Convert.ToDouble(_o_ds._a_C_KardexKarHesab.Rows[i][4].ToString()); } catch { KarMozd = 0; }
                try { tedad = Convert.ToDouble(_o_ds._a_C_KardexKarHesab.Rows[i][3].ToString()); } catch { tedad = 0; }
                try { Ayar = Convert.ToDouble(_o_ds._a_C_KardexKarHesab.Rows[i][6].ToString()); } catch { Ayar = 0; }
                //------------------------------------
                if (Noe_kala == "کار تعدادی" || Noe_kala == "کار تعدادي" || Noe_kala == "سنگ")
                {
                    _o_ds._a_C_KardexKarHesab.Rows[i][7] = new WelriBex.AriaFormat()._a_G_RoundMablagh(Ayar * tedad, Telbelio.Menu.Utils.FrParameters._isNotRounding, false);

                }
                else if (Noe_kala == "کار وزنی" || Noe_kala == "کار وزني")
                {
                    _o_ds._a_C_KardexKarHesab.Rows[i][7] = new WelriBex.AriaFormat()._a_G_RoundMablagh(Ayar * KarMozd, Telbelio.Menu.Utils.FrParameters._isNotRounding, false);
                }
            }
            return _o_ds._a_C_KardexKarHesab;
        }
        /// <summary>
        /// Returns a single figure: the sum of daryaft minus the sum of pardakht for one kol_no and
        /// date range.
        /// </summary>
        public double _a_G_GetSumKar(string KolNo, string Date1, string Date2)
        {
            double Sum = 0;
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // Only the marjoei=0 branches feed daryaft and pardakht, so returned movements do not
            // change the result. The darsad and karmozd columns built in the union are not read by
            // the outer select. Filtering to one kol_no and then grouping by it yields at most one
            // row.
            var sql = "SELECT SUM(daryaft)-SUM(pardakht) FROM (SELECT kol_no,date_sanad,code_kala,sharh,ayar,SUM(tedad)'tedad_daryaft',SUM(vazn_vorod-vazn_khroj)'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',((SUM(darsad*vazn750_vorod)/100)) 'darsad_vorod',0 'darsad_khroj',SUM(jam_vorod) 'karmozd_vorod',0 'karmozd_khroj',0 'jam' " +
                        "          FROM vriz_factor " +
                        "          WHERE noe_factor='دریافت' AND marjoei=0 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                        "          GROUP BY kol_no,date_sanad,code_kala,sharh,ayar " +
                        "     UNION " +
                        "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',SUM(tedad) 'tedad_b_daryaft',SUM(vazn_vorod-vazn_khroj) 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',((SUM(darsad*vazn750_vorod))/100) 'darsad_vorod',0 'darsad_khroj',SUM(jam_vorod) 'karmozd_vorod',0 'karmozd_khroj',0 'jam' " +
                        "           FROM vriz_factor " +
                        "           WHERE noe_factor='دریافت' AND marjoei=1 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                        "           GROUP BY kol_no,date_sanad,code_kala,sharh,ayar " +
                        "     UNION " +
                        "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',SUM(tedad) 'tedad_pardakht',SUM(vazn_khroj-vazn_vorod)'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',0 'darsad_vorod',(SUM(darsad*vazn750_khroj))/100 'darsad_khroj',0 'karmozd_vorod',SUM(jam_khroj) 'karmozd_khroj',0 'jam' " +
                        "           FROM vriz_factor " +
                        "           WHERE noe_factor='پرداخت' AND marjoei=0 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                        "           GROUP BY kol_no,date_sanad,code_kala,sharh,ayar " +
                        "     UNION " +
                        "           SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',SUM(tedad) 'tedad_b_pardakht',SUM(vazn_khroj-vazn_vorod)'b_pardakht',0 'sum_tedad',0 'sum_vazn',0 'darsad_vorod',(SUM(darsad*vazn750_khroj))/100 'darsad_khroj',0 'karmozd_vorod',SUM(jam_khroj) 'karmozd_khroj',0 'jam' " +
                        "           FROM vriz_factor " +
                        "           WHERE noe_factor='پرداخت' AND marjoei=1 AND code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') )" +
                        "           GROUP BY kol_no,date_sanad,code_kala,sharh,ayar)AS TAR1 WHERE kol_no='" + _f_Sql(KolNo) + "' AND date_sanad BETWEEN '" + _f_Sql(Date1) + "' AND '" + _f_Sql(Date2) + "' GROUP BY kol_no";
            // The single value is read with _a_G_selectMax. If reading or converting it throws,
            // the catch returns 0, and the command is still closed on the next line.
            try
            { Sum = Convert.ToDouble(_o_cmd._a_G_selectMax(sql)); }
            catch { Sum = 0; }
            _o_cmd._a_G_Close();
            return Sum;
        }
    }
}
