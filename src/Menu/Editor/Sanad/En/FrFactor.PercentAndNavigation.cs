/*
 * Percent-row calculation and checks, grid row colouring, header loading and invoice navigation
 * for the invoice form. Grid cells are read by column index, and most per-row reads sit in
 * try/catch, so a cell that cannot be parsed drops only that row or value. _f_isDarsadCtrl and
 * _f_isDarsadCtrlMarjoei compare a stored percent row (code 121 or 122) with a freshly summed
 * total, and insert one if the user agrees. _f_escGrid can run the first check before it releases
 * the document lock, resets the form and picks a new document number. Navigation moves
 * _a_P_CurrentSanad and then calls _f_setTopSnd, which reloads the header only when the number
 * differs from _oldShoSanad, and then _f_setData.
 */
namespace Telbelio.Menu.Editor.Sanad.En
{
    using System;
    using WelriBex;
    using Classes.Db.Admin.Users;
    using Classes.Db.Onvan.Hesab;
    using Classes.Db.Onvan.Kala;
    using Classes.Db.Sanad.Factor;
    using Classes.Db.Sanad.Sanad;
    using Classes.Public.Db;
    using Menu.Utils;
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Frm Factor
    /// </summary>
    public partial class FrFactor : Form
    {
        /// <summary>
        /// Covers rows whose column-0 code is 110–119 or 130–200. It sums their column-7 amounts
        /// and a weight-based reduction (column 5 × column 6 ÷ AyarDarsad); each is added when the
        /// row's converted column-3 type equals NoeSanad and subtracted otherwise. The reduction
        /// total is scaled by 1 + myDarsad/100, taken from the amount total, scaled by
        /// FrParameters._ayarMabna/100 and rounded. The absolute value is then negated, so the
        /// result is never positive.
        /// </summary>
        private double _f_sumDarsad123(string NoeSanad , double AyarDarsad , double myDarsad)
        {
            double Result = 0;
            double Vazn = 0;
            double VaznRed = 0;
            double MablaqtRed = 0;
            double Mablayg = 0;
            double Mablayg2 = 0;
            double Mablayg3 = 0;
            // Column 0 is converted up to four times per row. A null or non-numeric code throws
            // into the outer catch, which skips the whole row and leaves every total unchanged.
            for (int i = 0; i < this._o_grid._a_p_RowCount; i++)
            {
                 // Reset for each row so that a failed parse cannot carry the previous row's
                 // weight or reduction into this one.
                 Vazn = 0;
                VaznRed = 0;
                MablaqtRed=0;
                try
                {
                    if ((Convert.ToDouble(this._o_grid[0,i].Value.ToString()) >= 110 && Convert.ToDouble(this._o_grid[0 , i].Value.ToString()) <= 119) ||
                        (Convert.ToDouble(this._o_grid[0 , i].Value.ToString()) >= 130 && Convert.ToDouble(this._o_grid[0 , i].Value.ToString()) <= 200))
                    {
                        try
                        {
                            Vazn = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[5 , i].Value.ToString()));
                        }
                        catch
                        {
                            Vazn = 0;
                        }
                        // The amount counts for every row in range, even when a weight is missing,
                        // while the reduction below needs both weights. An unreadable column-7
                        // value drops only the amount, not the rest of the row.
                        try
                        {
                            if (NoeSanad == new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(this._o_grid[3 , i].Value.ToString().Trim()))
                                Mablayg += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[7 , i].Value.ToString()));
                            else
                                Mablayg -= Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[7 , i].Value.ToString()));
                        }
                        catch { }

                        try
                        {
                            VaznRed = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[6 , i].Value.ToString()));
                        }
                        catch
                        {
                            VaznRed = 0;
                        }
                        // Example: column 5 = 10, column 6 = 750 and AyarDarsad = 1000 give a
                        // reduction of 10 × 750 / 1000 = 7.5. An AyarDarsad of 0 yields infinity
                        // or NaN, since double division does not throw.
                        if (VaznRed != 0 && Vazn != 0)
                        {
                            try
                            {
                                MablaqtRed = (Vazn * VaznRed) / AyarDarsad;
                            }
                            catch { }
                            // Uses the same type test as the amount, so a row's amount and its
                            // reduction always carry the same sign.
                            if (NoeSanad == new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(this._o_grid[3 , i].Value.ToString().Trim()))
                                Mablayg2 += MablaqtRed;
                            else
                                Mablayg2 -= MablaqtRed;
                        }
                    }
                }
                catch { }
            }
            // From here on AyarDarsad is reused as the percent multiplier; its value as a divisor
            // is not needed after the loop.
            Result = Mablayg2;
            Mablayg3 = 0;
            // The multiplier is 1 + myDarsad / 100. For example, myDarsad 5
            // gives 1.05 and myDarsad 25 gives 1.25.
            AyarDarsad = 1 + myDarsad / 100;
            Mablayg3 = Result * AyarDarsad;
            // Worked example: Mablayg 1000, Mablayg2 100 and myDarsad 5 give 100 × 1.05 = 105, then
            // 1000 − 105 = 895. With _ayarMabna 100 this is returned as −895.
            Mablayg3 = Mablayg - Mablayg3;
            // The _ayarMabna scale is applied before rounding, and the FrParameters._isNotRounding
            // flag is passed along to _a_G_Rounding.
            Mablayg3 = new WelriBex.AriaFormat()._a_G_Rounding((Mablayg3 * FrParameters._ayarMabna / 100) , FrParameters._isNotRounding);
            // Taking the absolute value and then negating means that both 40 and −40 come back as
            // −40.
            if (Mablayg3 < 0)
                Mablayg3 = Mablayg3 * -1;
            return Mablayg3 * -1;
        }

        /// <summary>
        /// Covers rows whose column-0 code is above 200, whose column-14 text is "True" and whose
        /// column-11 percent is nonzero. Each adds percent × column-7 amount / 100 when its
        /// converted type equals NoeSanad, and subtracts it otherwise. Example: a percent of 2 on
        /// an amount of 5,000 contributes 100. Rows that fail to parse are skipped, and the total
        /// goes through _a_G_Rounding.
        /// </summary>
        private double _f_sumDarsadMarjoei(string NoeSanad)
        {
            double Result = 0;
            for(int i =0; i < this._o_grid._a_p_RowCount;i++)
            {
                try
                {
                    // All four nested tests must hold. Column 11 is tested twice: once through
                    // _a_gToleReshteAdadi and once as the raw text "0". Column 14 must equal the
                    // text "True" exactly.
                    if (Convert.ToDouble(this._o_grid[0 , i].Value.ToString()) > 200 )
                        if(new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_grid[11 , i].Value.ToString())!=0)
                            if (this._o_grid[14 ,i].Value.ToString() == "True")
                                if (this._o_grid[11 ,i].Value.ToString() !="0")
                                {
                                    if (NoeSanad == new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(this._o_grid[3 , i].Value.ToString().Trim()))
                                        Result += (Convert.ToDouble(this._o_grid[11 ,i].Value.ToString()) *
                                            Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[7,i].Value.ToString()))) / 100;
                                    else
                                        Result -= (Convert.ToDouble(this._o_grid[11 , i].Value.ToString()) *
                                            Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[7 , i].Value.ToString()))) / 100;
                                }
                }
                catch { }
            }
            return new WelriBex.AriaFormat()._a_G_Rounding(Result , FrParameters._isNotRounding);
        }


        /// <summary>
        /// Loads the header of _a_P_CurrentSanad into the form's properties, but only when that
        /// number differs from _oldShoSanad; otherwise the current values stay. Each column is read
        /// in its own try, so one unreadable field leaves the others loaded.
        /// </summary>
        private void _f_setTopSnd()
        {
            if (this._oldShoSanad != this._a_P_CurrentSanad)
            {
                // The data set exists only inside this block; only the values copied into
                // properties outlive it.
                using (Classes.Public.Db.DataSet frmDataSet = new Classes.Public.Db.DataSet())
                {
                    // A fresh _a_C_Factor_db replaces _o_FactorDb before the header query, as the
                    // other methods here also do before using it.
                    this._o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
                    this._o_FactorDb._a_G_ListTopFactor(this._a_P_CurrentSanad , frmDataSet._a_C_FactTop);
                    if (frmDataSet._a_C_FactTop.Rows.Count > 0)
                    {
                        try {this._a_P_Madrak = frmDataSet._a_C_FactTop[0][1].ToString().Trim(); } catch { this._a_P_Madrak = ""; }
                        // _oldKolNo mirrors the loaded account number. When column 2 cannot be
                        // read, _oldKolNo becomes "-1" rather than empty.
                        try { this._a_P_KolNo = frmDataSet._a_C_FactTop[0][2].ToString().Trim(); this._oldKolNo = this._a_P_KolNo; } catch { this._a_P_KolNo = ""; this._oldKolNo = "-1"; }
                        // The title is looked up from the account number read just above, so it
                        // depends on that read. A failed lookup leaves an empty title.
                        try { this._a_P_OnvanHesab = new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetOnvJoz(this._a_P_KolNo); } catch { this._a_P_OnvanHesab = ""; }
                        // Stored types go through _a_P_ConvertPersianToEnglishTypeFactor here, the
                        // reverse of the conversion the grid methods apply to column 3.
                        try {this._a_P_NoeSanadTitle = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor(frmDataSet._a_C_FactTop[0][3].ToString().Trim());} catch { }
                        try { this._a_P_Date = frmDataSet._a_C_FactTop[0][4].ToString().Trim(); } catch { }
                        try { this._a_P_Sharh = frmDataSet._a_C_FactTop[0][5].ToString().Trim(); } catch { }
                        try { frmDataSet._a_C_FactTop[0][6] = this._a_P_OnvanHesab; } catch { }
                        // Column 7 passes through _a_g_DeleteKama before parsing. If the value
                        // cannot be read, the plastic weight is set to 0.
                        try { this._a_P_VaznPlastic = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(frmDataSet._a_C_FactTop[0][7].ToString().Trim())); } catch { this._a_P_VaznPlastic = 0; }
                        try { this._a_P_Date2 = frmDataSet._a_C_FactTop[0][8].ToString().Trim(); } catch { }
                        try { this._a_P_TypeArzSanad = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor(frmDataSet._a_C_FactTop[0][9].ToString().Trim()); } catch { this._a_P_TypeArz = "ريال"; }
                    }
                    else
                    {
                        // With no header row, the text fields are cleared and the currency is set
                        // to "ريال". Dates, the type title and the plastic weight keep their
                        // previous values.
                        this._a_P_Madrak = "";
                        this._a_P_KolNo = "";
                        this._a_P_OnvanHesab = "";
                        this._a_P_Sharh = "";
                        this._a_P_TypeArz = "ريال";
                    }
                }
            }
        }

        /// <summary>
        /// Always returns true without inspecting any value.
        /// </summary>
        private bool _f_ctrlValue4Trans()
        {
            return true;
        }

        /// <summary>
        /// Returns the characters before the first "." or "/". Examples: "12.5" gives "12", "7/25"
        /// gives "7" and ".5" gives "0". A value with no separator comes back whole.
        /// </summary>
        private string _f_getAdad(string myValue)
        {
            string Result = "";
            for (int i = 0; i < myValue.Length; i++)
            {
                if (myValue[i].ToString() != "."
                    && myValue[i].ToString() != "/")
                    Result += myValue[i];
                else
                {
                    // Only a leading separator produces "0". An empty input never enters the loop
                    // and returns "".
                    if (Result.Length == 0)
                        Result = "0";
                    break;
                }
            }
            return Result;
        }

        /// <summary>
        /// Gives each grid row a mark. A row gets 1 when column 14 reads "True", and 2 when its
        /// type and _a_P_NoeSanadTitle fall in opposite groups; the groups are the three titles
        /// listed in each half of the condition. Every other row gets 0, including any row that
        /// throws, such as one with a null column 3. The marks are then passed to the grid's two
        /// colouring calls.
        /// </summary>
        private void _f_setColorMarjoei()
        {
            int[] tempArray = new int[this._o_grid._a_p_RowCount];
            string tempNoeSanad = "";
            for (int i2 = 0; i2 < this._o_grid._a_p_RowCount; i2++)
            {
                try
                {
                    tempNoeSanad = new BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(this._o_grid[3 , i2].Value.ToString().Trim());

                    // The column-14 test comes first, so a row that qualifies for both marks gets
                    // 1.
                    if (this._o_grid[14, i2].Value.ToString() == "True")
                    {
                        tempArray[i2] = 1;//مرجوعی
                    }
                    else if (((this._a_P_NoeSanadTitle == "دريافت" || this._a_P_NoeSanadTitle == "پولي فروش" || this._a_P_NoeSanadTitle == "فروش")
                       && (tempNoeSanad == "پرداخت" || tempNoeSanad == "خريد" || tempNoeSanad == "پولي خريد"))
                       || ((this._a_P_NoeSanadTitle == "پرداخت" || this._a_P_NoeSanadTitle == "خريد" || this._a_P_NoeSanadTitle == "پولي خريد")
                       && (tempNoeSanad == "دريافت" || tempNoeSanad == "پولي فروش" || tempNoeSanad == "فروش")))
                    {
                        tempArray[i2] = 2;// منفی
                    }
                    else
                    {
                        tempArray[i2] = 0;
                    }
                }
                catch
                {
                    tempArray[i2] = 0;
                }
            }
            // Both calls receive the same mark array; how each mark maps to a colour is decided
            // inside _a_g_SetColorRow and _a_g_SetColorRow2.
            this._o_grid._a_g_SetColorRow(tempArray , Color.OrangeRed , Color.Blue);
            this._o_grid._a_g_SetColorRow2(tempArray , Color.Black);
        }

        /// <summary>
        /// Returns a weighted average: the sum of column AyarIndex × column VaznIndex over the
        /// selected rows, divided by SumVazn and rounded. Rows whose column-3 text equals TypeSanad
        /// add to the sum, and all others subtract. Example: two same-type rows of 750 × 10 and 900
        /// × 20 give 25,500, and with SumVazn 30 the result is 850.
        /// </summary>
        private double _f_getAvgAyar(int AyarIndex , int VaznIndex , double SumVazn , string TypeSanad)
        {
            double result = 0;
            int tempCodeKala = -1;
            double tempVaznTala = 0;
            int iCountduplicate = 0;
            for (int i2 = 0; i2 < this._o_grid._a_p_RowCount; i2++)
            {
                try
                {
                    tempCodeKala = System.Convert.ToInt32(this._o_grid[0 , i2].Value.ToString().Trim());
                    // The negated test selects codes 110–116, 118, 120, 125–139 and any code above
                    // 145. Codes such as 117, 119 and 140–145 are left out, and 120 is also named
                    // on its own.
                    if (!((tempCodeKala <= 109 || tempCodeKala >= 117)
                        && (tempCodeKala <= 124 || tempCodeKala >= 140) && (tempCodeKala <= 145 && tempCodeKala != 118))
                        || tempCodeKala == 120)
                    {
                        // Unlike the other methods here, column 3 is compared as stored, with no
                        // English-to-Persian conversion, so TypeSanad must be given in the grid's
                        // own form.
                        if (this._o_grid[3 , i2].Value.ToString().Trim() == TypeSanad)
                        {
                            result += (System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[AyarIndex , i2].Value.ToString().Trim()))
                                * System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[VaznIndex , i2].Value.ToString().Trim())));
                            // A code-120 row with an ayar of 0 adds nothing to the product sum,
                            // but its weight is added to SumVazn, which enlarges the divisor.
                            if (tempCodeKala == 120)
                            {
                                if (Convert.ToDouble(this._o_grid[AyarIndex , i2].Value.ToString().Trim()) == 0)
                                    SumVazn += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[VaznIndex , i2].Value.ToString().Trim()));
                           }
                        }
                        else
                        {
                            result -= (System.Convert.ToDouble(this._o_grid[AyarIndex , i2].Value.ToString().Trim())
                                * System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[VaznIndex , i2].Value.ToString().Trim())));
                            // The mirror case for the other type: a code-120 row with an ayar of 0
                            // lowers the divisor by its weight.
                            if (tempCodeKala == 120)
                            {
                                if (Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[AyarIndex , i2].Value.ToString().Trim())) == 0)
                                    SumVazn -= Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[VaznIndex , i2].Value.ToString().Trim()));
                            }
                        }
                    }

                }
                catch{ }
            }
            // A SumVazn of 0 yields infinity or NaN without throwing. The value -1 is returned
            // only when _a_G_Rounding throws.
            try
            {
                result = new WelriBex.AriaFormat()._a_G_Rounding((result / SumVazn) , FrParameters._isNotRounding);
            }
            catch
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Returns everything after the first "." or "/", or "0" when there is no separator or
        /// nothing follows it. Examples: "12.50" gives "50", "3/25" gives "25", and both "12" and
        /// "12." give "0". Later separators are kept, so "1.2.3" gives "2.3".
        /// </summary>
        private string _f_getAshar(string myValue)
        {
            bool Control = false;
            string Result = "";
            for (int i = 0; i < myValue.Length; i++)
            {
                if (Control)
                {
                    Result += myValue[i];
                }
                // The test runs after the append, so the first separator itself is never copied.
                if (!Control && (myValue[i].ToString() == "." || myValue[i].ToString() == "/"))
                    Control = true;
            }
            if (Result.Length == 0)
                Result = "0";
            return Result;
        }

        /// <summary>
        /// Finds the first row whose column-0 code is "121", sets isDarsadCode and returns that
        /// row's column-7 amount. With no such row, the flag stays false and 0 is returned. If the
        /// amount cannot be parsed, the flag is already true and the search goes on, so 0 can come
        /// back with the flag set.
        /// </summary>
        private double _f_isFactorDarsadIs121(ref bool isDarsadCode)
        {
            isDarsadCode = false;
            for (int i = 0; i < this._o_grid._a_p_RowCount; i++)
            {
                try
                {
                    if (this._o_grid[0 , i].Value.ToString().Trim() == "121")
                    {
                        isDarsadCode = true;
                        return  System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[7 , i].Value.ToString().Trim()));
                    }
                }
                catch { }
            }
            return 0;
        }

        /// <summary>
        /// The same search for code "122", the return-percent row, with the same flag and parsing
        /// behaviour.
        /// </summary>
        private double _f_isFactorDarsadIs122(ref bool isDarsadCode)
        {
            isDarsadCode = false;
            for(int i =0; i < this._o_grid._a_p_RowCount;i++)
            {
                try
                {
                    if (this._o_grid[0 , i].Value.ToString().Trim() == "122")
                    {
                        isDarsadCode = true;
                        return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[7 , i].Value.ToString().Trim()));
                    }
                }
                catch { }
            }
            return 0;
        }

        /// <summary>
        /// Runs only when _f_isFactorDarsad reports true. With no code-121 row the user is asked:
        /// on Yes, a row holding the computed sum is inserted and false is returned; on No, true is
        /// returned. With a code-121 row present, the recomputed sum must equal that row's amount
        /// exactly; otherwise a warning is shown and false is returned.
        /// </summary>
        private bool _f_isDarsadCtrl()
        {
            bool isDarsadCode = false;
            string tempNoeSnd = "";
            if (_f_isFactorDarsad())
            {
                double Darsad = _f_isFactorDarsadIs121(ref isDarsadCode);
                if (!isDarsadCode)
                {
                    if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32() , "Auto Sum Percent Products This Invoice?" , "Auto Sum" , "Yes" , "No" , "" ,
                        System.Windows.Forms.MessageBoxButtons.YesNo , System.Windows.Forms.MessageBoxIcon.Question , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // _f_NoeSanadDarsad picks the side, and _f_sumDarsad signs the rows
                        // against that side.
                        tempNoeSnd = this._f_NoeSanadDarsad();
                        double sumDarsad = this._f_sumDarsad(tempNoeSnd);
                        // A negative sum is made positive by switching to the other of the two
                        // sides tested here. Example: −120 on the first side becomes 120 on the
                        // second. For any other side, the negative sum is kept as it is.
                        if (sumDarsad < 0)
                            if (tempNoeSnd == "دريافت")
                            {
                                sumDarsad = sumDarsad * -1;
                                tempNoeSnd = "پرداخت";
                            }
                            else if (tempNoeSnd == "پرداخت")
                            {
                                sumDarsad = sumDarsad * -1;
                                tempNoeSnd = "دريافت";
                            }
                        // The inserted row carries code "121", the account found for item code
                        // "108" and the sum in both amount positions, with FrParameters._ayarMabna
                        // between them. It also carries false in the flag position, where the
                        // code-122 insert passes true, and the document's currency.
                        this._o_frmRizFactor__a_e_Insert(0 , _a_P_CurrentSanad , tempNoeSnd , "121" , "Percent Sum" ,
                                    new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("108") , new _a_C_OnvJoz_db()._a_G_GetOnvJoz(new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("108")) , "" ,
                                    "" , "" , "" , "" , "" , "" , 0 , sumDarsad , FrParameters._ayarMabna , sumDarsad,
                                                0 , 0 , 0 , 0 , 0 , 0 , "" , 0 , 0,"" , "" , "" ,
                                    false , 0 , this._a_P_TypeArzSanad , "-" ,"");
                        // Returning false after the insert stops a caller such as _f_escGrid from
                        // going on to reset the form.
                        return false;
                    }
                }
                else
                {
                    // Uses the same derivation as the insert branch, so the comparison below is
                    // made with a sum built the same way.
                    tempNoeSnd = this._f_NoeSanadDarsad();
                    double sumDarsad = this._f_sumDarsad(tempNoeSnd);
                    if (sumDarsad < 0)
                        if (tempNoeSnd == "دريافت")
                        {
                            sumDarsad = sumDarsad * -1;
                            tempNoeSnd = "پرداخت";
                        }
                        else if (tempNoeSnd == "پرداخت")
                        {
                            sumDarsad = sumDarsad * -1;
                            tempNoeSnd = "دريافت";
                        }
                    // This is an exact double comparison: any rounding difference between the
                    // stored amount and the recomputed sum counts as a mismatch.
                    if (sumDarsad != Darsad)
                    {
                        new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32() , "Sum Percent In Corrent Invoice Not Equal Sum Percent Product,Please Editing Or 3Th Enter Key On Percent Code In Corrent Invoice" , "Percent Control " , "Ok" , "" , "" ,
                                              System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Warning , MessageBoxDefaultButton.Button1 ,
                                              MessageBoxOptions.RightAlign); return false;
                    }
                    else
                    {
                        return true;
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// The return-percent counterpart of _f_isDarsadCtrl, driven by _f_isFactorDarsadMarjoei,
        /// code "122", _f_NoeSanadDarsadMarjoei and _f_sumDarsadMarjoei. It has the same prompt,
        /// sign switch, insert-then-false path and exact comparison.
        /// </summary>
        private bool _f_isDarsadCtrlMarjoei()
        {
            bool isDarsadCode = false;
            string tempNoeSnd = "";
            if (_f_isFactorDarsadMarjoei())
            {
                double Darsad = _f_isFactorDarsadIs122(ref isDarsadCode);
                if (!isDarsadCode)
                {
                    if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32() , "Auto Sum Return Percent Products In This Invoice?" , "Auto Sumation " , "Yes" , "No" , "" ,
                        System.Windows.Forms.MessageBoxButtons.YesNo , System.Windows.Forms.MessageBoxIcon.Question , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                    {
                        tempNoeSnd = this._f_NoeSanadDarsadMarjoei();

                        double sumDarsad = this._f_sumDarsadMarjoei(tempNoeSnd);

                        if (sumDarsad < 0)
                            if (tempNoeSnd == "دريافت")
                            {
                                sumDarsad = sumDarsad * -1;
                                tempNoeSnd = "پرداخت";
                            }
                            else if (tempNoeSnd == "پرداخت")
                            {
                                sumDarsad = sumDarsad * -1;
                                tempNoeSnd = "دريافت";
                            }


                        // This insert passes true in the flag position where the code-121 insert
                        // passes false. It also labels the row " Sum Ret-Percent".
                        this._o_frmRizFactor__a_e_Insert(0 , this._a_P_CurrentSanad , tempNoeSnd , "122" , " Sum Ret-Percent" ,
                            new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("108") , new _a_C_OnvJoz_db()._a_G_GetOnvJoz(new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("108")) , "" ,
                            "" , "" , "" , "" , "" , "" , 0 , sumDarsad , FrParameters._ayarMabna , sumDarsad,
                                        0 , 0 , 0 , 0 , 0 , 0 , "" , 0 , 0,"" , "" , "" ,
                            true , 0 , this._a_P_TypeArzSanad , "-" ,"");
                        return false;
                    }
                }
                else
                {
                    tempNoeSnd = this._f_NoeSanadDarsadMarjoei();
                    double sumDarsad = this._f_sumDarsadMarjoei(tempNoeSnd);
                    if (sumDarsad < 0)
                        if (tempNoeSnd == "دريافت")
                        {
                            sumDarsad = sumDarsad * -1;
                            tempNoeSnd = "پرداخت";
                        }
                        else if (tempNoeSnd == "پرداخت")
                        {
                            sumDarsad = sumDarsad * -1;
                            tempNoeSnd = "دريافت";
                        }

                    // As in the code-121 check, the match must be exact.
                    if (sumDarsad != Darsad)
                    {
                        new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32() , "جمع درصد مرجوعی فاکتور با عدد درصد همخوانی ندارد لطفا روی کد درصد مرجوعی یکبار اینتربزنید؟" , "! کنترل درصد مرجوعی " , "تایید" , "" , "" , MessageBoxButtons.OK , MessageBoxIcon.Warning ,
                            MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign);
                        return false;
                    }
                    else
                        return true;

                }
            }
            return true;
        }


        /// <summary>
        /// Shows the plastic-weight label and text box only while FrParameters._isGetVaznPelastic
        /// is set, and hides both otherwise.
        /// </summary>
        private void _f_ShoNotShoVaznPlastic()
        {
            if (FrParameters._isGetVaznPelastic)
            {
                this._o_lblPlastic.Visible = true;
                this._o_TxTPlastic.Visible = true;
            }
            else
            {
                this._o_lblPlastic.Visible = false;
                this._o_TxTPlastic.Visible = false;
            }
        }


        /// <summary>
        /// Leaves the current invoice and prepares the form for the next one. The percent check can
        /// return false before anything is changed. After it, the lock is released, the grid
        /// emptied and a new number taken; the header and totals are cleared and the number list
        /// used by _f_SanadViewDown is reloaded. Past the check it always returns true.
        /// </summary>
        private bool _f_escGrid()
        {
            // Set first, so it is already true even when the percent check below returns false.
            this._isOk2CloseFrm = true;

            if (this._isConfirmTransaction)
            {
                // The percent check runs only for a confirmed transaction that was not left with
                // _EscPress set; _EscPress is cleared again further down.
                if (!this._EscPress)
                {
                    //------------------- Darsad Control
                    if (_f_isFactorDarsad())
                    {
                        if (!_f_isDarsadCtrl())
                            return false;
                    }
                }
            }

            // In network mode, the lock entry is deleted only when this machine's name holds it,
            // so another machine's lock is left in place. Outside network mode, it is always
            // deleted.
            if (FrParameters._isNet)
            {
                if (new _a_C_Users_db()._a_G_isSanadUseUser(_a_P_CurrentSanad , Environment.MachineName.Trim()))
                    new _a_C_Users_db()._a_G_DeleteInsertSanad(_a_P_CurrentSanad);
            }
            else
            {
                new _a_C_Users_db()._a_G_DeleteInsertSanad(_a_P_CurrentSanad);
            }

            _f_ShoNotShoVaznPlastic();
            // The grid is rebound to an empty template before the new document number is chosen.
            _f_setNullDataGrid();
            this._o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
            // Network mode and local mode take the new number from different queries.
            if (FrParameters._isNet)
            {
                this._a_P_CurrentSanad = this._o_FactorDb._a_G_getIDSndNet();
            }
            else
            {
                this._a_P_CurrentSanad = this._o_FactorDb._a_G_getIDSnd();
            }

            // The header fields and the grid stay disabled until _f_enterFactor enables them.
            this._f_EscCtrlGrid();

            // When currency choice is allowed, the list is reloaded and "ريال" is appended. If the
            // item count is unchanged, the previous index is restored; otherwise "ريال" is
            // selected. Example: 3 items before and 2 currencies plus "ريال" after keeps the old
            // index, while a fourth item switches to "ريال".
            if (!FrParameters._isNotArziFee)
            {
                this._o_cmbTypeArz.Enabled = true;
                int tempSC = this._o_cmbTypeArz.SelectedIndex;
                int tempSC2 = this._o_cmbTypeArz.Items.Count;
                this._o_cmbTypeArz._a_G_SetData(new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetArzList() , 1 , 0);
                this._o_cmbTypeArz.Items.Add("ريال");
                if (tempSC2 == this._o_cmbTypeArz.Items.Count)
                    this._o_cmbTypeArz.SelectedIndex = tempSC;
                else
                    this._o_cmbTypeArz._a_G_FindValue("ريال");
            }
            else
            {
                // Without currency choice, the box holds only "ريال", which is selected and
                // locked.
                this._o_cmbTypeArz.Items.Clear();
                this._o_cmbTypeArz.Items.Add("ريال");
                this._o_cmbTypeArz.SelectedIndex = 0;
                this._o_cmbTypeArz.Enabled = false;
            }

            // The main date is reset to today only under FrParameters._isPrnFactor, while the
            // second date is always reset. Both use the Shamsi form, or its Miladi conversion,
            // according to FrParameters._isShamsiDate.
            if (FrParameters._isPrnFactor)
            {
                if (FrParameters._isShamsiDate)
                    this._a_P_Date = new AriaDate().DateMbeSh(DateTime.Now , 5);
                else
                    this._a_P_Date = new AriaDate()._f_GetDateMiladi(new AriaDate().DateMbeSh(DateTime.Now , 5));
            }

            //---------- DateNow2
            if (FrParameters._isShamsiDate)
                this._a_P_Date2 = new AriaDate().DateMbeSh(DateTime.Now , 5);
            else
                this._a_P_Date2 = new AriaDate()._f_GetDateMiladi(new AriaDate().DateMbeSh(DateTime.Now , 5));

            // Madrak is reset to "0" here, not to the empty string that _f_setTopSnd uses when no
            // header exists.
            this._a_P_Madrak = "0";
            this._a_P_KolNo = "";
            this._o_TxTOnvTaf.Text = "";
            this._a_P_Sharh = "";
            this._o_lblTaraf.Text = "";
            this._a_P_VaznPlastic = 0;

            this._o_lblSumVaznEnter.Text = "0";
            this._o_lblSumVaznEnter750.Text = "0";
            this._o_lblSumVaznExit.Text = "0";
            this._o_lblSumVaznExit750.Text = "0";


            // Zeroes the totals and balance properties; the labels below then get placeholder
            // dashes.
            this._f_set0Mande();

            this._o_lblSumRasChek.Text = "----";
            this._o_lblSumAvgAyar.Text = "---";
            this._o_lblKhKarmozd.Text = "-----";
            this._o_lblKhDarsad.Text = "--";
            this._isEdit = false;
            this._lastTrans = "NULL";
            this._LastColumn = -1;
            this._EscPress = false;
            // When the form was opened from the report form it is closed, but the statements after
            // Close still run.
            if (!_a_P_isFormCallOnReportForm)
                this._o_TxTSndNo.Focus();
            else
            {
                _isClose = true;
                this.Close();
            }

            // Setting -1 makes the next _f_setTopSnd reload the header, even for the number that
            // was just shown.
            this._oldShoSanad = -1;
            this._MandeRialGhablFact = 0;
            this._MandeTalaGhablFact = 0;

            this._SumJamGhable = 0;
            this._SumVaznGhabl = 0;
            // With entry and exit kept apart, _a_P_NoeSanad is folded onto one value per
            // direction. For entry, 0, 2 and 4 become 1; for exit, 1, 3 and 5 become 0; any other
            // value stays.
            if (!FrParameters._isNotSepEnterExit && !_a_P_isFormCallOnReportForm)
            {
                // A fresh data set is made each time. When _a_P_isSetValue is false its number
                // list stays empty, so a list walk in _f_SanadViewDown finds nothing.
                this._o_dsSho_sanad = new Classes.Public.Db.DataSet();
                if (this._a_P_EnterOrExitSanad)
                {
                    if (this._a_P_NoeSanad == "0" || this._a_P_NoeSanad == "2")
                    {
                        this._a_P_NoeSanad = "1";
                    }
                    else if (this._a_P_NoeSanad == "4")
                    {
                        this._a_P_NoeSanad = "1";
                    }
                }
                else
                {
                    if (this._a_P_NoeSanad == "1" || this._a_P_NoeSanad == "3")
                    {
                        this._a_P_NoeSanad = "0";
                    }
                    else if (this._a_P_NoeSanad == "5")
                    {
                        this._a_P_NoeSanad = "0";
                    }
                }

                if (this._a_P_isSetValue)
                    new _a_C_Moein_db()._a_G_ListShoSanadEnterExit(this._a_P_EnterOrExitSanad , this._o_dsSho_sanad._a_C_ShoSanad);
            }
            // _o_TxTTafNo is limited to 6 characters and switched to the whole-number state.
            this._o_TxTTafNo._a_p_MaxLength = 6;
            this._o_TxTTafNo._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عددصحیح);
            return true;
        }

        private void _f_initShoSanadCtrl()
        {
        }

        /// <summary>
        /// Binds the grid to an empty template for the current type title. _a_P_isBinding is true
        /// only while DataSource is being assigned.
        /// </summary>
        private void _f_setNullDataGrid()
        {
            this._o_grid._a_P_isBinding = true;
            this._o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
            this._o_grid.DataSource = this._o_FactorDb._a_G_ListNullFactor(new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor(this._a_P_NoeSanadTitle));
            this._o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Sets every total and balance property to 0, each ...Tashkhis property to "-" and the
        /// row-count label to "0".
        /// </summary>
        private void _f_set0Mande()
        {
            this._a_P_SumJam = 0;
            this._a_P_SumTedad = 0;
            this._a_P_SumVazn = 0;
            this._a_P_SumVazn750 = 0;
            this._a_P_MandeKala = 0;
            this._a_P_MandeKalaTedad = 0;
            this._a_P_MandeTalaGhablTashkhis = "-";
            this._a_P_MandeTalaGhabl = 0;
            this._a_P_MandeTalaAlanTashkhis = "-";
            this._a_P_MandeTalaAlan = 0;
            this._a_P_MandeRialGhablTashkhis = "-";
            this._a_P_MandeRialGhabl = 0;
            this._a_P_MandeRialAlanTashkhis = "-";
            this._a_P_MandeRialAlan = 0;
            this._o_lblSumRadif.Text = "0";
        }

        /// <summary>
        /// Opens the header and the grid for input: fields, grid and _o_btnAddTafzil are enabled,
        /// the four action buttons are disabled and the balance labels are shown. _o_TxTDateSabt is
        /// enabled only when FrParameters._isNotDateSabt is false.
        /// </summary>
        private void _f_enterFactor()
        {
            //set visible and enabled of enter
            this._o_cmbTypeSnd.Enabled = true;
            this._o_TxTTafNo.Enabled = true;
            this._o_TxTDate.Enabled = true;
            if (!FrParameters._isNotDateSabt)
                this._o_TxTDateSabt.Enabled = true;
            else
                this._o_TxTDateSabt.Enabled = false;

            this._o_TxTMadrak.Enabled = true;
            this._o_TxTSharh.Enabled = true;
            this._o_TxTNerkh.Enabled = true;
            this._o_grid.Enabled = true;
            this._o_btnAddTafzil.Enabled = true;
            this._o_BtnInsFact.Enabled = false;
            this._o_BtnEditFact.Enabled = false;
            this._o_BtnDelFact.Enabled = false;
            this._o_btnSabt.Enabled = false;

            this._o_lblAlanRial.Visible = true;
            this._o_lblAlanTala.Visible = true;
            this._o_lblGhablRial.Visible = true;
            this._o_lblGhablTala.Visible = true;
            this._o_lblMande.Visible = true;
            this._o_lblDarsadSymbol.Visible = true;
            this._o_lblKhDarsad.Visible = true;
            this._o_lblKhKarmozd.Visible = true;
            this._o_lblMandeTedad.Visible = true;
            this._o_lblMandeAlan.Visible = true;
            this._o_lblMandeGhabl.Visible = true;
            this._o_lblTashkhisAlanRial.Visible = true;
            this._o_lblTashkhisAlanTala.Visible = true;
            this._o_lblTashkhisGhablRial.Visible = true;
            this._o_lblTashkhisGhablTala.Visible = true;
        }


        /// <summary>
        /// Tells whether this machine may open _a_P_CurrentSanad. Outside network mode it always
        /// may. In network mode it may when no lock exists or when the lock is held under this
        /// machine's name.
        /// </summary>
        private bool _f_isEnterSanadByNet(int ShoSanad , string Username)
        {
            if (Program.IsNetUserName)
                Username = Environment.UserName;
            if (FrParameters._isNet)
            {
                if (!new _a_C_Users_db()._a_G_isSanadUse(_a_P_CurrentSanad))
                    return true;
                else
                {
                    if (new _a_C_Users_db()._a_G_isSanadUseUser(_a_P_CurrentSanad , Environment.MachineName.Trim()))
                        return true;
                    else
                        return false;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// The closed state: every header field, the grid and all four action buttons are disabled
        /// and the balance labels are hidden. This mirrors _f_enterFactor, except that the action
        /// buttons are off in both.
        /// </summary>
        private void _f_EscCtrlGrid()
        {
            //------------- set visible and enaabled of esc
            this._o_cmbTypeSnd.Enabled = false;
            this._o_TxTTafNo.Enabled = false;
            this._o_TxTDate.Enabled = false;
            this._o_TxTDateSabt.Enabled = false;
            this._o_TxTMadrak.Enabled = false;
            this._o_TxTSharh.Enabled = false;
            this._o_TxTNerkh.Enabled = false;
            this._o_btnAddTafzil.Enabled = false;
            this._o_grid.Enabled = false;

            this._o_BtnInsFact.Enabled = false;
            this._o_BtnEditFact.Enabled = false;
            this._o_BtnDelFact.Enabled = false;
            this._o_btnSabt.Enabled = false;

            this._o_lblAlanRial.Visible = false;
            this._o_lblAlanTala.Visible = false;
            this._o_lblGhablRial.Visible = false;
            this._o_lblGhablTala.Visible = false;
            this._o_lblMande.Visible = false;
            this._o_lblDarsadSymbol.Visible = false;
            this._o_lblKhDarsad.Visible = false;
            this._o_lblKhKarmozd.Visible = false;
            this._o_lblMandeTedad.Visible = false;
            this._o_lblMandeAlan.Visible = false;
            this._o_lblMandeGhabl.Visible = false;
            this._o_lblTashkhisAlanRial.Visible = false;
            this._o_lblTashkhisAlanTala.Visible = false;
            this._o_lblTashkhisGhablRial.Visible = false;
            this._o_lblTashkhisGhablTala.Visible = false;
        }

        /// <summary>
        /// Switches from header editing to grid editing: it sets _exitEnterGrid, locks the header
        /// fields and enables the four action buttons. It then calls _f_setMandeGhablFactor and
        /// _f_setMandeMoshtari; the grid's Enabled state is not touched.
        /// </summary>
        private void _f_EnterGrid()
        {
            this._exitEnterGrid = true;
            //set visible and enabled of esc
            this._o_cmbTypeSnd.Enabled = false;
            this._o_TxTTafNo.Enabled = false;
            this._o_TxTDate.Enabled = false;
            this._o_TxTDateSabt.Enabled = false;
            this._o_TxTMadrak.Enabled = false;
            this._o_TxTSharh.Enabled = false;
            this._o_TxTNerkh.Enabled = false;
            this._o_btnAddTafzil.Enabled = false;

            this._o_BtnInsFact.Enabled = true;
            this._o_BtnEditFact.Enabled = true;
            this._o_BtnDelFact.Enabled = true;
            this._o_btnSabt.Enabled = true;
            this._f_setMandeGhablFactor();
            this._f_setMandeMoshtari();
        }

        /// <summary>
        /// Pages down by four rows. When the current row is within four of the end, the expression
        /// reduces to RowCount − 1, the last row; for example, with 10 rows and current row 7, 7 +
        /// 4 &gt; 10, so row 9 is chosen. Otherwise _currentRow4View advances by 4 from its own
        /// value, not from the current row.
        /// </summary>
        private void _f_SanadViewButtom()
        {
            try
            {
                if (this._o_grid._a_P_CurrentRow + 4 > this._o_grid._a_p_RowCount)
                    this._currentRow4View = this._o_grid._a_p_RowCount - 1 - this._o_grid._a_P_CurrentRow + this._o_grid._a_P_CurrentRow;
                else
                    this._currentRow4View += 4;
            }
            catch { }

            // _a_g_FindRows is called even if the step above threw, using whatever
            // _currentRow4View then holds.
            try
            {
                this._o_grid._a_g_FindRows(this._currentRow4View);
            }
            catch { }
        }

        /// <summary>
        /// Pages up by four rows. If the current row is below 4 the view goes to row 0; otherwise
        /// _currentRow4View drops by 4. The result is then passed to _a_g_FindRows.
        /// </summary>
        private void _f_SanadViewTop()
        {
            try
            {
                if (this._o_grid._a_P_CurrentRow - 4 < 0)
                    this._currentRow4View = 0;
                else
                    this._currentRow4View -= 4;
            }
            catch { }

            try
            {
                this._o_grid._a_g_FindRows(this._currentRow4View);
            }
            catch { }
        }

        /// <summary>
        /// Moves to the next document. Because | binds tighter than &amp;&amp;, the condition reads
        /// as (FrParameters._isNotSepEnterExit | isNotCtrl) &amp;&amp; not opened from the report
        /// form. A form opened from the report form therefore always takes the list walk.
        /// </summary>
        private void _f_SanadViewDown(bool isNotCtrl)
        {
            if (FrParameters._isNotSepEnterExit | isNotCtrl && !_a_P_isFormCallOnReportForm)
            {
                // _a_G_getIDSnd is the query _f_escGrid uses for a new document number, so the
                // last number that can be loaded here is one below it.
                if (this._a_P_CurrentSanad < new _a_C_Factor_db()._a_G_getIDSnd() - 1)
                {
                    this._a_P_CurrentSanad += 1;
                    this._f_setTopSnd();
                    this._f_setData();
                }
                else
                {
                    // At the end of the list, the message is shown and the controls are
                    // reinitialised, while _a_P_CurrentSanad stays unchanged.
                    new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32() , "The End List" , "Warning!" , "Ok" , "" , "" ,
                        MessageBoxButtons.OK , MessageBoxIcon.Warning , MessageBoxDefaultButton.Button1 ,
                        MessageBoxOptions.RightAlign);
                    _f_initShoSanadCtrl();
                    _f_initCtrls();
                }
            }
            else
            {
                // Tries each number after the current one up to _a_G_getID, scanning _a_C_ShoSanad
                // from its last row backwards. The early break relies on the list being ascending:
                // once an entry below the candidate is met, no earlier entry can match. Example:
                // with list 3, 5, 9 and current 5, candidates 6, 7 and 8 each stop at entry 5, and
                // 9 matches and is loaded.
                int Index = -1;
                int SndCount = Convert.ToInt32(new _a_C_Moein_db()._a_G_getID());
                Index = this._a_P_CurrentSanad + 1;
                for (int i = this._a_P_CurrentSanad + 1; i < SndCount; i++)
                {
                    for (int i2 = this._o_dsSho_sanad._a_C_ShoSanad.Rows.Count - 1; i2 >= 0; i2--)
                    {
                        if (Index == int.Parse(this._o_dsSho_sanad._a_C_ShoSanad[i2][0].ToString().Trim()))
                        {
                            this._a_P_CurrentSanad = Index;
                            this._f_setTopSnd();
                            this._f_setData();
                            return;
                        }
                        else if (Index > int.Parse(this._o_dsSho_sanad._a_C_ShoSanad[i2][0].ToString().Trim()))
                        {
                            break;
                        }
                    }

                    Index += 1;
                }

                // Reached when no later number is in the list, including when the list is empty.
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32() , "The End List" , "Warning" , "Ok" , "" , "" ,
                    MessageBoxButtons.OK , MessageBoxIcon.Warning , MessageBoxDefaultButton.Button1 ,
                    MessageBoxOptions.RightAlign);
                _f_initShoSanadCtrl();
                _f_initCtrls();
            }
        }
    }
}
