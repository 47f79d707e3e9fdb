/*
 * Builds three kardex reports on work and stone items for one account (kol_no) over a date range.
 * Each one runs a single SQL string that unions four vriz_factor branches: receipts and payments,
 * each with marjoei 0 and with marjoei 1. All branches are limited to items whose TALA group has
 * grp_type 'کار وزنی', 'کار تعدادی' or 'سنگ'. Each method reassigns the shared _o_cmd field, reads
 * the query into a table of a fresh DataSet, closes the command, then walks the rows to compute
 * per-unit fees. The two Sood methods also compute profit against reference rows obtained through
 * _a_G_GetKardexKalaSanad2, and they differ from each other mainly in sign.
 */
using WelriBex;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Utils;
using System;
using System.Data;
using System.Data.SqlClient;
namespace Telbelio.Classes.Db.Report.Kardex
{
    public partial class _a_C_Kardex_db
    {
        //#############################################KARSOOD

        public DataTable _a_G_GetKardexKarBedSood(string KolNo, string Date1, string Date2)
        {

            // _o_cmd is a class field, so each call replaces whatever command object an earlier
            // call left there; it is used for one read and closed right after.
            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            // A new DataSet per call, so the table returned is not the one returned by any earlier
            // call.
            Classes.Public.Db.DataSet _l = new Classes.Public.Db.DataSet();
            // Each inner branch puts its sums in its own columns and zeros in the rest, so the
            // outer GROUP BY can add them per code_kala, name_kala and ayar. Payments minus
            // receipts gives net count (sum_tedad) and net weight (sum_vazn); darsad_khroj minus
            // darsad_vorod gives net percent weight (each is sum(darsad*vazn750)/100);
            // karmozd_khroj minus karmozd_vorod gives jam. Columns 6 and 8 to 11 come back as zero
            // and are filled in the loop. Quotes in the inputs are doubled before splicing, and a
            // null argument becomes an empty string.
            string _StrSelect = "SELECT TARAZ2.code_kala,name_kala 'sharh',TARAZ2.ayar" +
                                ",((sum(tedad_pardakht)+sum(tedad_b_pardakht))-(sum(tedad_daryaft)+sum(tedad_b_daryaft))) 'sum_tedad'" +
                                ",((sum(pardakht)+sum(b_pardakht))-(sum(daryaft)+sum(b_daryaft))) 'sum_vazn'" +
                                ",(sum(TARAZ2.darsad_khroj)-Sum(darsad_vorod)) 'darsad',0 'karmozd'" +
                                ",(Sum(karmozd_khroj)-Sum(karmozd_vorod)) 'jam'" +
                                ",0 'darsad2',0 'karmozd2',0 'sood_darsad',0 'sood_karmozd' FROM " +
                                "(SELECT kol_no,date_sanad,code_kala,sharh,ayar,sum(tedad)'tedad_daryaft'," +
                                "Sum(vazn_vorod-vazn_khroj)'daryaft',0 'tedad_b_daryaft',0 'b_daryaft'" +
                                ",0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad'" +
                                ",0 'sum_vazn',((sum(darsad*vazn750_vorod)/100)) 'darsad_vorod',0 'darsad_khroj'" +
                                ",Sum(jam_vorod) 'karmozd_vorod',0 'karmozd_khroj',0 'jam'" +
                                " FROM vriz_factor " +
                                "WHERE noe_factor='دریافت' AND marjoei=0 AND " +
                                "code_kala IN (SELECT code_kala FROM TALA WHERE grp IN" +
                                "(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                                "GROUP BY kol_no,date_sanad,code_kala,sharh,ayar" +
                                "  UNION  " +
                                "SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',sum(tedad) 'tedad_b_daryaft',Sum(vazn_vorod-vazn_khroj) 'b_daryaft' " +
                                ",0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad'" +
                                ",0 'sum_vazn',((sum(darsad*vazn750_vorod))/100) 'darsad_vorod',0 'darsad_khroj'" +
                                ",Sum(jam_vorod) 'karmozd_vorod',0 'karmozd_khroj',0 'jam'" +
                                " FROM vriz_factor " +
                                "WHERE noe_factor='دریافت' AND marjoei=1 AND " +
                                "code_kala IN (SELECT code_kala FROM TALA WHERE grp IN" +
                                "(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                                "GROUP BY kol_no,date_sanad,code_kala,sharh,ayar" +
                                " UNION " +
                                "SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft'" +
                                ",sum(tedad) 'tedad_pardakht',Sum(vazn_khroj-vazn_vorod)'pardakht',0 'tedad_b_pardakht',0'b_pardakht'" +
                                ",0 'sum_tedad'" +
                                ",0 'sum_vazn',0 'darsad_vorod',(sum(darsad*vazn750_khroj))/100 'darsad_khroj',0 'karmozd_vorod'" +
                                ",Sum(jam_khroj) 'karmozd_khroj',0 'jam'" +
                                " FROM vriz_factor " +
                                "WHERE noe_factor='پرداخت' AND marjoei=0 AND " +
                                "code_kala IN (SELECT code_kala FROM TALA WHERE grp IN" +
                                "(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                                "GROUP BY kol_no,date_sanad,code_kala,sharh,ayar" +
                                "  UNION  " +
                                "SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft'" +
                                ",0 'tedad_pardakht',0'pardakht',sum(tedad) 'tedad_b_pardakht',Sum(vazn_khroj-vazn_vorod)'b_pardakht' " +
                                ",0 'sum_tedad'" +
                                ",0 'sum_vazn',0 'darsad_vorod',(sum(darsad*vazn750_khroj))/100 'darsad_khroj',0 'karmozd_vorod'" +
                                ",Sum(jam_khroj) 'karmozd_khroj',0 'jam'" +
                                " FROM vriz_factor " +
                                "WHERE noe_factor='پرداخت' AND marjoei=1 AND " +
                                "code_kala IN (SELECT code_kala FROM TALA WHERE grp IN" +
                                "(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                                "GROUP BY kol_no,date_sanad,code_kala,sharh,ayar) AS TARAZ2,TALA " +
                                "WHERE TALA.code_kala=TARAZ2.code_kala " +
                                "AND TARAZ2.kol_no='" + KolNo?.Replace("'", "''") + "' " +
                                "AND date_sanad BETWEEN '" + Date1?.Replace("'", "''") + "' AND '" + Date2?.Replace("'", "''") + "' " +
                                "GROUP BY TARAZ2.code_kala,name_kala,TARAZ2.ayar ";
            // The indexes used below follow this SELECT list: 0 code_kala, 1 sharh, 2 ayar, 3
            // sum_tedad, 4 sum_vazn, 5 darsad, 6 karmozd, 7 jam, 8 darsad2, 9 karmozd2, 10
            // sood_darsad, 11 sood_karmozd.
            _o_cmd._a_G_selectReader(_StrSelect, _l._a_C_KardexKarSoodHesab);
            _o_cmd._a_G_Close();

