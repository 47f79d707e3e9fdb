/*
 * Prints the current invoice held in the form's dataset _o_ds by picking one report layout from a
 * type code and sending it to the printer, with optional extra copies. _f_set4Prn reads
 * _a_P_NoeSanad to decide whether the code comes from FrParameters._typeFactorForosh or
 * FrParameters._typeFactor. It asks about copies when FrParameters._tedadCpy is positive and lets
 * _f_setData4Prn fill _o_ds before any report is bound. Most codes use a report object that takes
 * _o_ds through SetDataSource and prints through PrintToPrinter, while codes "9" and "99" hand a
 * .mrt path and _o_ds to BelvaTro instead. The report objects are then passed to _f_closeReports.
 */
using WelriBex;
using Telbelio.Classes.Db.Print;
using Telbelio.Menu.Utils;
using System;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrFactor : Form
    {

        /// <summary>
        /// Runs the whole print flow for one invoice: copy prompt, data fill, layout choice,
        /// printing, then closing the report objects. The two halves of the outer if differ only in
        /// which FrParameters field supplies the type code, so a change made to a layout branch in
        /// one half has no effect on the other half.
        /// </summary>
        private void _f_set4Prn()
        {
            // Only the exact strings "2" and "3" select the FrParameters._typeFactorForosh code;
            // any other value of _a_P_NoeSanad, including null, takes the else half, which uses
            // FrParameters._typeFactor.
            if (_a_P_NoeSanad == "2" || _a_P_NoeSanad == "3")
            {
                // Holds the result of _f_setData4Prn; only the "7" and "88" branches pass it on,
                // to _f_setPrnForm8.
                Boolean _l_isPrintBalance = false;
                String c_prnCp = "";
                // With FrParameters._tedadCpy at 0 or below no dialog appears and c_prnCp is "No",
                // so each report-object branch prints one copy. Otherwise the dialog result is
                // turned into text, and only text exactly equal to "Yes" turns on copy printing;
                // any other result behaves like "No".
                if (FrParameters._tedadCpy > 0)
                    c_prnCp = new MsgBox().ShowMessage(this.Handle.ToInt32(), "Copy Invoice?", "Copy", "Yes", "No", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                else
                    c_prnCp = "No";
                // Every report object used outside the branch-local cases is built here, before
                // the type code is examined, so all of them exist whichever branch runs. The
                // second instance of each pair (factor_0_0, factor_3_3 and so on) prints the
                // copies in the two-step branches.
                Factor0 factor_0 = new Factor0();
                Factor0 factor_0_0 = new Factor0();
                Factor3 factor_3 = new Factor3();
                Factor3 factor_3_3 = new Factor3();
                Factor33 factor_33 = new Factor33();
                Factor33 factor_33_33 = new Factor33();
                Factor333 factor_333 = new Factor333();
                Factor333 factor_333_333 = new Factor333();
                Factor3333 factor_3333 = new Factor3333();
                Factor3333 factor_3333_3333 = new Factor3333();
                Factor33333 factor_33333 = new Factor33333();
                Factor33333 factor_33333_33333 = new Factor33333();
                Factor333333 factor_333333 = new Factor333333();
                Factor333333 factor_333333_333333 = new Factor333333();
                Factor33333333 factor_33333333 = new Factor33333333();
                Factor33333333 factor_33333333_33333333 = new Factor33333333();
                Factor3333333 factor_3333333 = new Factor3333333();
                Factor3333333 factor_3333333_3333333 = new Factor3333333();
                Factor4 factor_4 = new Factor4();
                Factor5 factor_5 = new Factor5();
                Factor6 factor_6 = new Factor6();
                Factor66 factor_66 = new Factor66();
                Factor7 factor_7 = new Factor7();
                Factor8 factor_8 = new Factor8();
                Factor9 factor_9 = new Factor9();
                Factor88 factor_88 = new Factor88();
                Factor88 factor_88_88 = new Factor88();
                // _o_ds must be filled before any SetDataSource call below, because each report is
                // bound to _o_ds as it stands at that moment; _f_setData4Prn receives the same
                // code that the branches below test.
                _l_isPrintBalance = _f_setData4Prn(FrParameters._typeFactorForosh);
                // Type codes are compared as exact strings, so "0", "00", "000" and so on are
                // distinct codes. A code with spaces, a different length or a null value matches
                // no branch and falls through to the final else.
                if (FrParameters._typeFactorForosh == "100")
                {
                    factor_0.SetDataSource(_o_ds);
                    // Two-step copy printing: the original prints once with the full _a_C_Moasese
                    // row, then the first five columns of that row are blanked and a second
                    // instance of the same report prints FrParameters._tedadCpy copies. With
                    // _tedadCpy = 2 and a Yes answer, three sheets come out: one with those five
                    // values and two with them empty.
                    if (c_prnCp == "Yes")
                    {
                        factor_0.PrintToPrinter(1, true, 0, 0);
                        // Blanking comes after the original has printed, so the original keeps the
                        // values; moving these lines above the first PrintToPrinter would empty
                        // them on the original as well. Rows[0] needs at least one row in
                        // _a_C_Moasese and these assignments need at least five columns, otherwise
                        // the indexers throw. The empty strings stay in _o_ds after this method
                        // returns.
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        // The copies come from a separate instance that is bound after the
                        // blanking, so it reads the edited row; factor_0 is not reused to print
                        // them.
                        factor_0_0.SetDataSource(_o_ds);
                        factor_0_0.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_0.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactorForosh == "0")
                {
                    // Code "0" follows the same two-step sequence with the Factor3 layout. The
                    // final else also uses factor_3 but prints its copies in a single call without
                    // blanking.
                    factor_3.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_3.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_3_3.SetDataSource(_o_ds);
                        factor_3_3.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_3.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactorForosh == "00")
                {
                    // Code "00" uses the Factor33 pair: the original comes from factor_33 and the
                    // blanked copies from factor_33_33.
                    factor_33.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_33.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_33_33.SetDataSource(_o_ds);
                        factor_33_33.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_33.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactorForosh == "000")
                {
                    // Code "000" uses the Factor333 pair with the same
                    // original-then-blanked-copies order.
                    factor_333.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_333.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_333_333.SetDataSource(_o_ds);
                        factor_333_333.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_333.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactorForosh == "0000")
                {
                    // Code "0000" uses the Factor3333 pair; the copy count passed to
                    // factor_3333_3333 is FrParameters._tedadCpy without the + 1 used by
                    // single-step branches.
                    factor_3333.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_3333.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_3333_3333.SetDataSource(_o_ds);
                        factor_3333_3333.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_3333.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactorForosh == "00000")
                {
                    // Code "00000" uses the Factor33333 pair.
                    factor_33333.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_33333.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_33333_33333.SetDataSource(_o_ds);
                        factor_33333_33333.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_33333.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactorForosh == "000000")
                {
                    // Code "000000" uses the Factor333333 pair.
                    factor_333333.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_333333.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_333333_333333.SetDataSource(_o_ds);
                        factor_333333_333333.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_333333.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactorForosh == "0000000")
                {
                    // Code "0000000" binds Factor33333333, while "00000000" below binds
                    // Factor3333333, so the class name and the code length do not line up. Match
                    // branches by their string literal, not by counting digits.
                    factor_33333333.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_33333333.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_33333333_33333333.SetDataSource(_o_ds);
                        factor_33333333_33333333.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_33333333.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactorForosh == "00000000")
                {
                    // Code "00000000" uses the Factor3333333 pair with the two-step copy sequence.
                    factor_3333333.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_3333333.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_3333333_3333333.SetDataSource(_o_ds);
                        factor_3333333_3333333.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_3333333.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactorForosh == "1")
                {
                    // Single-step copy printing: the report prints FrParameters._tedadCpy + 1
                    // copies in one call, all from the same bound data, so the _a_C_Moasese values
                    // appear on every sheet. With _tedadCpy = 2 and Yes, PrintToPrinter receives
                    // 3.
                    factor_4.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_4.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_4.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactorForosh == "22")
                {
                    // Factor11 is created only inside this branch and is passed to _f_closeReports
                    // here, because it is not in the list closed at the end of the method.
                    Factor11 factor_11 = new Factor11();
                    factor_11.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_11.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_11.PrintToPrinter(1, true, 0, 0);
                    _f_closeReports(factor_11);
                }
                else if (FrParameters._typeFactorForosh == "2")
                {
                    // Code "2" prints with Factor1, which is likewise built and closed within the
                    // branch.
                    Factor1 factor_1 = new Factor1();
                    factor_1.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_1.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_1.PrintToPrinter(1, true, 0, 0);
                    _f_closeReports(factor_1);
                }
                else if (FrParameters._typeFactorForosh == "3")
                {
                    // Code "3" prints with Factor2, built and closed here as well.
                    Factor2 factor_2 = new Factor2();
                    factor_2.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_2.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_2.PrintToPrinter(1, true, 0, 0);
                    _f_closeReports(factor_2);
                }
                else if (FrParameters._typeFactorForosh == "4")
                {
                    // Code "4" maps to Factor5, one step off from the digit; "5" maps to Factor6
                    // and "6" to Factor7 in the same way.
                    factor_5.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_5.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_5.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactorForosh == "5")
                {
                    // Code "5" uses factor_6 with single-step copies.
                    factor_6.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_6.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_6.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactorForosh == "55")
                {
                    // Code "55" uses Factor66 and prints its copies in one call, unlike "88",
                    // which uses two steps.
                    factor_66.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_66.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_66.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactorForosh == "6")
                {
                    // Code "6" uses factor_7 with single-step copies.
                    factor_7.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_7.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_7.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactorForosh == "7")
                {
                    // _f_setPrnForm8 runs after _f_setData4Prn and before factor_8 is bound, and
                    // receives the flag that _f_setData4Prn returned; only codes "7" and "88" make
                    // this call.
                    _f_setPrnForm8(_l_isPrintBalance);
                    factor_8.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_8.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_8.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactorForosh == "88")
                {
                    // Code "88" combines the _f_setPrnForm8 call with the two-step copy sequence,
                    // using factor_88 for the original and factor_88_88 for the blanked copies.
                    _f_setPrnForm8(_l_isPrintBalance);
                    factor_88.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_88.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_88_88.SetDataSource(_o_ds);
                        factor_88_88.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_88.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactorForosh == "8")
                {
                    // Code "8" prints with Factor9, again one step off from the digit.
                    factor_9.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_9.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_9.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactorForosh == "9")
                {
                    // Codes "9" and "99" use no report object from the list above: BelvaTro
                    // receives a relative .mrt path and _o_ds. c_prnCp is not read on this path,
                    // so the copy answer does not change what is sent for these codes.
                    new BelvaTro()._f_PrintBarcodeStimul("rpt\\FACTOR1001.mrt", _o_ds, false, false);
                }
                else if (FrParameters._typeFactorForosh == "99")
                {
                    // Code "99" differs from "9" only in the .mrt file name passed.
                    new BelvaTro()._f_PrintBarcodeStimul("rpt\\FACTOR1002.mrt", _o_ds, false, false);
                }
                else
                {
                    // Any code not matched above falls back to factor_3 with single-step copies,
                    // so every copy keeps the _a_C_Moasese values, unlike code "0", which blanks
                    // them on copies.
                    factor_3.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_3.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_3.PrintToPrinter(1, true, 0, 0);
                }
                // All the up-front report objects are passed to _f_closeReports, whether or not
                // this run bound or printed them. The branch-local Factor1, Factor2 and Factor11
                // are not in this list because their branches close them.
                _f_closeReports(factor_0, factor_0_0, factor_3, factor_3_3, factor_33, factor_33_33, factor_333, factor_333_333,
                    factor_3333, factor_3333_3333, factor_33333, factor_33333_33333, factor_333333, factor_333333_333333,
                    factor_33333333, factor_33333333_33333333, factor_3333333, factor_3333333_3333333, factor_4, factor_5,
                    factor_6, factor_66, factor_7, factor_8, factor_9, factor_88, factor_88_88);
            }
            else
            {
                // This half mirrors the one above but tests FrParameters._typeFactor; the flag and
                // the copy answer are worked out in the same way.
                Boolean _l_isPrintBalance = false;
                String c_prnCp = "";
                // The dialog is shown before any data fill or printing, and its answer is read
                // once and reused by whichever branch runs.
                if (FrParameters._tedadCpy > 0)
                    c_prnCp = new MsgBox().ShowMessage(this.Handle.ToInt32(), "Copy Invoice?", "Copy", "Yes", "No", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                else
                    c_prnCp = "No";
                // These instances belong to this half only and are separate from those declared in
                // the other half.
                Factor0 factor_0 = new Factor0();
                Factor0 factor_0_0 = new Factor0();
                Factor3 factor_3 = new Factor3();
                Factor3 factor_3_3 = new Factor3();
                Factor33 factor_33 = new Factor33();
                Factor33 factor_33_33 = new Factor33();
                Factor333 factor_333 = new Factor333();
                Factor333 factor_333_333 = new Factor333();
                Factor3333 factor_3333 = new Factor3333();
                Factor3333 factor_3333_3333 = new Factor3333();
                Factor33333 factor_33333 = new Factor33333();
                Factor33333 factor_33333_33333 = new Factor33333();
                Factor333333 factor_333333 = new Factor333333();
                Factor333333 factor_333333_333333 = new Factor333333();
                Factor33333333 factor_33333333 = new Factor33333333();
                Factor33333333 factor_33333333_33333333 = new Factor33333333();
                Factor3333333 factor_3333333 = new Factor3333333();
                Factor3333333 factor_3333333_3333333 = new Factor3333333();
                Factor4 factor_4 = new Factor4();
                Factor5 factor_5 = new Factor5();
                Factor6 factor_6 = new Factor6();
                Factor66 factor_66 = new Factor66();
                Factor7 factor_7 = new Factor7();
                Factor8 factor_8 = new Factor8();
                Factor9 factor_9 = new Factor9();
                Factor88 factor_88 = new Factor88();
                Factor88 factor_88_88 = new Factor88();
                // FrParameters._typeFactor, not _typeFactorForosh, is passed here, so _o_ds is
                // filled for the code this half tests.
                _l_isPrintBalance = _f_setData4Prn(FrParameters._typeFactor);
                // Code "100" uses the Factor0 pair: the original prints from factor_0, and the
                // copies print from factor_0_0 after the blanking.
                if (FrParameters._typeFactor == "100")
                {
                    factor_0.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_0.PrintToPrinter(1, true, 0, 0);
                        // Only row 0 is edited; if _a_C_Moasese holds more rows, the others keep
                        // their values for the copies.
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_0_0.SetDataSource(_o_ds);
                        // The copy instance prints FrParameters._tedadCpy sheets, so with
                        // _tedadCpy = 1 and Yes, one original and one blanked copy come out.
                        factor_0_0.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_0.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactor == "0")
                {
                    // Code "0" uses the Factor3 pair in two steps.
                    factor_3.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_3.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_3_3.SetDataSource(_o_ds);
                        factor_3_3.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_3.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactor == "00")
                {
                    // Code "00" uses the Factor33 pair in two steps.
                    factor_33.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_33.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_33_33.SetDataSource(_o_ds);
                        factor_33_33.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_33.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactor == "000")
                {
                    // Code "000" uses the Factor333 pair.
                    factor_333.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_333.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_333_333.SetDataSource(_o_ds);
                        factor_333_333.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_333.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactor == "0000")
                {
                    // Code "0000" uses the Factor3333 pair.
                    factor_3333.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_3333.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_3333_3333.SetDataSource(_o_ds);
                        factor_3333_3333.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_3333.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactor == "00000")
                {
                    // Code "00000" uses the Factor33333 pair.
                    factor_33333.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_33333.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_33333_33333.SetDataSource(_o_ds);
                        factor_33333_33333.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_33333.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactor == "000000")
                {
                    // Code "000000" uses the Factor333333 pair.
                    factor_333333.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_333333.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_333333_333333.SetDataSource(_o_ds);
                        factor_333333_333333.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_333333.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactor == "0000000")
                {
                    // Code "0000000" binds Factor33333333, with the same mismatch between class
                    // name and code length as in the half above.
                    factor_33333333.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_33333333.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_33333333_33333333.SetDataSource(_o_ds);
                        factor_33333333_33333333.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_33333333.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactor == "00000000")
                {
                    // Code "00000000" binds Factor3333333.
                    factor_3333333.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_3333333.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_3333333_3333333.SetDataSource(_o_ds);
                        factor_3333333_3333333.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_3333333.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactor == "1")
                {
                    // Code "1" uses Factor4, with the original and copies printed together in one
                    // call.
                    factor_4.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_4.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_4.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactor == "22")
                {
                    // Factor11 for code "22" is closed inside its branch because it is not in the
                    // list at the end.
                    Factor11 factor_11 = new Factor11();
                    factor_11.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_11.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_11.PrintToPrinter(1, true, 0, 0);
                    _f_closeReports(factor_11);
                }
                else if (FrParameters._typeFactor == "2")
                {
                    // Code "2" prints with Factor1, built and closed within the branch.
                    Factor1 factor_1 = new Factor1();
                    factor_1.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_1.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_1.PrintToPrinter(1, true, 0, 0);
                    _f_closeReports(factor_1);
                }
                else if (FrParameters._typeFactor == "3")
                {
                    // Code "3" prints with Factor2, built and closed within the branch.
                    Factor2 factor_2 = new Factor2();
                    factor_2.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_2.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_2.PrintToPrinter(1, true, 0, 0);
                    _f_closeReports(factor_2);
                }
                else if (FrParameters._typeFactor == "4")
                {
                    // Code "4" uses factor_5 with single-step copies.
                    factor_5.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_5.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_5.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactor == "5")
                {
                    // Code "5" uses factor_6 with single-step copies.
                    factor_6.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_6.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_6.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactor == "55")
                {
                    // Code "55" uses factor_66 with single-step copies.
                    factor_66.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_66.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_66.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactor == "6")
                {
                    // Code "6" uses factor_7 with single-step copies.
                    factor_7.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_7.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_7.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactor == "7")
                {
                    // The flag from _f_setData4Prn(FrParameters._typeFactor) reaches
                    // _f_setPrnForm8 here, before factor_8 is bound.
                    _f_setPrnForm8(_l_isPrintBalance);
                    factor_8.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_8.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_8.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactor == "88")
                {
                    // Code "88" here also calls _f_setPrnForm8 first, then prints in two steps
                    // with the Factor88 pair.
                    _f_setPrnForm8(_l_isPrintBalance);
                    factor_88.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                    {
                        factor_88.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = "";
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        factor_88_88.SetDataSource(_o_ds);
                        factor_88_88.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                        factor_88.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactor == "8")
                {
                    // Code "8" uses factor_9 with single-step copies.
                    factor_9.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_9.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_9.PrintToPrinter(1, true, 0, 0);
                }
                else if (FrParameters._typeFactor == "9")
                {
                    // A new BelvaTro is created for this call and gets _o_ds as filled for
                    // FrParameters._typeFactor; no report object declared above is bound.
                    new BelvaTro()._f_PrintBarcodeStimul("rpt\\FACTOR1001.mrt", _o_ds, false, false);
                }
                else if (FrParameters._typeFactor == "99")
                {
                    // Code "99" passes the second .mrt file instead.
                    new BelvaTro()._f_PrintBarcodeStimul("rpt\\FACTOR1002.mrt", _o_ds, false, false);
                }
                else
                {
                    // Unmatched or null FrParameters._typeFactor values land here and print with
                    // factor_3 in a single call.
                    factor_3.SetDataSource(_o_ds);
                    if (c_prnCp == "Yes")
                        factor_3.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    else
                        factor_3.PrintToPrinter(1, true, 0, 0);
                }
                // Closes the same set of objects as the other half, including the ones this run
                // never bound.
                _f_closeReports(factor_0, factor_0_0, factor_3, factor_3_3, factor_33, factor_33_33, factor_333, factor_333_333,
                    factor_3333, factor_3333_3333, factor_33333, factor_33333_33333, factor_333333, factor_333333_333333,
                    factor_33333333, factor_33333333_33333333, factor_3333333, factor_3333333_3333333, factor_4, factor_5,
                    factor_6, factor_66, factor_7, factor_8, factor_9, factor_88, factor_88_88);
            }
        }
    }
}
