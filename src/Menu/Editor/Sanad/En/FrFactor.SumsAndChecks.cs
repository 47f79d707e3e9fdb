/*
 * Computes invoice totals and balances for printing, and runs consistency checks over the rows of
 * the invoice grid, all inside the FrFactor form. _f_setPrnForm8 reads the typed tables of _o_ds
 * and splits the invoice rows into two classes by their column 3 label. It sums each class,
 * carries an opening balance from _a_C_Moasese forward into two further balances, and appends one
 * summary row to _a_C_FactMaster. The _f_sum and _f_NoeSanad methods walk _o_grid and add or
 * subtract cell values according to the row label, the row code and, in some of them, the selected
 * index of _o_cmbTypeSnd. The _f_Ctrl and _f_is methods return a bool verdict; some also show a
 * message box or append to an error string. Labels are compared after Trim with exact string
 * equality, and many are tested in two spellings that differ only in their yeh character.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Telbelio.Classes.PUB;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public;
using Telbelio.Menu.Utils;
using WelriBex;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrFactor : Form
    {
        /// <summary>
        /// _a_C_Moasese must hold at least one row, because its first row supplies the opening
        /// balances. A row of _a_C_FactGrid2 goes to class 1 when its column 3 label is one of the
        /// five listed strings, and to class 0 otherwise. Class 0 feeds the plain totals and class
        /// 1 feeds the _v totals. isMande only decides whether the balance columns 4 to 11 and 16
        /// to 19 are filled; the totals are always written.
        /// </summary>
        private void _f_setPrnForm8(bool isMande)
        {
            // This call runs before the loop, so every total below is taken from _a_C_FactGrid2 in
            // whatever state the call leaves that table.
            new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_FactGrid2, _o_ds._a_C_FactGrid);

            double myTotAditional = 0.00;
            double myTotVat = 0.00;
            double myTotHazineh = 0.00;
            double myTotPoliKhord = 0.00;
            double myTotAditional_v = 0.00;
            double myTotVat_v = 0.00;
            double myTotHazineh_v = 0.00;
            double myTotPoliKhord_v = 0.00;

            double myMandehGhabl, myMandehGhabl_v, myMandehJari, myMandehJari_v, myMandehKol, myMandehKol_v;
            string typeMandehGhabl, typeMandehGhabl_v, typeMandehJari, typeMandehJari_v, typeMandehKol, typeMandehKol_v;

            string myCodeTafsiliHazineh = "";
            int rialKalaCount = 0;
            int DollarKalaCount = 0;
            for (int i = 0; i < _o_ds._a_C_FactGrid2.Rows.Count; i++)
            {
                #region
                // The five strings are three labels, two of them in both yeh spellings. Any other
                // text, including an empty cell, selects class 0.
                if (_o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "دریافت" || _o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "دريافت" || _o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "فروش" || _o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "پولی فروش" || _o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "پولي فروش")
                {
                    // The flag is stored in the table itself, so column 18 stays changed after the
                    // method returns, and the check below reads it back as text.
                    _o_ds._a_C_FactGrid2[i][18] = 1;
                    rialKalaCount++;
                }
                else
                {
                    _o_ds._a_C_FactGrid2[i][18] = 0;
                    DollarKalaCount++;
                }


                // Column 0 is the code matched against the exclusion lists that decide whether
                // column 5 is summed.
                myCodeTafsiliHazineh = _o_ds._a_C_FactGrid2[i][0].ToString().Trim();


                if (_o_ds._a_C_FactGrid2[i][18].ToString().Trim() == "0")
                {
                    try
                    {
                        myTotHazineh += Convert.ToDouble(_o_ds._a_C_FactGrid2[i][4].ToString());
                    }
                    catch
                    {
                    }

                    // Ten codes keep column 5 out of myTotVat. The class 1 branch below lists only
                    // the first eight, so codes 141 and 146 still count toward myTotVat_v.
                    if (myCodeTafsiliHazineh!=("115") && myCodeTafsiliHazineh != ("117") && myCodeTafsiliHazineh != ("119") && myCodeTafsiliHazineh != ("120") && myCodeTafsiliHazineh != ("121") && myCodeTafsiliHazineh != ("122") && myCodeTafsiliHazineh != ("140") && myCodeTafsiliHazineh != ("145") && myCodeTafsiliHazineh != ("141") && myCodeTafsiliHazineh != ("146"))
                    {
                        try
                        {
                            myTotVat += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid2[i][5].ToString()));
                        }
                        catch
                        {
                        }
                    }

                    try
                    {
                        // Column 7 of every class 0 row is summed with no code filter; after
                        // rounding, this total is what moves the opening balance to myMandehJari.
                        myTotAditional += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid2[i][7].ToString()));
                    }
                    catch
                    {
                    }

                    try
                    {
                        // Rows labelled "پولی خرید" in either spelling subtract column 10 and all
                        // other rows add it. For example, 500 on another row and 200 on such a row
                        // give 300.
                        if (_o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "پولی خرید" || _o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "پولي خريد")
                            myTotPoliKhord -= Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid2[i][10].ToString()));
                        else
                            myTotPoliKhord += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid2[i][10].ToString()));
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        myTotHazineh_v += Convert.ToDouble(_o_ds._a_C_FactGrid2[i][4].ToString());
                    }
                    catch
                    {
                    }

                    if (myCodeTafsiliHazineh != ("115") && myCodeTafsiliHazineh != ("117") && myCodeTafsiliHazineh != ("119") && myCodeTafsiliHazineh != ("120") && myCodeTafsiliHazineh != ("121") && myCodeTafsiliHazineh != ("122") && myCodeTafsiliHazineh != ("140") && myCodeTafsiliHazineh != ("145"))
                    {
                        try
                        {                   
                            myTotVat_v += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid2[i][5].ToString()));
                        }
                        catch
                        {
                        }
                    }

                    try
                    {
                        myTotAditional_v += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid2[i][7].ToString()));
                    }
                    catch
                    {
                    }

                    try
                    {
                        // In class 1 the subtracting label is "پولی فروش". That label is also one
                        // of the strings that put a row in this class, so those rows reduce
                        // myTotPoliKhord_v.
                        if (_o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "پولی فروش" || _o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "پولي فروش")
                            myTotPoliKhord_v -= Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid2[i][10].ToString()));
                        else
                            myTotPoliKhord_v += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid2[i][10].ToString()));
                    }
                    catch
                    {
                    }
                }
                #endregion
            }

            // These conversions sit outside any try, so a missing first row or an amount that
            // fails to convert throws out of the method before any row is added. Columns 11 and 12
            // give the plain amount and its type, and columns 13 and 14 give the _v pair.
            myMandehGhabl = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Moasese[0][11].ToString()));
            typeMandehGhabl = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor(_o_ds._a_C_Moasese[0][12].ToString());
            myMandehGhabl_v = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Moasese[0][13].ToString()));
            typeMandehGhabl_v = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor(_o_ds._a_C_Moasese[0][14].ToString());

            // Amounts are kept non-negative and the side is held in the type string. An opening of
            // 1000 typed "بد" plus a rounded myTotAditional of 300 gives 1300 typed "بد". Any
            // other opening type is taken as the other side, so 1000 becomes -1000 + 300 = -700,
            // which is flipped to 700 typed "بس".
            if (typeMandehGhabl == new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد"))
            {
                // In this debit branch the extra charges are rounded before adding, as in the
                // credit branch below, so both sides of the opening balance give the same result.
                myMandehJari = myMandehGhabl + new WelriBex.AriaFormat()._a_G_Rounding(myTotAditional, FrParameters._isNotRounding);
                // A result of exactly zero is not greater than zero, so it is typed "بس".
                if (myMandehJari > 0)
                {
                    typeMandehJari = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else
                {
                    myMandehJari *= -1;
                    typeMandehJari = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
            }
            else
            {
                myMandehJari = myMandehGhabl * -1 + new WelriBex.AriaFormat()._a_G_Rounding(myTotAditional, FrParameters._isNotRounding);
                if (myMandehJari > 0)
                {
                    typeMandehJari = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else
                {
                    myMandehJari *= -1;
                    typeMandehJari = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
            }

            if (typeMandehGhabl_v == new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد"))
            {
                // The _v balance moves by myTotPoliKhord, the unrounded column 10 sum of the class
                // 0 rows, not by a class 1 total.
                myMandehJari_v = myMandehGhabl_v + myTotPoliKhord;
                if (myMandehJari_v > 0)
                {
                    typeMandehJari_v = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else
                {
                    myMandehJari_v *= -1;
                    typeMandehJari_v = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
            }
            else
            {
                // The flip works as above: an opening of 400 not typed "بد", with myTotPoliKhord
                // of 100, gives -300, which is stored as 300 typed "بس".
                myMandehJari_v = myMandehGhabl_v * -1 + myTotPoliKhord;
                if (myMandehJari_v > 0)
                {
                    typeMandehJari_v = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else
                {
                    myMandehJari_v *= -1;
                    typeMandehJari_v = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
            }

            // The current balance is already non-negative, so its type decides the direction. On
            // the "بد" side the rounded myTotAditional_v is subtracted and a positive rest stays
            // "بد": 1300 with 200 gives 1100 "بد", while 1300 with 1500 gives -200, stored as 200
            // "بس".
            if (typeMandehJari == new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد"))
            {
                myMandehKol = myMandehJari - new WelriBex.AriaFormat()._a_G_Rounding(myTotAditional_v, FrParameters._isNotRounding);
                if (myMandehKol > 0)
                {
                    typeMandehKol = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else
                {
                    myMandehKol *= -1;
                    typeMandehKol = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
            }
            else
            {
                // On the "بس" side the total is added; a positive sum stays "بس" and a sum of zero
                // or below is typed "بد". For example, 700 with 200 gives 900 "بس", and 0 with 0
                // gives 0 "بد".
                myMandehKol = myMandehJari + new WelriBex.AriaFormat()._a_G_Rounding(myTotAditional_v, FrParameters._isNotRounding);
                if (myMandehKol > 0)
                {
                    typeMandehKol = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else
                {
                    myMandehKol *= -1;
                    typeMandehKol = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
            }

            if (typeMandehJari_v == new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد"))
            {
                // The _v total balance follows the same scheme with myTotPoliKhord_v, unrounded.
                // For example, 300 "بد" minus 100 gives 200 "بد", and 300 "بس" plus 100 gives 400
                // "بس".
                myMandehKol_v = myMandehJari_v - myTotPoliKhord_v;
                if (myMandehKol_v > 0)
                {
                    typeMandehKol_v = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
                else
                {
                    myMandehKol_v *= -1;
                    typeMandehKol_v = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
            }
            else
            {
                myMandehKol_v = myMandehJari_v + myTotPoliKhord_v;
                if (myMandehKol_v > 0)
                {
                    typeMandehKol_v = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else
                {
                    myMandehKol_v *= -1;
                    typeMandehKol_v = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }
            }

            // The row is created from the typed FactMaster table and is only added at the end, so
            // an exception in the formatting calls leaves the table unchanged.
            DataRow row = _o_ds._a_C_FactMaster.New_a_C_FactMasterRow();

            // Columns 0 and 12 receive raw doubles. The column 5 and column 7 totals are rounded
            // with FrParameters._isNotRounding and passed through _a_G_ChangeDotToFloatPoint,
            // while the column 10 sums are only given separators by _a_g_SetSeprator, without
            // rounding.
            row[0] = myTotHazineh;
            row[1] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(new WelriBex.AriaFormat()._a_G_Rounding(myTotVat, FrParameters._isNotRounding).ToString());
            row[2] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(new WelriBex.AriaFormat()._a_G_Rounding(myTotAditional, FrParameters._isNotRounding).ToString());
            row[3] = new WelriBex.AriaFormat()._a_g_SetSeprator(myTotPoliKhord.ToString());
            // Without isMande these columns keep whatever defaults the table gives a new row, even
            // though the balances were still computed.
            if (isMande)
            {
                row[4] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(new WelriBex.AriaFormat()._a_G_Rounding(myMandehGhabl, FrParameters._isNotRounding).ToString());
                row[5] = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor(typeMandehGhabl);
                row[6] = new WelriBex.AriaFormat()._a_g_SetSeprator(myMandehGhabl_v.ToString());
                row[7] = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor(typeMandehGhabl_v);
                row[8] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(new WelriBex.AriaFormat()._a_G_Rounding(myMandehJari, FrParameters._isNotRounding).ToString());
                row[9] = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor(typeMandehJari);
                row[10] = new WelriBex.AriaFormat()._a_g_SetSeprator(myMandehJari_v.ToString());
                row[11] = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor(typeMandehJari_v);
            }

            row[12] = myTotHazineh_v;
            row[13] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(new WelriBex.AriaFormat()._a_G_Rounding(myTotVat_v, FrParameters._isNotRounding).ToString());
            row[14] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(new WelriBex.AriaFormat()._a_G_Rounding(myTotAditional_v, FrParameters._isNotRounding).ToString());
            row[15] = new WelriBex.AriaFormat()._a_g_SetSeprator(myTotPoliKhord_v.ToString());
            if (isMande)
            {
                row[16] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(new WelriBex.AriaFormat()._a_G_Rounding(myMandehKol, FrParameters._isNotRounding).ToString());
                row[17] = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor(typeMandehKol);
                row[18] = new WelriBex.AriaFormat()._a_g_SetSeprator(myMandehKol_v.ToString());
                row[19] = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor(typeMandehKol_v);
            }

            // Each call appends a new row; nothing in this method clears rows left by an earlier
            // call.
            _o_ds._a_C_FactMaster.Rows.Add(row);
        }
        /// <summary>
        /// Adds up column 10 over the grid rows, skipping codes 10 and 100 to 103. The sign depends
        /// on the row label and the combo index. At index 3, "فروش" or "پرداخت" rows add and "خرید"
        /// or "دریافت" rows subtract. At index 2, "فروش" or "پرداخت" rows subtract, and every other
        /// case adds. For example, at index 3 a "فروش" row of 1000 and a "خرید" row of 400 give
        /// 600.
        /// </summary>
        private double _f_sumForosh()
        {
            double iMyNumeric = 0;
            string myKalaCode = "";

            int j = 0;
            // The loop count comes from _o_grid._a_P_DataKey, not from _a_p_RowCount, which the
            // check methods below use.
            while (j < _o_grid._a_P_DataKey.Rows.Count)
            {
                try
                {

                    myKalaCode = _o_grid[0, j].Value.ToString().Trim();

                    if (myKalaCode != "10" && myKalaCode != "100" && myKalaCode != "101" && myKalaCode != "102" && myKalaCode != "103")
                    {
                        // Column 10 is converted without _a_g_DeleteKama. A value with separators,
                        // like a null cell, therefore throws, and the empty catch leaves that row
                        // out of the sum.
                        if ((_o_grid[3, j].Value.ToString().Trim() == "فروش" || _o_grid[3, j].Value.ToString().Trim() == "پرداخت") && _o_cmbTypeSnd.SelectedIndex == 3)
                            iMyNumeric = iMyNumeric + Convert.ToDouble(_o_grid[10, j].Value.ToString().Trim());
                        else if ((_o_grid[3, j].Value.ToString().Trim() == "فروش" || _o_grid[3, j].Value.ToString().Trim() == "پرداخت") && _o_cmbTypeSnd.SelectedIndex == 2)
                            iMyNumeric = iMyNumeric - Convert.ToDouble(_o_grid[10, j].Value.ToString().Trim());
                        else if ((_o_grid[3, j].Value.ToString().Trim() == "خرید" || _o_grid[3, j].Value.ToString().Trim() == "خريد" || _o_grid[3, j].Value.ToString().Trim() == "دریافت" || _o_grid[3, j].Value.ToString().Trim() == "دريافت") && _o_cmbTypeSnd.SelectedIndex == 3)
                            iMyNumeric = iMyNumeric - Convert.ToDouble(_o_grid[10, j].Value.ToString().Trim());
                        else
                            iMyNumeric = iMyNumeric + Convert.ToDouble(_o_grid[10, j].Value.ToString().Trim());
                    }
                }
                catch
                {
                }
                j++;
            }
            return iMyNumeric;
        }
        /// <summary>
        /// Sums column 5, passed through _a_g_DeleteKama, over all rows regardless of code. Only
        /// two cases count, and both add: index 3 with a "فروش" or "پرداخت" label, or index 2 with
        /// a "خرید" or "دریافت" label. Every other row adds nothing, including every row at any
        /// other index, and no row is ever subtracted.
        /// </summary>
        private double _f_sumForoshKermanG()
        {
            double iMyNumeric = 0;
            string myKalaCode = "";
           
            int j = 0;
            while (j < _o_grid._a_P_DataKey.Rows.Count)
            {
                try
                {
                    
                    // Codes 10 and 100 to 103 are not excluded here, unlike in _f_sumForosh.
                    myKalaCode = _o_grid[0, j].Value.ToString().Trim();

                    if ((_o_grid[3, j].Value.ToString().Trim() == "فروش" || _o_grid[3, j].Value.ToString().Trim() == "پرداخت") && _o_cmbTypeSnd.SelectedIndex == 3)
                        iMyNumeric = iMyNumeric + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[5, j].Value.ToString().Trim()));
                    else if ((_o_grid[3, j].Value.ToString().Trim() == "خرید" || _o_grid[3, j].Value.ToString().Trim() == "خريد" || _o_grid[3, j].Value.ToString().Trim() == "دریافت" || _o_grid[3, j].Value.ToString().Trim() == "دريافت") && _o_cmbTypeSnd.SelectedIndex == 2)
                        iMyNumeric = iMyNumeric + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[5, j].Value.ToString().Trim()));
                }
                catch
                {
                }
                j++;
            }
            return iMyNumeric;
        }
        /// <summary>
        /// Combines the code filter of _f_sumForosh with the two adding cases of
        /// _f_sumForoshKermanG, summing column 10 as it stands. At index 3, a "فروش" row of 1000
        /// and a "خرید" row of 400 give 1000, because the second row matches no case.
        /// </summary>
        private double _f_sumForoshKermanR()
        {
            double iMyNumeric = 0;
            string myKalaCode = "";

            int j = 0;
            while (j < _o_grid._a_P_DataKey.Rows.Count)
            {
                try
                {

                    myKalaCode = _o_grid[0, j].Value.ToString().Trim();

                    if (myKalaCode != "10" && myKalaCode != "100" && myKalaCode != "101" && myKalaCode != "102" && myKalaCode != "103")
                    {
                        if ((_o_grid[3, j].Value.ToString().Trim() == "فروش" || _o_grid[3, j].Value.ToString().Trim() == "پرداخت") && _o_cmbTypeSnd.SelectedIndex == 3)
                            iMyNumeric = iMyNumeric + Convert.ToDouble(_o_grid[10, j].Value.ToString().Trim());
                        else if ((_o_grid[3, j].Value.ToString().Trim() == "خرید" || _o_grid[3, j].Value.ToString().Trim() == "خريد" || _o_grid[3, j].Value.ToString().Trim() == "دریافت" || _o_grid[3, j].Value.ToString().Trim() == "دريافت") && _o_cmbTypeSnd.SelectedIndex == 2)
                            iMyNumeric = iMyNumeric + Convert.ToDouble(_o_grid[10, j].Value.ToString().Trim());
                    }
                }
                catch
                {
                }
                j++;
            }
            return iMyNumeric;
        }

        /// <summary>
        /// _f_escGrid runs first, but no branch follows whatever it returns. The grid is then set
        /// to left-to-right layout.
        /// </summary>
        private void _f_initCtrls()
        {
            if (_f_escGrid())
            {
                
            }
            _o_grid.RightToLeft = RightToLeft.No;
        }
        /// <summary>
        /// Compares each "فروش" row with an integer code above 200 against the row directly after
        /// it. That row should have code 107 and a column 10 equal to 9 percent of the sale row's
        /// column 10 after _a_G_RoundMablagh. A first pass compares only the totals. The per-row
        /// pass runs only when the totals differ; for each failing row it appends "  VAT n Is
        /// Incorrect", where n is the zero-based grid row index, and the method then returns false.
        /// myError is extended and never reset, so text already in it remains.
        /// </summary>
        private bool _f_Ctrl107Factor(ref string myError)
        {
            bool isOk = true;
            bool myIsOk = true;
            double myBefore107 = 0;
            double my107 = 0;
            double my107After = 0;
            int kalaCode = -1;

            #region
            int i = 0;
            while (i < _o_grid._a_p_RowCount)
            {
                try
                {
                    // A code that is not an integer becomes -1 and so never passes the test for
                    // codes above 200. Only the single spelling "فروش" is compared here.
                    kalaCode = Convert.ToInt32(_o_grid[0, i].Value.ToString().Trim());
                }
                catch
                {
                    kalaCode = -1;
                }
                if (_o_grid[3, i].Value.ToString().Trim() == "فروش" && kalaCode > 200)
                {
                    

                    try
                    {
                        myBefore107 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString().Trim()));
                    }
                    catch
                    {
                        myBefore107 = 0;
                    }
                    // For example, a column 10 of "1,000,000" gives 90,000 before
                    // _a_G_RoundMablagh, which is called with FrParameters._isNotRounding and the
                    // negation of _a_P_isRial.
                    my107 += new WelriBex.AriaFormat()._a_G_RoundMablagh(myBefore107 * 9 / 100, FrParameters._isNotRounding, !_a_P_isRial);

                    // This guards against reading past the last row. In this pass, a sale row with
                    // no 107 row after it adds to my107 only, which is enough to make the totals
                    // differ.
                    if (i + 1 < _o_grid._a_p_RowCount)
                    {
                        if (_o_grid[0, i + 1].Value.ToString().Trim() == "107")
                        {
                            try
                            {
                                my107After += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, i + 1].Value.ToString().Trim()));
                            }
                            catch
                            {
                                my107After += 0;
                            }
                        }
                    }               
                }
                i++;
            }
            #endregion
            // The totals are compared with exact double equality, so any difference, however
            // small, triggers the per-row pass.
            if (my107After != my107)
            {
                int j = 0;
                while (j < _o_grid._a_p_RowCount)
                {
                    try
                    {
                        kalaCode = Convert.ToInt32(_o_grid[0, j].Value.ToString().Trim());
                    }
                    catch
                    {
                        kalaCode = -1;
                    }
                    if (_o_grid[3, j].Value.ToString().Trim() == "فروش" && kalaCode > 200)
                    {
                        try
                        {
                            myBefore107 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, j].Value.ToString().Trim()));
                        }
                        catch
                        {
                            myBefore107 = 0;
                        }

                        // In this pass a sale row whose column 10 is zero or unreadable is not
                        // reported, even when no 107 row follows it.
                        if (myBefore107 != 0)
                        {
                            my107 = new WelriBex.AriaFormat()._a_G_RoundMablagh(myBefore107 * 9 / 100, FrParameters._isNotRounding, !_a_P_isRial);

                            if (j + 1 < _o_grid._a_p_RowCount)
                            {
                                if (_o_grid[0, j + 1].Value.ToString().Trim() == "107")
                                {
                                    try
                                    {
                                        my107After = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, j + 1].Value.ToString().Trim()));
                                    }
                                    catch
                                    {
                                        my107After = 0;
                                    }
                                    // Here my107 and my107After hold single-row values, reassigned
                                    // on each row rather than accumulated.
                                    if (my107After != my107)
                                    {
                                        myError = myError + "  VAT " + j.ToString() + " Is Incorrect";
                                        isOk = false;
                                    }
                                }
                                else
                                {
                                    // The next row exists but is not code 107; this is reported
                                    // the same way as a wrong amount.
                                    myError = myError + "  VAT " + j.ToString() + " Is Incorrect";
                                    isOk = false;
                                }
                            }
                            else
                            {
                                // The last grid row is a qualifying sale row, so no row is left to
                                // hold its 107 amount.
                                myError = myError + "  VAT " + j.ToString() + " Is Incorrect";
                                isOk = false;
                            }
                        }                   
                    }
                    j++;
                }
            }

            return isOk;
        }

        /// <summary>
        /// Returns false with a message in two cases. The first is when the flag set through ref by
        /// _f_isFactorDarsadIs121 is true and _f_sumDarsad returns zero. The second is when the
        /// flag from _f_isFactorDarsadIs122 is true and _f_sumDarsadMarjoei returns zero. Only the
        /// first failing check shows its message. _f_sumDarsad subtracts rows whose label differs
        /// from _a_P_NoeSanad, so a zero can also come from rows that cancel out.
        /// </summary>
        private bool _f_CtrlKoliDarsadOK()
        {
            double myDarsadForosh = 0;
            double myDarsadKharid = 0;
            double myDarsadMojoodiForosh = 0;
            double myDarsadMojoodiKharid = 0;
            bool isFactorDarsadMojoodiForosh = false;
            bool isFactorDarsadMojoodiKharid = false;

            myDarsadForosh = _f_sumDarsad(_a_P_NoeSanad);
            myDarsadKharid = _f_sumDarsadMarjoei(_a_P_NoeSanad);

            myDarsadMojoodiForosh = _f_isFactorDarsadIs121(ref isFactorDarsadMojoodiForosh);
            myDarsadMojoodiKharid = _f_isFactorDarsadIs122(ref isFactorDarsadMojoodiKharid);

            // The bool & evaluates both operands; both are plain locals here.
            if (myDarsadForosh == 0 & (isFactorDarsadMojoodiForosh == true))
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "This Invoice Is Not Contain Percent Product Please Delete OR Editing Percent Code In Current Invoice", "Percent Control", "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            else if (myDarsadKharid == 0 & isFactorDarsadMojoodiKharid)
            {   
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "This Invoice Is Not Contain Percent Return Product Please Delete OR Editing Percent Code In Current Invoice", "Percent Control", "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Finds the first row with code "123", reading column 6 into DarsadKala_Hezine and column
        /// 5 into DarsadKala_Jaam, and returns true when no such row exists. Otherwise
        /// CodeDarsad_Hezine is 16 − (100 − column 6), so 90 gives 6. _f_sumDarsad123 then computes
        /// an amount from the title, column 6 and that value. A zero result fails with one message,
        /// a result not exactly equal to column 5 fails with another, and only an exact match
        /// returns true.
        /// </summary>
        private bool _f_CtrlKoliDarsadOK_NG()
        {
            bool isDarsadKala = false;
            double DarsadKala_Hezine = 0.00;
            double DarsadKala_Jaam = 0.00;
            double DarsadKala_Jaam_mojoodi = 0.00;
            double CodeDarsad_Hezine = 0.00;

            #region  محاسبه درصد کالا 
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                if (_o_grid[0, i].Value.ToString().Trim() == "123")
                {
                    isDarsadKala = true;
                    try
                    {
                        DarsadKala_Hezine = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[6, i].Value.ToString().Trim()));
                    }
                    catch
                    {
                        DarsadKala_Hezine = 0;
                    }
                    try
                    {
                        DarsadKala_Jaam = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[5, i].Value.ToString().Trim()));
                    }
                    catch
                    {
                        DarsadKala_Jaam = 0;
                    }

                    // Only the first code 123 row is read; any later ones are ignored.
                    break;
                }
            }
            #endregion

            if (isDarsadKala == false)
            {
                return true;
            }
            else
            {
                CodeDarsad_Hezine = 16.00 - (100.00 - DarsadKala_Hezine);

                DarsadKala_Jaam_mojoodi = _f_sumDarsad123(_a_P_NoeSanadTitle, DarsadKala_Hezine, CodeDarsad_Hezine);


                if (DarsadKala_Jaam_mojoodi == 0.00)
                {
                    new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "This Invoice Is Not Contain Percent Product Please Delete OR Editing Percent Code In Current Invoice", "Percent Control", "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
                else if (DarsadKala_Jaam_mojoodi != DarsadKala_Jaam)
                {
                    new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "Sum Percent In Corrent Invoice Not Equal Sum Percent Product,Please Editing Or 3Th Enter Key On Percent Code In Corrent Invoice", "Percent Control ", "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
        /// <summary>
        /// Returns false only when a row with code 110 to 119, 130 to 139 or 150 to 199 exists and
        /// no code 123 row comes after it, so row order matters. For example, rows 115, 200, 123
        /// give true. Rows 123, 115 give false, because the scan looks for 123 only after the first
        /// code in those ranges.
        /// </summary>
        private bool _f_isCtrlKoliDarsadOK_NG()
        {
            bool isExistHazine = false;
            bool isDarsadKala = false;

            int kalaCode = -1;
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                if (isExistHazine == false)
                {
                    try
                    {
                        // A non-integer code becomes -1, which falls outside every range.
                        kalaCode = int.Parse(_o_grid[0, i].Value.ToString().Trim());
                    }
                    catch
                    {
                        kalaCode = -1;
                    }

                    if (kalaCode >= 110 && kalaCode <= 119 || kalaCode >= 130 && kalaCode <= 139 || kalaCode >= 150 && kalaCode <= 199)
                    {
                        isExistHazine = true;
                    }
                }
                else
                {
                    if (_o_grid[0, i].Value.ToString().Trim() == "123")
                    {
                        isDarsadKala = true;
                        break;
                    }
                }
            }


            if (isDarsadKala == false & isExistHazine)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Counts rows with code "121" and rows with code "122", and returns true when either code
        /// appears more than once. So 121 with 122 gives false, while 121 twice gives true.
        /// </summary>
        private bool _f_isFactor2Darsad()
        {
            int myDarsadForosh = 0;
            int myDarsadKharid = 0;

            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                if (_o_grid[0, i].Value.ToString().Trim() == "121")
                    myDarsadForosh++;
                else if (_o_grid[0, i].Value.ToString().Trim() == "122")
                    myDarsadKharid++;
            }

            if (myDarsadForosh > 1 || myDarsadKharid > 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Combo indexes above 1 return false at once; -1, 0 and 1 go on to the scan. A row makes
        /// the result true when three things hold: _a_G_GetTypeKala gives one of the listed types
        /// for its column 0, column 11 is nonzero both by _a_gToleReshteAdadi and as text, and
        /// column 14 reads "0" or "False". The first such row ends the scan, and a row that throws
        /// is skipped.
        /// </summary>
        private bool _f_isFactorDarsad()
        {
            if (_o_cmbTypeSnd.SelectedIndex > 1)
                return false;
            else
            {


                string kalaCode = "";
                string KalaKharej = "";

                int i = 0;
                while (i < _o_grid._a_p_RowCount)
                {
                    try
                    {
                        kalaCode = _o_grid[0, i].Value.ToString();
                        KalaKharej = _o_grid[14, i].Value.ToString();

                        // Each comparison calls _a_G_GetTypeKala on a new instance, so one row can
                        // cause up to five lookups. Column 0 is passed untrimmed.
                        if (new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaCode) == "سنگ" || new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaCode) == "کار وزنی" || new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaCode) == "کار وزني" || new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaCode) == "کار تعدادی" || new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaCode) == "کار تعدادي")
                        {
                            if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_grid[11, i].Value.ToString()) != 0 && (KalaKharej == "0" || KalaKharej == "False"))
                            {
                                // The text forms "0", "0.0", "0.00" and "0.000" are rejected on
                                // top of the numeric test, so both tests must find the value
                                // nonzero.
                                if (_o_grid[11, i].Value.ToString() != "0" && _o_grid[11, i].Value.ToString() != "0.00" && _o_grid[11, i].Value.ToString() != "0.000" && _o_grid[11, i].Value.ToString() != "0.0")
                                    return true;
                            }
                        }
                    }
                    catch
                    {
                    }
                    i++;
                }

                return false;
            }
        }
        /// <summary>
        /// Applies the same test as _f_isFactorDarsad, but column 14 must read "True" or "1", and
        /// there is no combo index check, so the scan runs at every index.
        /// </summary>
        private bool _f_isFactorDarsadMarjoei()
        {
            string kalaCode = "";

            int i = 0;
            while (i < _o_grid._a_p_RowCount)
            {
                try
                {
                    kalaCode = _o_grid[0, i].Value.ToString();

                    if (new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaCode) == "سنگ" || new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaCode) == "کار وزنی" || new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaCode) == "کار وزني" || new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaCode) == "کار تعدادی" || new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaCode) == "کار تعدادي")
                    {
                        if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_grid[11, i].Value.ToString()) != 0 && (_o_grid[14, i].Value.ToString() == "True" || _o_grid[14, i].Value.ToString() == "1"))
                        {
                            if (_o_grid[11, i].Value.ToString() != "0" && _o_grid[11, i].Value.ToString() != "0.00" && _o_grid[11, i].Value.ToString() != "0.000" && _o_grid[11, i].Value.ToString() != "0.0")
                                return true;
                        }
                    }
                }
                catch
                {
                }

                i++;
            }

            return false;
        }
        /// <summary>
        /// Nets column 7 over rows with code 110 to 119 or 130 to 200. Rows whose converted label
        /// is "دريافت" add and rows labelled "پرداخت" subtract; other labels are ignored. The
        /// method returns "دريافت" for a positive net and "پرداخت" otherwise, so an empty grid or a
        /// zero net gives "پرداخت". For example, 500 on a "دريافت" row and 800 on a "پرداخت" row
        /// give -300, hence "پرداخت".
        /// </summary>
        private string _f_NoeSanadDarsad_NG()
        {
            double Hezine_Mojaz = 0.00;
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                // Column 0 is converted outside the try, so a non-numeric code throws out of the
                // method. The upper bound of 200 is inclusive here, while _f_isCtrlKoliDarsadOK_NG
                // stops at 199.
                if (Convert.ToDouble(_o_grid[0, i].Value.ToString()) >= 110 && Convert.ToDouble(_o_grid[0, i].Value.ToString()) <= 119 || Convert.ToDouble(_o_grid[0, i].Value.ToString()) >= 130 && Convert.ToDouble(_o_grid[0, i].Value.ToString()) <= 200)
                {
                    if (new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, i].Value.ToString().Trim()) == "دريافت")
                    {
                        try
                        {
                            Hezine_Mojaz += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                        }
                        catch
                        {
                            Hezine_Mojaz += 0;
                        }
                    }
                    else if (new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, i].Value.ToString().Trim()) == "پرداخت")
                    {
                        try
                        {
                            Hezine_Mojaz -= Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                        }
                        catch
                        {
                            Hezine_Mojaz -= 0;
                        }
                    }
                }
            }

            if (Hezine_Mojaz > 0)
            {
                return "دريافت";
            }
            else
            {
                return "پرداخت";
            }
        }
        /// <summary>
        /// Applies the same netting and the same choice of result as _f_NoeSanadDarsad_NG, limited
        /// to codes above 200. A non-numeric code throws here as well.
        /// </summary>
        private string _f_NoeSanadDarsad()
        {
            double Hezine_Mojaz = 0.00;
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                if (Convert.ToDouble(_o_grid[0, i].Value.ToString()) > 200)
                {
                    if (new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, i].Value.ToString().Trim()) == "دريافت")
                    {
                        try
                        {
                            Hezine_Mojaz += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                        }
                        catch
                        {
                            Hezine_Mojaz += 0;
                        }
                    }
                    else if (new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, i].Value.ToString().Trim()) == "پرداخت")
                    {
                        try
                        {
                            Hezine_Mojaz -= Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                        }
                        catch
                        {
                            Hezine_Mojaz -= 0;
                        }
                    }
                }
            }


            if (Hezine_Mojaz > 0)
            {
                return "دريافت";
            }
            else
            {
                return "پرداخت";
            }
        }
        /// <summary>
        /// Works like _f_NoeSanadDarsad, but only for rows whose trimmed column 14 is exactly
        /// "True"; "1" is not accepted here, unlike in _f_isFactorDarsadMarjoei.
        /// </summary>
        private string _f_NoeSanadDarsadMarjoei()
        {
            double Hezine_Mojaz = 0.00;
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                // The code conversion comes before the column 14 test and is outside any try, so a
                // non-numeric code throws even on a row that would fail the column 14 test.
                if (Convert.ToDouble(_o_grid[0, i].Value.ToString()) > 200 && _o_grid[14, i].Value.ToString().Trim() == "True")
                {
                    if (new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, i].Value.ToString().Trim()) == "دريافت")
                    {
                        try
                        {
                            Hezine_Mojaz += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                        }
                        catch
                        {
                            Hezine_Mojaz += 0;
                        }
                    }
                    else if (new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, i].Value.ToString().Trim()) == "پرداخت")
                    {
                        try
                        {
                            Hezine_Mojaz -= Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                        }
                        catch
                        {
                            Hezine_Mojaz -= 0;
                        }
                    }
                }
            }

            if (Hezine_Mojaz > 0)
            {
                return "دريافت";
            }
            else
            {
                return "پرداخت";
            }
        }
        /// <summary>
        /// Sums column 11 times column 7, divided by 100, over rows with a code above 200, column
        /// 14 exactly "False" and a nonzero column 11. Rows whose converted label equals NoeSanad
        /// add and all others subtract. For example, a matching row with 2 and "1,000,000" adds
        /// 20,000 and another row with 1 and "500,000" subtracts 5,000, giving 15,000 before
        /// _a_G_Rounding. Any row that throws, such as one with a non-numeric code, is skipped.
        /// </summary>
        private double _f_sumDarsad(string NoeSanad)
        {
            double Hezine_Mojaz = 0.00;
            int i = 0;
            while (i < _o_grid._a_p_RowCount)
            {
                try
                {
                    // These nested ifs carry no braces, so the inner block belongs to all three
                    // conditions together.
                    if (Convert.ToDouble(_o_grid[0, i].Value.ToString()) > 200)
                        if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_grid[11, i].Value.ToString()) != 0 && _o_grid[14, i].Value.ToString() == "False")
                            if (_o_grid[11, i].Value.ToString() != "0")
                            {
                                // Column 11 is converted as it stands, while column 7 goes through
                                // _a_g_DeleteKama first. Only the text "0" is excluded, not the
                                // other zero forms checked in _f_isFactorDarsad.
                                if (NoeSanad == new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, i].Value.ToString().Trim()))
                                    Hezine_Mojaz = Hezine_Mojaz + (Convert.ToDouble(_o_grid[11, i].Value.ToString()) * Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString())) / 100);
                                else
                                    Hezine_Mojaz = Hezine_Mojaz - (Convert.ToDouble(_o_grid[11, i].Value.ToString()) * Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString())) / 100);
                            }
                }
                catch
                {
                }
                i++;
            }
            return new WelriBex.AriaFormat()._a_G_Rounding(Hezine_Mojaz, FrParameters._isNotRounding);
        }
    }
}