            // Used once per row to look up the item's type from its code.
            var _o_Tala = new _a_C_Tala_db();
            string sTypeKala = "", sCodeKala = "";
            // _oKarmozdVoroodi is filled from column 3, the net count. For count and stone items
            // it is the divisor of jam and the multiplier of fee profit.
            double _oVazn, _oAyar, _oDarsad, _oJam, _oKarmozdVoroodi, _oKarmozdKhroogi, _oResult1, _oResult2, _oResult3, _oResult4;
            bool IsFind = false;
            // With no rows the reference table is never requested and the empty table is returned
            // as is.
            if (_l._a_C_KardexKarSoodHesab.Rows.Count > 0)
            {
                var _mohaseb = new BelvaTro();
                // The inner loop reads _a_C_KardexKalaSanad after this call and matches on code
                // and ayar. The argument 0 here, against 1 in _a_G_GetKardexKarBesSood, is the
                // only difference in how the two methods ask for their reference rows.
                _mohaseb._a_G_setTables(_l._a_C_KardexKalaSanad, _a_G_GetKardexKalaSanad2(0, Date1, Date2));
                for (int i = 0; i < _l._a_C_KardexKarSoodHesab.Rows.Count; i++)
                {
                    // Reset for each row, so an item whose type matches neither group ends with a
                    // fee of 0 and not the previous row's value.
                    _oKarmozdKhroogi = 0;
                    try
                    {
                        // If this read throws, the code becomes "-1", and that value goes on to
                        // the type lookup and the reference search unchanged.
                        sCodeKala = _l._a_C_KardexKarSoodHesab.Rows[i][0].ToString();
                    }
                    catch { sCodeKala = "-1"; }
                    try { _oAyar = Convert.ToDouble(_l._a_C_KardexKarSoodHesab.Rows[i][2].ToString()); } catch { _oAyar = 0; }
                    try { _oVazn = Convert.ToDouble(_l._a_C_KardexKarSoodHesab.Rows[i][4].ToString()); } catch { _oVazn = 0; }
                    // Turns net percent weight into a percent of net weight. With sum_vazn 10 and
                    // darsad 0.5 the result is 0.5 / 10 * 100 = 5; a zero weight gives 0 instead
                    // of dividing.
                    try { _oDarsad = _oVazn == 0 ? 0 : Convert.ToDouble(_l._a_C_KardexKarSoodHesab.Rows[i][5].ToString()) / _oVazn * 100; } catch { _oDarsad = 0; }
                    try { _oKarmozdVoroodi = Convert.ToDouble(_l._a_C_KardexKarSoodHesab.Rows[i][3].ToString()); } catch { _oKarmozdVoroodi = 0; }
                    try { _oJam = Convert.ToDouble(_l._a_C_KardexKarSoodHesab.Rows[i][7].ToString()); } catch { _oJam = 0; }
                    // The type is compared below with both the Persian ی and the Arabic ي
                    // spellings, so either stored form matches.
                    sTypeKala = _o_Tala._a_G_GetTypeKala(sCodeKala);
                    // Count and stone items are handled together. Every later branch repeats this
                    // same test, so the fee divisor here and the profit multiplier below use the
                    // same quantity.
                    if (sTypeKala == "کار تعدادی" || sTypeKala == "کار تعدادي" || sTypeKala == "سنگ")
                    {
                        // Count and stone items get jam per piece: jam 200 over a net count of 4
                        // gives 50. A zero count gives 0.
                        _oKarmozdKhroogi = new AriaFormat()._a_G_RoundMablagh((_oKarmozdVoroodi == 0 ? 0 : _oJam / _oKarmozdVoroodi), FrParameters._isNotRounding, false);
                        _l._a_C_KardexKarSoodHesab.Rows[i][6] = _oKarmozdKhroogi;
                    }
                    else if (sTypeKala == "کار وزنی" || sTypeKala == "کار وزني")
                    {
                        // Weight items get jam per weight unit: jam 200 over sum_vazn 10 gives 20.
                        _oKarmozdKhroogi = new AriaFormat()._a_G_RoundMablagh((_oVazn == 0 ? 0 : _oJam / _oVazn), FrParameters._isNotRounding, false);
                        _l._a_C_KardexKarSoodHesab.Rows[i][6] = _oKarmozdKhroogi;
                    }

                    // Replaces the SQL percent weight in column 5 with the percent computed above.
                    _l._a_C_KardexKarSoodHesab.Rows[i][5] = new AriaFormat()._a_G_Rounding(_oDarsad, FrParameters._isNotRounding);

                    // Written again for every row, so column 6 holds the fee even when neither
                    // branch ran; in that case it is the rounded value of 0.
                    _l._a_C_KardexKarSoodHesab.Rows[i][6] = new AriaFormat()._a_G_RoundMablagh(_oKarmozdKhroogi, FrParameters._isNotRounding, false);
                    IsFind = false;
                    // A linear search for each report row; the first reference row with the same
                    // code and ayar is used and the rest are ignored.
                    for (int j = 0; j < _l._a_C_KardexKalaSanad.Rows.Count; j++)
                    {
                        // Only the reference side is trimmed. Its ayar is converted outside any
                        // try, so an unreadable value there throws out of the method.
                        if (_l._a_C_KardexKalaSanad.Rows[j][0].ToString().Trim() == sCodeKala && Convert.ToDouble(_l._a_C_KardexKalaSanad.Rows[j][2].ToString().Trim()) == _oAyar)
                        {
                            // The reference fee comes from column 10 and the reference percent
                            // from column 9 of the matched row.
                            _oResult1 = Convert.ToDouble(_l._a_C_KardexKalaSanad.Rows[j][10].ToString().Trim());
                            _oResult2 = Convert.ToDouble(_l._a_C_KardexKalaSanad.Rows[j][9].ToString().Trim());
                            // The reference percent and fee are copied into darsad2 and karmozd2
                            // so they sit next to this row's own values.
                            _l._a_C_KardexKarSoodHesab.Rows[i][8] = new AriaFormat()._a_G_Rounding(_oResult2, FrParameters._isNotRounding);
                            _l._a_C_KardexKarSoodHesab.Rows[i][9] = new AriaFormat()._a_G_RoundMablagh(_oResult1, FrParameters._isNotRounding, false);

                            // Here profit is the own value minus the reference. A fee of 20
                            // against a reference of 15 gives 5, and a percent of 5 against 3
                            // gives 2.
                            _oResult3 = _oKarmozdKhroogi - _oResult1;
                            _oResult4 = _oDarsad - _oResult2;

                            // Percent profit scaled back to weight: sum_vazn 10 times 2, over 100,
                            // gives 0.2.
                            _l._a_C_KardexKarSoodHesab.Rows[i][10] = new AriaFormat()._a_G_Rounding(((_oVazn * _oResult4) / 100), FrParameters._isNotRounding);

                            // Fee profit is multiplied by net count for count and stone items, and
                            // otherwise by net weight, including rows whose type matched neither
                            // group. Weight 10 times 5 gives 50.
                            if (sTypeKala == "کار تعدادی" || sTypeKala == "کار تعدادي" || sTypeKala == "سنگ")
                                _l._a_C_KardexKarSoodHesab.Rows[i][11] = new AriaFormat()._a_G_RoundMablagh((_oKarmozdVoroodi * _oResult3), FrParameters._isNotRounding, false);
                            else
                                _l._a_C_KardexKarSoodHesab.Rows[i][11] = new AriaFormat()._a_G_RoundMablagh((_oVazn * _oResult3), FrParameters._isNotRounding, false);
                            // Stops at the first match, so later reference rows with the same code
                            // and ayar are never read.
                            IsFind = true;
                            break;
                        }
                    }
                    // Without a reference row, darsad2 and karmozd2 keep the zero from the SQL.
                    if (!IsFind)
                    {
                        // The reference is treated as zero, so the whole own fee and the whole own
                        // percent count as profit.
                        _oResult3 = _oKarmozdKhroogi;
                        _oResult4 = _oDarsad;

                        _l._a_C_KardexKarSoodHesab.Rows[i][10] = new AriaFormat()._a_G_Rounding(((_oVazn * _oResult4) / 100), FrParameters._isNotRounding);

                        if (sTypeKala == "کار تعدادی" || sTypeKala == "کار تعدادي" || sTypeKala == "سنگ")
                            _l._a_C_KardexKarSoodHesab.Rows[i][11] = new AriaFormat()._a_G_RoundMablagh((_oKarmozdVoroodi * _oResult3), FrParameters._isNotRounding, false);
                        else
                            _l._a_C_KardexKarSoodHesab.Rows[i][11] = new AriaFormat()._a_G_RoundMablagh((_oVazn * _oResult3), FrParameters._isNotRounding, false);
                    }
                }
            }
            // The table returned belongs to the DataSet created in this call.
            return _l._a_C_KardexKarSoodHesab;
        }
        /// <summary>
        /// Same as _a_G_GetKardexKarBedSood with the signs reversed. Net values are receipts minus
        /// payments, and percent and jam are incoming minus outgoing. Reference rows are requested
        /// with 1, profit is the reference minus the own value, and rows without a reference get
        /// zero profit.
        /// </summary>
        public DataTable _a_G_GetKardexKarBesSood(string KolNo, string Date1, string Date2)
        {

            _o_cmd = new Classes.PUB.DB._a_C_mydb();
            Classes.Public.Db.DataSet _l = new Classes.Public.Db.DataSet();
            // The same four-branch union as the Bed query; only the outer subtractions are
            // reversed. sum_tedad, sum_vazn, darsad and jam are therefore positive when receipts
            // exceed payments.
            string _StrSelect = "SELECT TARAZ2.code_kala,name_kala 'sharh',TARAZ2.ayar,((sum(tedad_daryaft)+sum(tedad_b_daryaft))-(sum(tedad_pardakht)+sum(tedad_b_pardakht))) 'sum_tedad',((sum(daryaft)+sum(b_daryaft))-(sum(pardakht)+sum(b_pardakht))) 'sum_vazn',(sum(darsad_vorod)-sum(TARAZ2.darsad_khroj)) 'darsad',0 'karmozd',(sum(karmozd_vorod)-sum(karmozd_khroj)) 'jam',0 'darsad2',0 'karmozd2',0 'sood_darsad',0 'sood_karmozd' FROM " +
                "(SELECT kol_no,date_sanad,code_kala,sharh,ayar,sum(tedad)'tedad_daryaft',Sum(vazn_vorod-vazn_khroj)'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',((sum(darsad*vazn750_vorod)/100)) 'darsad_vorod',0 'darsad_khroj',Sum(jam_vorod) 'karmozd_vorod',0 'karmozd_khroj',0 'jam' " +
                "FROM vriz_factor WHERE noe_factor='دریافت' AND marjoei=0 AND " +
                "code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                " GROUP BY kol_no,date_sanad,code_kala,sharh,ayar " +
                "UNION " +
                "SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',sum(tedad) 'tedad_b_daryaft',Sum(vazn_vorod-vazn_khroj) 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad'" +
                ",0 'sum_vazn',((sum(darsad*vazn750_vorod))/100) 'darsad_vorod',0 'darsad_khroj',Sum(jam_vorod) 'karmozd_vorod',0 'karmozd_khroj',0 'jam' " +
                "FROM vriz_factor WHERE noe_factor='دریافت' AND marjoei=1 AND " +
                "code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                "GROUP BY kol_no,date_sanad,code_kala,sharh,ayar " +
                "UNION " +
                "SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',sum(tedad) 'tedad_pardakht',Sum(vazn_khroj-vazn_vorod)'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',0 'darsad_vorod',(sum(darsad*vazn750_khroj))/100 'darsad_khroj',0 'karmozd_vorod',Sum(jam_khroj) 'karmozd_khroj',0 'jam' " +
                "FROM vriz_factor WHERE noe_factor='پرداخت' AND marjoei=0 AND " +
                "code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                "GROUP BY kol_no,date_sanad,code_kala,sharh,ayar  " +
                "UNION " +
                "SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',sum(tedad) 'tedad_b_pardakht',Sum(vazn_khroj-vazn_vorod)'b_pardakht',0 'sum_tedad',0 'sum_vazn',0 'darsad_vorod',(sum(darsad*vazn750_khroj))/100 'darsad_khroj',0 'karmozd_vorod',Sum(jam_khroj) 'karmozd_khroj',0 'jam' " +
                "FROM vriz_factor WHERE noe_factor='پرداخت' AND marjoei=1 AND " +
                "code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                "GROUP BY kol_no,date_sanad,code_kala,sharh,ayar) AS TARAZ2,TALA " +
                "WHERE TALA.code_kala=TARAZ2.code_kala " +
                "AND TARAZ2.kol_no='" + KolNo?.Replace("'", "''") + "' " +
                "AND date_sanad BETWEEN '" + Date1?.Replace("'", "''") + "' AND '" + Date2?.Replace("'", "''") + "' GROUP BY TARAZ2.code_kala,name_kala,TARAZ2.ayar ";

