/*
 * Posts the entries of the current document into rows through _a_C_Moein_db._a_G_Insert, and
 * handles the form's report, lookup, barcode and focus events. _f_SetMoein first writes header
 * rows chosen by _a_P_NoeSanadTitle, then one or more rows per grid line chosen by that line's
 * column 3. _f_setMandeArz rebuilds _o_dsArzi and writes a per-currency balance into each row,
 * which case 3 of the report combo shows and _f_setMandeArzSTR turns into text. The account text
 * box, _o_usCtrlList and _isGetNameSrch work together: typing fills and shows the list, and
 * choosing from it sets _a_P_KolNo and _a_P_OnvanHesab. Several handlers reset _isEdit from
 * whether _o_grid holds ID values.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using WelriBex;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.PUB;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Menu.Editor.Sanad;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : Form
    {
        /// <summary>
        /// Inserts every row for the current document: a fixed header set from the form fields,
        /// then per-line rows from _o_grid. The method neither deletes nor checks existing rows for
        /// _a_P_CurrentSanad, so calling it twice writes each row twice.
        /// </summary>
        void _f_SetMoein()
        {
            // Holds the integer from column 0 of the current grid line and is compared against 109
            // to pick the target account for the _Bes amount.
            int _t_LastKolNo = 0;
            string _KolNo;
            double _Debe = 0;
            double _DebeR = 0;
            double _Bes = 0;
            double _a_T_CodeYar = 0;
            double _a_T_mizan = 0;


            // Header rows depend only on _a_P_NoeSanadTitle. A title matching no case writes no
            // header rows, but the grid loop below still runs.
            switch (_a_P_NoeSanadTitle)
            {
                // Writes two rows on _a_P_KolNo with flag 1: one carrying _a_P_SumVazn750 in the
                // seventh argument and _a_P_SumVazn750_2 in the fifteenth, and one carrying
                // _a_P_SumJam in the sixth argument.
                case "دريافت":
                    {
                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 1, 0,
                        _a_P_SumVazn750, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);

                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 1, _a_P_SumJam,
                        0, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0, _a_P_id);
                        break;
                    }
                // Same pair of rows as the case above, with the fifth argument 0 instead of 1.
                case "پرداخت":
                    {
                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, 0,
                        _a_P_SumVazn750, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);

                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam,
                        0, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0, _a_P_id);
                        break;
                    }
                // Writes weight rows on the accounts returned for codes "113" (flag 0) and "145"
                // (flag 1), then the _a_P_SumJam row on _a_P_KolNo with flag 1.
                case "خريد":
                    {
                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date,
                        new _a_C_Tala_db()._a_G_GetKolNoKala("113"), _a_P_Sharh, 0, 0, _a_P_SumVazn750,
                        0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);

                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date,
                        new _a_C_Tala_db()._a_G_GetKolNoKala("145"), _a_P_Sharh, 1, 0, _a_P_SumVazn750,
                        0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);

                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo,
                        _a_P_Sharh, 1, _a_P_SumJam, 0, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0, _a_P_id);
                        break;
                    }
                // Writes weight rows on the accounts for "140" (flag 0) and "113" (flag 1), then
                // the _a_P_SumJam row on _a_P_KolNo with flag 0.
                case "فروش":
                    {
                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date,
                        new _a_C_Tala_db()._a_G_GetKolNoKala("140"), _a_P_Sharh, 0, 0, _a_P_SumVazn750,
                        0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);

                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date,
                        new _a_C_Tala_db()._a_G_GetKolNoKala("113"), _a_P_Sharh, 1, 0, _a_P_SumVazn750,
                        0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);

                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh,
                        0, _a_P_SumJam, 0, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0, _a_P_id);
                        break;
                    }
                // Writes only the "145" weight row (flag 1) and the _a_P_SumJam row on _a_P_KolNo
                // (flag 1).
                case "پولي خريد":
                    {
                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date,
                        new _a_C_Tala_db()._a_G_GetKolNoKala("145"), _a_P_Sharh, 1, 0, _a_P_SumVazn750,
                        0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);
                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 1,
                        _a_P_SumJam, 0, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0, _a_P_id);
                        break;
                    }
                // Writes only the "140" weight row (flag 0) and the _a_P_SumJam row on _a_P_KolNo
                // (flag 0).
                case "پولي فروش":
                    {
                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date,
                        new _a_C_Tala_db()._a_G_GetKolNoKala("140"), _a_P_Sharh, 0, 0, _a_P_SumVazn750,
                        0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_SumVazn750_2, _a_P_id);
                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo,
                        _a_P_Sharh, 0, _a_P_SumJam, 0, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0, _a_P_id);
                        break;
                    }
            }

            // The count comes from _o_grid._a_P_DataKey, while the cells are read through the
            // _o_grid indexer. Each line has its own try, so a failing line shows its message and
            // the loop moves on to the next line.
            for (int _a_T_CounterInput = 0; _a_T_CounterInput < _o_grid._a_P_DataKey.Rows.Count; _a_T_CounterInput++)
                try
                {
                    _KolNo = _o_grid[2, _a_T_CounterInput].Value.ToString().Trim();
                    // If column 0 does not parse as an integer, the outer catch shows the error
                    // and no row is written for this line.
                    _t_LastKolNo = Convert.ToInt32(_o_grid[0, _a_T_CounterInput].Value.ToString().Trim());

                    // Commas are removed before parsing. An empty or non-numeric cell gives 0
                    // rather than stopping the line.
                    try { _a_T_mizan = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[7, _a_T_CounterInput].Value.ToString().Trim())); }
                    catch { _a_T_mizan = 0; }

                    // Read from the same column 7 cell as _a_T_mizan, so both hold the same
                    // number.
                    try { _a_T_CodeYar = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[7, _a_T_CounterInput].Value.ToString().Trim())); }
                    catch { _a_T_CodeYar = 0; }

                    // _DebeR is _a_T_mizan times column 8, rounded by _a_G_RoundMablagh with the
                    // second flag set from !_a_P_isRial. Column 8 is parsed without removing
                    // commas, so a value such as "1,000" falls into the catch and gives 0.
                    try { _DebeR = new AriaFormat()._a_G_RoundMablagh(_a_T_mizan * Convert.ToDouble(_o_grid[8, _a_T_CounterInput].Value.ToString().Trim()), true, !_a_P_isRial); }
                    catch { _DebeR = 0; }

                    // Example: with column 7 equal to 2.5 and column 9 equal to 1000, the product
                    // 2500 is passed to _a_G_RoundMablagh before being stored in _Debe.
                    try { _Debe = new AriaFormat()._a_G_RoundMablagh(_a_T_mizan * Convert.ToDouble(_o_grid[9, _a_T_CounterInput].Value.ToString().Trim()), true, !_a_P_isRial); }
                    catch { _Debe = 0; }

                    // _Bes is only a raw parse of column 10. In the "خريد" case it decides whether
                    // amount rows are written at all, not how large they are.
                    try { _Bes = Convert.ToDouble(_o_grid[10, _a_T_CounterInput].Value.ToString().Trim()); }
                    catch { _Bes = 0; }

                    string _t_NoeSanad;
                    // The per-line case is taken from column 3, which may differ from the header
                    // title used above.
                    _t_NoeSanad = _o_grid[3, _a_T_CounterInput].Value.ToString().Trim();
                    switch (_t_NoeSanad)
                    {
                        case "دريافت":
                            {
                                // The first row goes to the line's own account from column 2, with
                                // the weight from column 7 and _a_P_Vazn750_2. The description
                                // joins "مدرک", _a_P_Madrak, _a_P_Sharh and _a_P_OnvanHesab.
                                new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _KolNo, "مدرک" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab, 0, 0,
                                _a_T_CodeYar, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_Vazn750_2, _a_P_id);

                                // An amount row is added only when column 10 is non-zero. When
                                // column 0 is above 109, the amount goes to the account for code
                                // "108"; otherwise it goes to the line's own account.
                                if (_Bes != 0)
                                {
                                    if (_t_LastKolNo > 109)
                                    {
                                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("108"), "مدرک" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab, 0, _Bes,
                                            0, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0, _a_P_id);
                                    }
                                    else
                                    {
                                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _KolNo, "مدرک" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab, 0, _Bes,
                                            0, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0, _a_P_id);
                                    }
                                }

                                break;
                            }
                        case "پرداخت":
                            {
                                // Mirrors the case above, with the fifth argument 1 on both the
                                // weight row and the amount row.
                                new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _KolNo, "مدرک" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab, 1,
                                  0, _a_T_CodeYar, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_P_Vazn750_2, _a_P_id);
                                if (_Bes != 0)
                                {
                                    if (_t_LastKolNo > 109)
                                    {
                                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("108"), "مدرک" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab,
                                            1, _Bes, 0, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0, _a_P_id);
                                    }
                                    else
                                    {
                                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _KolNo, "مدرک" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab,
                                            1, _Bes, 0, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0, _a_P_id);
                                    }
                                }
                                break;
                            }
                        case "خريد":
                            {

                                // The weight row puts _a_T_mizan in the seventh argument and
                                // _a_T_CodeYar in the fifteenth, which differs from the two cases
                                // above.
                                new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _KolNo, "مدرک" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab,
                                    0, 0, _a_T_mizan, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_T_CodeYar, _a_P_id);
                                if (_Bes != 0)
                                {
                                    // Example: column 0 = 112, _Bes = 5, _DebeR = 0 and _Debe =
                                    // 2500 give only one row, 2500 on the account for "145". The
                                    // _DebeR row is skipped because it is zero.
                                    if (_t_LastKolNo > 109)
                                    {
                                        if (_DebeR != 0)
                                        {
                                            new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("108"), "مدرک" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab,
                                                0, _DebeR, 0, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0, _a_P_id);
                                        }
                                        if (_Debe != 0)
                                        {
                                            new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("145"), "مدرک" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab,
                                               0, _Debe, 0, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    else
                                    {
                                        // When column 0 is 109 or less, only _Debe is written, to
                                        // the line's own account, and _DebeR is not used.
                                        new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _KolNo, "مدرک" + _a_P_Madrak + " " + _a_P_Sharh + " " + _a_P_OnvanHesab,
                                        0, _Debe, 0, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0, _a_P_id);
                                    }
                                }


                                break;
                            }
                        case "فروش":
                            {
                                // These rows use plain _a_P_Sharh without the "مدرک" prefix. The
                                // weight goes to the accounts for "140" (flag 0) and "113" (flag
                                // 1).
                                new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("140"), _a_P_Sharh, 0, 0,
                                 _a_T_mizan, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_T_CodeYar, _a_P_id);


                                new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date,
                               new _a_C_Tala_db()._a_G_GetKolNoKala("113"), _a_P_Sharh, 1
                               , 0, _a_T_mizan, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_T_CodeYar, _a_P_id);

                                // The amount row goes to the header account _a_P_KolNo, not the
                                // line's column 2 account. It is written even when _Debe or _Bes
                                // is zero.
                                new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _Debe,
                                0, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0, _a_P_id);
                                break;
                            }
                        case "پولي خريد":
                            {

                                // Writes a single "145" weight row (flag 1) and a _Debe row on
                                // _a_P_KolNo (flag 1), with no column 0 threshold check.
                                new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("145"), _a_P_Sharh,
                                                        1, 0, _a_T_mizan, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_T_CodeYar, _a_P_id);
                                new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh,
                               1, _Debe, 0, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0, _a_P_id);
                                break;
                            }
                        case "پولي فروش":
                            {

                                // Writes a single "140" weight row (flag 0) and a _Debe row on
                                // _a_P_KolNo (flag 0).
                                new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("140"), _a_P_Sharh,
                                 0, 0, _a_T_mizan, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, _a_T_CodeYar, _a_P_id);
                                new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh,
                               0, _Debe, 0, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_VaznPlastic, _a_P_Date2, 0, _a_P_id);
                                break;
                            }
                    }


                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        void _o_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void _o_TxTDate_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        /// <summary>
        /// Builds a text summary from _o_dsArzi._a_C_KalaArz, so it reflects balances only after
        /// _f_setMandeArz has filled column 2.
        /// </summary>
        string _f_setMandeArzSTR()
        {
            string _a_T_Arz = "";
            double _a_T_X = 0;
            string _a_T_OnvArzi = "";
            string _a_T_BS = "";
            for (int i = 0; i < _o_dsArzi._a_C_KalaArz.Rows.Count; i++)
            {
                try
                {
                    _a_T_X = Convert.ToDouble(_o_dsArzi._a_C_KalaArz.Rows[i][2].ToString().Trim());
                    // Rows with a zero balance, or with a column 2 that will not parse, add
                    // nothing to the result.
                    if (_a_T_X != 0)
                    {
                        _a_T_OnvArzi = _o_dsArzi._a_C_KalaArz.Rows[i][1].ToString().Trim();
                        // Negative balances are made positive and tagged "بد"; positive ones are
                        // tagged "بس". Example: name "X" with -25 appends "  X 25بد".
                        if (_a_T_X < 0)
                        {
                            _a_T_BS = "بد";
                            _a_T_X = _a_T_X * -1;
                        }
                        else
                            _a_T_BS = "بس";

                        // Each entry starts with two spaces, and the tag follows the number with
                        // no space between them.
                        _a_T_Arz += "  " + _a_T_OnvArzi + " " + _a_T_X.ToString() + _a_T_BS;
                    }
                }
                catch
                {
                    _a_T_X = 0;
                }


                // Cleared every iteration so a failing row cannot reuse the previous row's name or
                // tag.
                _a_T_OnvArzi = "";
                _a_T_BS = "";
            }

            return _a_T_Arz;


        }

        /// <summary>
        /// Replaces _o_dsArzi with a new DataSet, so anything still bound to the old tables no
        /// longer sees updates from this method.
        /// </summary>
        void _f_setMandeArz()
        {

            _o_dsArzi = new DataSet();
            // Fills the list of currencies. Column 1 of each row is the name passed to the balance
            // query, and column 2 is overwritten below with the computed balance.
            new _a_C_Tala_db()._a_G_GetArzListNerkh(_o_dsArzi._a_C_KalaArz);
            double _a_T_Arz = 0;
            double _a_T_bes = 0;
            double _a_T_bed = 0;

            for (int i = 0; i < _o_dsArzi._a_C_KalaArz.Rows.Count; i++)
            {
                // _a_C_Taraz2 and the running sums are reset for each currency so totals never
                // carry over from the previous row.
                _o_dsArzi._a_C_Taraz2.Clear();
                _a_T_bes = 0;
                _a_T_bed = 0;
                _a_T_Arz = 0;
                // Queries with "0000/01/01" as the start date and _a_P_Date as the end date, for
                // the current currency name and code "118".
                new _a_C_Taraz_db()._a_G_Taraz2Arz("0000/01/01", _a_P_Date, "moein", _o_dsArzi._a_C_Taraz2, _o_dsArzi._a_C_KalaArz.Rows[i][1].ToString().Trim(), "118");
                for (int j = 0; j < _o_dsArzi._a_C_Taraz2.Rows.Count; j++)
                {

                    // Only result rows whose column 0 equals _a_P_KolNo are summed. The comparison
                    // is an exact string match with no trimming.
                    if (_o_dsArzi._a_C_Taraz2.Rows[j][0].ToString() == _a_P_KolNo)
                    {

                        // Column 2 adds to _a_T_bes and column 3 adds to _a_T_bed, each with
                        // commas removed. An unparsable cell adds nothing.
                        try { _a_T_bes += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_dsArzi._a_C_Taraz2.Rows[j][2].ToString().Trim())); }
                        catch { _a_T_bes += 0; }

                        try { _a_T_bed += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_dsArzi._a_C_Taraz2.Rows[j][3].ToString().Trim())); }
                        catch { _a_T_bed += 0; }
                    }
                }
                // Example: _a_T_bed 100 and _a_T_bes 300 store -200, which _f_setMandeArzSTR later
                // shows as "200بد".
                _a_T_Arz = _a_T_bed - _a_T_bes;
                _o_dsArzi._a_C_KalaArz.Rows[i][2] = _a_T_Arz;
            }
        }

        /// <summary>
        /// Refreshes _isEdit first, then rebinds _o_gridTypeReport for the chosen report. Indexes 0
        /// and 4 leave the current DataSource unchanged.
        /// </summary>
        void _o_cmbTypeReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_o_grid._a_G_isIDValuesGrid())
                _isEdit = true;
            else
                _isEdit = false;


            switch (_o_cmbTypeReport.SelectedIndex)
            {
                case 0:
                    break;
                case 1:
                    // Each report is fetched again from the database on every selection, from
                    // "0000/01/01" up to _a_P_Date for _a_P_KolNo.
                    _o_gridTypeReport.DataSource = new _a_C_Daftar_db()._a_G_GetListSekeTalaRizMandeBanki(_a_P_KolNo, "0000/01/01", _a_P_Date);
                    break;
                case 2:
                    _o_gridTypeReport.DataSource = new _a_C_Taraz_db()._a_G_TarazCode("0000/01/01", _a_P_Date, "118", _a_P_KolNo);
                    break;
                case 3:
                    // _f_setMandeArz must run before the bind, because it creates the _o_dsArzi
                    // instance that is bound here.
                    _f_setMandeArz();
                    _o_gridTypeReport.DataSource = _o_dsArzi._a_C_KalaArz;
                    break;
                case 4:
                    break;
            }

        }

        /// <summary>
        /// Recomputes _isEdit when focus leaves the report combo, matching the check at the start
        /// of the selection handler.
        /// </summary>
        void _o_cmbTypeReport_Leave(object sender, EventArgs e)
        {
            if (_o_grid._a_G_isIDValuesGrid())
                _isEdit = true;
            else
                _isEdit = false;
        }

        void _o_grid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        void _o_gridTypeReport_Enter(object sender, EventArgs e)
        {
            if (_o_grid._a_G_isIDValuesGrid())
                _isEdit = true;
            else
                _isEdit = false;
        }

        /// <summary>
        /// Enter moves focus depending on state: into the open lookup list, or else to the date box
        /// if _a_G_isOnvJoz accepts _a_P_KolNo, otherwise to _o_TxTTafNo.
        /// </summary>
        void _o_TxTOnvTaf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_o_usCtrlList.Visible)
                {
                    // Clearing _isGetNameSrch stops _o_TxTOnvTaf_TextChanged from reopening and
                    // refilling the list while the user works in it.
                    _isGetNameSrch = false;
                    _o_usCtrlList.Focus();
                }
                else
                {
                    if (new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_KolNo))
                    {
                        _o_TxTDate.Focus();
                    }
                    else
                    {
                        _o_TxTTafNo.Focus();
                    }

                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // _a_P_isEnterNextTab and _EscPress are changed only for the duration of
                // _f_escGrid and restored afterwards. If _f_escGrid throws, neither is restored.
                _o_TxTTafNo._a_P_isEnterNextTab = false;
                _EscPress = true;
                _f_escGrid();
                _EscPress = false;
                _o_TxTTafNo._a_P_isEnterNextTab = true;
            }
        }

        void _o_TxTOnvTaf_TextChanged(object sender, EventArgs e)
        {

            // The list is shown and refilled on each change only while name search is on and
            // _a_P_OnvanHesab is non-empty. An empty value hides it.
            if (_a_P_OnvanHesab != "" && _isGetNameSrch)
            {
                _o_usCtrlList.Visible = true;
                _o_usCtrlList._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike2Columns(_a_P_OnvanHesab));
            }
            else
            {
                _o_usCtrlList.Visible = false;
            }
        }

        void _o_usCtrlList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

            }
            else if (e.KeyCode == Keys.Escape)
            {
                _o_TxTOnvTaf.Focus();
            }
        }

        void _o_TxTOnvTaf_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        /// <summary>
        /// Takes the selection from the list's _a_P_CurrentID and _a_P_CurrentOnv rather than from
        /// the ID and Onvan arguments. It then locks the account box so the choice cannot be
        /// retyped.
        /// </summary>
        void _o_usCtrlList__a_e_EnterValue(string ID, string Onvan)
        {
            _a_P_KolNo = _o_usCtrlList._a_P_CurrentID;
            _a_P_OnvanHesab = _o_usCtrlList._a_P_CurrentOnv;
            _o_TxTOnvTaf.Enabled = false;
            _o_usCtrlList.Visible = false;
            _o_TxTDate.Focus();
        }

        void _o_usCtrlList__a_e_EscapeCtrl(string ID, string Onvan)
        {
            // Escape in the list resets the form's controls through _f_initCtrls instead of only
            // closing the list.
            _f_initCtrls();
        }

        void _o_usCtrlList_Leave(object sender, EventArgs e)
        {
            _o_usCtrlList.Visible = false;
        }

        #region btnEdit

        void _o_grid_DoubleClick(object sender, EventArgs e)
        {
            // Passes null sender and arguments, so _o_BtnEditFact_Click must not rely on either.
            _o_BtnEditFact_Click(null, null);
        }

        #endregion

        void _o_btnBarcode_Click(object sender, EventArgs e)
        {

            _o_usCtrlList.Visible = false;
            // For a saved record (_a_P_CurrentID > 0), indexes 1 and 3 use _f_getBarcodeFeeCtrlF5
            // and indexes 0 and 2 use _f_getBarcodeF5. Any other index does nothing. A new record
            // always uses _f_getBarcodeF5.
            if (_a_P_CurrentID > 0)
            {
                if (_a_P_NoeSanadIndex == 1 || _a_P_NoeSanadIndex == 3)
                {
                    _f_getBarcodeFeeCtrlF5();
                }
                else if (_a_P_NoeSanadIndex == 0 || _a_P_NoeSanadIndex == 2)
                {
                    _f_getBarcodeF5();
                }
            }
            else
            {
                _f_getBarcodeF5();
            }

            _o_grid.Focus();
        }

        private void _o_TxTSndNo_DoubleClick(object sender, EventArgs e)
        {
            // Opens the barcode view only when _f_isAccessMenuName allows "toolMojodiBarcode";
            // otherwise the double-click does nothing.
            if (_f_isAccessMenuName("toolMojodiBarcode"))
            {
                _o_frmVBarcode = new FrViewBarcode();
                // The form receives copies of the current date, account, _a_P_Madrak, document
                // number and _a_P_id. It is shown modally and disposed once closed.
                _o_frmVBarcode._a_P_JewCode = new _a_C_JFactor_db()._a_G_getJewID();
                _o_frmVBarcode._a_P_Date2 = _a_P_Date;
                _o_frmVBarcode._a_P_KolNo2 = _a_P_KolNo;
                _o_frmVBarcode._a_P_KolOnv2 = _a_P_OnvanHesab;
                _o_frmVBarcode._a_P_Madrak2 = _a_P_Madrak;
                _o_frmVBarcode._a_P_ShoSanad2 = _a_P_CurrentSanad;
                _o_frmVBarcode._a_P_TypeForm = false;


                _o_frmVBarcode._a_P_id = _a_P_id;
                _o_frmVBarcode.ShowDialog();
                _o_frmVBarcode.Dispose();
            }
        }

        void _o_TxTDate_Enter(object sender, EventArgs e)
        {
            _o_usCtrlList.Visible = false;
        }

        void _o_btnBarcode_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void _o_btnBarcode_Leave(object sender, EventArgs e)
        {
            if (_o_grid._a_G_isIDValuesGrid())
                _isEdit = true;
            else
                _isEdit = false;

        }

        /// <summary>
        /// Disposes the designer's components container when called with disposing true, then
        /// always lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
