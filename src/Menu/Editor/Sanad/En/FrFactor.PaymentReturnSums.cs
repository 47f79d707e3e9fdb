/*
 * Builds summaries of the form's _o_grid rows for receipt and payment documents, keyed on the
 * transaction-type text in column 3 and a boolean flag in column 14. _f_getSumDaryaftPardakht
 * copies selected amount cells of rows coded 141 or 146 into a string table.
 * _f_getSumDaryaftPardakhtArz adds amounts into one row per currency listed by _a_G_GetArzList,
 * and it counts only rows whose column 14 flag is false. _f_getSumMarjoeiVazn and
 * _f_getSumMarjoeiRial count only the rows with that flag true, netting receipt rows against
 * payment rows with a sign set by the document type. Amount cells pass through _a_g_DeleteKama
 * before conversion, and the receipt word is compared in both its Arabic-yeh and Persian-yeh
 * spellings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelio.Classes.PUB;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Db;
using Telbelio.Classes.Db.Onvan.Kala;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrFactor : Form
    {

        #region function


        /// <summary>
        /// Returns a Row-by-7 string table with one row per grid line coded 141 or 146 in column 0,
        /// filled in grid order. Row must be at least the number of such lines, or the write at
        /// outRow throws IndexOutOfRangeException. Table rows that are never reached stay null.
        /// </summary>
        string[,] _f_getSumDaryaftPardakht(string TypeSanad, int Row)
        {
            var result = new string[Row, 7];
            // Starts at -1 so that the first increment lands on index 0.
            var outRow = -1;

            var v_for0 = 0;
            while (v_for0 > Row) { result[4, v_for0] = "-"; v_for0++; }




            // For any other TypeSanad the loop is skipped and every cell of the returned table is
            // null.
            if (TypeSanad == "دریافت" || TypeSanad == "دريافت" || TypeSanad == "پرداخت")
            {
                for (var v_for1 = 0; v_for1 < _o_grid._a_p_RowCount; v_for1++)
                {
                    // Lines coded 105 are passed over before the 141/146 test below.
                    if (_o_grid[0, v_for1].Value.ToString().Trim() == "105")
                        continue;


                    if (_o_grid[0, v_for1].Value.ToString().Trim() == "141" || _o_grid[0, v_for1].Value.ToString().Trim() == "146")
                    {

                        // outRow advances for every 141/146 line, even one whose column 3 matches
                        // neither branch. Such a line leaves an all-null row in the table, and
                        // later lines shift down by one.
                        outRow++;

                        // Purchase lines put grid column 7 in table column 0, column 10 in 3 and
                        // column 22 in 5. The sale branch puts the same grid columns in 2, 1 and
                        // 6, so the side an amount lands on tells the caller its direction. The
                        // unused side is "0".
                        if (_o_grid[3, v_for1].Value.ToString().Trim() == "پولی خرید" || _o_grid[3, v_for1].Value.ToString().Trim() == "پولي خريد")
                        {
                            result[outRow, 0] = new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, v_for1].Value.ToString());
                            result[outRow, 1] = "0";
                            result[outRow, 2] = "0";
                            result[outRow, 3] = new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, v_for1].Value.ToString());
                            // Column 20 is copied as it stands, without passing through
                            // _a_g_DeleteKama.
                            result[outRow, 4] = _o_grid[20, v_for1].Value.ToString();
                            result[outRow, 5] = new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[22, v_for1].Value.ToString());
                            result[outRow, 6] = "0";
                        }

                        else if (_o_grid[3, v_for1].Value.ToString().Trim() == "پولی فروش" || _o_grid[3, v_for1].Value.ToString().Trim() == "پولي فروش")
                        {
                            result[outRow, 0] = "0";
                            result[outRow, 1] = new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, v_for1].Value.ToString());
                            result[outRow, 2] = new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, v_for1].Value.ToString());
                            result[outRow, 3] = "0";
                            result[outRow, 4] = _o_grid[20, v_for1].Value.ToString();
                            result[outRow, 5] = "0";
                            result[outRow, 6] = new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[22, v_for1].Value.ToString());
                        }

                    }




                }

            }


            return result;

        }


        /// <summary>
        /// Returns a 100-by-6 string table whose row i matches the i-th currency row of tblArz.
        /// Column 0 holds the name (table column 1) and column 3 the code (table column 0), while
        /// columns 1, 2, 4 and 5 hold running totals as text. More than 100 currency rows would
        /// overflow the table.
        /// </summary>
        string[,] _f_getSumDaryaftPardakhtArz(string TypeSanad)
        {
            var result = new string[100, 6];
            var isFound = false;
            var isArzLine = false;
            var ArzName = "";
            var row = 0;

            var tblArz = new DataTable();
            // Loads the currency list into tblArz. Its row order fixes both the result row order
            // and which currency matches first.
            new _a_C_Tala_db()._a_G_GetArzList(tblArz);

            // Seeds every currency row with zero totals, so that the additions below always find a
            // parsable number. Rows past the currency count stay null.
            var v_for1 = 0;
            while (v_for1 < tblArz.Rows.Count)
            {
                result[v_for1, 0] = tblArz.Rows[v_for1][1].ToString();
                result[v_for1, 1] = "0";
                result[v_for1, 2] = "0";
                result[v_for1, 3] = tblArz.Rows[v_for1][0].ToString();
                result[v_for1, 4] = "0";
                result[v_for1, 5] = "0";
                v_for1++;
            }





            var v_for = 0;
            while (v_for < _o_grid._a_p_RowCount)
            {

                // Resets the per-line match state, so that a previous line's currency never
                // carries over.
                isFound = false;
                isArzLine = false;
                row = -1;
                ArzName = "";

                // The search takes the first currency, in table order, that fits. A line matches
                // when its column 0 equals the currency code, which marks it as the currency line
                // itself. When _a_P_isRial is false, it also matches when its jFi_TypeArz cell
                // equals the currency name, and then it is treated as a line priced in that
                // currency.
                for (var v_for2 = 0; v_for2 < tblArz.Rows.Count; v_for2++)
                {

                    if (_o_grid[0, v_for].Value.ToString().Trim() == tblArz.Rows[v_for2][0].ToString().Trim())
                    {
                        isFound = true;
                        ArzName = tblArz.Rows[v_for2][1].ToString().Trim();
                        isArzLine = true;
                        break;
                    }

                    if (_o_grid[(int)EFactorClmn.jFi_TypeArz, v_for].Value.ToString().Trim() == tblArz.Rows[v_for2][1].ToString().Trim() && !_a_P_isRial)
                    {
                        isFound = true;
                        isArzLine = false;
                        ArzName = tblArz.Rows[v_for2][1].ToString().Trim();
                        break;
                    }


                }



                // Lines that match no currency add nothing to any total.
                if (!isFound)
                {
                    v_for++;
                    continue;

                }


                // Finds the result row by name. Both sides come from the same tblArz cell and are
                // trimmed, so a match is found. With duplicate names there is no break, and the
                // last one wins.
                for (var v_for2 = 0; v_for2 < tblArz.Rows.Count; v_for2++)
                {
                    if (ArzName == result[v_for2, 0].Trim())
                        row = v_for2;
                }


                // Lines with the column 14 flag set are left out here. Only _f_getSumMarjoeiVazn
                // and _f_getSumMarjoeiRial count them.
                if (!System.Convert.ToBoolean(_o_grid[14, v_for].Value))
                {





                    // This branch takes currency lines of any type, and priced lines whose type is
                    // receipt or payment.
                    if (isArzLine || _o_grid[3, v_for].Value.ToString().Trim() == "دريافت" || _o_grid[3, v_for].Value.ToString().Trim() == "دریافت" || _o_grid[3, v_for].Value.ToString().Trim() == "پرداخت")
                    {



                        // Receipt-side types are receipt, sale and monetary sale. The duplicated
                        // spelling check repeats the same comparison.
                        if (_o_grid[3, v_for].Value.ToString().Trim() == "دريافت" || _o_grid[3, v_for].Value.ToString().Trim() == "دریافت" || _o_grid[3, v_for].Value.ToString().Trim() == "فروش" || _o_grid[3, v_for].Value.ToString().Trim() == "دريافت" || _o_grid[3, v_for].Value.ToString().Trim() == "پولی فروش" || _o_grid[3, v_for].Value.ToString().Trim() == "پولي فروش")
                        {


                            // Receipt and monetary sale add column 18 to total 2, but plain sale
                            // does not. For example, totals "200" and grid "50" give "250".
                            if (_o_grid[3, v_for].Value.ToString().Trim() != "فروش")
                            {
                                // Adding 0 leaves the amount as it was. The cell is only rewritten
                                // through a double-to-string conversion.
                                result[row, 1] = System.Convert.ToString(0 + System.Convert.ToDouble(result[row, 1]));
                                result[row, 2] = System.Convert.ToString(System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[18, v_for].Value.ToString())) + System.Convert.ToDouble(result[row, 2]));

                            }


                            // Sale and monetary sale add column 10 to total 4. A monetary sale
                            // line therefore raises both total 2 and total 4.
                            if (_o_grid[3, v_for].Value.ToString().Trim() == "فروش" || _o_grid[3, v_for].Value.ToString().Trim() == "پولی فروش" || _o_grid[3, v_for].Value.ToString().Trim() == "پولي فروش")
                            {
                                result[row, 4] = System.Convert.ToString(System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, v_for].Value.ToString())) + System.Convert.ToDouble(result[row, 4]));
                                result[row, 5] = System.Convert.ToString(0 + System.Convert.ToDouble(result[row, 5]));
                            }






                        }
                        else
                        {

                            // Payment-side types mirror the receipt side. Payment and monetary
                            // purchase add column 18 to total 1, and purchase and monetary
                            // purchase add column 10 to total 5.
                            if (_o_grid[3, v_for].Value.ToString().Trim() == "پرداخت" || _o_grid[3, v_for].Value.ToString().Trim() == "خرید" || _o_grid[3, v_for].Value.ToString().Trim() == "خريد" || _o_grid[3, v_for].Value.ToString().Trim() == "پولی خرید" || _o_grid[3, v_for].Value.ToString().Trim() == "پولي خريد")
                            {
                                if (_o_grid[3, v_for].Value.ToString().Trim() != "خرید" && _o_grid[3, v_for].Value.ToString().Trim() != "خريد")
                                {
                                    result[row, 1] = System.Convert.ToString(System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[18, v_for].Value.ToString())) + System.Convert.ToDouble(result[row, 1]));
                                    result[row, 2] = System.Convert.ToString(0 + System.Convert.ToDouble(result[row, 2]));
                                }
                                if (_o_grid[3, v_for].Value.ToString().Trim() == "خرید" || _o_grid[3, v_for].Value.ToString().Trim() == "خريد" || _o_grid[3, v_for].Value.ToString().Trim() == "پولی خرید" || _o_grid[3, v_for].Value.ToString().Trim() == "پولي خريد")
                                {
                                    result[row, 4] = System.Convert.ToString(0 + System.Convert.ToDouble(result[row, 4]));
                                    result[row, 5] = System.Convert.ToString(System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, v_for].Value.ToString())) + System.Convert.ToDouble(result[row, 5]));
                                }


                            }

                        }
                    }
                    else
                    {



                        // Only priced lines reach this branch, and their type is never receipt or
                        // payment. The sides are swapped compared with the branch above:
                        // receipt-side types credit totals 1 and 5 instead of 2 and 4.
                        if (_o_grid[3, v_for].Value.ToString().Trim() == "دريافت" || _o_grid[3, v_for].Value.ToString().Trim() == "دریافت" || _o_grid[3, v_for].Value.ToString().Trim() == "فروش" || _o_grid[3, v_for].Value.ToString().Trim() == "دريافت" || _o_grid[3, v_for].Value.ToString().Trim() == "پولی فروش" || _o_grid[3, v_for].Value.ToString().Trim() == "پولي فروش")
                        {

                            if (_o_grid[3, v_for].Value.ToString().Trim() != "فروش")
                            {
                                result[row, 2] = System.Convert.ToString(0 + System.Convert.ToDouble(result[row, 2]));
                                result[row, 1] = System.Convert.ToString(System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[18, v_for].Value.ToString())) + System.Convert.ToDouble(result[row, 1]));
                            }

                            if (_o_grid[3, v_for].Value.ToString().Trim() == "فروش" || _o_grid[3, v_for].Value.ToString().Trim() == "پولی فروش" || _o_grid[3, v_for].Value.ToString().Trim() == "پولي فروش")
                            {
                                result[row, 5] = System.Convert.ToString(System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, v_for].Value.ToString())) + System.Convert.ToDouble(result[row, 5]));
                                result[row, 4] = System.Convert.ToString(0 + System.Convert.ToDouble(result[row, 4]));
                            }





                        }
                        else if (_o_grid[3, v_for].Value.ToString().Trim() == "پرداخت" || _o_grid[3, v_for].Value.ToString().Trim() == "خرید" || _o_grid[3, v_for].Value.ToString().Trim() == "خريد" || _o_grid[3, v_for].Value.ToString().Trim() == "پولی خرید" || _o_grid[3, v_for].Value.ToString().Trim() == "پولي خريد")
                        {




                            // For payment-side types, column 18 goes to total 2 and column 10 to
                            // total 4. These are the opposite slots from the currency-line branch.
                            if (_o_grid[3, v_for].Value.ToString().Trim() != "خرید" && _o_grid[3, v_for].Value.ToString().Trim() != "خريد")
                            {
                                result[row, 2] = System.Convert.ToString(System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[18, v_for].Value.ToString())) + System.Convert.ToDouble(result[row, 2]));
                                result[row, 1] = System.Convert.ToString(0 + System.Convert.ToDouble(result[row, 1]));
                            }



                            if (_o_grid[3, v_for].Value.ToString().Trim() == "خرید" || _o_grid[3, v_for].Value.ToString().Trim() == "خريد" || _o_grid[3, v_for].Value.ToString().Trim() == "پولی خرید" || _o_grid[3, v_for].Value.ToString().Trim() == "پولي خريد")
                            {
                                result[row, 5] = System.Convert.ToString(0 + System.Convert.ToDouble(result[row, 5]));
                                result[row, 4] = System.Convert.ToString(System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, v_for].Value.ToString())) + System.Convert.ToDouble(result[row, 4]));
                            }


                        }

                    }






                }



                // Advances on every path except the unmatched-line early continue, which does its
                // own increment.
                v_for++;

            }

            return result;
        }


        /// <summary>
        /// Returns two net totals over flagged lines: index 0 from grid column 7 and index 1 from
        /// column 22. In a receipt document, receipt lines add and payment lines subtract. In a
        /// payment document the signs are reversed, and any other TypeSanad returns {0, 0}.
        /// </summary>
        double[] _f_getSumMarjoeiVazn(string TypeSanad)
        {
            var MarjoeiReturn = new double[2];
            if (TypeSanad == "دریافت" || TypeSanad == "دريافت")
            {
                for (var v_for = 0; v_for < _o_grid._a_p_RowCount; v_for++)
                {

                    if ((_o_grid[3, v_for].Value.ToString().Trim() == "دریافت" || _o_grid[3, v_for].Value.ToString().Trim() == "دريافت") && System.Convert.ToBoolean(_o_grid[14, v_for].Value) == true)
                    {
                        // A cell that fails to convert is left out of the total without any error.
                        // For example, flagged receipt "10", flagged payment "3" and an unparsable
                        // receipt give 7.
                        try { MarjoeiReturn[0] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, v_for].Value.ToString()))); }
                        catch { }
                        try { MarjoeiReturn[1] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[22, v_for].Value.ToString()))); }
                        catch { }
                    }
                    else if (_o_grid[3, v_for].Value.ToString().Trim() == "پرداخت" && System.Convert.ToBoolean(_o_grid[14, v_for].Value) == true)
                    {
                        // Payment has a single spelling, so one comparison covers it.
                        try { MarjoeiReturn[0] -= System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, v_for].Value.ToString())); }
                        catch { }
                        try { MarjoeiReturn[1] -= System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[22, v_for].Value.ToString())); }
                        catch { }
                    }




                }
            }
            else if (TypeSanad == "پرداخت")
            {
                // Same lines and columns as the receipt case, with every sign flipped.
                for (var v_for = 0; v_for < _o_grid._a_p_RowCount; v_for++)
                {

                    if ((_o_grid[3, v_for].Value.ToString().Trim() == "دریافت" || _o_grid[3, v_for].Value.ToString().Trim() == "دريافت") && System.Convert.ToBoolean(_o_grid[14, v_for].Value) == true)
                    {
                        try { MarjoeiReturn[0] -= System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, v_for].Value.ToString())); }
                        catch { }
                        try { MarjoeiReturn[1] -= System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[22, v_for].Value.ToString())); }
                        catch { }
                    }
                    else if (_o_grid[3, v_for].Value.ToString().Trim() == "پرداخت" && System.Convert.ToBoolean(_o_grid[14, v_for].Value) == true)
                    {
                        try { MarjoeiReturn[0] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, v_for].Value.ToString())); }
                        catch { }
                        try { MarjoeiReturn[1] += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[22, v_for].Value.ToString())); }
                        catch { }
                    }


                }
            }

            return MarjoeiReturn;
        }

        /// <summary>
        /// Returns one net total of grid column 10 over flagged lines, with the same sign rules as
        /// _f_getSumMarjoeiVazn. Any other TypeSanad returns 0.
        /// </summary>
        double _f_getSumMarjoeiRial(string TypeSanad)
        {
            double MarjoeiReturn = 0.0;

            if (TypeSanad == "دریافت" || TypeSanad == "دريافت")
            {
                for (var v_for = 0; v_for < _o_grid._a_p_RowCount; v_for++)
                {

                    // Unlike the other methods, the column 3 text is first mapped through
                    // _a_P_ConvertEnglish2PersianTypeFactor and the result is compared. A new
                    // converter is created for each comparison.
                    if ((new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, v_for].Value.ToString().Trim()) == "دریافت" || new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, v_for].Value.ToString().Trim()) == "دريافت") && System.Convert.ToBoolean(_o_grid[14, v_for].Value) == true)
                    {
                        // Failed conversions are skipped, so one bad cell leaves the rest of the
                        // total intact.
                        try { MarjoeiReturn += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, v_for].Value.ToString())); }
                        catch { }


                    }
                    else if (new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, v_for].Value.ToString().Trim()) == "پرداخت" && System.Convert.ToBoolean(_o_grid[14, v_for].Value) == true)
                    {
                        try { MarjoeiReturn -= System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, v_for].Value.ToString())); }
                        catch { }


                    }




                }
            }

            else if (TypeSanad == "پرداخت")
            {


                // For a payment document, receipt lines subtract and payment lines add.
                for (var v_for = 0; v_for < _o_grid._a_p_RowCount; v_for++)
                {
                    if ((new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, v_for].Value.ToString().Trim()) == "دریافت" || new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, v_for].Value.ToString().Trim()) == "دريافت") && System.Convert.ToBoolean(_o_grid[14, v_for].Value) == true)
                    {
                        try { MarjoeiReturn -= System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, v_for].Value.ToString())); }
                        catch { }


                    }
                    else if (new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, v_for].Value.ToString().Trim()) == "پرداخت" && System.Convert.ToBoolean(_o_grid[14, v_for].Value) == true)
                    {
                        try { MarjoeiReturn += System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, v_for].Value.ToString())); }
                        catch { }


                    }


                }


            }
            // Returns 0.0 when no flagged receipt or payment line exists.
            return MarjoeiReturn;
        }
        #endregion
    }



}
