/*
 * Derives document-level values from the rows of the form's grids: whether receipt (دريافت) or
 * payment (پرداخت) outweighs the other, signed percentage and weight-based totals, and signed sums
 * of column 10. Each sum method walks rows by index, filters them on the numeric code in column 0
 * and on text flags such as column 14 ("True"/"False"), and adds or subtracts a parsed amount
 * according to column 3. The methods share form state (_a_P_CurrentGrid, _o_grid, _a_P_CurrentRow,
 * _a_P_TypeSanadIndex), and _f_sumForoshArzesh can move _a_P_CurrentRow as a side effect. Two
 * helpers split a number string at its first '.' or '/', and _f_SabtMesghalTala writes a weight
 * description into _a_P_sharhKala.
 */
using System.Windows.Forms;
using AForge.Video.DirectShow;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using System.Data.OleDb;
using System;
using System.ComponentModel;
using Stimulsoft.Report;
using System.Net.Mail;
using System.Drawing.Imaging;
using Telbelio.Classes.PUB.CTRL;
using CODE=WelriBex;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrRizFactor : Form
    {
        /// <summary>
        /// Sums column 7 over rows of _a_P_CurrentGrid whose column 0 code is above 200, adding
        /// receipt rows and subtracting payment rows, then returns whichever side is larger. A net
        /// of exactly zero, or an empty grid, returns "پرداخت". Example: a receipt row of 500 and a
        /// payment row of 800 give -300, so "پرداخت" is returned.
        /// </summary>
        string _f_NoeSanadDarsad()
        {
            // Running net: receipts push it up, payments push it down.
            double _darsad = 0;

            for (int _counter = 0; _counter < _a_P_CurrentGrid._a_p_RowCount; _counter++)
            {
                // This conversion sits outside any try, so every row must hold a numeric code in
                // column 0; a blank or non-numeric cell ends the method with the exception.
                if (System.Convert.ToDouble(_a_P_CurrentGrid[0, _counter].Value.ToString()) > 200)
                {
                    // Column 3 is trimmed before comparison, so surrounding spaces do not matter;
                    // rows with any other text are ignored.
                    if (_a_P_CurrentGrid[3, _counter].Value.ToString().Trim() == "دريافت")
                    {
                        try
                        {
                            // Column 7 is converted as it stands, without the _a_g_DeleteKama pass
                            // that the _o_grid variant applies; a value that fails to convert
                            // counts as 0 for that row.
                            _darsad += System.Convert.ToDouble(_a_P_CurrentGrid[7, _counter].Value.ToString());
                        }
                        catch
                        {
                            _darsad += 0;
                        }
                    }
                    else if (_a_P_CurrentGrid[3, _counter].Value.ToString().Trim() == "پرداخت")
                    {
                        try
                        {
                            _darsad -= System.Convert.ToDouble(_a_P_CurrentGrid[7, _counter].Value.ToString());
                        }
                        catch
                        {
                            _darsad -= 0;
                        }
                    }

                }
            }//for
            // Only a strictly positive net gives receipt; ties fall to payment.
            if (_darsad > 0)
                return "دريافت";
            else
                return "پرداخت";
        }

        /// <summary>
        /// Makes the same receipt-versus-payment decision as _f_NoeSanadDarsad, but over _o_grid
        /// and only for rows with a code above 200 whose column 14 reads "True". Rows flagged
        /// "False" or anything else are left out. A tie, or no qualifying rows, gives "پرداخت".
        /// </summary>
        string _f_NoeSanadDarsadMarjoei()
        {
            double _darsad = 0;

            for (int _counter = 0; _counter < _o_grid._a_p_RowCount; _counter++)
            {
                // Both tests run outside the try. Column 0 must convert on every row. Because &&
                // stops early, column 14 is read only on rows whose code exceeds 200, and it must
                // have a value there.
                if (System.Convert.ToDouble(_o_grid[0, _counter].Value.ToString()) > 200 && _o_grid[14, _counter].Value.ToString().Trim() == "True")
                {
                    if (_o_grid[3, _counter].Value.ToString().Trim() == "دريافت")
                    {
                        try
                        {
                            // Column 7 is passed through CODE.AriaFormat()._a_g_DeleteKama before
                            // conversion; a failure in either step makes the row contribute
                            // nothing.
                            _darsad += System.Convert.ToDouble(new CODE.AriaFormat()._a_g_DeleteKama(_o_grid[7, _counter].Value.ToString()));
                        }
                        catch
                        {
                            _darsad += 0;
                        }
                    }
                    else if (_o_grid[3, _counter].Value.ToString().Trim() == "پرداخت")
                    {
                        try
                        {
                            _darsad -= System.Convert.ToDouble(new CODE.AriaFormat()._a_g_DeleteKama(_o_grid[7, _counter].Value.ToString()));
                        }
                        catch
                        {
                            _darsad -= 0;
                        }
                    }

                }
            }//for

            if (_darsad > 0)
                return "دريافت";
            else
                return "پرداخت";
        }

        /// <summary>
        /// Returns the signed sum of column 11 times column 7 divided by 100 over rows of
        /// _a_P_CurrentGrid that pass four filters. The code must be above 200, _a_gToleReshteAdadi
        /// must give a nonzero result on column 11, column 14 must read "False", and column 11 must
        /// not be the literal "0". Rows whose trimmed column 3 equals NoeSanad add; every other row
        /// subtracts, whatever its type text. Example: with NoeSanad "دريافت", a receipt row with 2
        /// and 5000 adds 100 and a payment row with 3 and 2000 subtracts 60, giving 40.
        /// </summary>
        double _f_sumDarsad(string NoeSanad)
        {
            double _sumPadakht = 0;//جمع ستون قيمت ريالي در حساب پرداخت
            for (int i = 0; i < _a_P_CurrentGrid._a_p_RowCount; i++)
            {
                // The whole row sits in one try with an empty catch. Any conversion or null
                // failure therefore drops just that row, and the loop continues.
                try
                {
                    // The nested brace-less ifs act as one combined condition; every one must hold
                    // for the row to be summed.
                    if (System.Convert.ToDouble(_a_P_CurrentGrid[0, i].Value.ToString()) > 200)
                        // تا زماني که شماره سطر بزرگتر از 200 باشد ادامه داشته باشد
                        if (new CODE.AriaFormat()._a_gToleReshteAdadi(_a_P_CurrentGrid[11, i].Value.ToString()) != 0)
                            // تا زماني که درصد نباشد ادامه داشته باشد
                            if (_a_P_CurrentGrid[14, i].Value.ToString().Trim() == "False")
                                /*قیمتی بودن محاسبه مقدار درصد*/
                                if (_a_P_CurrentGrid[11, i].Value.ToString() != "0")
                                {
                                    // تا زماني که ستون فرمت اجازه بدهد ادامه داشته باشد
                                    if (NoeSanad == _a_P_CurrentGrid[3, i].Value.ToString().Trim())
                                        _sumPadakht += System.Convert.ToDouble(_a_P_CurrentGrid[11, i].Value.ToString()) * System.Convert.ToDouble(new CODE.AriaFormat()._a_g_DeleteKama(_a_P_CurrentGrid[7, i].Value.ToString())) / 100;
                                    // جمع درصد در حساب پرداخت 
                                    else
                                        _sumPadakht -= System.Convert.ToDouble(_a_P_CurrentGrid[11, i].Value.ToString()) * System.Convert.ToDouble(new CODE.AriaFormat()._a_g_DeleteKama(_a_P_CurrentGrid[7, i].Value.ToString())) / 100;
                                    // جمع درصد در حساب دريافت
                                }
                }
                catch
                {
                }
            }//for
            return _sumPadakht;
        }
        /// <summary>
        /// Performs the same computation as _f_sumDarsad but keeps only rows whose column 14 reads
        /// "True". Rows flagged "False" go to _f_sumDarsad, rows flagged "True" come here, and rows
        /// with any other text go to neither. It reads _a_P_CurrentGrid, not the _o_grid used by
        /// _f_NoeSanadDarsadMarjoei.
        /// </summary>
        double _f_sumDarsadMarjoei(string NoeSanad)
        {
            double _sumPadakht = 0;//جمع ستون قيمت ريالي در حساب پرداخت
            for (int i = 0; i < _a_P_CurrentGrid._a_p_RowCount; i++)
            {
                try
                {
                    // Here the column 0 conversion is inside the try, so a non-numeric code only
                    // skips its row.
                    if (System.Convert.ToDouble(_a_P_CurrentGrid[0, i].Value.ToString()) > 200)
                        // تا زماني که شماره سطر بزرگتر از 200 باشد ادامه داشته باشد
                        if (new CODE.AriaFormat()._a_gToleReshteAdadi(_a_P_CurrentGrid[11, i].Value.ToString()) != 0)
                            // تا زماني که درصد نباشد ادامه داشته باشد
                            if (_a_P_CurrentGrid[14, i].Value.ToString().Trim() == "True")
                                /*قیمتی بودن محاسبه مقدار درصد*/
                                if (_a_P_CurrentGrid[11, i].Value.ToString() != "0")
                                {
                                    // تا زماني که ستون فرمت اجازه بدهد ادامه داشته باشد
                                    if (NoeSanad == _a_P_CurrentGrid[3, i].Value.ToString().Trim())
                                        _sumPadakht += System.Convert.ToDouble(_a_P_CurrentGrid[11, i].Value.ToString()) * System.Convert.ToDouble(new CODE.AriaFormat()._a_g_DeleteKama(_a_P_CurrentGrid[7, i].Value.ToString())) / 100;
                                    // جمع درصد در حساب پرداخت 
                                    else
                                        _sumPadakht -= System.Convert.ToDouble(_a_P_CurrentGrid[11, i].Value.ToString()) * System.Convert.ToDouble(new CODE.AriaFormat()._a_g_DeleteKama(_a_P_CurrentGrid[7, i].Value.ToString())) / 100;
                                    // جمع درصد در حساب دريافت
                                }
                }
                catch
                {
                }
            }//for
            return _sumPadakht;
        }

        /// <summary>
        /// Returns 0 at once when _a_P_Darsad is zero. Otherwise it walks the _o_grid rows with
        /// codes from 110 to 119, from 130 to below 140, or from 150 to below 200. For these rows
        /// it builds a signed amount from column 7 and a signed weight term, column 5 times column
        /// 6 divided by AyarDarsad; both are signed by whether column 3 equals NoeSanad. It
        /// subtracts the weight term, scaled by 1 + myDarsad/100, from the amount, rescales by
        /// _ayarMabna / _a_P_Ayar, rounds, and returns the negated absolute value, so the result is
        /// never positive.
        /// </summary>
        double _f_sumDarsad123(string NoeSanad, double AyarDarsad,double myDarsad)
        {
            if (_a_P_Darsad == 0)
                return 0;
            else
            {
                double _sumDarsad;

                // Signed total of column 7 over the code-qualifying rows; it is not reset per row,
                // unlike the three per-row variables.
                double _mablagh = 0;
                double _vazn = 0;
                double _pooleVazn = 0;
                double _vazn750S = 0;
                double _totalVazn750 = 0;

                for (int i = 0; i < _o_grid._a_p_RowCount; i++)
                {
                    // These are reset for every row, so the term added to _totalVazn750 is always
                    // this row's own value.
                    _vazn = 0;
                    _pooleVazn = 0;
                    _vazn750S = 0;

                    try
                    {
                        // The bound 119 is inclusive while 140 and 200 are exclusive, so a code of
                        // 119 counts but codes of 140 and 200 do not.
                        if ((System.Convert.ToDouble(_o_grid[0, i].Value.ToString()) >= 110 && System.Convert.ToDouble(_o_grid[0, i].Value.ToString()) <= 119) ||
                           (System.Convert.ToDouble(_o_grid[0, i].Value.ToString()) >= 130 && System.Convert.ToDouble(_o_grid[0, i].Value.ToString()) < 140) ||
                           (System.Convert.ToDouble(_o_grid[0, i].Value.ToString()) >= 150 && System.Convert.ToDouble(_o_grid[0, i].Value.ToString()) < 200))
                        {
                            try
                            {
                                // A weight that fails to convert becomes 0. That keeps the row out
                                // of the weight total but not out of the amount total.
                                _vazn = System.Convert.ToDouble(new CODE.AriaFormat()._a_g_DeleteKama(_o_grid[5, i].Value.ToString()));
                            }
                            catch
                            {
                                _vazn = 0;
                            }

                            #region MyRegion

                            // The amount is summed for every code-qualifying row, even when the
                            // weight or column 6 is zero; a failed conversion here leaves _mablagh
                            // unchanged for this row.
                            try
                            {
                                //بستانكار سطر
                                if (NoeSanad == _o_grid[3, i].Value.ToString().Trim())
                                    _mablagh += System.Convert.ToDouble(new CODE.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                                else
                                    _mablagh -= System.Convert.ToDouble(new CODE.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                                //تعيين نوع سند 
                            }
                            catch
                            {
                            }

                            #endregion

                            try
                            {
                                // Column 6 is parsed the same way; a failure gives 0.
                                _pooleVazn = System.Convert.ToDouble(new CODE.AriaFormat()._a_g_DeleteKama(_o_grid[6, i].Value.ToString()));//پوله وزنی کالا
                            }
                            catch
                            {
                                _pooleVazn = 0;
                            }
                            // The weight term is computed only when both factors are nonzero;
                            // otherwise the row adds nothing to _totalVazn750.
                            if (_pooleVazn != 0 && _vazn != 0)
                            {
                                #region.محاسبه پوله وزني * وزن / عيار
                                try
                                {
                                    // Example: a weight of 10, a column 6 value of 2 and an
                                    // AyarDarsad of 5 give a term of 4. With an AyarDarsad of
                                    // zero, the double division yields an infinity instead of
                                    // throwing.
                                    _vazn750S = (_vazn * _pooleVazn) / AyarDarsad;
                                }
                                catch
                                {
                                }

                                #endregion
                                #region هرگاه ردیف فعلی خرید باشد
                                // A row whose type matches NoeSanad adds its term and any other
                                // row subtracts it, which mirrors how _mablagh is signed.
                                if (NoeSanad == _o_grid[3, i].Value.ToString().Trim())
                                {
                                    _totalVazn750 += _vazn750S;
                                }
                                else
                                {
                                    _totalVazn750 -= _vazn750S;
                                }
                                #endregion
                            }
                        }
                    }
                    catch
                    {
                    }
                }//for

                _sumDarsad = _totalVazn750;

                double _valueDarsad2 = 0;
                // The parameter is reused here. Its incoming value served only as the divisor in
                // the loop; from here on it holds the markup factor. Example: a myDarsad of 10
                // gives 1.1.
                AyarDarsad = 1 + myDarsad / 100;

                _valueDarsad2 = _sumDarsad * AyarDarsad;

                // Continuing the example: a total weight term of 4 times 1.1 is 4.4, and an amount
                // of 1000 leaves 995.6.
                _valueDarsad2 = _mablagh - _valueDarsad2;
                // The difference is scaled by Utils.FrParameters._ayarMabna over _a_P_Ayar and
                // then passed to _a_G_Rounding with the _isNotRounding flag; when those two values
                // are equal, 995.6 goes into the rounding unchanged.
                _valueDarsad2 = new CODE.AriaFormat()._a_G_Rounding(_valueDarsad2 * Utils.FrParameters._ayarMabna / _a_P_Ayar, Utils.FrParameters._isNotRounding);
                // Taking the absolute value and then negating on return discards the sign of the
                // difference: 995.6 and -995.6 both come back as -995.6.
                if (_valueDarsad2 < 0)
                    _valueDarsad2 *= -1;
                return _valueDarsad2 * (-1);
            }
        }

        /// <summary>
        /// Sums column 10 over rows of _a_P_CurrentGrid with a code above 102 other than 107,
        /// taking each row's sign from column 3 and _a_P_TypeSanadIndex. With an index of 1, 3 or
        /// 5, payment and sale rows (پرداخت, فروش, پولي فروش) add and receipt and purchase rows
        /// (دريافت, خريد, پولي خريد) subtract; with 0, 2 or 4 the signs flip. Any other index, or
        /// any other type text, leaves the row out. Example: with index 1, a sale of 300 and a
        /// purchase of 100 give 200; with index 0 they give -200.
        /// </summary>
        double _f_sumSoodForosh()
        {
            double _sum = 0;
            for (int i = 0; i < _a_P_CurrentGrid._a_p_RowCount; i++)
            {
                // There is one try per row, so a conversion failure anywhere in the row drops just
                // that row.
                try
                {
                    if (System.Convert.ToDouble(_a_P_CurrentGrid[0, i].Value.ToString()) > 102 &&
                        System.Convert.ToDouble(_a_P_CurrentGrid[0, i].Value.ToString()) != 107 &&
                        (_a_P_CurrentGrid[3, i].Value.ToString() != "خرید" ||
                        _a_P_CurrentGrid[3, i].Value.ToString() != "خريد"))
                    {
                        // A row is kept only when _a_gToleReshteAdadi on column 10 is nonzero and
                        // column 10 is not the literal "0".
                        if (new CODE.AriaFormat()._a_gToleReshteAdadi(_a_P_CurrentGrid[10, i].Value.ToString()) != 0)
                        {
                            // Column 3 is compared untrimmed here, unlike in the percentage
                            // methods, so text with extra spaces matches none of the four
                            // branches.
                            if (_a_P_CurrentGrid[10, i].Value.ToString() != "0")
                            {
                                // تا زماني که ستون فرمت اجازه بدهد ادامه داشته باشد
                                if ((_a_P_CurrentGrid[3, i].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, i].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, i].Value.ToString() == "پولي فروش")
                                    && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                                {
                                    _sum += System.Convert.ToDouble(_a_P_CurrentGrid[10, i].Value.ToString());
                                }
                                // جمع درصد در حساب پرداخت  خريد ارز براي مشتري يعني فروش ارز براي مشتري
                                else if ((_a_P_CurrentGrid[3, i].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, i].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, i].Value.ToString() == "پولي خريد")
                                    && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                                {
                                    _sum -= System.Convert.ToDouble(_a_P_CurrentGrid[10, i].Value.ToString());
                                }
                                else if ((_a_P_CurrentGrid[3, i].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, i].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, i].Value.ToString() == "پولي فروش")
                                    && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                                {
                                    _sum -= System.Convert.ToDouble(_a_P_CurrentGrid[10, i].Value.ToString());
                                }// جمع درصد در حساب پرداخت
                                else if ((_a_P_CurrentGrid[3, i].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, i].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, i].Value.ToString() == "پولي خريد")
                                    && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                                {
                                    _sum += System.Convert.ToDouble(_a_P_CurrentGrid[10, i].Value.ToString());
                                } // جمع درصد در حساب دريافت
                            }
                        }
                    }
                }
                catch
                {
                }
            }//for
            return _sum;
        }

        /// <summary>
        /// Has two modes, selected by Utils.FrParameters._isNotArzeshKhati. When that flag is set,
        /// it sums column 10 over every row of _a_P_CurrentGrid with a code above 102, using the
        /// same sign table as _f_sumSoodForosh. Otherwise it walks backwards from _a_P_CurrentRow
        /// to the nearest row coded 107 and sums only the rows in between.
        /// </summary>
        double _f_sumForoshArzesh()
        {
            double _sum = 0;

            // از اینجا می خوام فقط اگه خط خطی بودیم بره به اون قسمت که جمع های خطی حساب کنه
            if (Utils.FrParameters._isNotArzeshKhati)
            {
                // In this mode, rows coded 107 are summed like any other; apart from that, this
                // loop matches _f_sumSoodForosh.
                for (int i = 0; i < _a_P_CurrentGrid._a_p_RowCount; i++)
                {
                    try
                    {
                        if (System.Convert.ToDouble(_a_P_CurrentGrid[0, i].Value.ToString()) > 102 &&
                            (_a_P_CurrentGrid[3, i].Value.ToString() != "خرید" ||
                            _a_P_CurrentGrid[3, i].Value.ToString() != "خريد"))
                        {
                            if (new CODE.AriaFormat()._a_gToleReshteAdadi(_a_P_CurrentGrid[10, i].Value.ToString()) != 0)
                            {
                                if (_a_P_CurrentGrid[10, i].Value.ToString() != "0")
                                {
                                    // تا زماني که ستون فرمت اجازه بدهد ادامه داشته باشد
                                    if ((_a_P_CurrentGrid[3, i].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, i].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, i].Value.ToString() == "پولي فروش")
                                    && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                                    {
                                        _sum += System.Convert.ToDouble(_a_P_CurrentGrid[10, i].Value.ToString());
                                    }
                                    // جمع درصد در حساب دريافت پرداخت به مشتري
                                    else if ((_a_P_CurrentGrid[3, i].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, i].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, i].Value.ToString() == "پولي خريد")
                                    && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                                    {
                                        _sum -= System.Convert.ToDouble(_a_P_CurrentGrid[10, i].Value.ToString());
                                    }

                                    else if ((_a_P_CurrentGrid[3, i].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, i].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, i].Value.ToString() == "پولي فروش")
                                        && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                                    {
                                        _sum -= System.Convert.ToDouble(_a_P_CurrentGrid[10, i].Value.ToString());
                                    }// دریافتی از مشتری
                                    else if ((_a_P_CurrentGrid[3, i].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, i].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, i].Value.ToString() == "پولي خريد")
                                        && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                                    {
                                        _sum += System.Convert.ToDouble(_a_P_CurrentGrid[10, i].Value.ToString());
                                    } // جمع درصد در حساب دريافت 
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }//for
            }
            else // اگه خطی بودیم تو این قسمت بره حساب کنه
            {
                // _a_P_CurrentRow is a form field and is decremented in place, so the change
                // persists after the call. Calling this twice while _a_P_TypeTransaction is false
                // moves the field back two rows.
                if (!_a_P_TypeTransaction)
                    _a_P_CurrentRow -= 1;
                // Only -1 is clamped. A field already at -1 before the decrement ends at -2; the
                // loop below then does not run and 0 is returned.
                if (_a_P_CurrentRow == -1)
                    _a_P_CurrentRow = 0;
                // Example: with _a_P_CurrentRow at 5 and _a_P_TypeTransaction false, the walk
                // starts at row 4; if row 2 is coded 107, only rows 4 and 3 are summed. There is
                // no try here, so a non-numeric column 10 on a row that matches a branch throws
                // out of the method.
                for (int i = _a_P_CurrentRow; i >= 0; i--)
                {
                    // The 107 row acts as a boundary and is itself excluded. Unlike the other
                    // branch, this walk applies no nonzero or "0" filter to column 10.
                    if (_a_P_CurrentGrid[0, i].Value.ToString().Trim() == "107")
                    {
                        break;
                    }

                    else if ((_a_P_CurrentGrid[3, i].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, i].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, i].Value.ToString() == "پولي فروش")
                   && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                    {
                        _sum += System.Convert.ToDouble(_a_P_CurrentGrid[10, i].Value.ToString());
                    }
                    // دریافتی از مشتری
                    else if ((_a_P_CurrentGrid[3, i].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, i].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, i].Value.ToString() == "پولي خريد")
                        && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3 || _a_P_TypeSanadIndex == 5))
                    {
                        _sum -= System.Convert.ToDouble(_a_P_CurrentGrid[10, i].Value.ToString());
                    }

                    else if ((_a_P_CurrentGrid[3, i].Value.ToString() == "پرداخت" || _a_P_CurrentGrid[3, i].Value.ToString() == "فروش" || _a_P_CurrentGrid[3, i].Value.ToString() == "پولي فروش")
                        && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                    {
                        _sum -= System.Convert.ToDouble(_a_P_CurrentGrid[10, i].Value.ToString());
                    }// دریافتی از مشتری
                    else if ((_a_P_CurrentGrid[3, i].Value.ToString() == "دريافت" || _a_P_CurrentGrid[3, i].Value.ToString() == "خريد" || _a_P_CurrentGrid[3, i].Value.ToString() == "پولي خريد")
                        && (_a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4))
                    {
                        _sum += System.Convert.ToDouble(_a_P_CurrentGrid[10, i].Value.ToString());
                    } // جمع درصد در حساب دريافت 
                }
            }
            return _sum;
        }

        /// <summary>
        /// Returns the characters before the first '.' or '/'; for example, "12.5" gives "12" and
        /// "7/3" gives "7". A separator in first position gives "0", and a string with no separator
        /// comes back whole. An empty string returns "" because the loop never reaches the
        /// fallback, and myValue must not be null.
        /// </summary>
        string _f_getAdad(string myValue)
        {
            string _result = "";
            for (int i = 0; i < myValue.Length; i++)
            {
                if (myValue[i].ToString() != "." && myValue[i].ToString() != "/")
                    _result += myValue[i].ToString();
                else
                {
                    // This is reached only when a separator is found, so the "0" fallback applies
                    // to inputs like ".5" and not to "".
                    if (_result.Length == 0)
                        _result = "0";
                    break;
                }
            }
            return _result;
        }

        /// <summary>
        /// Returns everything after the first '.' or '/', or "0" when nothing follows. For example,
        /// "12.5" gives "5", "12" and "12." both give "0", and "1/2/3" gives "2/3" because later
        /// separators are copied as ordinary characters.
        /// </summary>
        string _f_getAshar(string myValue)
        {
            bool _last = false;
            string _result = "";
            for (int i = 0; i < myValue.Length; i++)
            {
                // The append check runs before the flag is set, so the separator that turns the
                // flag on is not itself copied.
                if (_last)
                {
                    _result += myValue[i].ToString();
                }
                if (!_last && (myValue[i].ToString() == "." || myValue[i].ToString() == "/"))
                    _last = true;
            }
            if (_result.Length == 0)
                _result = "0";
            return _result;
        }

        /// <summary>
        /// Sets _a_P_sharhKala only while _cuurentTabIndex is 15, 16, 22 or 23, and leaves it
        /// unchanged otherwise or when no branch matches. The text is the item name looked up by
        /// _a_P_codeKala, a space, a rounded weight from _a_P_Vazn750 passed through
        /// _a_G_ChangeDotToFloatPoint, and " مثقال ", with _a_P_Sarresid appended for codes 141 and
        /// 146. Codes 140, 141, 145 and 146 are handled by the first four branches, depending on
        /// Utils.FrParameters._isNotSilver; the last branch covers other codes under _isMesghal.
        /// </summary>
        void _f_SabtMesghalTala()
        {
            // Example of the weight: an _a_P_Vazn750 of 46.083 divided by 4.6083 is 10 before
            // rounding. When _isNotSilver is true, the value is further multiplied by _ayarMabna
            // and divided by 705.
            if(_cuurentTabIndex == 23 || _cuurentTabIndex == 22 || _cuurentTabIndex == 16 || _cuurentTabIndex == 15)
            {
            //چنانچه عيار بر اساس مثقال نباشد طلا  با وزن مثفال ثبت مي گردان
            if ((_a_P_codeKala == "140" || _a_P_codeKala == "145") && Utils.FrParameters._isNotSilver)
                _a_P_sharhKala = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala) + " " +
                    new CODE.AriaFormat()._a_G_ChangeDotToFloatPoint(System.Convert.ToString(new CODE.AriaFormat()._a_G_Rounding(_a_P_Vazn750 / 4.6083 * Utils.FrParameters._ayarMabna / 705, Utils.FrParameters._isNotRounding))) + " مثقال ";
            // Same as the branch above, but for codes 141 and 146, with _a_P_Sarresid appended
            // after the unit.
            if ((_a_P_codeKala == "141" || _a_P_codeKala == "146") && Utils.FrParameters._isNotSilver)
                _a_P_sharhKala = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala) + " " +
                    new CODE.AriaFormat()._a_G_ChangeDotToFloatPoint(System.Convert.ToString(new CODE.AriaFormat()._a_G_Rounding(_a_P_Vazn750 / 4.6083 * Utils.FrParameters._ayarMabna / 705, Utils.FrParameters._isNotRounding))) + " مثقال " + _a_P_Sarresid;
            //چنانچه عيار بر اساس مثقال نباشد سکه با وزن مثفال ثبت مي گردان
            if ((_a_P_codeKala == "140" || _a_P_codeKala == "145") && !Utils.FrParameters._isNotSilver)
                _a_P_sharhKala = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala) + " " +
                    new CODE.AriaFormat()._a_G_ChangeDotToFloatPoint(System.Convert.ToString(new CODE.AriaFormat()._a_G_Rounding(_a_P_Vazn750 / 4.6083, Utils.FrParameters._isNotRounding))) + " مثقال ";
            // The else if that follows binds only to this if, so it is evaluated whenever this
            // condition is false, including after an earlier branch has already set the text. Its
            // code ranges (110 to 119, 125 to 139, above 160) exclude 140, 141, 145 and 146, so it
            // does not overwrite that text. Short-circuiting checks _isMesghal and
            // _o_cmbTypeSnd.SelectedIndex > 1 first; after that, _a_P_codeKala must parse as an
            // integer, and items whose type from _a_G_GetTypeKala is "ارز" are skipped.
            if ((_a_P_codeKala == "141" || _a_P_codeKala == "146") && !Utils.FrParameters._isNotSilver)
                _a_P_sharhKala = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala) + " " +
                    new CODE.AriaFormat()._a_G_ChangeDotToFloatPoint(System.Convert.ToString(new CODE.AriaFormat()._a_G_Rounding(_a_P_Vazn750 / 4.6083, Utils.FrParameters._isNotRounding))) + " مثقال " + _a_P_Sarresid;
            //چانچه تيک انتخاب مثقاستفاده از وزن ايار در همه پيش فرض فعال باشد طلا با وزن ايار ثبت گردد
            else if (Utils.FrParameters._isMesghal && _o_cmbTypeSnd.SelectedIndex > 1 && (
                (System.Convert.ToInt32(_a_P_codeKala) > 109 && System.Convert.ToInt32(_a_P_codeKala) < 120) ||
                (System.Convert.ToInt32(_a_P_codeKala) > 124 && System.Convert.ToInt32(_a_P_codeKala) < 140) || System.Convert.ToInt32(_a_P_codeKala) > 160) &&
                         new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) != "ارز")
                _a_P_sharhKala = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala) + " " +
                    new CODE.AriaFormat()._a_G_ChangeDotToFloatPoint(System.Convert.ToString(new CODE.AriaFormat()._a_G_Rounding(_a_P_Vazn750 / 4.6083, Utils.FrParameters._isNotRounding))) + " مثقال ";
            }
        }
    }//class
}//namespace
