/*
 * Builds the data a report needs to print the current invoice. It fills the item grid table,
 * reformats its numeric columns, and adds one header row and one info row. _f_setData4Prn replaces
 * _o_ds with a fresh DataSet on each call, so earlier print data is dropped. It loads the
 * document's rows through _o_FactorDb and tidies and formats their columns. For some document
 * kinds it hands the grid to _f_setSumOjratFactor, which asks its own yes/no question and then
 * blanks or recomputes columns 8 and 9 row by row. It returns whether balance figures were put on
 * the info row.
 */
#region USING


using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.PUB.FILE;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Utils;

#endregion

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrFactor : Form
    {
        /// <summary>
        /// Fills _o_ds for printing the current document and returns true only when the user chose
        /// to include account balances. myTypeFactor must be non-empty: the Substring(0, 1) checks
        /// below throw on an empty string once the "100" test fails.
        /// </summary>
        private bool _f_setData4Prn(string myTypeFactor)
        {
            bool isPrintBalance;
            // The balance question is asked only when _a_G_isPrintMande allows it for account
            // _a_P_KolNo. Otherwise isPrintBalance stays false with no prompt, and info columns 11
            // to 18 are blanked later.
            if (new _a_C_OnvJoz_db()
                    ._a_G_isPrintMande(_a_P_KolNo)
            ) if (new MsgBox()
                    .ShowMessage(Handle.ToInt32(), "Set Balance Acount On Print Invoice?", "Balance Print", "Yes",
                        "No", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign) == DialogResult.Yes) isPrintBalance = true;
                else isPrintBalance = false;
            else isPrintBalance = false;

            _o_ds = new Telbelio.Classes.Public.Db.DataSet();

            // Passes !_a_P_isRial, the same flag the rounding and separator calls below receive,
            // so loading and formatting use the same currency mode.
            _o_FactorDb._a_G_ListAllFactor(_a_P_CurrentSanad, _o_ds._a_C_FactGrid, !_a_P_isRial);

            // Column 6 goes through _f_remove_0_FloatNumberZero here, before the dot-conversion
            // pass further down reformats it.
            for (int @do = 0; @do < _o_ds._a_C_FactGrid.Rows.Count; @do++)
                _o_ds._a_C_FactGrid.Rows[@do][6] =
                    _f_remove_0_FloatNumberZero(_o_ds._a_C_FactGrid.Rows[@do][6].ToString());


            // Codes starting with "0" or "5" match at any length, for example "0", "05" or "512".
            // The other codes must match exactly.
            if ((myTypeFactor == "100") || (myTypeFactor.Substring(0, 1) == "0") || (myTypeFactor == "1") ||
                (myTypeFactor == "4") || (myTypeFactor.Substring(0, 1) == "5") || (myTypeFactor == "6") ||
                (myTypeFactor == "7") || (myTypeFactor == "8") || (myTypeFactor == "88")) _f_setValue4SharhFactor();

            // Runs only when the type combo is at index 2 or 3 and the type is "1" or "2". It
            // comes before the rounding and separator passes on columns 8 to 10, so it multiplies
            // the values as loaded.
            if ((_o_cmbTypeSnd.SelectedIndex == 2 || _o_cmbTypeSnd.SelectedIndex == 3) &&
                (myTypeFactor == "1" || myTypeFactor == "2")) _f_setSumOjratFactor(_o_ds._a_C_FactGrid);

            // Columns 8, 9 and 10 are rounded under the same _isNotRounding and currency settings
            // before they get separators.
            new AriaFormat()
                ._a_G_RoundingMablagh(_o_ds._a_C_FactGrid, 8, FrParameters._isNotRounding, !_a_P_isRial);
            new AriaFormat()
                ._a_G_RoundingMablagh(_o_ds._a_C_FactGrid, 9, FrParameters._isNotRounding, !_a_P_isRial);
            new AriaFormat()
                ._a_G_RoundingMablagh(_o_ds._a_C_FactGrid, 10, FrParameters._isNotRounding, !_a_P_isRial);
            // Column 8 gets separators only when _isShoKarmozdPrn is set. Otherwise
            // _a_G_setColumnTable2Null empties the whole column, so it prints blank.
            if (FrParameters._isShoKarmozdPrn)
                new AriaFormat()
                    ._a_g_SeprateColmn(_o_ds._a_C_FactGrid, new int[] {8});
            else
                new BelvaTro()
                    ._a_G_setColumnTable2Null(_o_ds._a_C_FactGrid, 8);
            new AriaFormat()
                ._a_g_SeprateColmn(_o_ds._a_C_FactGrid, new int[] {9});
            new AriaFormat()
                ._a_g_SeprateColmn(_o_ds._a_C_FactGrid, new int[] {10});

            // Columns 4 to 7 are each passed through _a_G_ChangeDotToFloatPoint, one column per
            // call.
            new AriaFormat()
                ._a_G_ChangeDotToFloatPoint(_o_ds._a_C_FactGrid, new int[] {4});
            new AriaFormat()
                ._a_G_ChangeDotToFloatPoint(_o_ds._a_C_FactGrid, new int[] {5});
            new AriaFormat()
                ._a_G_ChangeDotToFloatPoint(_o_ds._a_C_FactGrid, new int[] {6});
            new AriaFormat()
                ._a_G_ChangeDotToFloatPoint(_o_ds._a_C_FactGrid, new int[] {7});

            // Runs after all column formatting, so the fixed " Not Karat " text in column 6 for
            // item code "116" is not reformatted.
            for (int @do = 0; @do < _o_ds._a_C_FactGrid.Rows.Count; @do++)
                if (_o_ds._a_C_FactGrid.Rows[@do][0].ToString().Trim() == "116")
                    _o_ds._a_C_FactGrid.Rows[@do][6] = " Not Karat ";

            // Header row for _a_C_FactTop. It is filled column by column and added once at the
            // end.
            DataRow
                topRow = _o_ds._a_C_FactTop.New_a_C_FactTopRow();

            // Column 0 shows the document number when _isShowSanadNo is set and _a_P_Madrak
            // otherwise. Column 1 always carries _a_P_Madrak.
            if (FrParameters._isShowSanadNo)
                topRow[0] = _a_P_CurrentSanad;
            else
                topRow[0] = _a_P_Madrak;

            topRow[1] = _a_P_Madrak;
            topRow[2] = _a_P_KolNo;
            topRow[3] = " Invoice " + _a_P_NoeSanadTitle;
            topRow[4] = _a_P_Date;
            // For combo index 2 and up, column 5 joins the account title and the description. For
            // example, title "A" and description "B" give "A-B". Account "500000" uses the
            // description alone, and an empty description leaves just the title.
            if (_o_cmbTypeSnd.SelectedIndex > 1)
            {
                if (_a_P_KolNo == "500000") topRow[5] = _a_P_Sharh;
                else if (_a_P_Sharh != "")
                    topRow[5] = _a_P_OnvanHesab + "-" + _a_P_Sharh;
                else topRow[5] = _a_P_OnvanHesab;
            }
            else
            {
                // For combo indexes 0 and 1, column 5 is simply _a_P_Sharh.
                topRow[5] = topRow[5] = topRow[5] = _a_P_Sharh;
            }

            topRow[6] = _a_P_OnvanHesab;
            // Column 7 is set only for a positive _a_P_VaznPlastic. For zero or negative values it
            // keeps the table's default.
            if (_a_P_VaznPlastic > 0)
                topRow[7] = new AriaFormat()
                    ._a_G_ChangeDotToFloatPoint(_a_P_VaznPlastic.ToString());
            _o_ds._a_C_FactTop.Rows.Add(topRow);

            // Info row for _a_C_Moasese. Columns 0 to 4 are copied from FrParameters, and column 5
            // is an empty string.
            DataRow
                infoRow = _o_ds._a_C_Moasese.New_a_C_MoaseseRow();
            infoRow[0] = FrParameters._mark;
            infoRow[1] = FrParameters._Address;
            infoRow[2] = FrParameters._Tel1;
            infoRow[3] = FrParameters._Tel2;
            infoRow[4] = FrParameters._Tel3;
            infoRow[5] = "";

            // The condition comes down to index 1, 3 or 5 selecting _a_P_id. Every other index
            // uses the account title.
            if (!(_o_cmbTypeSnd.SelectedIndex != 1 && _o_cmbTypeSnd.SelectedIndex != 3) || _o_cmbTypeSnd.SelectedIndex == 5)
                infoRow[6] = _a_P_id;
            else infoRow[6] = _a_P_OnvanHesab;
            infoRow[7] = _a_P_SumTedad;
            // Column 8 shows _a_P_SumVazn when _isNotAutoForosh is set. Otherwise it shows the
            // total from _f_sumForoshKermanG, with dot conversion applied.
            if (FrParameters._isNotAutoForosh) infoRow[8] = _a_P_SumVazn;
            else
                infoRow[8] = new AriaFormat()
                    ._a_G_ChangeDotToFloatPoint(_f_sumForoshKermanG().ToString());
            infoRow[9] = new AriaFormat()
                ._a_G_ChangeDotToFloatPoint(_a_P_SumVazn750.ToString());
            // Column 10 holds the amount total. Under _isNotAutoForosh it uses _a_P_SumJam unless
            // that is zero and the combo is at index 2 or 3; in that case it falls back to
            // _f_sumForosh.
            if (FrParameters._isNotAutoForosh)
            {
                if (_a_P_SumJam != 0 || _o_cmbTypeSnd.SelectedIndex != 2 && !(_o_cmbTypeSnd.SelectedIndex == 3))
                    infoRow[10] = new AriaFormat()._a_g_SetSeprator(_a_P_SumJam.ToString());
                else
                    infoRow[10] = new AriaFormat()
                        ._a_g_SetSeprator(_f_sumForosh().ToString());
            }
            else
            {
                // Without _isNotAutoForosh, index 2 or 3 always takes _f_sumForoshKermanR, even
                // when _a_P_SumJam is non-zero.
                if (_o_cmbTypeSnd.SelectedIndex != 2 && !(_o_cmbTypeSnd.SelectedIndex == 3))
                    infoRow[10] = new AriaFormat()
                        ._a_g_SetSeprator(_a_P_SumJam.ToString());
                else
                {
                    infoRow[10] = new AriaFormat()
                        ._a_g_SetSeprator(_f_sumForoshKermanR()
                            .ToString());
                }
            }

            // Declining balances still fills columns 11 to 18 with empty strings, so the report
            // always gets values for them.
            if (!isPrintBalance)
            {
                infoRow[11] = "";
                infoRow[12] = "";
                infoRow[13] = "";
                infoRow[14] = "";
                infoRow[15] = "";
                infoRow[16] = "";
                infoRow[17] = "";
                infoRow[18] = "";
            }

            else
            {
                // This balance query takes the current document number; the one after it takes
                // only the account and date. Each of the four balances is turned into a magnitude
                // plus a label. For example, -12.5 becomes 12.5 with the label converted from
                // "بس", a positive value takes the one from "بد", and zero gets an empty label.
                double mandeVazn = new _a_C_Daftar_db()
                    ._a_G_GetMandeTalaNotSanadNo(_a_P_KolNo, _a_P_Date, _a_P_CurrentSanad);
                string bs_bd;
                if (mandeVazn < 0)
                {
                    mandeVazn *= -1;
                    bs_bd = new BelvaTro()
                        ._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else if (mandeVazn == 0)
                {
                    bs_bd = "";
                }
                else
                {
                    bs_bd = new BelvaTro()
                        ._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }

                // Same sign-to-label handling as above, applied to the weight balance from
                // _a_G_GetMandeTala, which is called without a document number.
                double mandeVaznSaghfe = new _a_C_Daftar_db()._a_G_GetMandeTala(_a_P_KolNo,
                    _a_P_Date);
                string bs_bd_saghfe;
                if (mandeVaznSaghfe < 0)
                {
                    mandeVaznSaghfe *= -1;
                    bs_bd_saghfe = new BelvaTro()
                        ._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else if (mandeVaznSaghfe == 0)
                {
                    bs_bd_saghfe = "";
                }
                else
                {
                    bs_bd_saghfe = new BelvaTro()
                        ._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }

                // Rial balance queried with the current document number, labelled the same way.
                double mandeRial = new _a_C_Daftar_db()
                    ._a_G_GetMandeRialNotSanad(_a_P_KolNo, _a_P_Date, _a_P_CurrentSanad);
                string bs_bd_rial_pre;
                if (mandeRial < 0)
                {
                    mandeRial *= -1;
                    bs_bd_rial_pre = new BelvaTro()
                        ._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else if (mandeRial == 0)
                {
                    bs_bd_rial_pre = "";
                }
                else
                {
                    bs_bd_rial_pre = new BelvaTro()
                        ._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }


                // Rial balance queried with only the account and date, labelled the same way.
                double mandeRialSaghfe = new _a_C_Daftar_db()
                    ._a_G_GetMandeRial(_a_P_KolNo, _a_P_Date);
                string bs_bd_rial_saghfe;
                if (mandeRialSaghfe < 0)
                {
                    mandeRialSaghfe *= -1;
                    bs_bd_rial_saghfe =
                        new BelvaTro()
                            ._a_P_ConvertPersianToEnglishTypeFactor("بس");
                }
                else if (mandeRialSaghfe == 0)
                {
                    bs_bd_rial_saghfe = "";
                }
                else
                {
                    bs_bd_rial_saghfe = new BelvaTro()
                        ._a_P_ConvertPersianToEnglishTypeFactor("بد");
                }

                // Weight balances go through dot conversion and rial balances get thousands
                // separators. Each value sits next to its label: 11/12, 13/14, 15/16 and 17/18.
                infoRow[11] = new AriaFormat()
                    ._a_G_ChangeDotToFloatPoint(mandeVazn.ToString());
                infoRow[12] = bs_bd;
                infoRow[13] = new AriaFormat()
                    ._a_g_SetSeprator(mandeRial.ToString());
                infoRow[14] = bs_bd_rial_pre;
                infoRow[15] = new AriaFormat()
                    ._a_G_ChangeDotToFloatPoint(mandeVaznSaghfe.ToString());
                infoRow[16] = bs_bd_saghfe;
                infoRow[17] = new AriaFormat()
                    ._a_g_SetSeprator(mandeRialSaghfe.ToString());
                infoRow[17] = new AriaFormat()
                    ._a_g_SetSeprator(mandeRialSaghfe.ToString());
                infoRow[18] = bs_bd_rial_saghfe;
            }

            // For type "0", column 19 is a line read from db\sokhan.txt under the startup path.
            // Any exception is swallowed, which leaves column 19 unset instead of stopping the
            // print.
            if (myTypeFactor == "0")
            {
                try
                {
                    infoRow[19] = new _a_C_myFile()
                        ._a_g_readFieldTxtFileRandom(Application.StartupPath + @"\db\sokhan.txt")
                        .Trim();
                }
                catch
                {
                }
            }
            else
            {
                // For every other type, column 19 is whatever is in the rate text box.
                infoRow[19] = _o_TxTNerkh.Text;
            }

            infoRow[20] = "Invoice " + _a_P_NoeSanad;
            // For type "0", column 21 takes the fixed text _matn. For combo index 2 and up it
            // takes the total in words. Index 0 or 1 puts an identity value there instead.
            if (myTypeFactor == "0")
            {
                infoRow[21] = FrParameters._matn;
            }
            else if (_o_cmbTypeSnd.SelectedIndex > 1)
            {
                // The amount is made positive before conversion, and the cast to long drops the
                // fraction. For example, -1500.7 becomes 1500.7 and then 1500, and two spaces are
                // appended.
                if (_a_P_SumJam != 0)
                {
                    if (_a_P_SumJam > 0) infoRow[21] = new BelvaTro()._a_G_ConvAddadToHorof((long)_a_P_SumJam) + "  ";
                    else
                        infoRow[21] = new BelvaTro()._a_G_ConvAddadToHorof((long)(_a_P_SumJam * -1)) +
                                "  ";
                }
                else
                {
                    // When _a_P_SumJam is zero, _f_sumForosh is used instead. This value is
                    // truncated to long before its sign is removed.
                    long sumJam = (long)_f_sumForosh();
                    if (sumJam > 0) infoRow[21] = new BelvaTro()._a_G_ConvAddadToHorof(sumJam) + "  ";
                    else
                        infoRow[21] = new BelvaTro()._a_G_ConvAddadToHorof(sumJam * -1) + "  ";
                }
            }
            else
            {
                // Index 1 prints the account title and index 0 prints _a_P_id.
                if (_o_cmbTypeSnd.SelectedIndex == 1)
                    infoRow[21] = _a_P_OnvanHesab;
                else
                    infoRow[21] = _a_P_id;
            }

            // Columns 22 and 23 show the rate two ways, scaled by 3248.8514999999998 / _ayarMabna.
            // At index 2 or 3, column 22 is the scaled and rounded value and column 23 is the raw
            // rate. For example, if _ayarMabna equals that constant the factor is 1 and both
            // columns match.
            if (_o_cmbTypeSnd.SelectedIndex == 2 || _o_cmbTypeSnd.SelectedIndex == 3)
            {
                infoRow[22] = "  " + new AriaFormat()
                    ._a_g_SetSeprator(new AriaFormat()
                        ._a_G_RoundMablagh(
                            _a_P_Nerkh *
                            (3248.8514999999998 /
                             FrParameters._ayarMabna),
                            FrParameters._isNotRounding, !_a_P_isRial).ToString());
                infoRow[23] = "  " + new AriaFormat()
                    ._a_g_SetSeprator(_a_P_Nerkh.ToString());
            }
            else
            {
                // At other indexes the raw rate goes in column 22 and the rate divided by the same
                // factor, rounded, goes in column 23. This mirrors the branch above.
                infoRow[22] = "  " + new AriaFormat()
                    ._a_g_SetSeprator(_a_P_Nerkh.ToString());
                infoRow[23] = "  " + new AriaFormat()
                    ._a_g_SetSeprator(
                        new AriaFormat()
                            ._a_G_RoundMablagh(_a_P_Nerkh /
                                               (3248.8514999999998 / FrParameters._ayarMabna),
                                FrParameters._isNotRounding, !_a_P_isRial).ToString());
            }

            // Column 24 is the current time, weekday and date when _isPrnDateTime is set, and an
            // empty string otherwise.
            if (FrParameters._isPrnDateTime)
                infoRow[24] = new AriaDate()
                        ._a_g_GetTimeNow() + " " + new AriaDate().roozHafte() + " " +
                        new AriaDate().DateMbeSh(DateTime.Now, 5);
            else infoRow[24] = "";

            _o_ds._a_C_Moasese.Rows.Add(infoRow);

            // The caller gets the balance choice, because this method only fills the data and does
            // not print it.
            return isPrintBalance;
        }

        /// <summary>
        /// Rewrites columns 8 and 9 of myFactor in place after a yes/no prompt. Each row's type
        /// comes from _a_C_Tala_db using the code in column 0. Only stone items, weight-based or
        /// count-based work, and codes 150 to 159 keep values; every other row is blanked.
        /// </summary>
        private void _f_setSumOjratFactor(DataTable myFactor)
        {
            // DialogResult.Yes.ToString() gives "Yes", so the string comparison below picks up the
            // Yes button.
            string _eBill = new MsgBox()
                .ShowMessage(Handle.ToInt32(), "Set Wage And Fee On Print Invoice?", "Print Fee ", "Yes", "No", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign)
                .ToString();
            bool _isSetShowOjrat = false;
            if (_eBill == "Yes") _isSetShowOjrat = true;
            for (int @do = 0; @do < myFactor.Rows.Count; @do++)
            {
                string _myCash = myFactor.Rows[@do][0].ToString().Trim();
                // When the user declines, every row's columns 8 and 9 are emptied.
                if (!_isSetShowOjrat)
                {
                    myFactor.Rows[@do][8] = "";
                    myFactor.Rows[@do][9] = "";
                }
                else if (new _a_C_Tala_db()._a_G_GetTypeKala(_myCash) == "سنگ" ||
                         new _a_C_Tala_db()._a_G_GetTypeKala(_myCash) == "کار وزنی" ||
                         new _a_C_Tala_db()._a_G_GetTypeKala(_myCash) == "کار وزني" ||
                         new _a_C_Tala_db()._a_G_GetTypeKala(_myCash) == "کار تعدادی" ||
                         new _a_C_Tala_db()._a_G_GetTypeKala(_myCash) == "کار تعدادي" ||
                         (Convert.ToInt32(_myCash) >= 150 && Convert.ToInt32(_myCash) <= 159))

                {
                    // The type checks come before Convert.ToInt32 in the condition above, so a
                    // non-numeric code reaches that conversion only when its type did not match.
                    // For weight-based work, column 8 becomes column 5 times column 8 after commas
                    // are removed. For example, 2.5 and "1,000" give 2500 before rounding.
                    if (new _a_C_Tala_db()._a_G_GetTypeKala(_myCash) == "کار وزنی" ||
                        new _a_C_Tala_db()._a_G_GetTypeKala(_myCash) == "کار وزني")
                    {
                        myFactor.Rows[@do][8] =
                            new AriaFormat()
                                ._a_G_RoundMablagh(
                                    (Convert.ToDouble(new AriaFormat()
                                        ._a_g_DeleteKama(myFactor.Rows[@do][5].ToString().Trim())) *
                                     Convert.ToDouble(new AriaFormat()
                                         ._a_g_DeleteKama(myFactor.Rows[@do][8].ToString().Trim()))),
                                    FrParameters._isNotRounding, !_a_P_isRial);

                        // Column 9 becomes column 7 times column 9. With _isMesghal it is also
                        // divided by 3248.8514999999998 / _ayarMabna, and the result is rounded
                        // either way.
                        if (FrParameters._isMesghal)
                            myFactor.Rows[@do][9] =
                                new AriaFormat()
                                    ._a_G_RoundMablagh((Convert.ToDouble(new AriaFormat()
                                                            ._a_g_DeleteKama(myFactor.Rows[@do][7]
                                                                .ToString().Trim())) *
                                                        Convert.ToDouble(new AriaFormat()
                                                            ._a_g_DeleteKama(myFactor.Rows[@do][9]
                                                                .ToString().Trim()))) /
                                                       (3248.8514999999998 / FrParameters._ayarMabna),
                                        FrParameters._isNotRounding, !_a_P_isRial);
                        else
                            myFactor.Rows[@do][9] =
                                new AriaFormat()
                                    ._a_G_RoundMablagh((Convert.ToDouble(new AriaFormat()
                                                            ._a_g_DeleteKama(myFactor.Rows[@do][7]
                                                                .ToString().Trim())) *
                                                        Convert.ToDouble(new AriaFormat()
                                                            ._a_g_DeleteKama(myFactor.Rows[@do][9]
                                                                .ToString().Trim()))),
                                        FrParameters._isNotRounding, !_a_P_isRial);
                    }

                    else
                    {
                        // For stone, count-based work and codes 150 to 159, column 8 is column 4
                        // times column 8. Column 4 is parsed without removing commas.
                        myFactor.Rows[@do][8] =
                            new AriaFormat()
                                ._a_G_RoundMablagh(
                                    (Convert.ToDouble(myFactor.Rows[@do][4].ToString().Trim()) *
                                     Convert.ToDouble(new AriaFormat()
                                         ._a_g_DeleteKama(myFactor.Rows[@do][8].ToString().Trim()))),
                                    FrParameters._isNotRounding, !_a_P_isRial);
                        // Codes 150 to 159 take column 4 times column 9, with no _isMesghal
                        // scaling. Other rows use column 7 the same way as the weight-based
                        // branch.
                        if (Convert.ToInt32(_myCash) >= 150 && Convert.ToInt32(_myCash) <= 159)
                        {
                            myFactor.Rows[@do][9] =
                                new AriaFormat()
                                    ._a_G_RoundMablagh(
                                        (Convert.ToDouble(myFactor.Rows[@do][4].ToString().Trim()) *
                                         Convert.ToDouble(new AriaFormat()
                                             ._a_g_DeleteKama(myFactor.Rows[@do][9].ToString().Trim()))),
                                        FrParameters._isNotRounding, !_a_P_isRial);
                        }
                        else if (FrParameters._isMesghal)
                            myFactor.Rows[@do][9] =
                                new AriaFormat()
                                    ._a_G_RoundMablagh((Convert.ToDouble(new AriaFormat()
                                                            ._a_g_DeleteKama(myFactor.Rows[@do][7]
                                                                .ToString().Trim())) *
                                                        Convert.ToDouble(new AriaFormat()
                                                            ._a_g_DeleteKama(myFactor.Rows[@do][9]
                                                                .ToString().Trim()))) /
                                                       (3248.8514999999998 / FrParameters._ayarMabna),
                                        FrParameters._isNotRounding, !_a_P_isRial);
                        else
                            myFactor.Rows[@do][9] =
                                new AriaFormat()
                                    ._a_G_RoundMablagh((Convert.ToDouble(new AriaFormat()
                                                            ._a_g_DeleteKama(myFactor.Rows[@do][7]
                                                                .ToString().Trim())) *
                                                        Convert.ToDouble(new AriaFormat()
                                                            ._a_g_DeleteKama(myFactor.Rows[@do][9]
                                                                .ToString().Trim()))),
                                        FrParameters._isNotRounding, !_a_P_isRial);
                    }
                }

                else
                {
                    // Rows of any other goods type print blank in columns 8 and 9 even when the
                    // user said yes.
                    myFactor.Rows[@do][8] = "";
                    myFactor.Rows[@do][9] = "";
                }
            }
        }
    }
}
