/*
 * Part of the FrRizFactor form that derives figures from the rows of _a_P_CurrentGrid and fills
 * the item description. _f_sumSoodForosh and _f_sumForoshArzesh each walk the grid and build a
 * signed total: a row's amount is added or subtracted depending on which label set its column 3
 * text belongs to and whether _a_P_TypeSanadIndex is 1, 3 or 5 versus 0, 2 or 4.
 * _f_sumForoshArzesh can also look up each row's item type through _a_C_Tala_db to choose between
 * column 10 and a product of two other columns. In one mode it walks backwards from
 * _a_P_CurrentRow and changes that field. _f_getAdad and _f_getAshar split a numeric string at its
 * first '.' or '/', and _f_SabtMesghalTala writes _a_P_sharhKala from the item name and a figure
 * derived from _a_P_Vazn750.
 */
using WelriBex;
using Telbelio.Menu.Utils;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad
{
	public partial class FrRizFactor : Form
    {
        public WelriBex.AriaFormat _p_AriaFormat = new WelriBex.AriaFormat();

        /// <summary>
        /// Sums column 10 over every grid row, using the sign table below. A row is ignored when
        /// its column 0 code is 102 or less or equals 107, when its column 10 text is "0", or when
        /// _a_gToleReshteAdadi returns 0 for it. The result depends only on the grid and
        /// _a_P_TypeSanadIndex, and no field is changed.
        /// </summary>
        private double _f_sumSoodForosh()
        {
            // Starts at zero, so an empty grid, or one with no qualifying row, returns 0.0.
            double _l_rizfactorTotal = 0.0;

            // _a_p_RowCount bounds the loop, so the last index read is _a_p_RowCount - 1.
            for (int _index = 0; _index < _a_P_CurrentGrid._a_p_RowCount; _index++)
            {
                // Any failure on a row, such as a null cell or a code or amount that does not
                // parse, is swallowed by the empty catch. That row adds nothing and the loop goes
                // on to the next one.
                try
                {
                    // Column 0 is compared as a parsed number, so the text "107.0" is excluded
                    // just like "107".
                    if (System.Convert.ToDouble(_a_P_CurrentGrid[0, _index].Value.ToString()) > 102 && System.Convert.ToDouble(_a_P_CurrentGrid[0, _index].Value.ToString()) != 107)
                    {
                        if ((_a_P_CurrentGrid[3, _index].Value.ToString() != "خرید" || _a_P_CurrentGrid[3, _index].Value.ToString() != "خريد")
                        && _p_AriaFormat._a_gToleReshteAdadi(_a_P_CurrentGrid[10, _index].Value.ToString()) != 0
                        && _a_P_CurrentGrid[10, _index].Value.ToString() != "0")
                        {
                            // The four branches form a sign table. With _a_P_TypeSanadIndex 1, 3
                            // or 5, the پرداخت / فروش / پولي فروش labels add and the دريافت / خريد
                            // / پولي خريد labels subtract; with 0, 2 or 4 the signs flip. Any
                            // other index or label leaves the row out. Example: with index 1, a
                            // فروش row of 500 and a دريافت row of 200 give 300; with index 0 the
                            // same two rows give -300.
                            if (((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                                && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5)))
                            {
                                _l_rizfactorTotal = _l_rizfactorTotal + System.Convert.ToDouble(_a_P_CurrentGrid[10, _index].Value.ToString());
                            }
                            else if (((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                                && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5)))
                            {
                                _l_rizfactorTotal = _l_rizfactorTotal - System.Convert.ToDouble(_a_P_CurrentGrid[10, _index].Value.ToString());
                            }
                            else if (((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                                && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4)))
                            {
                                _l_rizfactorTotal = _l_rizfactorTotal - System.Convert.ToDouble(_a_P_CurrentGrid[10, _index].Value.ToString());
                            }
                            else if (((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                                && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4)))
                            {
                                _l_rizfactorTotal = _l_rizfactorTotal + System.Convert.ToDouble(_a_P_CurrentGrid[10, _index].Value.ToString());
                            }
                        }
                    }
                }
                catch
                {

                }

            }
            return _l_rizfactorTotal;
        }

        /// <summary>
        /// Computes a signed total of row values in one of two modes chosen by
        /// FrParameters._isNotArzeshKhati. When that flag is true, it scans the whole grid with
        /// nearly the same filter as _f_sumSoodForosh. When it is false, it walks backwards from
        /// the current row to the nearest row with code 107. Both modes use the same sign table as
        /// _f_sumSoodForosh. With FrParameters._isSumArzeshAfzode set, the amount is column 10;
        /// otherwise the item type picks column 5 × column 8, column 4 × column 8, or column 10.
        /// </summary>
        private double _f_sumForoshArzesh()
        {
            // Starts at zero; the loops below only ever add or subtract from it.
            double _l_rizfactorTotal = 0.0;
            // Both locals are reused across rows; each row overwrites them before they are read.
            string _l_Code = "";
            string _l_Type = "";
            // Whole-grid mode: every row is tested, and a failure on a row is swallowed by the
            // catch, just as in _f_sumSoodForosh.
            if (FrParameters._isNotArzeshKhati)
            {
                for (int _index = 0; _index < _a_P_CurrentGrid._a_p_RowCount; _index++)
                {
                    try
                    {
                        // The 107 test here compares the raw cell text, unlike _f_sumSoodForosh,
                        // which compares the parsed value; the other conditions match that
                        // method's filter.
                        if (_a_P_CurrentGrid[0, _index].Value.ToString() != "107" && System.Convert.ToDouble(_a_P_CurrentGrid[0, _index].Value.ToString()) > 102
                        && (_a_P_CurrentGrid[3, _index].Value.ToString() != "خرید" || _a_P_CurrentGrid[3, _index].Value.ToString() != "خريد")
                        && _p_AriaFormat._a_gToleReshteAdadi(_a_P_CurrentGrid[10, _index].Value.ToString()) != 0
                        && _a_P_CurrentGrid[10, _index].Value.ToString() != "0")
                        {
                            // With _isSumArzeshAfzode set, the amount is always column 10. The
                            // type lookup is used only to drop rows of type "سنگ" when
                            // FrParameters._isNotArzeshSang is set.
                            if (FrParameters._isSumArzeshAfzode)
                            {
                                _l_Code = (_a_P_CurrentGrid[0, _index].Value.ToString()).Trim();
                                // A new _a_C_Tala_db instance is created and queried for each row
                                // that passes the filter.
                                _l_Type = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_l_Code);
                                // continue moves straight to the next row, so none of the sign
                                // branches below run for it.
                                if (FrParameters._isNotArzeshSang && _l_Type == "سنگ")
                                {
                                    continue;

                                }
                                if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                                && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                                {
                                    _l_rizfactorTotal = _l_rizfactorTotal
                                    + System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[10, _index].Value.ToString()));
                                }
                                else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                                && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                                {
                                    _l_rizfactorTotal = _l_rizfactorTotal
                                    - System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[10, _index].Value.ToString()));
                                }
                                else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                                && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                                {
                                    _l_rizfactorTotal = _l_rizfactorTotal
                                    - System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[10, _index].Value.ToString()));
                                }
                                else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                                && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                                {
                                    _l_rizfactorTotal = _l_rizfactorTotal
                                    + System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[10, _index].Value.ToString()));
                                }
                            }
                            else
                            {
                                // Without _isSumArzeshAfzode, the amount depends on the type
                                // returned for the row's trimmed code.
                                _l_Code = (_a_P_CurrentGrid[0, _index].Value.ToString()).Trim();
                                _l_Type = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_l_Code);
                                // Two spellings of the type are accepted; they differ only in the
                                // final yeh character (ی versus ي).
                                if (_l_Type == "کار وزنی" || _l_Type == "کار وزني")
                                {
                                    if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                                    && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                                    {
                                        // For this type, the row value is column 5, passed through
                                        // _a_G_SetFloatPointToDot, times column 8 after
                                        // _a_g_DeleteKama. Example: if column 5 parses to 2.5 and
                                        // column 8 to 40000, then 100000 is added or subtracted
                                        // according to the sign table.
                                        _l_rizfactorTotal = _l_rizfactorTotal
                                        + System.Convert.ToDouble(_p_AriaFormat._a_G_SetFloatPointToDot(_a_P_CurrentGrid[5, _index].Value.ToString()))
                                        * System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[8, _index].Value.ToString()));
                                    }
                                    else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                                    && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                                    {
                                        _l_rizfactorTotal = _l_rizfactorTotal
                                        - System.Convert.ToDouble(_p_AriaFormat._a_G_SetFloatPointToDot(_a_P_CurrentGrid[5, _index].Value.ToString()))
                                        * System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[8, _index].Value.ToString()));
                                    }
                                    else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                                    && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                                    {
                                        _l_rizfactorTotal = _l_rizfactorTotal
                                        - System.Convert.ToDouble(_p_AriaFormat._a_G_SetFloatPointToDot(_a_P_CurrentGrid[5, _index].Value.ToString()))
                                        * System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[8, _index].Value.ToString()));
                                    }
                                    else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                                    && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                                    {
                                        _l_rizfactorTotal = _l_rizfactorTotal
                                        + System.Convert.ToDouble(_p_AriaFormat._a_G_SetFloatPointToDot(_a_P_CurrentGrid[5, _index].Value.ToString()))
                                        * System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[8, _index].Value.ToString()));
                                    }
                                }
                                else if (_l_Type == "کار تعدادی" || _l_Type == "کار تعدادي" || (_l_Type == "سنگ" && !FrParameters._isNotArzeshSang))
                                {
                                    // Either spelling of "کار تعدادی", and "سنگ" when
                                    // _isNotArzeshSang is off, use column 4 times column 8; for
                                    // example 3 × 15000 = 45000 under the same signs.
                                    if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                                    && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                                    {
                                        _l_rizfactorTotal = _l_rizfactorTotal
                                        + System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[4, _index].Value.ToString()))
                                        * System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[8, _index].Value.ToString()));
                                    }
                                    else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                                    && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                                    {
                                        _l_rizfactorTotal = _l_rizfactorTotal
                                        - System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[4, _index].Value.ToString()))
                                        * System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[8, _index].Value.ToString()));
                                    }
                                    else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                                    && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                                    {
                                        _l_rizfactorTotal = _l_rizfactorTotal
                                        - System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[4, _index].Value.ToString()))
                                        * System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[8, _index].Value.ToString()));
                                    }
                                    else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                                    && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                                    {
                                        _l_rizfactorTotal = _l_rizfactorTotal
                                        + System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[4, _index].Value.ToString()))
                                        * System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[8, _index].Value.ToString()));
                                    }
                                }
                                else
                                {
                                    // A "سنگ" row reaches this branch only when _isNotArzeshSang
                                    // is set, because otherwise the branch above takes it, so here
                                    // such rows are always skipped. Every other type uses column
                                    // 10.
                                    if (FrParameters._isNotArzeshSang && _l_Type == "سنگ")
                                    {
                                        continue;

                                    }
                                    if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                                    && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                                    {
                                        _l_rizfactorTotal = _l_rizfactorTotal
                                        + System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[10, _index].Value.ToString()));
                                    }
                                    else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                                    && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                                    {
                                        _l_rizfactorTotal = _l_rizfactorTotal
                                        - System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[10, _index].Value.ToString()));
                                    }
                                    else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                                    && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                                    {
                                        _l_rizfactorTotal = _l_rizfactorTotal
                                        - System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[10, _index].Value.ToString()));
                                    }
                                    else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                                    && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                                    {
                                        _l_rizfactorTotal = _l_rizfactorTotal
                                        + System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[10, _index].Value.ToString()));
                                    }

                                }
                            }

                        }
                    }
                    catch
                    {

                    }

                }
            }
            else
            {
                // Backward mode. When _a_P_TypeTransaction is false, the shared field
                // _a_P_CurrentRow is decremented in place. The change outlasts the call, so each
                // such call lowers it by one more unless other code resets it.
                if (!_a_P_TypeTransaction)
                    _a_P_CurrentRow--;
                // A row index of 0 decremented to -1 is clamped back to 0, so the first row is
                // still read. A value below -1 is not clamped; the loop below then does not run
                // and 0 is returned.
                if (_a_P_CurrentRow == -1)
                    _a_P_CurrentRow = 0;
                // Walks from the start row toward row 0. Unlike whole-grid mode, there is no
                // try/catch, no code-above-102 filter and no zero-amount filter, so a null or
                // unparsable cell throws out of the method.
                for (int _index = _a_P_CurrentRow; _index >= 0; _index--)
                {
                    // The first row met whose trimmed code is "107" ends the walk and is not
                    // counted itself. Example: with start row 5 and _a_P_TypeTransaction false,
                    // the walk starts at 4; if row 2 holds 107, only rows 4 and 3 are summed.
                    if (_a_P_CurrentGrid[0, _index].Value.ToString().Trim() == "107")
                    {
                        break;
                    }
                    // In this mode _isSumArzeshAfzode takes column 10 for every row with no type
                    // lookup, so "سنگ" rows are counted regardless of _isNotArzeshSang.
                    if (FrParameters._isSumArzeshAfzode)
                    {
                        if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                        && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                        {
                            _l_rizfactorTotal = _l_rizfactorTotal
                            + System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[10, _index].Value.ToString()));
                        }
                        else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                        && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                        {
                            _l_rizfactorTotal = _l_rizfactorTotal
                            - System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[10, _index].Value.ToString()));
                        }
                        else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                        && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                        {
                            _l_rizfactorTotal = _l_rizfactorTotal
                            - System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[10, _index].Value.ToString()));
                        }
                        else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                        && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                        {
                            _l_rizfactorTotal = _l_rizfactorTotal
                            + System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[10, _index].Value.ToString()));
                        }
                    }
                    else
                    {
                        // Without _isSumArzeshAfzode, each visited row gets its own type lookup,
                        // as in whole-grid mode.
                        _l_Code = (_a_P_CurrentGrid[0, _index].Value.ToString()).Trim();
                        _l_Type = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_l_Code);
                        // Column 5 times column 8, as in the matching whole-grid branch.
                        if (_l_Type == "کار وزنی" || _l_Type == "کار وزني")
                        {
                            if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                            && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                            {
                                _l_rizfactorTotal = _l_rizfactorTotal
                                + System.Convert.ToDouble(_p_AriaFormat._a_G_SetFloatPointToDot(_a_P_CurrentGrid[5, _index].Value.ToString()))
                                * System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[8, _index].Value.ToString()));
                            }
                            else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                            && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                            {
                                _l_rizfactorTotal = _l_rizfactorTotal
                                - System.Convert.ToDouble(_p_AriaFormat._a_G_SetFloatPointToDot(_a_P_CurrentGrid[5, _index].Value.ToString()))
                                * System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[8, _index].Value.ToString()));
                            }
                            else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                            && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                            {
                                _l_rizfactorTotal = _l_rizfactorTotal
                                - System.Convert.ToDouble(_p_AriaFormat._a_G_SetFloatPointToDot(_a_P_CurrentGrid[5, _index].Value.ToString()))
                                * System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[8, _index].Value.ToString()));
                            }
                            else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                            && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                            {
                                _l_rizfactorTotal = _l_rizfactorTotal
                                + System.Convert.ToDouble(_p_AriaFormat._a_G_SetFloatPointToDot(_a_P_CurrentGrid[5, _index].Value.ToString()))
                                * System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[8, _index].Value.ToString()));
                            }
                        }
                        else if (_l_Type == "کار تعدادی" || _l_Type == "کار تعدادي" || _l_Type == "سنگ")
                        {
                            // In this mode, "سنگ" always uses column 4 times column 8;
                            // FrParameters._isNotArzeshSang is not consulted here.
                            if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                            && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                            {
                                _l_rizfactorTotal = _l_rizfactorTotal
                                + System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[4, _index].Value.ToString()))
                                * System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[8, _index].Value.ToString()));
                            }
                            else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                            && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                            {
                                _l_rizfactorTotal = _l_rizfactorTotal
                                - System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[4, _index].Value.ToString()))
                                * System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[8, _index].Value.ToString()));
                            }
                            else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                            && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                            {
                                _l_rizfactorTotal = _l_rizfactorTotal
                                - System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[4, _index].Value.ToString()))
                                * System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[8, _index].Value.ToString()));
                            }
                            else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                            && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                            {
                                _l_rizfactorTotal = _l_rizfactorTotal
                                + System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[4, _index].Value.ToString()))
                                * System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[8, _index].Value.ToString()));
                            }
                        }
                        else
                        {
                            // Any other type falls back to column 10 under the same sign table.
                            if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                            && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                            {
                                _l_rizfactorTotal = _l_rizfactorTotal
                                + System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[10, _index].Value.ToString()));
                            }
                            else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                            && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                            {
                                _l_rizfactorTotal = _l_rizfactorTotal
                                - System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[10, _index].Value.ToString()));
                            }
                            else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي فروش")
                            && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                            {
                                _l_rizfactorTotal = _l_rizfactorTotal
                                - System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[10, _index].Value.ToString()));
                            }
                            else if ((_a_P_CurrentGrid[3, _index].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, _index].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, _index].Value.ToString() == "پولي خريد")
                            && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                            {
                                _l_rizfactorTotal = _l_rizfactorTotal
                                + System.Convert.ToDouble(_p_AriaFormat._a_g_DeleteKama(_a_P_CurrentGrid[10, _index].Value.ToString()));
                            }
                        }
                    }

                }
            }
            // The sum is returned unrounded. Rows whose label or _a_P_TypeSanadIndex match no
            // branch contribute nothing.
            return _l_rizfactorTotal;

        }


        /// <summary>
        /// Returns the characters before the first '.' or '/'. Examples: "12.5" gives "12", "7/25"
        /// gives "7", ".5" gives "0" and "12" gives "12". An empty string returns "", because the
        /// "0" substitute is applied only when a separator is met.
        /// </summary>
        private string _f_getAdad(string myValue)
        {
            string _l_Adad = "";
            // myValue.Length is read directly, so a null argument throws.
            for (int index = 0; index < myValue.Length; index++)
            {
                // Every character up to the separator is copied, including any sign or digits.
                if (myValue[index].ToString() != "." && myValue[index].ToString() != "/")
                    _l_Adad = _l_Adad + myValue[index].ToString();
                else
                {
                    // A separator in the first position would otherwise leave an empty integer
                    // part.
                    if (_l_Adad.Length == 0)
                        _l_Adad = "0";
                    break;
                }
            }
            return _l_Adad;
        }
        /// <summary>
        /// Returns the characters after the first '.' or '/', or "0" when nothing follows one.
        /// Examples: "12.5" gives "5", "12." gives "0", "12" gives "0", and "1/2.5" gives "2.5",
        /// because later separators are copied like any other character.
        /// </summary>
        private string _f_getAshar(string myValue)
        {
            bool _l_Tedad = false;
            string _l_Adad = "";
            for (int index = 0; index < myValue.Length; index++)
            {
                // The copy check runs before the separator check. On the separator itself the flag
                // is still false, so the separator is never copied; copying starts with the next
                // character.
                if (_l_Tedad)
                {
                    _l_Adad = _l_Adad + myValue[index].ToString();
                }
                if (!_l_Tedad)
                {
                    if (myValue[index].ToString() == "." || myValue[index].ToString() == "/")
                        _l_Tedad = true;
                }

            }
            // Covers both a string with no separator and one that ends with it.
            if (_l_Adad.Length == 0)
                _l_Adad = "0";
            return _l_Adad;
        }

        /// <summary>
        /// Builds _a_P_sharhKala only on tabs 15, 16, 22 and 23; on any other tab nothing changes.
        /// The text is the name returned by _a_G_GetNameKala, a space, a figure derived from
        /// _a_P_Vazn750 and the literal " مثقال ". Codes 140 and 145 get just that; 141 and 146
        /// also get _a_P_Sarresid appended. FrParameters._isNotSilver decides whether the figure is
        /// scaled by _ayarMabna. Other codes are handled only by the final else-if.
        /// </summary>
        private void _f_SabtMesghalTala()
        {
            if(_cuurentTabIndex == 23 || _cuurentTabIndex == 22 || _cuurentTabIndex == 16 || _cuurentTabIndex == 15)
            {
                // Figure = (_a_P_Vazn750 / 4.6083) × _ayarMabna / 705, then _a_G_Rounding with the
                // _isNotRounding flag. Example: a _a_P_Vazn750 of 46.083 gives 10; with _ayarMabna
                // 750 that becomes about 10.64 before rounding, while with _ayarMabna 705 it stays
                // 10.
                if((_a_P_codeKala == "140" || _a_P_codeKala == "145") && FrParameters._isNotSilver)
                {
                    _a_P_sharhKala = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala) + " "
                    + System.Convert.ToString(_p_AriaFormat._a_G_Rounding( ((_a_P_Vazn750 / 4.6083)*FrParameters._ayarMabna/ 705), FrParameters._isNotRounding)) +" مثقال "; 
                    
                }
                // Same figure as the branch above, with _a_P_Sarresid placed after the literal.
                if ((_a_P_codeKala == "141" || _a_P_codeKala == "146") && FrParameters._isNotSilver)
                {
                    _a_P_sharhKala = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala) + " "
                    + System.Convert.ToString(_p_AriaFormat._a_G_Rounding(((_a_P_Vazn750 / 4.6083) * FrParameters._ayarMabna / 705), FrParameters._isNotRounding)) + " مثقال " + _a_P_Sarresid;
                }
                // Without _isNotSilver, the figure is just _a_P_Vazn750 / 4.6083, so 46.083 gives
                // 10 whatever _ayarMabna is.
                if ((_a_P_codeKala == "140" || _a_P_codeKala == "145") && !FrParameters._isNotSilver)
                {
                    _a_P_sharhKala = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala) + " "
                    + System.Convert.ToString(_p_AriaFormat._a_G_Rounding(((_a_P_Vazn750 / 4.6083)), FrParameters._isNotRounding)) + " مثقال ";

                }
                // The else-if below pairs only with this check. Its code ranges leave out 140,
                // 141, 145 and 146, so it never replaces a description set above.
                if ((_a_P_codeKala == "141" || _a_P_codeKala == "146") && !FrParameters._isNotSilver)
                {
                    _a_P_sharhKala = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala) + " "
                    + System.Convert.ToString(_p_AriaFormat._a_G_Rounding(((_a_P_Vazn750 / 4.6083)), FrParameters._isNotRounding)) + " مثقال " + _a_P_Sarresid;
                }

                else if (FrParameters._isMesghal
                      && _o_cmbTypeSnd.SelectedIndex > 1
                     && ((System.Convert.ToInt32(_a_P_codeKala) > 109 && System.Convert.ToInt32(_a_P_codeKala) < 120) || ((System.Convert.ToInt32(_a_P_codeKala) > 124 && System.Convert.ToInt32(_a_P_codeKala) < 140) || System.Convert.ToInt32(_a_P_codeKala) > 160))
                     && _a_P_typeKala != "ارز")
                {
                    // Reached when FrParameters._isMesghal is set, _o_cmbTypeSnd has index 2 or
                    // more, the code lies in 110–119, 125–139 or above 160, and _a_P_typeKala is
                    // not "ارز". The figure is _a_P_Vazn750 / 4.6083 with no _ayarMabna scaling.
                    // _a_P_codeKala must parse as an integer when this condition is evaluated, or
                    // Convert.ToInt32 throws.
                    _a_P_sharhKala = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala) + " "
                    + System.Convert.ToString(_p_AriaFormat._a_G_Rounding((_a_P_Vazn750 / 4.6083), FrParameters._isNotRounding)) + " مثقال "; ;
                }
            }
           

        }
    }
}
