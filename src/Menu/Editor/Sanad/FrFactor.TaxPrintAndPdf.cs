/*
 * Sends the current invoice to the printer through a tax report, or exports it to a PDF file
 * through one of several report layouts. Both paths start from data the form loads into the shared
 * dataset _o_ds: _f_setData4TaxPrn fills it for printing, and _f_setData4Prn fills it for PDF
 * export. Each report object is then bound to that dataset. _f_Prn_Tax is the entry point for
 * printing. It checks that the document exists and that the user may access it, loads the form
 * data, and asks whether to print before calling _f_set4TaxPrn. _f_set4PDF picks the output path
 * and the report layout from the document kind and the layout setting in FrParameters.
 */
using System;

using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Utils;
using Telbelio.Classes.PUB.DB;
using WelriBex;
using Telbelio.Classes.Db.Sanad.Factor;

namespace Telbelio.Menu.Editor.Sanad
{
       public partial class FrFactor : Form
    {
        /// <summary>
        /// Checks, loads and asks before printing, and records the user's choice in the form flags
        /// _EscPress, _isOk2CloseFrm and _isPrintFactor. Callers can read these flags afterwards to
        /// decide whether the form may close.
        /// </summary>
        private void _f_Prn_Tax()
        {
            // Nothing else runs unless _a_P_CurrentSanad is found as an invoice; otherwise the
            // user only sees a not-found message.
            if (new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_isFactor(this._a_P_CurrentSanad))
            {
                // Without display permission the user is warned, _isConfirmTransaction is cleared
                // and the controls are reset through _f_initCtrls, so no data is loaded and
                // nothing is printed.
                if (!_isAccessDisplayFactor)
                {
                    new MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجوز مشاهده سند ندارد", "! عدم مجوز دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _isConfirmTransaction = false;
                    _f_initCtrls();
                }
                else
                {
                    // _f_setTopSnd must succeed before any data is loaded. On failure
                    // _isAcessThisHesab is set to false, and the method returns after the message.
                    if(!_f_setTopSnd())
                    {
                        _isAcessThisHesab = false;
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "عنوان حساب انتخابی دسترسی ندارید " , "! مشکل دسترسی کاربری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    else
                        _isAcessThisHesab = true;
                        // The else above covers only the flag assignment, so this call and the
                        // next two run on every path that gets here, because the failing path has
                        // already returned. They load the invoice data in order before any print
                        // question is asked.
                        _f_setData();
                    _f_setMandeGhablFactor();
                    _f_setSumBedBes();

                    // FrParameters._isEscFact chooses between a three-way question (Yes, No,
                    // Cancel) and a two-way question. The two ways differ in how a refusal affects
                    // closing the form.
                    if (FrParameters._isEscFact)
                    {
                        // Users whose Frm1._TypeUserSystem is "SYS" get no question and no print.
                        // The data loaded above stays on the form.
                        if (Frm1._TypeUserSystem != "SYS")
                        {
                            // The dialog result is compared through its ToString text, so the
                            // branches below match the enum names "Yes" and "Cancel".
                            string FactorIsPrinted = new MsgBox().ShowMessage(this.Handle.ToInt32(), "فاکتور چاپ شود؟", "! چاپ فاکتور ", "بلی", "خیر","صرف نظر", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                            if (FactorIsPrinted == "Yes")
                            {
                                this._f_set4TaxPrn();
                            }
                            else if (FactorIsPrinted == "Cancel")
                            {
                                // Cancel keeps the form open: _EscPress is set, focus returns to
                                // the grid, and _isOk2CloseFrm is cleared.
                                _EscPress=true;
                                this._o_grid.Focus();
                                this._isOk2CloseFrm = false;
                            }
                            else
                            {
                                // No only records that nothing was printed and leaves the closing
                                // flags as they were.
                                _isPrintFactor = false;
                            }
                        }
                    }
                    else
                    {
                        if (Frm1._TypeUserSystem != "SYS")
                        {
                            // This dialog is built with MessageBoxButtons.OKCancel, but only a
                            // result whose text is "Yes" leads to printing. Every other result
                            // takes the branch below.
                            string FactorIsPrinted = new MsgBox().ShowMessage(this.Handle.ToInt32(), "فاکتور چاپ شود؟", "! چاپ فاکتور ", "بلی", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                            if (FactorIsPrinted == "Yes")
                            {
                                this._f_set4TaxPrn();
                            }
                            else
                            {
                                // Any answer other than "Yes" marks the form as escaped, allows it
                                // to close, and records that nothing was printed.
                                _EscPress=true;
                                this._isOk2CloseFrm = true;
                                _isPrintFactor = false;
                            }
                        }
                    }
                }
            }
            else
                new MsgBox().ShowMessage(this.Handle.ToInt32(), "فاکتور یافت نشد", "! چاپ فاکتور ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        /// <summary>
        /// Fills _o_ds for the tax layout, binds it to a FactorTax_0 report and prints it through a
        /// viewer that is never shown. Both branches of the _a_P_NoeSanad test run the same steps
        /// and pass FrParameters._typeFactorForosh to _f_setData4TaxPrn.
        /// </summary>
        private void _f_set4TaxPrn()
        {
            bool colKol = false;
            bool isPrntTitle = true;
            // Document kinds "2" and "3" take the first branch. All other kinds take the else
            // branch, which repeats the same questions and print steps.
            if (this._a_P_NoeSanad == "2" || this._a_P_NoeSanad == "3")
            {
                string isCopy = "";
                // The copy question appears only when FrParameters._tedadCpy is positive. With
                // zero or a negative count, isCopy is fixed to "No" without asking.
                if (FrParameters._tedadCpy > 0)
                     isCopy = new MsgBox().ShowMessage(this.Handle.ToInt32(), "کپی فاکتور چاپ شود؟", "! کپی چاپ فاکتور ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                else 
                    isCopy = "No";
                
                #region Tax 
                    // Two FactorTax_0 instances are created. Only the first gets data and is
                    // printed, and both are handed to _f_closeReports after printing.
                    Classes.Db.Print.FactorTax_0 o_Rpt_forsh_tax0 = new Classes.Db.Print.FactorTax_0();
                    Classes.Db.Print.FactorTax_0 o_Rpt_forsh_tax00 = new Classes.Db.Print.FactorTax_0();
                    // The person-or-whole-invoice question is asked only when _a_P_KolNoRizHesab
                    // is non-empty. Only a No answer sets colKol to true; Yes, or no question at
                    // all, leaves it false.
                    if (this._a_P_KolNoRizHesab != "")
                    {
                        if (new MsgBox().ShowMessage(this.Handle.ToInt32(), " فاکتور شخص انتخابی چاپ شود یا  کل فاکتور اصلی ؟", "!  چاپ فاکتور ", "کل فاکتور", "طرف حساب", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.No)
                            colKol = false;
                        else
                            colKol = true;
                    }
                    else
                        colKol = false;




                    // The dataset must be filled before SetDataSource, because the report is bound
                    // to whatever _o_ds holds at that moment.
                    this._f_setData4TaxPrn(FrParameters._typeFactorForosh, colKol, isPrntTitle);
                    o_Rpt_forsh_tax0.SetDataSource(this._o_ds);
               
                    // The viewer exists only to call PrintReport on the report. It is hidden,
                    // disposed right after printing, and never added to the form.
                    CrystalReportViewer crystalReportViewer1=new CrystalReportViewer();
                    crystalReportViewer1.ReportSource = o_Rpt_forsh_tax0;
                    crystalReportViewer1.Hide();
                    crystalReportViewer1.PrintReport();
                    crystalReportViewer1.Dispose();
                    // Cleanup happens only after printing has been started, so the report objects
                    // are no longer needed here.
                    _f_closeReports(o_Rpt_forsh_tax0, o_Rpt_forsh_tax00);
                #endregion
            }
            else
            {
                // Same sequence as the branch above: copy question, person-or-whole question, data
                // fill, hidden-viewer print, then cleanup.
                string isCopy = "";
                if (FrParameters._tedadCpy > 0)
                    isCopy = new MsgBox().ShowMessage(this.Handle.ToInt32(), "کپی فاکتور چاپ شود؟", "! کپی چاپ فاکتور ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                else 
                    isCopy = "No";
                #region Tax 
                Classes.Db.Print.FactorTax_0 o_Rpt_forsh_tax0 = new Classes.Db.Print.FactorTax_0();
                Classes.Db.Print.FactorTax_0 o_Rpt_forsh_tax00 = new Classes.Db.Print.FactorTax_0();
                    if (this._a_P_KolNoRizHesab != "")
                    {
                        if (new MsgBox().ShowMessage(this.Handle.ToInt32(), " فاکتور شخص انتخابی چاپ شود یا  کل فاکتور اصلی ؟", "!  چاپ فاکتور ", "کل فاکتور", "طرف حساب", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.No)
                            colKol = false;
                        else
                            colKol = true;
                    }
                    else
                        colKol = false;

                    // This branch also fills the data with FrParameters._typeFactorForosh, not
                    // FrParameters._typeFactor, so the tax print layout does not depend on the
                    // document kind.
                    this._f_setData4TaxPrn(FrParameters._typeFactorForosh, colKol, isPrntTitle);
                    o_Rpt_forsh_tax0.SetDataSource(this._o_ds);
               
                    CrystalReportViewer crystalReportViewer1=new CrystalReportViewer();
                    crystalReportViewer1.ReportSource = o_Rpt_forsh_tax0;
                    crystalReportViewer1.Hide();
                    crystalReportViewer1.PrintReport();
                    crystalReportViewer1.Dispose();
                    _f_closeReports(o_Rpt_forsh_tax0, o_Rpt_forsh_tax00);
                #endregion
            }
        }

        /// <summary>
        /// Exports the invoice as a PDF. The steps are the title question, the output path, the
        /// data fill into _o_ds, and then one report chosen by a layout code string. Document kinds
        /// "2" and "3" use FrParameters._typeFactorForosh and may ask the person-or-whole question.
        /// All other kinds use FrParameters._typeFactor with colKol left false.
        /// </summary>
        private void _f_set4PDF()
        {
            bool colKol = false;
            bool isPrntTitle = true;
            if (this._a_P_NoeSanad == "2" || this._a_P_NoeSanad == "3")
            {
                // The question about the official letterhead is asked only when
                // FrParameters._isPrnTitleFactorQuestion is set. Only a No answer clears
                // isPrntTitle, which is then passed to _f_setData4Prn.
                if (FrParameters._isPrnTitleFactorQuestion)
                    if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "سر برگ رسمی فاکتور چاپ شود؟", " چاپ سر برگ ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                     isPrntTitle = false;

                bool result = false;
                string path = "";
                
                // Outside cloud mode the user picks the file name in a save dialog. In cloud mode
                // the name is built without asking.
                if (!Program.IsCloud)
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.ShowDialog();
                    // An empty FileName means the dialog was dismissed, and the method returns
                    // before any data is filled. ".pdf" is appended unless the name already ends in it.
                    if (sfd.FileName != "")
                        path = sfd.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? sfd.FileName : sfd.FileName + ".pdf";
                    else
                        return;
                }
                else
                {
                    // The cloud file goes under Program.MyDesktopUrl and is named "FACTOR_PRN"
                    // followed by the current date from DateMbeSh and the current time from
                    // _a_g_GetTime2Now. This gives each export a time-based name.
                    path = Program.MyDesktopUrl + "\\FACTOR_PRN" + new AriaDate().DateMbeSh(DateTime.Now, 4) + new AriaDate()._a_g_GetTime2Now()+ ".pdf";
                }
                // Report objects for most layouts are created here before the layout is known.
                // Factor111, Factor11, Factor1 and Factor2 are created only inside their own
                // branches.
                Classes.Db.Print.Factor3 o_Rpt_factor = new Classes.Db.Print.Factor3();
                Classes.Db.Print.Factor33333333 o_Rpt_factor3333 = new Classes.Db.Print.Factor33333333();
                Classes.Db.Print.Factor3333333 o_Rpt_factor33333 = new Classes.Db.Print.Factor3333333();
                
                Classes.Db.Print.Factor4 o_Rpt_factor4 = new Classes.Db.Print.Factor4();
                Classes.Db.Print.Factor5 o_Rpt_factor5 = new Classes.Db.Print.Factor5();
                Classes.Db.Print.Factor6 o_Rpt_factor6 = new Classes.Db.Print.Factor6();
                Classes.Db.Print.Factor7 o_Rpt_factor7 = new Classes.Db.Print.Factor7();
                Classes.Db.Print.Factor8 o_Rpt_factor8 = new Classes.Db.Print.Factor8();
                Classes.Db.Print.Factor9 o_Rpt_factor9 = new Classes.Db.Print.Factor9();
                Classes.Db.Print.Factor88 o_Rpt_factor88 = new Classes.Db.Print.Factor88();
                Classes.Db.Print.Factor88 o_Rpt_factor888 = new Classes.Db.Print.Factor88();
                if (this._a_P_KolNoRizHesab != "")
                {
                    // This question defaults to Button2, unlike the matching question in
                    // _f_set4TaxPrn. The colKol mapping is the same: only No sets it true.
                    if (new MsgBox().ShowMessage(this.Handle.ToInt32(), " فاکتور شخص انتخابی چاپ شود یا  کل فاکتور اصلی ؟", "!  چاپ فاکتور ", "کل فاکتور", "طرف حساب", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.No)
                        colKol = false;
                    else
                        colKol = true;
                }
                else
                    colKol = false;

                // The boolean that _f_setData4Prn returns is kept in result. It is used only by
                // the "7" and "88" branches, which pass it to _f_setPrnForm8.
                result = this._f_setData4Prn(FrParameters._typeFactorForosh, colKol, isPrntTitle); //fill data to ds Set
                // The exact codes "0000000" and "00000000" are checked before the general test for
                // a leading "0". Any other code starting with "0", such as "01", falls to Factor3.
                // The code must contain at least one character, because Substring(0, 1) throws on
                // an empty string.
                if (FrParameters._typeFactorForosh == "0000000")
                {
                    o_Rpt_factor3333.SetDataSource(this._o_ds);
                    o_Rpt_factor3333.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactorForosh == "00000000")
                {
                    o_Rpt_factor33333.SetDataSource(this._o_ds);
                    o_Rpt_factor33333.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactorForosh.Substring(0, 1) == "0")
                {
                    // Catches every remaining code that starts with "0" and uses the same Factor3
                    // report as the fallback at the end.
                    o_Rpt_factor.SetDataSource(this._o_ds);
                    o_Rpt_factor.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactorForosh == "1")
                {

                    o_Rpt_factor4.SetDataSource(this._o_ds);
                    o_Rpt_factor4.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactorForosh == "222")
                {
                    // Layouts that are created inside their branch are also closed inside it,
                    // because the final cleanup call cannot reach them.
                    Classes.Db.Print.Factor111 o_Rpt_factor111 = new Classes.Db.Print.Factor111();
                    o_Rpt_factor111.SetDataSource(this._o_ds);
                    // The data source is bound a second time with the same _o_ds before the
                    // export.
                    o_Rpt_factor111.SetDataSource(this._o_ds);
                    o_Rpt_factor111.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                    _f_closeReports(o_Rpt_factor111);
                }
                else if (FrParameters._typeFactorForosh == "22")
                {//ti
                    Classes.Db.Print.Factor11 o_Rpt_factor11 = new Classes.Db.Print.Factor11();
                    o_Rpt_factor11.SetDataSource(this._o_ds);
                    o_Rpt_factor11.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                    _f_closeReports(o_Rpt_factor11);
                }
                else if (FrParameters._typeFactorForosh == "2")
                {//ri
                    Classes.Db.Print.Factor1 o_Rpt_factor1 = new Classes.Db.Print.Factor1();
                    o_Rpt_factor1.SetDataSource(this._o_ds);
                    o_Rpt_factor1.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                    _f_closeReports(o_Rpt_factor1);
                }
                else if (FrParameters._typeFactorForosh == "3")
                {//ya
                    Classes.Db.Print.Factor2 o_Rpt_factor2 = new Classes.Db.Print.Factor2();
                    o_Rpt_factor2.SetDataSource(this._o_ds);
                    o_Rpt_factor2.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                    _f_closeReports(o_Rpt_factor2);
                }
                else if (FrParameters._typeFactorForosh == "4")
                {//jo
                    o_Rpt_factor5.SetDataSource(this._o_ds);
                    o_Rpt_factor5.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactorForosh == "5")
                {//oo
                    o_Rpt_factor6.SetDataSource(this._o_ds);
                    o_Rpt_factor6.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactorForosh == "6")
                {//jol
                    o_Rpt_factor7.SetDataSource(this._o_ds);
                    o_Rpt_factor7.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactorForosh == "7")
                {//gha2
                    // Layouts "7" and "88" call _f_setPrnForm8 with the fill result and the layout
                    // code before binding. Any change it makes to _o_ds must happen before
                    // SetDataSource.
                    this._f_setPrnForm8(result, FrParameters._typeFactorForosh);
                    o_Rpt_factor8.SetDataSource(this._o_ds);
                    o_Rpt_factor8.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactorForosh == "88")
                {//gha2
                    this._f_setPrnForm8(result, FrParameters._typeFactorForosh);
                    o_Rpt_factor88.SetDataSource(this._o_ds);
                    o_Rpt_factor88.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactorForosh == "8")
                {//oroos
                    o_Rpt_factor9.SetDataSource(this._o_ds);
                    o_Rpt_factor9.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else
                {//by def
                    // Any code that matches none of the cases above, for example "9", is exported
                    // with Factor3.
                    o_Rpt_factor.SetDataSource(this._o_ds);
                    o_Rpt_factor.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                // Every report created before the dispatch is closed here, whether or not it was
                // used. o_Rpt_factor888 is created and closed without ever getting data.
                _f_closeReports(o_Rpt_factor, o_Rpt_factor3333, o_Rpt_factor33333, o_Rpt_factor4, o_Rpt_factor5, o_Rpt_factor6, o_Rpt_factor7, o_Rpt_factor8, o_Rpt_factor9, o_Rpt_factor88, o_Rpt_factor888);
                
            }
            else
            {
                // For document kinds other than "2" and "3", the same letterhead question applies.
                // The person-or-whole question is skipped, so colKol stays false.
                if (FrParameters._isPrnTitleFactorQuestion)
                    if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "سر برگ رسمی فاکتور چاپ شود؟", " چاپ سر برگ ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        isPrntTitle = false;

                bool result = false;
                string path = "";
                
                // Path selection is the same as in the first branch: a save dialog with ".pdf"
                // appended when missing, or a time-named file in cloud mode.
                if (!Program.IsCloud)
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.ShowDialog();
                    if (sfd.FileName != "")
                        path = sfd.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? sfd.FileName : sfd.FileName + ".pdf";
                    else
                        return;
                }
                else
                {
                    path = Program.MyDesktopUrl + "\\FACTOR_PRN" + new AriaDate().DateMbeSh(DateTime.Now, 4) + new AriaDate()._a_g_GetTime2Now()+ ".pdf";
                }
                Classes.Db.Print.Factor3 o_Rpt_factor = new Classes.Db.Print.Factor3();
                Classes.Db.Print.Factor33333333 o_Rpt_factor3333 = new Classes.Db.Print.Factor33333333();
                Classes.Db.Print.Factor3333333 o_Rpt_factor33333 = new Classes.Db.Print.Factor3333333();
               
                Classes.Db.Print.Factor4 o_Rpt_factor4 = new Classes.Db.Print.Factor4();
                Classes.Db.Print.Factor5 o_Rpt_factor5 = new Classes.Db.Print.Factor5();
                Classes.Db.Print.Factor6 o_Rpt_factor6 = new Classes.Db.Print.Factor6();
                Classes.Db.Print.Factor7 o_Rpt_factor7 = new Classes.Db.Print.Factor7();
                Classes.Db.Print.Factor8 o_Rpt_factor8 = new Classes.Db.Print.Factor8();
                Classes.Db.Print.Factor9 o_Rpt_factor9 = new Classes.Db.Print.Factor9();
                Classes.Db.Print.Factor88 o_Rpt_factor88 = new Classes.Db.Print.Factor88();
                Classes.Db.Print.Factor88 o_Rpt_factor888 = new Classes.Db.Print.Factor88();
                // This branch fills the data and picks the layout by FrParameters._typeFactor, so
                // the two document-kind groups can use different export layouts.
                result = this._f_setData4Prn(FrParameters._typeFactor, colKol, isPrntTitle); //fill data to ds Set
                // The dispatch order matches the first branch: exact codes first, then any leading
                // "0", then single codes, then the Factor3 fallback.
                if (FrParameters._typeFactor == "0000000")
                {
                    o_Rpt_factor3333.SetDataSource(this._o_ds);
                    o_Rpt_factor3333.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactor == "00000000")
                {
                    o_Rpt_factor33333.SetDataSource(this._o_ds);
                    o_Rpt_factor33333.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactor.Substring(0, 1) == "0")
                {
                    o_Rpt_factor.SetDataSource(this._o_ds);
                    o_Rpt_factor.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactor == "1")
                {

                    o_Rpt_factor4.SetDataSource(this._o_ds);
                    o_Rpt_factor4.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactor == "222")
                {
                    // Unlike the first branch, Factor111 is bound only once here before export and
                    // closing.
                    Classes.Db.Print.Factor111 o_Rpt_factor111 = new Classes.Db.Print.Factor111();
                    o_Rpt_factor111.SetDataSource(this._o_ds);
                    o_Rpt_factor111.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                    _f_closeReports(o_Rpt_factor111);
                }
                else if (FrParameters._typeFactor == "22")
                {//ti
                    Classes.Db.Print.Factor11 o_Rpt_factor11 = new Classes.Db.Print.Factor11();
                    o_Rpt_factor11.SetDataSource(this._o_ds);
                    o_Rpt_factor11.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                    _f_closeReports(o_Rpt_factor11);
                }
                else if (FrParameters._typeFactor == "2")
                {//ri
                    Classes.Db.Print.Factor1 o_Rpt_factor1 = new Classes.Db.Print.Factor1();
                    o_Rpt_factor1.SetDataSource(this._o_ds);
                    o_Rpt_factor1.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                    _f_closeReports(o_Rpt_factor1);
                }
                else if (FrParameters._typeFactor == "3")
                {//ya
                    Classes.Db.Print.Factor2 o_Rpt_factor2 = new Classes.Db.Print.Factor2();
                    o_Rpt_factor2.SetDataSource(this._o_ds);
                    o_Rpt_factor2.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                    _f_closeReports(o_Rpt_factor2);
                }
                else if (FrParameters._typeFactor == "4")
                {//jo
                    o_Rpt_factor5.SetDataSource(this._o_ds);
                    o_Rpt_factor5.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactor == "5")
                {//oo
                    o_Rpt_factor6.SetDataSource(this._o_ds);
                    o_Rpt_factor6.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactor == "6")
                {//jol
                    o_Rpt_factor7.SetDataSource(this._o_ds);
                    o_Rpt_factor7.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactor == "7")
                {//gha2
                    // _f_setPrnForm8 again runs before binding for layouts "7" and "88", using
                    // FrParameters._typeFactor as the code.
                    this._f_setPrnForm8(result, FrParameters._typeFactor);
                    o_Rpt_factor8.SetDataSource(this._o_ds);
                    o_Rpt_factor8.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactor == "88")
                {//gha2
                    this._f_setPrnForm8(result, FrParameters._typeFactor);
                    o_Rpt_factor88.SetDataSource(this._o_ds);
                    o_Rpt_factor88.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else if (FrParameters._typeFactor == "8")
                {//oroos
                    o_Rpt_factor9.SetDataSource(this._o_ds);
                    o_Rpt_factor9.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                else
                {//by def
                    // Unmatched codes use Factor3 here as well.
                    o_Rpt_factor.SetDataSource(this._o_ds);
                    o_Rpt_factor.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                }
                // The same set of pre-created reports is closed together at the end, as in the
                // first branch.
                _f_closeReports(o_Rpt_factor, o_Rpt_factor3333, o_Rpt_factor33333, o_Rpt_factor4, o_Rpt_factor5, o_Rpt_factor6, o_Rpt_factor7, o_Rpt_factor8, o_Rpt_factor9, o_Rpt_factor88, o_Rpt_factor888);
            }
        }
    }
}
