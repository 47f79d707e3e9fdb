/*
 * Exports the current invoice to a PDF file and then offers to email that file to the invoice
 * account's address. The layout code comes from _typeFactorForosh when _a_P_NoeSanad is "2" or
 * "3", and from _typeFactor otherwise. After the optional letterhead and whole-or-party questions,
 * _f_setData4Prn prepares the data, and this._o_ds is bound to the Crystal Reports class that the
 * code selects before it is exported as a PDF. Report objects are closed through _f_closeReports
 * in finally blocks. The email step runs only if nothing in the export threw, and it reuses the
 * same file path.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Compression;
using System.Runtime.CompilerServices;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : Form
    {
        /// <summary>
        /// Works in two phases that depend on their order: the PDF is written to i_zrtFilePDF
        /// first, and the email phase then hands that same path to the send helper. Both halves of
        /// the outer if build the path the same way, so a change to the file name must be made in
        /// both halves.
        /// </summary>
        private void _f_set4PDF_Email()
        {
            // Stays empty until a path is built. If building the path fails, the method returns
            // before the email phase could use this value.
            string i_zrtFilePDF = "";
            // Holds the answer to the whole-or-party question. It stays false when that question
            // is not asked.
            bool _is_KolFactor = false;
            // Defaults to true, so the letterhead is requested unless the optional question below
            // is answered No.
            bool i_IsPrintTitle = true;
            string i_email;
            // Only the parameter that holds the layout code differs between this branch and the
            // else branch. Document kinds "2" and "3" read _typeFactorForosh; every other value,
            // including null, reads _typeFactor.
            if (this._a_P_NoeSanad == "2" || this._a_P_NoeSanad == "3")
            {

                // The letterhead question appears only when _isPrnTitleFactorQuestion is set.
                // Otherwise i_IsPrintTitle keeps its default of true.
                if ((Telbelio.Menu.Utils.FrParameters._isPrnTitleFactorQuestion))
                    if ((new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "سر برگ رسمی فاکتور چاپ شود؟", " چاپ سر برگ ", "بلی", "خیر", "", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)) i_IsPrintTitle = false;
                // Receives the result of _f_setData4Prn. Only the "7" and "88" layouts use it, by
                // passing it to _f_setPrnForm8.
                bool is_conect = false;


                // The path is _ServerTempSendFile, then "\FACT", then the document number, then
                // ".pdf". For example, document 125 gives <folder>\FACT125.pdf, so repeat exports
                // of one document use one name. Any exception here ends the method silently, with
                // no export and no email.
                try
                {
                    i_zrtFilePDF = Telbelio.Menu.Utils.FrParameters._ServerTempSendFile + "\\FACT" + this._a_P_CurrentSanad.ToString() + ".pdf";
                }
                catch
                {
                    return;
                }
                // The shared report objects are created before the try so that the finally block
                // can close all of them whichever branch runs. _o_report889 is created and closed
                // but is never given data or exported.
                Telbelio.Classes.Db.Print.Factor3 _o_report = new Telbelio.Classes.Db.Print.Factor3();
                Telbelio.Classes.Db.Print.Factor33333333 _o_report2 = new Telbelio.Classes.Db.Print.Factor33333333();
                Telbelio.Classes.Db.Print.Factor3333333 _o_report22 = new Telbelio.Classes.Db.Print.Factor3333333();
                Telbelio.Classes.Db.Print.Factor4 _o_report5 = new Telbelio.Classes.Db.Print.Factor4();
                Telbelio.Classes.Db.Print.Factor5 _o_report4 = new Telbelio.Classes.Db.Print.Factor5();
                Telbelio.Classes.Db.Print.Factor6 _o_report6 = new Telbelio.Classes.Db.Print.Factor6();
                Telbelio.Classes.Db.Print.Factor7 _o_report7 = new Telbelio.Classes.Db.Print.Factor7();
                Telbelio.Classes.Db.Print.Factor8 _o_report8 = new Telbelio.Classes.Db.Print.Factor8();
                Telbelio.Classes.Db.Print.Factor9 _o_report9 = new Telbelio.Classes.Db.Print.Factor9();
                Telbelio.Classes.Db.Print.Factor88 _o_report88 = new Telbelio.Classes.Db.Print.Factor88();
                Telbelio.Classes.Db.Print.Factor88 _o_report889 = new Telbelio.Classes.Db.Print.Factor88();
                try
                {

                // The choice between the whole invoice and one party's share is offered only when
                // _a_P_KolNoRizHesab is not empty. Button1 is labelled "کل فاکتور" and Button2
                // "طرف حساب", and No maps to _is_KolFactor = true, which _f_setData4Prn takes as
                // colKol: the party's share. Without the question the export is the whole invoice.
                if (this._a_P_KolNoRizHesab != "")
                    if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), " فاکتور شخص انتخابی چاپ شود یا  کل فاکتور اصلی ؟", "!  چاپ فاکتور ", "کل فاکتور", "طرف حساب",
            "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No) _is_KolFactor = true;
                    else _is_KolFactor = false;
                else _is_KolFactor = false;
                // Runs before any report is bound, because every branch below feeds this._o_ds to
                // its report.
                is_conect = this._f_setData4Prn(Telbelio.Menu.Utils.FrParameters._typeFactorForosh, _is_KolFactor, i_IsPrintTitle);

                // The two exact all-zero codes must be tested before the first-character test
                // below, or that test would catch them. For example, "0000000" gives
                // Factor33333333, "00000000" gives Factor3333333, and "05" or "0" falls to the
                // prefix test and gives Factor3.
                if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "0000000")
                {
                    _o_report2.SetDataSource(this._o_ds);
                    _o_report2.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);
                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "00000000")
                {
                    _o_report22.SetDataSource(this._o_ds);
                    _o_report22.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);

                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh.Substring(0, 1) == "0")
                {
                    // If the code is an empty string, Substring(0, 1) in this condition throws.
                    // The finally block still closes the reports, the exception leaves the method,
                    // and no email step runs.
                    _o_report.SetDataSource(this._o_ds);
                    _o_report.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);

                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "1")
                {
                    // The variable names do not follow the class numbers: code "1" exports Factor4
                    // through _o_report5.
                    _o_report5.SetDataSource(this._o_ds);
                    _o_report5.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);


                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "222")
                {
                    // The reports for codes "222", "22", "2" and "3" are built inside their own
                    // branch. Each is closed right after export, because the finally list holds
                    // only the objects created before the try.
                    Telbelio.Classes.Db.Print.Factor111 _o_report11 = new Telbelio.Classes.Db.Print.Factor111();
                    _o_report11.SetDataSource(this._o_ds);
                    _o_report11.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);
                    _f_closeReports(_o_report11);

                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "22")
                {
                    Telbelio.Classes.Db.Print.Factor11 _o_report1 = new Telbelio.Classes.Db.Print.Factor11();
                    _o_report1.SetDataSource(this._o_ds);
                    _o_report1.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);
                    _f_closeReports(_o_report1);
                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "2")
                {
                    Telbelio.Classes.Db.Print.Factor1 _o_report1 = new Telbelio.Classes.Db.Print.Factor1();
                    _o_report1.SetDataSource(this._o_ds);
                    _o_report1.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);
                    _f_closeReports(_o_report1);
                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "3")
                {
                    Telbelio.Classes.Db.Print.Factor2 _o_reportF2 = new Telbelio.Classes.Db.Print.Factor2();
                    _o_reportF2.SetDataSource(this._o_ds);
                    _o_reportF2.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);
                    _f_closeReports(_o_reportF2);
                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "4")
                {
                    // Code "4" exports Factor5 through _o_report4, which is the reverse of the
                    // naming used for code "1".
                    _o_report4.SetDataSource(this._o_ds);
                    _o_report4.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);

                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "5")
                {
                    _o_report6.SetDataSource(this._o_ds);
                    _o_report6.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);

                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "6")
                {
                    _o_report7.SetDataSource(this._o_ds);
                    _o_report7.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);

                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "7")
                {
                    // For codes "7" and "88", _f_setPrnForm8 is called with is_conect and the
                    // layout code before SetDataSource, so whatever it does comes before binding
                    // and export.
                    _f_setPrnForm8(is_conect, Telbelio.Menu.Utils.FrParameters._typeFactorForosh);
                    _o_report8.SetDataSource(this._o_ds);
                    _o_report8.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);
                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "88")
                {
                    _f_setPrnForm8(is_conect, Telbelio.Menu.Utils.FrParameters._typeFactorForosh);
                    _o_report88.SetDataSource(this._o_ds);
                    _o_report88.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);
                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "8")
                {
                    _o_report9.SetDataSource(this._o_ds);
                    _o_report9.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);

                }
                else
                {
                    // Any code not matched above, such as "9", falls back to Factor3, the same
                    // class the first-character "0" test uses.
                    _o_report.SetDataSource(this._o_ds);
                    _o_report.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);
                }
                }
                finally
                {
                    // Closes every up-front report object, including those never exported. It runs
                    // on success and when an export or Substring throws.
                    _f_closeReports(_o_report, _o_report2, _o_report22, _o_report5, _o_report4, _o_report6, _o_report7, _o_report8, _o_report9, _o_report88, _o_report889);
                }

            }

            else
            {
                // This question behaves the same as in the first branch. i_IsPrintTitle is still
                // true here because only one branch runs.
                if ((Telbelio.Menu.Utils.FrParameters._isPrnTitleFactorQuestion))
                    if ((new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "سر برگ رسمی فاکتور چاپ شود؟", " چاپ سر برگ ", "بلی", "خیر", "", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)) i_IsPrintTitle = false;
                bool is_conect = false;
                try
                {
                    // Uses the same name pattern as the first branch, so both kinds of document
                    // write to FACT<number>.pdf in the same folder.
                    i_zrtFilePDF = Telbelio.Menu.Utils.FrParameters._ServerTempSendFile + "\\FACT" + this._a_P_CurrentSanad.ToString() + ".pdf";
                }
                catch
                {
                    return;
                }
                // The same set of up-front reports as in the first branch, for the same reason:
                // all of them are closed in the finally block below.
                Telbelio.Classes.Db.Print.Factor3 _o_report = new Telbelio.Classes.Db.Print.Factor3();
                Telbelio.Classes.Db.Print.Factor33333333 _o_report2 = new Telbelio.Classes.Db.Print.Factor33333333();
                Telbelio.Classes.Db.Print.Factor3333333 _o_report22 = new Telbelio.Classes.Db.Print.Factor3333333();
                Telbelio.Classes.Db.Print.Factor4 _o_report5 = new Telbelio.Classes.Db.Print.Factor4();
                Telbelio.Classes.Db.Print.Factor5 _o_report4 = new Telbelio.Classes.Db.Print.Factor5();
                Telbelio.Classes.Db.Print.Factor6 _o_report6 = new Telbelio.Classes.Db.Print.Factor6();
                Telbelio.Classes.Db.Print.Factor7 _o_report7 = new Telbelio.Classes.Db.Print.Factor7();


                Telbelio.Classes.Db.Print.Factor8 _o_report8 = new Telbelio.Classes.Db.Print.Factor8();
                Telbelio.Classes.Db.Print.Factor9 _o_report9 = new Telbelio.Classes.Db.Print.Factor9();
                Telbelio.Classes.Db.Print.Factor88 _o_report88 = new Telbelio.Classes.Db.Print.Factor88();
                Telbelio.Classes.Db.Print.Factor88 _o_report889 = new Telbelio.Classes.Db.Print.Factor88();
                try
                {
                // The same whole-or-party question as in the first branch. It is skipped only when
                // _a_P_KolNoRizHesab is exactly the empty string.
                if (this._a_P_KolNoRizHesab != "")
                    if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), " فاکتور شخص انتخابی چاپ شود یا  کل فاکتور اصلی ؟", "!  چاپ فاکتور ", "کل فاکتور", "طرف حساب",
            "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No) _is_KolFactor = true;
                    else _is_KolFactor = false;
                else _is_KolFactor = false;
                // This call differs from the first branch only in passing _typeFactor as the
                // layout code. The same code then drives every comparison below.
                is_conect = this._f_setData4Prn(Telbelio.Menu.Utils.FrParameters._typeFactor, _is_KolFactor, i_IsPrintTitle);

                // The order of tests matters as it does above: the exact all-zero codes come
                // first, then the first-character test, then the single codes.
                if (Telbelio.Menu.Utils.FrParameters._typeFactor == "0000000")
                {
                    _o_report2.SetDataSource(this._o_ds);
                    _o_report2.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);
                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "00000000")
                {
                    _o_report22.SetDataSource(this._o_ds);
                    _o_report22.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);

                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactor.Substring(0, 1) == "0")
                {
                    _o_report.SetDataSource(this._o_ds);
                    _o_report.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);

                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "1")
                {
                    _o_report5.SetDataSource(this._o_ds);
                    _o_report5.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);


                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "222")
                {
                    // Created and closed inside its branch, like the other branch-local reports.
                    Telbelio.Classes.Db.Print.Factor111 _o_report11 = new Telbelio.Classes.Db.Print.Factor111();

                    _o_report11.SetDataSource(this._o_ds);
                    _o_report11.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);
                    _f_closeReports(_o_report11);

                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "22")
                {
                    Telbelio.Classes.Db.Print.Factor11 _o_report1 = new Telbelio.Classes.Db.Print.Factor11();

                    _o_report1.SetDataSource(this._o_ds);
                    _o_report1.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);
                    _f_closeReports(_o_report1);
                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "2")
                {
                    Telbelio.Classes.Db.Print.Factor1 _o_report1 = new Telbelio.Classes.Db.Print.Factor1();

                    _o_report1.SetDataSource(this._o_ds);
                    _o_report1.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);
                    _f_closeReports(_o_report1);

                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "3")
                {
                    Telbelio.Classes.Db.Print.Factor2 _o_reportF2 = new Telbelio.Classes.Db.Print.Factor2();

                    _o_reportF2.SetDataSource(this._o_ds);
                    _o_reportF2.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);
                    _f_closeReports(_o_reportF2);

                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "4")
                {
                    // As in the first branch, code "4" uses Factor5 through _o_report4.
                    _o_report4.SetDataSource(this._o_ds);
                    _o_report4.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);

                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "5")
                {
                    _o_report6.SetDataSource(this._o_ds);
                    _o_report6.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);

                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "6")
                {
                    _o_report7.SetDataSource(this._o_ds);
                    _o_report7.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);

                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "7")
                {
                    // The "7" and "88" paths differ only in the report class: Factor8 for "7" and
                    // Factor88 for "88".
                    _f_setPrnForm8(is_conect, Telbelio.Menu.Utils.FrParameters._typeFactor);
                    _o_report8.SetDataSource(this._o_ds);
                    _o_report8.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);
                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "88")
                {
                    _f_setPrnForm8(is_conect, Telbelio.Menu.Utils.FrParameters._typeFactor);
                    _o_report88.SetDataSource(this._o_ds);
                    _o_report88.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);
                }
                else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "8")
                {
                    _o_report9.SetDataSource(this._o_ds);
                    _o_report9.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);

                }
                else
                {
                    // The fallback is again Factor3.
                    _o_report.SetDataSource(this._o_ds);
                    _o_report.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, i_zrtFilePDF);
                }
                }
                finally
                {
                    // Closes the same set of reports as the first branch's finally block.
                    _f_closeReports(_o_report, _o_report2, _o_report22, _o_report5, _o_report4, _o_report6, _o_report7, _o_report8, _o_report9, _o_report88, _o_report889);
                }


            }
            // The address is looked up by _a_P_KolNo, not by _a_P_KolNoRizHesab. So even a
            // party-share PDF goes to the address stored for _a_P_KolNo.
            i_email = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetEmail(this._a_P_KolNo);
            // The sender setting is checked first. A blank or all-space _adminEmail stops the
            // email step with an error message, even though the PDF has already been written.
            if (Telbelio.Menu.Utils.FrParameters._adminEmail.Trim() != "")
            {
                // Only an exact empty string counts as no address here. The value is not trimmed,
                // so an address made only of spaces passes this test.
                if (i_email != "")
                {
                    // No is the only path that ends the method with no message at all. The PDF
                    // stays on disk.
                    if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "فاکتور برای مشتری ارسال گردد؟", "! ارسال فاکتور  به ایمیل مشتری", "بلی", "خیر",
                      "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        // The subject joins the letter ف, the document number, the letter ت, the
                        // date, a dash and _mark, with no spaces between them. For example,
                        // document 125 with mark M gives ف125ت<date>-M.
                        string i_subj = "ف" + this._a_P_CurrentSanad.ToString() + "ت" + this._a_P_Date + "-" + Telbelio.Menu.Utils.FrParameters._mark;
                        // The body is built the same way from fixed words and the same values,
                        // again with no spaces between the words and the values.
                        string i_body = "رونوشت فاکتور" + this._a_P_CurrentSanad.ToString() + "تاریخ" + this._a_P_Date + "از" + Telbelio.Menu.Utils.FrParameters._mark;
                        // The call uses a fixed SMTP host on port 587, with Program.EmailUser and
                        // Program.EmailPass as credentials. The trimmed admin address comes before
                        // the customer address, then the subject, the body and the PDF path. Its
                        // bool result chooses between the success message and the failure message.
                        if (new WelriBex.BelvaTro()._a_G_SendEmail("smtp.gmail.com", 587, Program.EmailUser, Program.EmailPass, Telbelio.Menu.Utils.FrParameters._adminEmail.Trim(),
                          i_email, i_subj, i_body, i_zrtFilePDF))
                            new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل با موفقیت ارسال گردید", "! ارسال ایمیل ", "تایید", "", "", MessageBoxButtons.OK,
                  MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        else
                            new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK,
                 MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }
                else
                {
                    // This message appears when the account has no stored address. It is reached
                    // only after the sender address check has passed.
                    new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل با موفقیت ارسال نشد ایمیل حساب مورد نظر را به صورت آدرس صحیح ایمیل معرفی نمایید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            else
            {
                // Shown when no sender address is set. It asks the user to enter their own email
                // in the profile settings before sending.
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل مبدا تعریف نشده است لطفا به قسمت مشخصات رفته ایمیل خود را معرفی نمایید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK,
                 MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

        }
    }


}
