/*
 * Prints the current invoice through one of many Crystal Reports layouts, or through a Stimulsoft
 * barcode template, chosen by a layout code string. The user is first asked up to three yes/no
 * questions: whether to print the official letterhead, whether to print extra copies, and whether
 * to print the whole invoice or only the selected party's part. The answers go to _f_setData4Prn,
 * and then a long if/else chain matches the layout code, binds _o_ds to the matching report and
 * prints it. Some layouts print the original once and then print a second pass with row 0 of
 * _a_C_Moasese overwritten by _mark2 and blanks, while the side-by-side layouts print _tedadCpy +
 * 1 identical copies of one report. Every Crystal report object the method creates is closed and
 * disposed through _f_closeReports once printing is done.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Newtonsoft.Json;
using WelriBex;
using Telbelio.Classes.Db.Print;
using Stimulsoft.Report;
using Telbelio.Classes.Db;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : Form
    {

        /// <summary>
        /// Runs the whole print flow for the invoice held by the form: it asks the questions, calls
        /// _f_setData4Prn, picks a report by layout code and sends it to the printer. The two
        /// halves of the outer if hold the same chain of layouts and differ in which layout setting
        /// they read: _typeFactorForosh when _a_P_NoeSanad is "2" or "3", _typeFactor otherwise. A
        /// change to one layout's behaviour normally has to be made in both halves so the two kinds
        /// of document stay alike.
        /// </summary>
        private void _f_set4Prn()
        {
            // True only when the user chose to print the selected party's part rather than the
            // whole invoice. It is passed to _f_setData4Prn and stays false whenever
            // _a_P_KolNoRizHesab is empty, because that question is then skipped.
            bool _a_lBota = false;
            // Letterhead flag, true by default. When _isPrnTitleFactorQuestion is off, the
            // question is never shown and the letterhead is always requested. Only an explicit No
            // answer turns it off.
            bool _a_lPrnTitile = true;
            // Plain string comparison, so only the exact values "2" and "3" select the
            // _typeFactorForosh chain. Any other value, including an empty string or null, falls
            // to the else branch, which reads _typeFactor instead.
            if (_a_P_NoeSanad == "2" || _a_P_NoeSanad == "3")
            {
                // The nested ifs mean that a Yes answer and a skipped dialog both leave
                // _a_lPrnTitile true. Only No, and only when the setting allows the question,
                // clears it.
                if (FrParameters._isPrnTitleFactorQuestion)
                    if (new MsgBox().ShowMessage(this.Handle.ToInt32()
                        , "سر برگ رسمی فاکتور چاپ شود؟", " چاپ سر برگ "
                        , "بلی", "خیر"
                        , "", MessageBoxButtons.YesNo, MessageBoxIcon.Question
                        , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        _a_lPrnTitile = false;
                //--------------
                bool _a_lBota2 = false;
                // Holds the DialogResult name as text, so the later branches test it against the
                // literal "Yes". When no copies are configured, "No" is written directly, so
                // downstream code cannot tell a refused copy from a copy count of zero.
                string _s_PrnCpy = "";
                // Copies are offered only when _tedadCpy is positive. With 0 or a negative count
                // the dialog is never shown, and every layout prints just the single original.
                if (FrParameters._tedadCpy > 0)
                    _s_PrnCpy = new MsgBox().ShowMessage(this.Handle.ToInt32()
                    , "کپی فاکتور چاپ شود؟", "! کپی چاپ فاکتور "
                    , "بلی", "خیر"
                    , "", MessageBoxButtons.YesNo, MessageBoxIcon.Question
                    , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                else
                    _s_PrnCpy = "No";
                //-----------
                Factor3 _r_Crystal = new Factor3();
                // Each Factor type here is a Crystal report class; they are all handed to
                // _f_closeReports, which takes ReportDocument. The layouts that print a marked
                // copy get a second instance (the Cpy names) so the original and the copy are
                // bound and printed separately. All instances are constructed up front whatever
                // the layout code turns out to be, and all are closed at the end of this branch.
                Factor3 _r_CrystalCpy = new Factor3();
                Factor33 _r2_Crystal = new Factor33();
                Factor33 _r2_CrystalCpy = new Factor33();
                Factor333 _r3_Crystal = new Factor333();
                Factor333 _r3_CrystalCpy = new Factor333();
                Factor3333 _r4_Crystal = new Factor3333();
                Factor3333 _r4_CrystalCpy = new Factor3333();
                Factor33333 _r5_Crystal = new Factor33333();
                Factor33333 _r5_CrystalCpy = new Factor33333();
                Factor333333 _r6_Crystal = new Factor333333();
                Factor333333 _r6_CrystalCpy = new Factor333333();
                Factor33333333 _r7_Crystal = new Factor33333333();
                Factor33333333 _r7_CrystalCpy = new Factor33333333();         
                Factor3333333 _r8_Crystal = new Factor3333333();
                Factor3333333 _r8_CrystalCpy = new Factor3333333();      

                // These layouts have no Cpy twin. Their extra copies come only from the copy count
                // passed to PrintToPrinter, never from a second pass with edited data.
                Factor4 _r10_Crystal = new Factor4();
                Factor5 _r11_Crystal = new Factor5();
                Factor6 _r12_Crystal = new Factor6();
                Factor66 _r122_Crystal = new Factor66();
                Factor7 _r13_Crystal = new Factor7();
                Factor8 _r13_Crystal8 = new Factor8();
                Factor8_8 _r13_Crystal8_8 = new Factor8_8();
                Factor9 _r14_Crystal = new Factor9();
                Factor88 _r13_Crystal88 = new Factor88();
                Factor88 _r13_Crystal88Cpy = new Factor88();
                Factor888 _r13_Crystal888 = new Factor888();
                Factor888 _r13_Crystal888Cpy = new Factor888();
                //-----------------
                if (_a_P_KolNoRizHesab != "")
                    if (new MsgBox().ShowMessage(this.Handle.ToInt32()
                      , " فاکتور شخص انتخابی چاپ شود یا  کل فاکتور اصلی ؟", "!  چاپ فاکتور "
                      , "کل فاکتور", "طرف حساب"
                      , "", MessageBoxButtons.YesNo, MessageBoxIcon.Question
                      , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        _a_lBota = true;
                    else
                        _a_lBota = false;//كل- صادر شود
                else
                    _a_lBota = false;
                // By this point every answer is known. _a_lBota is true only when
                // _a_P_KolNoRizHesab is non-empty and the user pressed the No button, which is
                // labelled for the counterparty rather than the whole invoice. The layout code and
                // both flags reach _f_setData4Prn before any report is bound to _o_ds. Its bool
                // result, kept in _a_lBota2, is used only by the _f_setPrnForm8 calls in layouts
                // "7", "77", "88" and "888".
                _a_lBota2 = _f_setData4Prn(FrParameters._typeFactorForosh, _a_lBota, _a_lPrnTitile);
                // Layout codes are compared as exact strings, so "0", "00" and the longer runs of
                // zeros up to "00000000" are separate layouts, not the same number. Any code that
                // matches nothing here reaches the final else and prints with Factor3.
                if (FrParameters._typeFactorForosh == "0")//بدون بانک و با شماره تلفن و بدون حساب مشتری 
                {
                    // The report is bound before the copy test, so the original always prints the
                    // data as _f_setData4Prn left it, before any copy marking.
                    _r_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        // PrintToPrinter takes the copy count, the collate flag and the start and
                        // end pages. This call prints one collated copy, and 0 for both page
                        // bounds prints every page.
                        _r_Crystal.PrintToPrinter(1, true, 0, 0);
                        // For the marked copy, row 0 of _a_C_Moasese is rewritten: column 0 gets
                        // _mark2 and columns 1 to 4 are set to empty strings. This needs at least
                        // one row and five columns in that table. The edit runs only after the
                        // original has printed, so the original keeps the real values. The change
                        // stays in _o_ds after this method returns.
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        // The copy report is bound after the edit, so it shows the marked row.
                        // With _tedadCpy = 2 the printer gets one original plus two marked copies,
                        // three sheets in all.
                        _r_CrystalCpy.SetDataSource(_o_ds);
                        _r_CrystalCpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        // Reached when the copy question was answered No or was never asked
                        // because _tedadCpy is not positive.
                        _r_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactorForosh == "00")//بدون بانک و با شماره تلفن و با حساب مشتری
                {
                    // Same original-then-marked-copy sequence as layout "0", using Factor33 and
                    // its twin instance.
                    _r2_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r2_Crystal.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r2_CrystalCpy.SetDataSource(_o_ds);
                        _r2_CrystalCpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r2_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactorForosh == "000")//بدون بانک و بدون شماره تلفن و بدون حساب مشتری 
                {
                    // Same original-then-marked-copy sequence, using Factor333 and its twin.
                    _r3_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r3_Crystal.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r3_CrystalCpy.SetDataSource(_o_ds);
                        _r3_CrystalCpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r3_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else   if (FrParameters._typeFactorForosh == "0000")//بدون بانک و بدون شماره تلفن و با حساب مشتری  
                {
                    // Same sequence, using Factor3333 and its twin.
                    _r4_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r4_Crystal.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r4_CrystalCpy.SetDataSource(_o_ds);
                        _r4_CrystalCpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r4_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactorForosh == "00000")//بدون بانک و با شماره تلفن و بدون حساب مشتری و تخفیف آخر و بدون توضیحات سند
                {
                    // Same sequence, using Factor33333 and its twin.
                    _r5_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r5_Crystal.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r5_CrystalCpy.SetDataSource(_o_ds);
                        _r5_CrystalCpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r5_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactorForosh == "000000")//بدون بانک و با شماره تلفن و بدون حساب مشتری و تخفیف آخر و باتوضیحات
                {
                    // Same sequence, using Factor333333 and its twin.
                    _r6_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r6_Crystal.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r6_CrystalCpy.SetDataSource(_o_ds);
                        _r6_CrystalCpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r6_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactorForosh == "0000000")//بدون بانک و با شماره تلفن و با حساب مشتری 
                {
                    // Layout "0000000" binds Factor33333333, eight threes. Report names do not
                    // track the length of the code here.
                    _r7_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r7_Crystal.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r7_CrystalCpy.SetDataSource(_o_ds);
                        _r7_CrystalCpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r7_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactorForosh == "00000000")//با بانک و با شماره تلفن و با حساب مشتری
                {
                    // Layout "00000000" binds Factor3333333, seven threes, the reverse of the
                    // previous layout's pairing.
                    _r8_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r8_Crystal.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r8_CrystalCpy.SetDataSource(_o_ds);
                        _r8_CrystalCpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r8_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactorForosh == "1")//در حالت کنار هم دو کپی
                {
                    // Side-by-side copy style: no row is edited and no second instance is used.
                    // The same report is printed _tedadCpy + 1 times, so with _tedadCpy = 2 three
                    // identical collated copies come out, none carrying _mark2.
                    _r10_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r10_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r10_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactorForosh == "222")//فاکتور فروش بدون مودی در حالت کنار هم دو کپی
                {
                    // Built only inside this branch, so it is not in the shared list passed to
                    // _f_closeReports at the end and must be closed here.
                    Factor111 _r30_Crystal = new Factor111();
                    _r30_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r30_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r30_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                    // Releases Factor111 as soon as printing is done. The final cleanup call does
                    // not include it.
                    _f_closeReports(_r30_Crystal);
                }
                else if (FrParameters._typeFactorForosh == "22")//در حالت کنار هم دو کپی بدون تخفیف آخر تفصیلی
                {
                    // Factor11 is also local to its branch and follows the same pattern: bind,
                    // print _tedadCpy + 1 or 1 copies, then close here.
                    Factor11 _r22_Crystal = new Factor11();
                    _r22_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r22_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r22_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                    // Closed here for the same reason as Factor111: the final cleanup list does
                    // not name it.
                    _f_closeReports(_r22_Crystal);
                }
                else if (FrParameters._typeFactorForosh == "2")//در حالت کنار هم دو کپی
                {
                    // Layout "2" uses Factor1, again created and closed locally.
                    Factor1 _r21_Crystal = new Factor1();
                    _r21_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r21_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r21_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                    // Local cleanup for Factor1.
                    _f_closeReports(_r21_Crystal);
                }
                else if (FrParameters._typeFactorForosh == "3")//در حالت کنار هم دو کپی
                {
                    // Layout "3" uses Factor2, created and closed locally.
                    Factor2 _r31_Crystal = new Factor2();
                    _r31_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r31_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r31_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                    // Local cleanup for Factor2.
                    _f_closeReports(_r31_Crystal);
                }
                else if (FrParameters._typeFactorForosh == "4")//در حالت کنار هم دو کپی
                {
                    // Report numbers are offset from layout codes in this part of the chain: "1"
                    // uses Factor4, "4" uses Factor5, "5" uses Factor6, "55" uses Factor66, "6"
                    // uses Factor7, "7" uses Factor8, "77" uses Factor8_8 and "8" uses Factor9.
                    _r11_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r11_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r11_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactorForosh == "5")//در حالت کنار هم دو کپی
                {
                    // Side-by-side style with Factor6: _tedadCpy + 1 copies when copies were
                    // accepted, otherwise one.
                    _r12_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r12_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r12_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactorForosh == "55")//در حالت کنار هم دو کپی
                {
                    // Side-by-side style with Factor66.
                    _r122_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r122_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r122_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactorForosh == "6")//در حالت کنار هم دو کپی
                {
                    // Side-by-side style with Factor7.
                    _r13_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r13_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r13_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactorForosh == "7")//در حالت کنار هم دو کپی
                {
                    // _f_setPrnForm8 receives the result of _f_setData4Prn and the layout code,
                    // and it runs before SetDataSource, so anything it changes is in place when
                    // Factor8 is bound.
                    _f_setPrnForm8(_a_lBota2, FrParameters._typeFactorForosh);
                    _r13_Crystal8.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r13_Crystal8.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r13_Crystal8.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactorForosh == "77")//در حالت کنار هم دو کپی
                {
                    // Same preparation step as layout "7", followed by Factor8_8 with the
                    // side-by-side copy style.
                    _f_setPrnForm8(_a_lBota2, FrParameters._typeFactorForosh);
                    _r13_Crystal8_8.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r13_Crystal8_8.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r13_Crystal8_8.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactorForosh == "888")//در حالت کنار هم دو کپی بدون مودي
                {
                    // Layout "888" combines the _f_setPrnForm8 step with the marked-copy style
                    // used by the zero layouts, on Factor888 and its twin.
                    _f_setPrnForm8(_a_lBota2, FrParameters._typeFactorForosh);
                    _r13_Crystal888.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        // Original first, then row 0 of _a_C_Moasese is overwritten before the
                        // twin prints _tedadCpy marked copies, as in layout "0".
                        _r13_Crystal888.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r13_Crystal888Cpy.SetDataSource(_o_ds);
                        _r13_Crystal888Cpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r13_Crystal888.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactorForosh == "88")//در حالت کنار هم دو کپی
                {
                    // Layout "88" follows the same preparation and marked-copy sequence as "888",
                    // using Factor88 and its twin.
                    _f_setPrnForm8(_a_lBota2, FrParameters._typeFactorForosh);
                    _r13_Crystal88.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r13_Crystal88.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r13_Crystal88Cpy.SetDataSource(_o_ds);
                        _r13_Crystal88Cpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r13_Crystal88.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactorForosh == "8")//در حالت کنار هم دو کپی
                {
                    // Side-by-side style with Factor9. There is no _f_setPrnForm8 call here,
                    // unlike layouts "7", "77", "88" and "888".
                    _r14_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r14_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r14_Crystal.PrintToPrinter(1, true, 0, 0);
                    }

                   
                }
                else if (FrParameters._typeFactorForosh == "9")//چاپ با بارکد
                {
       
                    // Barcode layouts skip Crystal Reports: BelvaTro gets a Stimulsoft template
                    // path together with _o_ds. None of the prebuilt report objects is bound or
                    // printed, yet all of them are still closed below. The copy answer is not used
                    // in this path.
                    new BelvaTro()._f_PrintBarcodeStimul(@"rpt\FACTOR1001.mrt",_o_ds,false,false);
                }
                else if (FrParameters._typeFactorForosh == "99")//چاپ با بارکد
                {

                    // Same barcode call with the second template for layout "99".
                    new BelvaTro()._f_PrintBarcodeStimul(@"rpt\FACTOR1002.mrt", _o_ds, false, false);
                }
                else
                {
                    // Fallback for any layout code not matched above. It reuses Factor3 but with
                    // the side-by-side copy style, not the marked copy that layout "0" uses with
                    // the same report.
                    _r_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                       

                        // Prints _tedadCpy + 1 unmarked copies, so a count of 2 gives three
                        // identical prints and leaves _a_C_Moasese untouched.
                        _r_Crystal.PrintToPrinter(FrParameters._tedadCpy+1, true, 0, 0);
                    }
                    else
                    {
                        _r_Crystal.PrintToPrinter(1, true, 0, 0);
                    }

    
                }
                // Closes and disposes every report instance built at the top of this branch,
                // whichever one was used. The branch-local reports were already closed inside
                // their own branches, so nothing is closed twice.
                _f_closeReports(_r_Crystal, _r_CrystalCpy, _r2_Crystal, _r2_CrystalCpy, _r3_Crystal, _r3_CrystalCpy,
                    _r4_Crystal, _r4_CrystalCpy, _r5_Crystal, _r5_CrystalCpy, _r6_Crystal, _r6_CrystalCpy,
                    _r7_Crystal, _r7_CrystalCpy, _r8_Crystal, _r8_CrystalCpy, _r10_Crystal, _r11_Crystal,
                    _r12_Crystal, _r122_Crystal, _r13_Crystal, _r13_Crystal8, _r13_Crystal8_8, _r14_Crystal,
                    _r13_Crystal88, _r13_Crystal88Cpy, _r13_Crystal888, _r13_Crystal888Cpy);
            }
            else
            {
                //for 1 reject template-normal
                if (FrParameters._isPrnTitleFactorQuestion)
                    if (new MsgBox().ShowMessage(this.Handle.ToInt32()
                        , "سر برگ رسمی فاکتور چاپ شود؟", " چاپ سر برگ "
                        , "بلی", "خیر"
                        , "", MessageBoxButtons.YesNo, MessageBoxIcon.Question
                        , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        _a_lPrnTitile = false;
                //--------------
                bool _a_lBota2 = false;
                // Second half of the method, reached for every _a_P_NoeSanad other than "2" or
                // "3". It repeats the same letterhead, copy and party questions in the same order,
                // so the prompts look the same to the user.
                string _s_PrnCpy = "";
                if (FrParameters._tedadCpy > 0)
                    _s_PrnCpy = new MsgBox().ShowMessage(this.Handle.ToInt32()
                    , "کپی فاکتور چاپ شود؟", "! کپی چاپ فاکتور "
                    , "بلی", "خیر"
                    , "", MessageBoxButtons.YesNo, MessageBoxIcon.Question
                    , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                else
                    _s_PrnCpy = "No";
                //-----------
                Factor3 _r_Crystal = new Factor3();
                // Same set of report instances as the first branch, built regardless of layout
                // code and closed together at the end.
                Factor3 _r_CrystalCpy = new Factor3();
                Factor33 _r2_Crystal = new Factor33();
                Factor33 _r2_CrystalCpy = new Factor33();
                Factor333 _r3_Crystal = new Factor333();
                Factor333 _r3_CrystalCpy = new Factor333();
                Factor3333 _r4_Crystal = new Factor3333();
                Factor3333 _r4_CrystalCpy = new Factor3333();
                Factor33333 _r5_Crystal = new Factor33333();
                Factor33333 _r5_CrystalCpy = new Factor33333();
                Factor333333 _r6_Crystal = new Factor333333();
                Factor333333 _r6_CrystalCpy = new Factor333333();
                Factor33333333 _r7_Crystal = new Factor33333333();
                Factor33333333 _r7_CrystalCpy = new Factor33333333();
                Factor3333333 _r8_Crystal = new Factor3333333();
                Factor3333333 _r8_CrystalCpy = new Factor3333333();     
                Factor4 _r10_Crystal = new Factor4();
                Factor5 _r11_Crystal = new Factor5();
                Factor6 _r12_Crystal = new Factor6();
                Factor66 _r122_Crystal = new Factor66();
                Factor7 _r13_Crystal = new Factor7();
                Factor8 _r13_Crystal8 = new Factor8();
                Factor8_8 _r13_Crystal8_8 = new Factor8_8();
                Factor9 _r14_Crystal = new Factor9();
                Factor88 _r13_Crystal88 = new Factor88();
                Factor88 _r13_Crystal88Cpy = new Factor88();
                Factor888 _r13_Crystal888 = new Factor888();
                Factor888 _r13_Crystal888Cpy = new Factor888();
                //-----------------
                if (_a_P_KolNoRizHesab != "")
                    if (new MsgBox().ShowMessage(this.Handle.ToInt32()
                      , " فاکتور شخص انتخابی چاپ شود یا  کل فاکتور اصلی ؟", "!  چاپ فاکتور "
                      , "کل فاکتور", "طرف حساب"
                      , "", MessageBoxButtons.YesNo, MessageBoxIcon.Question
                      , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        _a_lBota = true;
                    else
                        _a_lBota = false;//كل- صادر شود
                else
                    _a_lBota = false;
                // From here on the layout code is read from _typeFactor, both for _f_setData4Prn
                // and for every comparison in the chain below.
                _a_lBota2 = _f_setData4Prn(FrParameters._typeFactor, _a_lBota, _a_lPrnTitile);
                // Same exact-string matching as the first chain; unmatched codes reach the Factor3
                // fallback at the end.
                if (FrParameters._typeFactor == "0")//بدون بانک و با شماره تلفن و بدون حساب مشتری 
                {
                    _r_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r_Crystal.PrintToPrinter(1, true, 0, 0);
                        // Marks row 0 of _a_C_Moasese after the original prints, as in the first
                        // branch, so the twin report shows _mark2 and blank columns 1 to 4.
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r_CrystalCpy.SetDataSource(_o_ds);
                        _r_CrystalCpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        // Passes false for collation where the other single-copy calls pass true.
                        // With a single copy the printed output is the same either way.
                        _r_Crystal.PrintToPrinter(1, false, 0, 0);
                    }
                }
                else if (FrParameters._typeFactor == "00")//بدون بانک و با شماره تلفن و با حساب مشتری
                {
                    // Layouts from here to "00000000" repeat the first branch's
                    // original-then-marked-copy sequence with the same report types.
                    _r2_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r2_Crystal.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r2_CrystalCpy.SetDataSource(_o_ds);
                        _r2_CrystalCpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r2_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactor == "000")//بدون بانک و بدون شماره تلفن و بدون حساب مشتری 
                {
                    _r3_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r3_Crystal.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r3_CrystalCpy.SetDataSource(_o_ds);
                        _r3_CrystalCpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r3_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactor == "0000")//بدون بانک و بدون شماره تلفن و با حساب مشتری  
                {
                    _r4_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r4_Crystal.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r4_CrystalCpy.SetDataSource(_o_ds);
                        _r4_CrystalCpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r4_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactor == "00000")//بدون بانک و با شماره تلفن و بدون حساب مشتری و تخفیف آخر و بدون توضیحات سند
                {
                    _r5_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r5_Crystal.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r5_CrystalCpy.SetDataSource(_o_ds);
                        _r5_CrystalCpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r5_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactor == "000000")//بدون بانک و با شماره تلفن و بدون حساب مشتری و تخفیف آخر و باتوضیحات
                {
                    _r6_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r6_Crystal.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r6_CrystalCpy.SetDataSource(_o_ds);
                        _r6_CrystalCpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r6_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactor == "0000000")//بدون بانک و با شماره تلفن و با حساب مشتری* فاکتورهای بدون بانک+ در حالت کنار هم 2 فاکتور چاپ می شود بازاریابی
                {
                    // Uses Factor33333333, the same pairing as in the first branch.
                    _r7_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r7_Crystal.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r7_CrystalCpy.SetDataSource(_o_ds);
                        _r7_CrystalCpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r7_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactor == "00000000")//با بانک و با شماره تلفن و با حساب مشتری
                {
                    // Uses Factor3333333, again matching the first branch.
                    _r8_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r8_Crystal.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r8_CrystalCpy.SetDataSource(_o_ds);
                        _r8_CrystalCpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r8_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactor == "1")//در حالت کنار هم دو کپی
                {
                    // Side-by-side layouts from here on print _tedadCpy + 1 identical copies
                    // without editing any row.
                    _r10_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r10_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r10_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactor == "222")//فاکتور فروش بدون مودی در حالت کنار هم دو کپی
                {
                    // Created and closed inside this branch, like its counterpart in the first
                    // half.
                    Factor111 _r30_Crystal = new Factor111();
                    _r30_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r30_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r30_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                    // Local cleanup, since the shared cleanup list below does not include
                    // Factor111.
                    _f_closeReports(_r30_Crystal);
                }
                else if (FrParameters._typeFactor == "22")//در حالت کنار هم دو کپی بدون تخفیف آخر تفصيلي
                {
                    // Factor11, local to this branch and closed right after printing.
                    Factor11 _r22_Crystal = new Factor11();
                    _r22_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r22_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r22_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                    _f_closeReports(_r22_Crystal);
                }
                else if (FrParameters._typeFactor == "2")//در حالت کنار هم دو کپی
                {
                    // Factor1, local to this branch and closed right after printing.
                    Factor1 _r21_Crystal = new Factor1();
                    _r21_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r21_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r21_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                    _f_closeReports(_r21_Crystal);
                }
                else if (FrParameters._typeFactor == "3")//در حالت کنار هم دو کپی
                {
                    // Factor2, local to this branch and closed right after printing.
                    Factor2 _r31_Crystal = new Factor2();
                    _r31_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r31_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r31_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                    _f_closeReports(_r31_Crystal);
                }
                else if (FrParameters._typeFactor == "4")//در حالت کنار هم دو کپی
                {
                    _r11_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r11_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r11_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactor == "5")//در حالت کنار هم دو کپی
                {
                    _r12_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r12_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r12_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactor == "55")//در حالت کنار هم دو کپی
                {
                    _r122_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r122_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r122_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactor == "6")//در حالت کنار هم دو کپی
                {
                    _r13_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r13_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r13_Crystal.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactor == "7")//در حالت کنار هم دو کپی
                {
                    // _f_setPrnForm8 gets the _typeFactor code here, not _typeFactorForosh. It
                    // runs before the report is bound, as in the first half.
                    _f_setPrnForm8(_a_lBota2, FrParameters._typeFactor);
                    _r13_Crystal8.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r13_Crystal8.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r13_Crystal8.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactor == "77")//در حالت کنار هم دو کپی
                {
                    // Same preparation step, then Factor8_8 with the side-by-side copy style.
                    _f_setPrnForm8(_a_lBota2, FrParameters._typeFactor);
                    _r13_Crystal8_8.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r13_Crystal8_8.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r13_Crystal8_8.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactor == "888")//در حالت کنار هم دو کپی بدون مودي
                {
                    // Preparation step plus the marked-copy sequence on Factor888 and its twin.
                    _f_setPrnForm8(_a_lBota2, FrParameters._typeFactor);
                    _r13_Crystal888.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r13_Crystal888.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r13_Crystal888Cpy.SetDataSource(_o_ds);
                        _r13_Crystal888Cpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r13_Crystal888.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactor == "88")//در حالت کنار هم دو کپی
                {
                    // Preparation step plus the marked-copy sequence on Factor88 and its twin.
                    _f_setPrnForm8(_a_lBota2, FrParameters._typeFactor);
                    _r13_Crystal88.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r13_Crystal88.PrintToPrinter(1, true, 0, 0);
                        _o_ds._a_C_Moasese.Rows[0][0] = FrParameters._mark2;
                        _o_ds._a_C_Moasese.Rows[0][1] = "";
                        _o_ds._a_C_Moasese.Rows[0][2] = "";
                        _o_ds._a_C_Moasese.Rows[0][3] = "";
                        _o_ds._a_C_Moasese.Rows[0][4] = "";
                        _r13_Crystal88Cpy.SetDataSource(_o_ds);
                        _r13_Crystal88Cpy.PrintToPrinter(FrParameters._tedadCpy, true, 0, 0);
                    }
                    else
                    {
                        _r13_Crystal88.PrintToPrinter(1, true, 0, 0);
                    }
                }
                else if (FrParameters._typeFactor == "8")//در حالت کنار هم دو کپی
                {
                    // Side-by-side style with Factor9, with no preparation call.
                    _r14_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        _r14_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r14_Crystal.PrintToPrinter(1, true, 0, 0);
                    }

                   
                }
                else if (FrParameters._typeFactor == "9")//چاپ با بارکد
                {
               
                    // Barcode path through BelvaTro with the first Stimulsoft template. Copies are
                    // not applied and no Crystal report is used.
                    new BelvaTro()._f_PrintBarcodeStimul(@"rpt\FACTOR1001.mrt",_o_ds,false,false);
                }
                else if (FrParameters._typeFactor == "99")//چاپ با بارکد
                {

                    // Barcode path with the second template for layout "99".
                    new BelvaTro()._f_PrintBarcodeStimul(@"rpt\FACTOR1002.mrt", _o_ds, false, false);
                }
                else
                {
                    // Fallback for unmatched _typeFactor values, printed with Factor3.
                    _r_Crystal.SetDataSource(_o_ds);
                    if (_s_PrnCpy == "Yes")
                    {
                        // With copies accepted, prints _tedadCpy + 1 unmarked copies, the same as
                        // the first branch's fallback.
                        _r_Crystal.PrintToPrinter(FrParameters._tedadCpy + 1, true, 0, 0);
                    }
                    else
                    {
                        _r_Crystal.PrintToPrinter(1, true, 0, 0);
                    }

           


                }
                // Shared cleanup for this branch, covering every instance built above in the same
                // order as the first branch's list.
                _f_closeReports(_r_Crystal, _r_CrystalCpy, _r2_Crystal, _r2_CrystalCpy, _r3_Crystal, _r3_CrystalCpy,
                    _r4_Crystal, _r4_CrystalCpy, _r5_Crystal, _r5_CrystalCpy, _r6_Crystal, _r6_CrystalCpy,
                    _r7_Crystal, _r7_CrystalCpy, _r8_Crystal, _r8_CrystalCpy, _r10_Crystal, _r11_Crystal,
                    _r12_Crystal, _r122_Crystal, _r13_Crystal, _r13_Crystal8, _r13_Crystal8_8, _r14_Crystal,
                    _r13_Crystal88, _r13_Crystal88Cpy, _r13_Crystal888, _r13_Crystal888Cpy);
            }
        }

        /// <summary>
        /// Closes and then disposes each report in the order given. With params, callers can pass a
        /// single branch-local report or the whole shared list; an empty call does nothing. A null
        /// element throws at Close, and an exception from one report ends the loop before the
        /// reports after it are handled.
        /// </summary>
        private static void _f_closeReports(params ReportDocument[] _a_reports)
        {
            foreach (ReportDocument _a_report in _a_reports)
            {
                // Close is called before Dispose on each item, so the report's loaded document is
                // closed before the object itself is released.
                _a_report.Close();
                _a_report.Dispose();
            }
        }
    }
}
