/*
 * Reloads the invoice grid for the current document from the database, restores a sensible
 * selected row, and recomputes the weight, count, amount and balance totals shown on the form.
 * _f_setDataDelete and _f_setDataTrans share one path: rebind _o_grid through a new factor db
 * object, set the print flag, reselect a row, then call _f_setSumBedBes, the row colouring and the
 * cheque due-date label. _f_setSumBedBes must run before _f_setMandeMoshtari, because the balance
 * logic reads the _a_P_SumVazn750 and _a_P_SumJam totals it produces. The pickers _f_getTafzil and
 * _f_getKala update the account and item properties from a list dialog. _f_setValue4SharhFactor
 * rewrites description and fee cells of the loaded _o_ds table in place.
 */
using WelriBex;
using Telbelio.Classes;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Public;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.PUB.List.En;
using Telbelio.Menu.Editor.Sanad.En;
using Telbelio.Menu.Utils;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrFactor : Form
    {
        #region Function
        /// <summary>
        /// Rebuilds the grid after a row was removed and keeps the selection near the deleted
        /// position, then refreshes totals, colours, cheque date and the item balance display.
        /// </summary>
        void _f_setDataDelete()
        {
            // The flag stays raised for the whole rebind and is cleared only after the row has
            // been reselected and the totals recomputed.
            _o_grid._a_P_isBinding = true;
            int _shomRow = 0;

            try
            {
                // If the selection sat on the last row, that row no longer exists after the
                // delete, so the method steps back one: with 5 rows and current row 4 it reselects
                // row 3. Any failure while reading the grid falls back to row 0.
                if (_o_grid._a_P_CurrentRow == _o_grid._a_p_RowCount - 1)
                    _shomRow = _o_grid._a_P_CurrentRow - 1;
                else
                    _shomRow = _o_grid._a_P_CurrentRow;
            }
            catch { _shomRow = 0; }
            _o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db(); _f_setNullDataGrid();
            _o_ds = new Classes.Public.Db.DataSet();
            // The grid is bound to whatever _a_G_ListAllFactor returns for _a_P_CurrentSanad,
            // filling _o_ds._a_C_FactGrid; the third argument is the inverse of _a_P_isRial.
            _o_grid.DataSource = _o_FactorDb._a_G_ListAllFactor(_a_P_CurrentSanad, _o_ds._a_C_FactGrid, !_a_P_isRial);
            // An empty result clears the grid and disables printing; any rows enable it.
            if (_o_grid._a_p_RowCount == 0)
            {
                _f_setNullDataGrid();
                _isPrintFactor = false;
            }
            else
            {
                _isPrintFactor = true;
            }
            // If reselecting the row throws, the totals are still recomputed, but _currentRow4View
            // keeps its old value because it is only updated on the successful path.
            try
            {
                _o_grid._a_g_FindRows(_shomRow);
                _currentRow4View = _o_grid._a_P_CurrentRow;
                _o_grid._a_G_setDataKey();
                _f_setSumBedBes();
            }
            catch
            {
                _f_setSumBedBes();
            }
            _o_grid._a_P_isBinding = false;

            _f_setColorMarjoei();
            _f_setRaasChek();
            // Recording the document number here lets later code tell whether the user has moved
            // to another document since the last load.
            _oldShoSanad = _a_P_CurrentSanad;
            _o_frmRizFactor__a_e_frmDiplayMandeCode(_a_P_CurrentCodeKala, _a_P_CurrentAyar, _a_P_CurrentTaraf);

            // Only for user type "SYS", the value "12" is written into the grid through BelvaTro,
            // once for the column named "Coin" with index 1 and once with an empty name and index
            // 8.
            if (_a_P_TypeUsID == "SYS")
            {
                BelvaTro _o_belvaTro = new BelvaTro();

                _o_belvaTro._a_G_SetValueToTable(_o_grid, "Coin", 1, "12");
                _o_belvaTro._a_G_SetValueToTable(_o_grid, "", 8, "12");
            }
        }

        /// <summary>
        /// Same reload path as _f_setDataDelete, but it is used after a save. When _typeTransaction
        /// is true the last row is selected; otherwise the previously selected row is restored.
        /// </summary>
        void _f_setDataTrans()
        {
            _o_grid._a_P_isBinding = true;
            int _shomRow = 0;
            try
            {
                // The row comes from CurrentCell here instead of the last-row check used after a
                // delete. With no current cell the access throws and the row falls back to 0.
                _shomRow = _o_grid.CurrentCell.RowIndex;
            }
            catch { _shomRow = 0; }
            // Unlike the delete path, the grid is not cleared before rebinding, and
            // _currentRow4View is not updated afterwards.
            _o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
            _o_ds = new Classes.Public.Db.DataSet();
            _o_grid.DataSource = _o_FactorDb._a_G_ListAllFactor(_a_P_CurrentSanad, _o_ds._a_C_FactGrid, !_a_P_isRial);
            if (_o_grid._a_p_RowCount == 0)
            {
                _f_setNullDataGrid();
                _isPrintFactor = false;
            }
            else
            {
                _isPrintFactor = true;
            }
            // false restores the old row index. true jumps to _a_p_RowCount - 1, so a grid of 6
            // rows selects row 5.
            if (_typeTransaction == false)
            {
                try
                {
                    _o_grid._a_g_FindRows(_shomRow);
                    _o_grid._a_G_setDataKey();
                    _f_setSumBedBes();
                }
                catch
                {
                    _f_setSumBedBes();
                }
            }
            else
            {
                try
                {
                    _o_grid._a_g_FindRows(_o_grid._a_p_RowCount - 1);
                    _o_grid._a_G_setDataKey();
                    _f_setSumBedBes();
                }
                catch
                {
                    _f_setSumBedBes();
                }
            }
            _o_grid._a_P_isBinding = false;

            _f_setColorMarjoei();
            _f_setRaasChek();
            _oldShoSanad = _a_P_CurrentSanad;
            _o_frmRizFactor__a_e_frmDiplayMandeCode(_a_P_CurrentCodeKala, _a_P_CurrentAyar, _a_P_CurrentTaraf);

            if (_a_P_TypeUsID == "SYS")
            {
                BelvaTro _o_belvaTro = new BelvaTro();

                _o_belvaTro._a_G_SetValueToTable(_o_grid, "Coin", 1, "12");
                _o_belvaTro._a_G_SetValueToTable(_o_grid, "", 8, "12");
            }
        }

        /// <summary>
        /// Numbers the supporting document automatically when the user left it blank or entered
        /// "0", so an explicit value is never overwritten.
        /// </summary>
        void _f_setAutoMadrak()
        {
            if (_a_P_Madrak.Trim() == "" || _a_P_Madrak.Trim() == "0")
            {
                // The last number stored for account _a_P_KolNo is read as a double and
                // incremented: a last value of 41 becomes "42". The result is written back as text
                // through double.ToString.
                double i = new _a_C_Daftar_db()._a_G_GetLastMadrak(_a_P_KolNo);
                i++;
                _a_P_Madrak = i.ToString();
            }
        }

        /// <summary>
        /// اگر فاکتور دارای چک باشد، ره آس محاسبه می گردد
        /// </summary>
        void _f_setRaasChek()
        {
            // The label shows "----" when the grid has no rows or the document has no cheques.
            if (_o_grid._a_p_RowCount != 0)
            {
                // This local DataSet hides the form's _o_ds field and is disposed when the block
                // ends, so the form's grid data is untouched.
                using (Classes.Public.Db.DataSet _o_ds = new Classes.Public.Db.DataSet())
                {
                    _a_C_Cheques_db _o_ChekDb = new _a_C_Cheques_db();
                    _o_ChekDb._a_G_GetAllChekInSanad(_a_P_CurrentSanad, _o_ds._a_C_ChekRaAs);
                    if (_o_ds._a_C_ChekRaAs.Rows.Count != 0)
                    {
                        // _a_G_GetRaAsCheque returns a day offset relative to _a_P_Date. The
                        // document date is converted to a DateTime, shifted by that many days,
                        // then formatted back with DateMbeSh format 5. An offset of 10 gives the
                        // date ten days after _a_P_Date.
                        double _Raas = _o_ChekDb._a_G_GetRaAsCheque(_o_ds._a_C_ChekRaAs, _a_P_Date, 1, 2);
                        System.DateTime _MDate = new AriaDate()._a_G_GetMiladiDate(_a_P_Date);
                        _MDate = _MDate.AddDays(_Raas);
                        _o_lblSumRasChek.Text = new AriaDate().DateMbeSh(_MDate, 5);
                    }
                    else _o_lblSumRasChek.Text = "----";
                }
            }
            else _o_lblSumRasChek.Text = "----";
        }

        /// <summary>
        /// Multiplies the form's current position by the two factors; Convert.ToInt32 rounds to the
        /// nearest integer, so X = 100 with factor 1.25 becomes 125.
        /// </summary>
        void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _x = Convert.ToDouble(Location.X) * ZaribX;
            double _y = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new System.Drawing.Point(Convert.ToInt32(_x), Convert.ToInt32(_y));
        }

        /// <summary>
        /// Width is computed from the 1360 constant times ZaribX and height from 760 times ZaribY,
        /// whatever the form's current size. With both factors at 0.5 the form becomes 680 by 380.
        /// </summary>
        void _f_setSize(double ZaribX, double ZaribY)
        {
            double _w = 760;
            double _h = 1360;
            double _newW = Convert.ToDouble(_h) * ZaribX;
            double _newH = Convert.ToDouble(_w) * ZaribY;
            Size = new System.Drawing.Size(Convert.ToInt32(_newW), Convert.ToInt32(_newH));
        }

        /// <summary>
        /// Recomputes every total from the bound grid and then the customer and account balances.
        /// Each sum has its own try block, so a failing column zeroes only that total and leaves
        /// the rest intact.
        /// </summary>
        void _f_setSumBedBes()
        {
            try
            {
                // The enter and exit pairs use the same columns and differ only in the boolean
                // direction argument. The 750 variants read column 7 instead of column 5.
                _a_P_SumEnter = _o_grid._a_g_SumGridTalaEnterExit(0, 3, 5, true, _a_P_isKore);
            }
            catch { _a_P_SumEnter = 0; }
            try
            {
                _a_P_SumExit = _o_grid._a_g_SumGridTalaEnterExit(0, 3, 5, false, _a_P_isKore);
            }
            catch { _a_P_SumExit = 0; }
            try
            {
                _a_P_SumEnter750 = _o_grid._a_g_SumGridTalaEnterExit(0, 3, 7, true, _a_P_isKore);
            }
            catch { _a_P_SumEnter750 = 0; }
            try
            {
                _a_P_SumExit750 = _o_grid._a_g_SumGridTalaEnterExit(0, 3, 7, false, _a_P_isKore);
            }
            catch { _a_P_SumExit750 = 0; }
            try
            {
                _a_P_SumTedad = _o_grid._a_g_SumGridTala(4, 3, 0, _a_P_NoeSanadTitle, true, true, _a_P_isKore,false);
            }
            catch
            {
                _a_P_SumTedad = 0;
            }
            try
            {
                _a_P_SumVazn = new AriaFormat()._a_G_Rounding(_o_grid._a_g_SumGridTala(5, 3, 0, _a_P_NoeSanadTitle, true, true,_a_P_isKore,false),Frm1._s_round);
            }
            catch
            {
                _a_P_SumVazn = 0;
            }
            try
            {
                // Same call as _a_P_SumVazn except that false replaces _a_P_isKore. This variant
                // feeds the average-karat calculation below.
                _a_P_SumVaznNot120 = new AriaFormat()._a_G_Rounding(_o_grid._a_g_SumGridTala(5, 3, 0, _a_P_NoeSanadTitle, true, true, false,false), Frm1._s_round);
            }
            catch
            {
                _a_P_SumVaznNot120 = 0;
            }
            try
            {
                _a_P_SumVazn750 = new AriaFormat()._a_G_Rounding(_o_grid._a_g_SumGridTala(7, 3, 0, _a_P_NoeSanadTitle, true, false, _a_P_isKore,false), Frm1._s_round);
            }
            catch
            {
                _a_P_SumVazn750 = 0;
            }
            try
            {
                _a_P_SumVazn750_2 = new AriaFormat()._a_G_Rounding(_o_grid._a_g_SumGridTala(22, 3, 0, _a_P_NoeSanadTitle, true, false, _a_P_isKore,false), Frm1._s_round);
            }
            catch
            {
                _a_P_SumVazn750_2 = 0;
            }
            try
            {
                // Column 10 holds the amount, summed with both flags false and not rounded, unlike
                // the weight totals.
                _a_P_SumJam = _o_grid._a_g_SumGridTala(10, 3, 0, _a_P_NoeSanadTitle, false, false, _a_P_isKore,false);
            }
            catch
            {
                _a_P_SumJam = 0;
            }
            // The average is turned into text before testing, so the sentinel -1 and a NaN from
            // dividing by a zero weight both display "---".
            string _ayar = _f_getAvgAyar(6, 5, _a_P_SumVaznNot120, _a_P_NoeSanadTitle).ToString();
            if (_ayar != "-1" && _ayar != "NaN") _o_lblSumAvgAyar.Text = _ayar; else _o_lblSumAvgAyar.Text = "---";
            _a_P_MandeKharid = 0;

            // محاسبه مانده مشتری
            _f_setMandeMoshtari();

            // The two labels show balances of fixed account codes, read on each recompute and
            // independent of the selected customer.
            _a_P_MandeKharid = new _a_C_OnvJoz_db()._a_G_GetMandeJoz("160001");
            _o_lblForosh.Text = _a_P_MandeKharid.ToString() + " Buy Weight";

            // The raw balance of account "160150" is scaled by FrParameters._ayarMabna, divided by
            // 900 and then by 8.133, and rounded. For example, 9000 with _ayarMabna 750 gives 9000
            // × 750 / 900 = 7500, and 7500 / 8.133 ≈ 922.17.
            _a_P_MandeKharid150 = 
                new AriaFormat()._a_G_Rounding
                    (
                        new _a_C_OnvJoz_db()
                        ._a_G_GetMandeJoz("160150") *
                        FrParameters._ayarMabna / 900d / 8.133d
                    , FrParameters._isNotRounding);


            _o_lblForoshSeke.Text = _a_P_MandeKharid150.ToString() + " Coin Quantity";
        }

        /// <summary>
        /// Derives the customer's gold and money balance after this invoice from the balance before
        /// it. Only the change in the totals since the last load is applied, so repeated recomputes
        /// do not count the same rows twice. A title that matches no branch leaves the current
        /// balance properties unchanged.
        /// </summary>
        void _f_setMandeMoshtari()
        {
            double _MandeTala = 0;
            double _MandeRial = 0;
            //دریافت
            if (_a_P_NoeSanadTitle == "دریافت" || _a_P_NoeSanadTitle == "دريافت")
            {
                // The adjustment is the current total minus the total at load time. With a gold
                // balance of 10, _a_P_SumVazn750 4 and _SumVaznGhabl 1, the result is 10 − 3 = 7.
                _MandeTala = _MandeTalaGhablFact - (_a_P_SumVazn750 - _SumVaznGhabl);
                _MandeRial = _MandeRialGhablFact - (_a_P_SumJam - _SumJamGhable);

                // A positive result is stored as-is with one converted marker. A negative result
                // is negated and gets the other marker, so −5 is stored as 5. Zero stores 0 with
                // "-". Each branch below repeats this pattern.
                if (_MandeTala > 0)
                {
                    _a_P_MandeTalaAlan = _MandeTala;
                    _a_P_MandeTalaAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else if (_MandeTala < 0)
                {
                    _a_P_MandeTalaAlan = _MandeTala * -1;
                    _a_P_MandeTalaAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else
                {
                    _a_P_MandeTalaAlan = 0;
                    _a_P_MandeTalaAlanTashkhis = "-";
                }

                if (_MandeRial > 0)
                {
                    _a_P_MandeRialAlan = _MandeRial;
                    _a_P_MandeRialAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else if (_MandeRial < 0)
                {
                    _a_P_MandeRialAlan = _MandeRial * -1;
                    _a_P_MandeRialAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else
                {
                    _a_P_MandeRialAlan = 0;
                    _a_P_MandeRialAlanTashkhis = "-";
                }
            }
            //پرداخت
            else if (_a_P_NoeSanadTitle == "پرداخت")
            {
                // This branch adds both deltas, where the previous branch subtracted them: a gold
                // balance of 10 with a weight delta of 3 gives 13.
                _MandeTala = _MandeTalaGhablFact + (_a_P_SumVazn750 - _SumVaznGhabl);
                _MandeRial = _MandeRialGhablFact + (_a_P_SumJam - _SumJamGhable);

                if (_MandeTala > 0)
                {
                    _a_P_MandeTalaAlan = _MandeTala;
                    _a_P_MandeTalaAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else if (_MandeTala < 0)
                {
                    _a_P_MandeTalaAlan = _MandeTala * -1;
                    _a_P_MandeTalaAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else
                {
                    _a_P_MandeTalaAlan = 0;
                    _a_P_MandeTalaAlanTashkhis = "-";
                }

                if (_MandeRial > 0)
                {
                    _a_P_MandeRialAlan = _MandeRial;
                    _a_P_MandeRialAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else if (_MandeRial < 0)
                {
                    _a_P_MandeRialAlan = _MandeRial * -1;
                    _a_P_MandeRialAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else
                {
                    _a_P_MandeRialAlan = 0;
                    _a_P_MandeRialAlanTashkhis = "-";
                }
            }
            //خريد
            else if (_a_P_NoeSanadTitle == "خريد" || _a_P_NoeSanadTitle == "خرید")
            {
                // For this title and the next, the gold balance keeps its value from before the
                // invoice. Only the money balance moves by the amount delta, subtracted here and
                // added in the next branch.
                _MandeTala = _MandeTalaGhablFact;
                _MandeRial = _MandeRialGhablFact - (_a_P_SumJam - _SumJamGhable);

                if (_MandeTala > 0)
                {
                    _a_P_MandeTalaAlan = _MandeTala;
                    _a_P_MandeTalaAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else if (_MandeTala < 0)
                {
                    _a_P_MandeTalaAlan = _MandeTala * -1;
                    _a_P_MandeTalaAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else
                {
                    _a_P_MandeTalaAlan = 0;
                    _a_P_MandeTalaAlanTashkhis = "-";
                }

                if (_MandeRial > 0)
                {
                    _a_P_MandeRialAlan = _MandeRial;
                    _a_P_MandeRialAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else if (_MandeRial < 0)
                {
                    _a_P_MandeRialAlan = _MandeRial * -1;
                    _a_P_MandeRialAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else
                {
                    _a_P_MandeRialAlan = 0;
                    _a_P_MandeRialAlanTashkhis = "-";
                }
            }
            //فروش
            else if (_a_P_NoeSanadTitle == "فروش")
            {
                _MandeTala = _MandeTalaGhablFact;
                _MandeRial = _MandeRialGhablFact + (_a_P_SumJam - _SumJamGhable);

                if (_MandeTala > 0)
                {
                    _a_P_MandeTalaAlan = _MandeTala;
                    _a_P_MandeTalaAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else if (_MandeTala < 0)
                {
                    _a_P_MandeTalaAlan = _MandeTala * -1;
                    _a_P_MandeTalaAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else
                {
                    _a_P_MandeTalaAlan = 0;
                    _a_P_MandeTalaAlanTashkhis = "-";
                }

                if (_MandeRial > 0)
                {
                    _a_P_MandeRialAlan = _MandeRial;
                    _a_P_MandeRialAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else if (_MandeRial < 0)
                {
                    _a_P_MandeRialAlan = _MandeRial * -1;
                    _a_P_MandeRialAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else
                {
                    _a_P_MandeRialAlan = 0;
                    _a_P_MandeRialAlanTashkhis = "-";
                }
            }
            //پولي فروش
            else if (_a_P_NoeSanadTitle == "پولي فروش" || _a_P_NoeSanadTitle == "پولی فروش")
            {
                // Mixed direction: the weight delta is subtracted from gold while the amount delta
                // is added to money. The next branch does the reverse.
                _MandeTala = _MandeTalaGhablFact - (_a_P_SumVazn750 - _SumVaznGhabl);
                _MandeRial = _MandeRialGhablFact + (_a_P_SumJam - _SumJamGhable);

                if (_MandeTala > 0)
                {
                    _a_P_MandeTalaAlan = _MandeTala;
                    _a_P_MandeTalaAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else if (_MandeTala < 0)
                {
                    _a_P_MandeTalaAlan = _MandeTala * -1;
                    _a_P_MandeTalaAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else
                {
                    _a_P_MandeTalaAlan = 0;
                    _a_P_MandeTalaAlanTashkhis = "-";
                }

                if (_MandeRial > 0)
                {
                    _a_P_MandeRialAlan = _MandeRial;
                    _a_P_MandeRialAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else if (_MandeRial < 0)
                {
                    _a_P_MandeRialAlan = _MandeRial * -1;
                    _a_P_MandeRialAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else
                {
                    _a_P_MandeRialAlan = 0;
                    _a_P_MandeRialAlanTashkhis = "-";
                }
            }
            //پولي خريد
            else if (_a_P_NoeSanadTitle == "پولي خريد")
            {
                // Only this single spelling of the title is compared, while most of the other
                // branches accept two spellings.
                _MandeTala = _MandeTalaGhablFact + (_a_P_SumVazn750 - _SumVaznGhabl);
                _MandeRial = _MandeRialGhablFact - (_a_P_SumJam - _SumJamGhable);

                if (_MandeTala > 0)
                {
                    _a_P_MandeTalaAlan = _MandeTala;
                    _a_P_MandeTalaAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else if (_MandeTala < 0)
                {
                    _a_P_MandeTalaAlan = _MandeTala * -1;
                    _a_P_MandeTalaAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else
                {
                    _a_P_MandeTalaAlan = 0;
                    _a_P_MandeTalaAlanTashkhis = "-";
                }

                if (_MandeRial > 0)
                {
                    _a_P_MandeRialAlan = _MandeRial;
                    _a_P_MandeRialAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else if (_MandeRial < 0)
                {
                    _a_P_MandeRialAlan = _MandeRial * -1;
                    _a_P_MandeRialAlanTashkhis = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else
                {
                    _a_P_MandeRialAlan = 0;
                    _a_P_MandeRialAlanTashkhis = "-";
                }
            }



        }

        /// <summary>
        /// Opens the account picker and, when a different account is chosen, loads that account's
        /// stored rates and limits into the form fields. All current and previous balance
        /// properties are reset first, even if the picker is cancelled.
        /// </summary>
        void _f_getTafzil()
        {
            string[] _CodeSName = new string[2];
            _a_P_MandeRialAlan = 0;
            _a_P_MandeRialAlanTashkhis = "";
            _a_P_MandeRialGhabl = 0;
            _a_P_MandeRialGhablTashkhis = "";
            _a_P_MandeTalaAlan = 0;
            _a_P_MandeTalaAlanTashkhis = "";
            _a_P_MandeTalaGhabl = 0;
            _a_P_MandeTalaGhablTashkhis = "";

            // FrParameters._isJozBJoz decides at which account level the picker list starts. In
            // both cases the list ends at the same level and is seeded with the current
            // _a_P_KolNo.
            if (FrParameters._isJozBJoz)
                _CodeSName = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNo, false,2);
            else
                _CodeSName = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNo, false,2);
            // An empty code means nothing was picked, so the fields keep their previous values.
            // The same code as _OldCodeKolNo is also ignored. The comparison is on the trimmed
            // code, but the untrimmed code is stored.
            if (_CodeSName[0].Trim() != "")
            {
                if (_OldCodeKolNo != _CodeSName[0].Trim())
                {
                    _a_P_KolNo = _CodeSName[0];
                    _a_P_OnvanHesab = _CodeSName[1];
                    // The form's _o_ds field is replaced here, so after an account change it no
                    // longer holds the grid table loaded by the reload methods.
                    _o_ds = new Classes.Public.Db.DataSet();
                    new _a_C_OnvJoz_db()._a_G_DescHesab(_a_P_KolNo, _o_ds._a_C_OnvJoz);
                    try
                    {
                        // Each value is read from the first row of the account description by a
                        // fixed column index (3, 16, 4, 2, 15, 5 and 11). A missing row or
                        // non-numeric text sets only that field to 0.
                        _CRialFactor = Convert.ToDouble(_o_ds._a_C_OnvJoz[0][3].ToString());
                    }
                    catch { _CRialFactor = 0; }
                    try
                    {
                        _CRialKol = Convert.ToDouble(_o_ds._a_C_OnvJoz[0][16].ToString());
                    }
                    catch { _CRialKol = 0; }
                    try
                    {
                        _CRooz = Convert.ToDouble(_o_ds._a_C_OnvJoz[0][4].ToString());
                    }
                    catch { _CRooz = 0; }
                    try
                    {
                        _CVaznFactor = Convert.ToDouble(_o_ds._a_C_OnvJoz[0][2].ToString());
                    }
                    catch { _CVaznFactor = 0; }
                    try
                    {
                        _CVaznKol = Convert.ToDouble(_o_ds._a_C_OnvJoz[0][15].ToString());
                    }
                    catch { _CVaznKol = 0; }
                    try
                    {
                        _DarsadMazad = Convert.ToDouble(_o_ds._a_C_OnvJoz[0][5].ToString());
                    }
                    catch { _DarsadMazad = 0; }
                    try
                    {
                        _OjratMazad = Convert.ToDouble(_o_ds._a_C_OnvJoz[0][11].ToString());
                    }
                    catch { _OjratMazad = 0; }
                }
            }
        }

        /// <summary>
        /// Opens the item picker seeded with the current code. A new code updates both the code and
        /// the description. Picking the same code again re-reads only the description from the
        /// database.
        /// </summary>
        void _f_getKala()
        {
            string[] _CodeSName = new string[2];
            string _oldCodeKala = _a_P_CodeKala;

            _CodeSName = new _a_C_showList()._f_ListKala(_a_C_showList._a_TypeKala.کالا1, _a_C_showList._a_TypeKala.کالا3, _a_P_CodeKala, false,2);

            if (_CodeSName[0].Trim() != "")
            {
                if (_oldCodeKala != _CodeSName[0].Trim())
                {
                    _a_P_CodeKala = _CodeSName[0];
                    _a_P_SharhKala = _CodeSName[1];
                }
                else
                {
                    _a_P_SharhKala = new _a_C_Tala_db()._a_G_GetNameKala(_CodeSName[0]);
                }
            }
        }

        /// <summary>
        /// Trims the fractional part of a numeric string after commas are removed. If the first
        /// three decimals are all zero, the fraction is dropped. Otherwise every decimal digit up
        /// to the end is kept, including trailing zeros after the first non-zero digit. Input for
        /// which _a_gToleReshteAdadi returns 0 comes back unchanged.
        /// </summary>
        string _f_remove_0_FloatNumberZero(string Value)
        {
            if (new AriaFormat()._a_gToleReshteAdadi(Value) == 0) return Value;
            else
            {
                Value = new AriaFormat()._a_g_DeleteKama(Value);
                string _ReturnString = "";
                int _NumberCheckpoint = 0;
                int _SumLeftChar = 0;
                int _SumRigthChar = 0;
                // Before the point, _SumLeftChar counts characters. After it, _NumberCheckpoint
                // tracks position and _SumRigthChar, once non-zero, counts kept decimals. A string
                // with no point returns whole.
                for (int i = 0; i < Value.Length; i++)
                {
                    if (_NumberCheckpoint > 0)
                    {
                        // Leading zeros at the first two decimal positions only advance the
                        // checkpoint. A third leading zero stops the scan, so "12.000" and
                        // "12.0005" both become "12".
                        if (Value[i].ToString() == "0" && (_NumberCheckpoint == 1 || _NumberCheckpoint == 2) && _SumRigthChar == 0)
                        {

                            _NumberCheckpoint++;

                        }
                        else
                        {
                            if (Value[i].ToString() == "0" && _NumberCheckpoint == 3 && _SumRigthChar == 0)
                            {
                                break;
                            }
                            // At the first non-zero decimal, the zeros skipped so far are counted
                            // in. For "12.05": the zero moves the checkpoint to 2, then '5' sets
                            // the count to 1 and then to 2. Substring(3, 2) gives "05", so the
                            // result is "12.05".
                            if (_SumRigthChar == 0)
                                _SumRigthChar = _NumberCheckpoint - 1;
                            _NumberCheckpoint++;
                            _SumRigthChar++;
                        }
                    }
                    else
                    {
                        if (Value[i].ToString() == ".")
                        {
                            _NumberCheckpoint = 1;

                        }
                        else
                            _SumLeftChar++;
                    }
                }
                // No kept decimals returns just the integer part, so "12.00" becomes "12" and "7"
                // stays "7".
                if (_SumRigthChar == 0)
                    _ReturnString = Value.Substring(0, _SumLeftChar);
                else
                    _ReturnString = Value.Substring(0, _SumLeftChar) + "." + Value.Substring(_SumLeftChar + 1, _SumRigthChar);
                return _ReturnString;

            }
        }

        /// <summary>
        /// Rewrites each row of _o_ds._a_C_FactGrid in place for display. Column 1 gets a prefix
        /// and suffix text, column 13 gets a 1-based row number, and some rows get a rescaled fee
        /// in column 9. It must run after _o_ds holds the loaded grid table.
        /// </summary>
        void _f_setValue4SharhFactor()
        {
            double _CurValue = 0, _DarsadVal = 0, _Albtime = 0;
            string _CurName = "", _CurNumberName = "";
            double _CurForooshi = 0, _CurCalc = 0, _SharhKarat = 0;
            for (int i = 0; i < _o_ds._a_C_FactGrid.Rows.Count; i++)
            {
                try
                {
                    // Column 9, with commas removed, decides the later branch. A zero or
                    // unparsable value leads to the column 3 prefix without a fee.
                    _CurValue = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid.Rows[i][9].ToString()));
                }
                catch
                {
                    _CurValue = 0;
                }

                int _Shomkala = 0;
                try
                {
                    // A non-numeric item code in column 0 leaves _Shomkala at 0, which is outside
                    // every range tested below.
                    _Shomkala = int.Parse(_o_ds._a_C_FactGrid.Rows[i][0].ToString().Trim());
                }
                catch { }

                _CurNumberName = "";
                //حساب فاکتور
                if (FrParameters._typeFactor == "00" || FrParameters._typeFactor == "00000")
                {
                    try
                    {
                        _Albtime = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid.Rows[i][8].ToString().Trim()));
                    }
                    catch
                    {
                        _Albtime = 0;
                    }

                    try
                    {
                        _CurCalc = Convert.ToDouble(_o_ds._a_C_FactGrid.Rows[i][4].ToString().Trim());
                    }
                    catch
                    {
                        _CurCalc = 0;
                    }
                    try
                    {
                        _SharhKarat = Convert.ToDouble(_o_ds._a_C_FactGrid.Rows[i][11].ToString().Trim());
                    }
                    catch
                    {
                        _SharhKarat = 0;
                    }
                    if (!((_Shomkala < 110d || _Shomkala >= 115d) && _Shomkala != 116d) || _Shomkala == 130d)
                        _CurNumberName += "Weight" + _o_ds._a_C_FactGrid.Rows[i][5].ToString().Trim() + "Karat" + _o_ds._a_C_FactGrid.Rows[i][6].ToString().Trim();

                    if (_SharhKarat != 0)
                        _CurNumberName = _CurNumberName + " %" + _SharhKarat.ToString();
                    if (_Albtime != 0)
                        _CurNumberName = _CurNumberName + " Fee " + new AriaFormat()._a_g_SetSeprator(_Albtime.ToString());
                    if (_CurCalc != 0)
                        _CurNumberName = _CurNumberName + "Q " + _CurCalc.ToString();
                    if (_CurNumberName != "")
                        _o_ds._a_C_FactGrid.Rows[i][1] = _o_ds._a_C_FactGrid.Rows[i][1].ToString() + " " + _CurNumberName;
                }

                // Column 14 set to "True" prefixes "RE/" to the description, except for item code
                // 122.
                if (_o_ds._a_C_FactGrid.Rows[i][14].ToString() == "True" && _o_ds._a_C_FactGrid.Rows[i][0].ToString().Trim() != "122")
                    _o_ds._a_C_FactGrid.Rows[i][1] = "RE/" + _o_ds._a_C_FactGrid.Rows[i][1].ToString().Trim();

                _CurName = System.Convert.ToString(i + 1);
                _o_ds._a_C_FactGrid.Rows[i][13] = _CurName;
                if (_CurValue == 0)
                    _o_ds._a_C_FactGrid.Rows[i][1] = _o_ds._a_C_FactGrid.Rows[i][3].ToString().Trim() + " " + _o_ds._a_C_FactGrid.Rows[i][1].ToString();
                else
                {
                    string _Tn = new _a_C_Tala_db()._a_G_GetTypeKala(_o_ds._a_C_FactGrid.Rows[i][0].ToString().Trim());

                    if (_Tn == "ارز")
                    {
                        _o_ds._a_C_FactGrid.Rows[i][1] = _o_ds._a_C_FactGrid.Rows[i][3].ToString().Trim() + " " + _o_ds._a_C_FactGrid.Rows[i][1].ToString() + " Fee" + _o_ds._a_C_FactGrid.Rows[i][9].ToString();
                    }
                    else
                    {
                        // Later checks call int.Parse on column 0 directly. Unlike the guarded
                        // parse above, a non-numeric code there throws out of this method.
                        if ((_o_cmbTypeSnd.SelectedIndex < 2) || (_o_cmbTypeSnd.SelectedIndex > 1 && FrParameters._isMesghal && (int.Parse(_o_ds._a_C_FactGrid.Rows[i][0].ToString().Trim()) < 150 || int.Parse(_o_ds._a_C_FactGrid.Rows[i][0].ToString().Trim()) > 170)))
                        {
                            // Codes 140, 141, 145 and 146 get the fee suffix without the column 3
                            // prefix. All other codes get both.
                            if (_o_ds._a_C_FactGrid.Rows[i][0].ToString().Trim() != "140" && _o_ds._a_C_FactGrid.Rows[i][0].ToString().Trim() != "145" &&
                                _o_ds._a_C_FactGrid.Rows[i][0].ToString().Trim() != "141" && _o_ds._a_C_FactGrid.Rows[i][0].ToString().Trim() != "146")
                                _o_ds._a_C_FactGrid.Rows[i][1] = _o_ds._a_C_FactGrid.Rows[i][3].ToString().Trim() + " " + _o_ds._a_C_FactGrid.Rows[i][1].ToString() + " Fee" + _o_ds._a_C_FactGrid.Rows[i][9].ToString();
                            else
                                _o_ds._a_C_FactGrid.Rows[i][1] = _o_ds._a_C_FactGrid.Rows[i][1].ToString() + " Fee" + _o_ds._a_C_FactGrid.Rows[i][9].ToString();
                            // For codes outside 150–170 the fee in column 9 is replaced by value ×
                            // _ayarMabna / 705 / 4.6083, then rounded and given separators. A fee
                            // of 1000 with _ayarMabna 705 becomes about 217.
                            if (int.Parse(_o_ds._a_C_FactGrid.Rows[i][0].ToString().Trim()) < 150 || int.Parse(_o_ds._a_C_FactGrid.Rows[i][0].ToString().Trim()) > 170)
                                _o_ds._a_C_FactGrid.Rows[i][9] = "" + new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid.Rows[i][9].ToString())) * FrParameters._ayarMabna / 705 / 4.6083, FrParameters._isNotRounding, !_a_P_isRial).ToString());
                        }
                        else
                        {

                            // In this branch, codes 150 through 170 keep their description and fee
                            // unchanged. Other codes get the prefix and fee text, but their column
                            // 9 value is not rescaled.
                            if (int.Parse(_o_ds._a_C_FactGrid.Rows[i][0].ToString().Trim()) < 150 || int.Parse(_o_ds._a_C_FactGrid.Rows[i][0].ToString().Trim()) > 170)
                                _o_ds._a_C_FactGrid.Rows[i][1] = _o_ds._a_C_FactGrid.Rows[i][3].ToString().Trim() + " " + _o_ds._a_C_FactGrid.Rows[i][1].ToString() + " Fee" + _o_ds._a_C_FactGrid.Rows[i][9].ToString();
                        }
                    }
                }
            }
        }
        #endregion =====================================================

    }
}