            // The column order matches the Bed method, so the indexes below read the table the
            // same way.
            _o_cmd._a_G_selectReader(_StrSelect, _l._a_C_KardexKarSoodHesab);
            _o_cmd._a_G_Close();

            var _o_Tala = new _a_C_Tala_db();
            string sTypeKala = "", sCodeKala = "";
            double _oVazn, _oAyar, _oDarsad, _oJam, _oKarmozdVoroodi, _oKarmozdKhroogi, _oResult1, _oResult2, _oResult3, _oResult4;
            bool IsFind = false;
            if (_l._a_C_KardexKarSoodHesab.Rows.Count > 0)
            {
                var _mohaseb = new BelvaTro();
                // Reference rows for this side come from _a_G_GetKardexKalaSanad2 with 1.
                _mohaseb._a_G_setTables(_l._a_C_KardexKalaSanad, _a_G_GetKardexKalaSanad2(1, Date1, Date2));
                for (int i = 0; i < _l._a_C_KardexKarSoodHesab.Rows.Count; i++)
                {
                    // Reset for each row for the same reason as in the Bed method: an unmatched
                    // type leaves the fee at 0.
                    _oKarmozdKhroogi = 0;
                    try
                    {
                        sCodeKala = _l._a_C_KardexKarSoodHesab.Rows[i][0].ToString();
                    }
                    catch { sCodeKala = "-1"; }
                    try { _oAyar = Convert.ToDouble(_l._a_C_KardexKarSoodHesab.Rows[i][2].ToString()); } catch { _oAyar = 0; }
                    try { _oVazn = Convert.ToDouble(_l._a_C_KardexKarSoodHesab.Rows[i][4].ToString()); } catch { _oVazn = 0; }
                    // The same percent-of-weight step: a net receipt of 10 with a net percent
                    // weight of 0.5 gives 5.
                    try { _oDarsad = _oVazn == 0 ? 0 : Convert.ToDouble(_l._a_C_KardexKarSoodHesab.Rows[i][5].ToString()) / _oVazn * 100; } catch { _oDarsad = 0; }
                    try { _oKarmozdVoroodi = Convert.ToDouble(_l._a_C_KardexKarSoodHesab.Rows[i][3].ToString()); } catch { _oKarmozdVoroodi = 0; }
                    try { _oJam = Convert.ToDouble(_l._a_C_KardexKarSoodHesab.Rows[i][7].ToString()); } catch { _oJam = 0; }
                    sTypeKala = _o_Tala._a_G_GetTypeKala(sCodeKala);
                    if (sTypeKala == "کار تعدادی" || sTypeKala == "کار تعدادي" || sTypeKala == "سنگ")
                    {
                        _oKarmozdKhroogi = new AriaFormat()._a_G_RoundMablagh((_oKarmozdVoroodi == 0 ? 0 : _oJam / _oKarmozdVoroodi), FrParameters._isNotRounding, false);
                        _l._a_C_KardexKarSoodHesab.Rows[i][6] = _oKarmozdKhroogi;
                    }
                    else if (sTypeKala == "کار وزنی" || sTypeKala == "کار وزني")
                    {
                        // Weight items divide the incoming-minus-outgoing jam by net received
                        // weight.
                        _oKarmozdKhroogi = new AriaFormat()._a_G_RoundMablagh((_oVazn == 0 ? 0 : _oJam / _oVazn), FrParameters._isNotRounding, false);
                        _l._a_C_KardexKarSoodHesab.Rows[i][6] = _oKarmozdKhroogi;
                    }

                    _l._a_C_KardexKarSoodHesab.Rows[i][5] = new AriaFormat()._a_G_Rounding(_oDarsad, FrParameters._isNotRounding);

                    _l._a_C_KardexKarSoodHesab.Rows[i][6] = new AriaFormat()._a_G_RoundMablagh(_oKarmozdKhroogi, FrParameters._isNotRounding, false);
                    IsFind = false;
                    for (int j = 0; j < _l._a_C_KardexKalaSanad.Rows.Count; j++)
                    {
                        // The same match as in the Bed method; only the reference side is trimmed,
                        // and the ayar conversion there is not guarded.
                        if (_l._a_C_KardexKalaSanad.Rows[j][0].ToString().Trim() == sCodeKala && Convert.ToDouble(_l._a_C_KardexKalaSanad.Rows[j][2].ToString().Trim()) == _oAyar)
                        {
                            _oResult1 = Convert.ToDouble(_l._a_C_KardexKalaSanad.Rows[j][10].ToString().Trim());
                            _oResult2 = Convert.ToDouble(_l._a_C_KardexKalaSanad.Rows[j][9].ToString().Trim());
                            _l._a_C_KardexKarSoodHesab.Rows[i][8] = new AriaFormat()._a_G_Rounding(_oResult2, FrParameters._isNotRounding);
                            _l._a_C_KardexKarSoodHesab.Rows[i][9] = new AriaFormat()._a_G_RoundMablagh(_oResult1, FrParameters._isNotRounding, false);

                            // Reversed from the Bed method, profit here is the reference minus the
                            // own value. A fee of 15 against a reference of 20 gives 5, and a
                            // percent of 3 against 5 gives 2.
                            _oResult3 = _oResult1 - _oKarmozdKhroogi;
                            _oResult4 = _oResult2 - _oDarsad;

                            // Percent profit in weight: net weight 10 times 2, over 100, gives
                            // 0.2.
                            _l._a_C_KardexKarSoodHesab.Rows[i][10] = new AriaFormat()._a_G_Rounding(((_oVazn * _oResult4) / 100), FrParameters._isNotRounding);

                            if (sTypeKala == "کار تعدادی" || sTypeKala == "کار تعدادي" || sTypeKala == "سنگ")
                                _l._a_C_KardexKarSoodHesab.Rows[i][11] = new AriaFormat()._a_G_RoundMablagh((_oKarmozdVoroodi * _oResult3), FrParameters._isNotRounding, false);
                            else
                                _l._a_C_KardexKarSoodHesab.Rows[i][11] = new AriaFormat()._a_G_RoundMablagh((_oVazn * _oResult3), FrParameters._isNotRounding, false);
                            IsFind = true;
                            break;
                        }
                    }
                    // Here a missing reference gives zero profit in both columns, not the own
                    // values as in the Bed method.
                    if (!IsFind)
                    {
                        _oResult3 = 0;
                        _oResult4 = 0;

                        // With _oResult4 at 0 this gives zero for any finite weight, and the fee
                        // profit below is zero the same way.
                        _l._a_C_KardexKarSoodHesab.Rows[i][10] = new AriaFormat()._a_G_Rounding(((_oVazn * _oResult4) / 100), FrParameters._isNotRounding);

                        if (sTypeKala == "کار تعدادی" || sTypeKala == "کار تعدادي" || sTypeKala == "سنگ")
                            _l._a_C_KardexKarSoodHesab.Rows[i][11] = new AriaFormat()._a_G_RoundMablagh((_oKarmozdVoroodi * _oResult3), FrParameters._isNotRounding, false);
                        else
                            _l._a_C_KardexKarSoodHesab.Rows[i][11] = new AriaFormat()._a_G_RoundMablagh((_oVazn * _oResult3), FrParameters._isNotRounding, false);
                    }
                }
            }
            // The table returned belongs to the DataSet created in this call.
            return _l._a_C_KardexKarSoodHesab;
        }

        //#############################################KAR
        public DataTable _a_G_GetKardexKarBed(string KolNo, string Date1, string Date2, string DbName)
        {

            // The command is opened against the database named by DbName. The same name is passed
            // to the type lookup, so the report and the lookup read the same database.
            _o_cmd = new Classes.PUB.DB._a_C_mydb(DbName);
            Classes.Public.Db.DataSet _l = new Classes.Public.Db.DataSet();
            // Unlike the Sood queries, darsad and karmozd are grouped on instead of summed, there
            // is no join to TALA, and sharh comes from vriz_factor. An item therefore appears once
            // for each distinct darsad and karmozd pair. jam is net weight (payments minus
            // receipts) times karmozd, and that SQL value stays for items whose type matches
            // neither group.
            string _StrSelect = "SELECT code_kala,sharh,ayar,((sum(tedad_pardakht)+sum(tedad_b_pardakht))-(sum(tedad_daryaft)+sum(tedad_b_daryaft))) 'sum_tedad',((sum(pardakht)+sum(b_pardakht))-(sum(daryaft)+sum(b_daryaft))) 'sum_vazn',darsad,karmozd,((sum(pardakht)+sum(b_pardakht))-(sum(daryaft)+sum(b_daryaft)))*karmozd 'jam' FROM " +
                "(SELECT kol_no,date_sanad,code_kala,sharh,ayar,sum(tedad)'tedad_daryaft',Sum(vazn_vorod-vazn_khroj)'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam' " +
                "FROM vriz_factor WHERE noe_factor='دریافت' AND marjoei=0 AND " +
                "code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                " GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd " +
                "UNION " +
                "SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',sum(tedad) 'tedad_b_daryaft',Sum(vazn_vorod-vazn_khroj) 'b_daryaft',0 'tedad_pardakht',0'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam' " +
                "FROM vriz_factor WHERE noe_factor='دریافت' AND marjoei=1 AND " +
                "code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                "GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd " +
                "UNION " +
                "SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',sum(tedad) 'tedad_pardakht',Sum(vazn_khroj-vazn_vorod)'pardakht',0 'tedad_b_pardakht',0'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam' " +
                "FROM vriz_factor WHERE noe_factor='پرداخت' AND marjoei=0 AND " +
                "code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                "GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd " +
                "UNION " +
                "SELECT kol_no,date_sanad,code_kala,sharh,ayar,0'tedad_daryaft',0'daryaft',0 'tedad_b_daryaft',0 'b_daryaft',0 'tedad_pardakht',0'pardakht',sum(tedad) 'tedad_b_pardakht',Sum(vazn_khroj-vazn_vorod)'b_pardakht',0 'sum_tedad',0 'sum_vazn',darsad,karmozd,0 'jam' " +
                "FROM vriz_factor WHERE noe_factor='پرداخت' AND marjoei=1 AND " +
                "code_kala IN (SELECT code_kala FROM TALA WHERE grp IN(SELECT grp FROM GTALA WHERE grp_type='کار وزنی' OR grp_type='کار تعدادی' OR grp_type='سنگ') ) " +
                "GROUP BY kol_no,date_sanad,code_kala,sharh,ayar,darsad,karmozd " +
                ") AS TARAZ2 " +
                "WHERE kol_no='" + KolNo?.Replace("'", "''") + "' " +
                "AND date_sanad BETWEEN '" + Date1?.Replace("'", "''") + "' AND '" + Date2?.Replace("'", "''") + "' " +
                "GROUP BY code_kala,sharh,ayar,darsad,karmozd ";

            // Columns follow the SELECT list: 0 code_kala, 1 sharh, 2 ayar, 3 sum_tedad, 4
            // sum_vazn, 5 darsad, 6 karmozd, 7 jam.
            _o_cmd._a_G_selectReader(_StrSelect, _l._a_C_KardexKarHesab);
            _o_cmd._a_G_Close();

            var _o_Tala = new _a_C_Tala_db();
            string sTypeKala = "";
            double _oVazn, _oAyar, _oDarsad;
            // There is no row-count check; an empty table skips the loop and is returned empty.
            for (int i = 0; i < _l._a_C_KardexKarHesab.Rows.Count; i++)
            {
                // The type lookup takes DbName as well, unlike the two-argument-free form used in
                // the Sood methods.
                sTypeKala = _o_Tala._a_G_GetTypeKala(_l._a_C_KardexKarHesab.Rows[i][0].ToString(), DbName);
                // _oAyar is filled from column 4 (sum_vazn), _oVazn from column 3 (sum_tedad), and
                // _oDarsad from column 6 (karmozd). The formulas below use these values by
                // position.
                try { _oAyar = Convert.ToDouble(_l._a_C_KardexKarHesab.Rows[i][4].ToString()); } catch { _oAyar = 0; }
                try { _oVazn = Convert.ToDouble(_l._a_C_KardexKarHesab.Rows[i][3].ToString()); } catch { _oVazn = 0; }
                try { _oDarsad = Convert.ToDouble(_l._a_C_KardexKarHesab.Rows[i][6].ToString()); } catch { _oDarsad = 0; }

                if (sTypeKala == "کار تعدادی" || sTypeKala == "کار تعدادي" || sTypeKala == "سنگ")
                {
                    // Count and stone items: karmozd times net count, so 4 pieces at 50 gives 200.
                    _l._a_C_KardexKarHesab.Rows[i][7] = new AriaFormat()._a_G_RoundMablagh((_oDarsad * _oVazn), FrParameters._isNotRounding, false);
                }
                else if (sTypeKala == "کار وزنی" || sTypeKala == "کار وزني")
                {
                    // Weight items: karmozd times net weight, which recomputes the SQL jam with
                    // this rounding; 10 units at 20 gives 200.
                    _l._a_C_KardexKarHesab.Rows[i][7] = new AriaFormat()._a_G_RoundMablagh((_oDarsad * _oAyar), FrParameters._isNotRounding, false);
                }
            }

            // Rows whose type matched neither group keep the jam computed by the SQL.
            return _l._a_C_KardexKarHesab;
        }
    }
}
