/*
 * Exports the current document as a PDF into the server temp-send folder, then offers to email it
 * to the account holder. A layout code comes from FrParameters: one setting for document types "2"
 * and "3", another for all other types. _f_setData4Prn prepares data for that code, and _o_ds is
 * bound to the chosen Crystal report, which writes the PDF. Every report object is then released
 * through _f_closeReports. Emailing needs both an admin address in the settings and a stored
 * address for account _a_P_KolNo, and the user must confirm before anything is sent.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelio.Classes.Public;
using Telbelio.Classes.Db.Print;
using Telbelio.Classes.Db.Sanad;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.Db.Onvan.Hesab;
using static WelriBex.BelvaTro;
using WelriBex;
using System.Net.Http;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using Telbelio.Menu.Utils;
using System.Data.SqlTypes;
using Telbelio.Classes.Db.Onvan.Kala;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Web;
using Telbelio.Classes.Db.Order;

namespace Telbelio.Menu.Editor.Sanad.En {
    public partial class FrFactor : Form {

        #region  Private Functions

        /// <summary>
        /// The two branches of the first if repeat the same selection logic and differ only in
        /// which layout code they read: _typeFactorForosh for document types "2" and "3",
        /// _typeFactor otherwise. The PDF path depends only on the document number, so document 125
        /// always targets FACT125.pdf in the temp-send folder, whichever layout is used.
        /// </summary>
        private void _f_set4PDF_Email() {
            /* Descrition      : this function use for set pdf and email to guest user 
             */

            string _l_F_FileFactusNameAddress = "";
            // Filled only after the PDF has been written. An empty string means the account has no
            // address, which leads to the fill-address error rather than a send.
            string _l_C_EmailGuest;

            // Only the exact strings "2" and "3" take the first branch; any other value, including
            // an empty one, uses the _typeFactor branch.
            if (_a_P_NoeSanad == "2" || _a_P_NoeSanad == "3")
            {
                bool _l_P_isPrintBalance = false;
                try
                {
                    // Building the path is wrapped so that any exception while reading the folder
                    // setting or the document number ends the method before any report or email
                    // work starts.
                    _l_F_FileFactusNameAddress = FrParameters._ServerTempSendFile + "\\FACT" + _a_P_CurrentSanad.ToString() + ".pdf";
                }
                catch
                {
                    return;
                }
                #region Crystal
                // Most layouts are created up front so that the single _f_closeReports call at the
                // end can release them all, whichever one was used. Layouts for codes "22", "2"
                // and "3" are created inside their own branches and closed there instead.
                Classes.Db.Print.Factor3 _l_R_Report;
                Classes.Db.Print.Factor33333333 _l_R_Report33;
                Classes.Db.Print.Factor3333333 _l_R_Report333;
                Classes.Db.Print.Factor4 _l_R_Report4;
                Classes.Db.Print.Factor5 _l_R_Report5;
                Classes.Db.Print.Factor6 _l_R_Report6;
                Classes.Db.Print.Factor7 _l_R_Report7;
                Classes.Db.Print.Factor8 _l_R_Report8;
                Classes.Db.Print.Factor9 _l_R_Report9;
                Classes.Db.Print.Factor88 _l_R_Report888;
                Classes.Db.Print.Factor88 _l_R_Report888c;

                _l_R_Report = new Classes.Db.Print.Factor3();
                _l_R_Report33 = new Classes.Db.Print.Factor33333333();
                _l_R_Report333 = new Classes.Db.Print.Factor3333333();
                _l_R_Report4 = new Classes.Db.Print.Factor4();
                _l_R_Report5 = new Classes.Db.Print.Factor5();
                _l_R_Report6 = new Classes.Db.Print.Factor6();
                _l_R_Report7 = new Classes.Db.Print.Factor7();
                _l_R_Report8 = new Classes.Db.Print.Factor8();
                _l_R_Report9 = new Classes.Db.Print.Factor9();
                _l_R_Report888 = new Classes.Db.Print.Factor88();
                _l_R_Report888c = new Classes.Db.Print.Factor88();


                // _f_setData4Prn receives the same code that picks the layout below. Its boolean
                // result is used only by _f_setPrnForm8, for codes "7" and "88".
                _l_P_isPrintBalance = _f_setData4Prn(FrParameters._typeFactorForosh);

                // The two exact all-zero codes must be tested before the generic leading-zero
                // rule, because both also start with "0". If they were moved after it, they would
                // export with Factor3. For example, "00000000" gets Factor3333333, while "0123"
                // falls through to Factor3.
                if (FrParameters._typeFactorForosh == "0000000")
                {
                    _l_R_Report33.SetDataSource(_o_ds);
                    _l_R_Report33.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactorForosh == "00000000")
                {
                    _l_R_Report333.SetDataSource(_o_ds);
                    _l_R_Report333.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactorForosh.Substring(0, 1) == "0") {
                    _l_R_Report.SetDataSource(_o_ds);
                    _l_R_Report.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactorForosh == "1") {
                    _l_R_Report4.SetDataSource(_o_ds);
                    _l_R_Report4.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactorForosh == "22") {
                    // Created, exported and closed inside this branch, so it is not part of the
                    // shared close at the end.
                    Classes.Db.Print.Factor11 _l_R_Report11 = new Classes.Db.Print.Factor11();
                    _l_R_Report11.SetDataSource(_o_ds);
                    _l_R_Report11.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                    _f_closeReports(_l_R_Report11);
                }
                else if (FrParameters._typeFactorForosh == "2") {
                    // Like code "22", this layout lives only within its branch and is closed right
                    // after export.
                    Classes.Db.Print.Factor1 _l_R_Report1 = new Classes.Db.Print.Factor1();
                    _l_R_Report1.SetDataSource(_o_ds);
                    _l_R_Report1.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                    _f_closeReports(_l_R_Report1);
                }
                else if (FrParameters._typeFactorForosh == "3") {
                    Classes.Db.Print.Factor2 _l_R_Report2 = new Classes.Db.Print.Factor2();
                    _l_R_Report2.SetDataSource(_o_ds);
                    _l_R_Report2.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                    _f_closeReports(_l_R_Report2);
                }
                else if (FrParameters._typeFactorForosh == "4") {
                    _l_R_Report5.SetDataSource(_o_ds);
                    _l_R_Report5.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactorForosh == "5") {
                    _l_R_Report6.SetDataSource(_o_ds);
                    _l_R_Report6.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactorForosh == "6") {
                    _l_R_Report7.SetDataSource(_o_ds);
                    _l_R_Report7.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactorForosh == "7") {
                    // For codes "7" and "88", _f_setPrnForm8 runs before SetDataSource, so
                    // whatever it changes is already in place when _o_ds is bound.
                    _f_setPrnForm8(_l_P_isPrintBalance);
                    _l_R_Report8.SetDataSource(_o_ds);
                    _l_R_Report8.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactorForosh == "88") {
                    _f_setPrnForm8(_l_P_isPrintBalance);
                    _l_R_Report888.SetDataSource(_o_ds);
                    _l_R_Report888.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactorForosh == "8") {
                    _l_R_Report9.SetDataSource(_o_ds);
                    _l_R_Report9.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else {
                    // Codes that match no case, such as "9", fall back to Factor3, the same layout
                    // as the leading-zero codes.
                    _l_R_Report.SetDataSource(_o_ds);
                    _l_R_Report.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                // Closes and disposes every pre-created report, including those not chosen, so
                // each is released on every path that reaches here. If an export throws, execution
                // never reaches this line, and nothing in this method catches the exception.
                _f_closeReports(_l_R_Report, _l_R_Report33, _l_R_Report333, _l_R_Report4, _l_R_Report5, _l_R_Report6,
                                _l_R_Report7, _l_R_Report8, _l_R_Report9, _l_R_Report888, _l_R_Report888c);
                #endregion

            }
            else
            {
                // Same steps as the branch above, except that both data preparation and layout
                // selection read FrParameters._typeFactor.
                bool _l_P_isPrintBalance = false;
              
                try
                {
                    _l_F_FileFactusNameAddress = FrParameters._ServerTempSendFile + "\\FACT" + _a_P_CurrentSanad.ToString() + ".pdf";
                }
                catch
                {
                    return;
                }
                #region Report
                Telbelio.Classes.Db.Print.Factor3 _l_R_Report;
                Telbelio.Classes.Db.Print.Factor33333333 _l_R_Report33;
                Telbelio.Classes.Db.Print.Factor3333333 _l_R_Report333;
                Telbelio.Classes.Db.Print.Factor4 _l_R_Report4;
                Telbelio.Classes.Db.Print.Factor5 _l_R_Report5;
                Telbelio.Classes.Db.Print.Factor6 _l_R_Report6;
                Telbelio.Classes.Db.Print.Factor7 _l_R_Report7;
                Telbelio.Classes.Db.Print.Factor8 _l_R_Report8;
                Telbelio.Classes.Db.Print.Factor9 _l_R_Report9;
                Telbelio.Classes.Db.Print.Factor88 _l_R_Report888;
                Telbelio.Classes.Db.Print.Factor88 _l_R_Report888c;

                _l_R_Report = new Telbelio.Classes.Db.Print.Factor3();
                _l_R_Report33 = new Telbelio.Classes.Db.Print.Factor33333333();
                _l_R_Report333 = new Telbelio.Classes.Db.Print.Factor3333333();
                _l_R_Report4 = new Telbelio.Classes.Db.Print.Factor4();
                _l_R_Report5 = new Telbelio.Classes.Db.Print.Factor5();
                _l_R_Report6 = new Telbelio.Classes.Db.Print.Factor6();
                _l_R_Report7 = new Telbelio.Classes.Db.Print.Factor7();
                _l_R_Report8 = new Telbelio.Classes.Db.Print.Factor8();
                _l_R_Report9 = new Telbelio.Classes.Db.Print.Factor9();
                _l_R_Report888 = new Telbelio.Classes.Db.Print.Factor88();
                _l_R_Report888c = new Telbelio.Classes.Db.Print.Factor88();

                _l_P_isPrintBalance = _f_setData4Prn(FrParameters._typeFactor);

                // The same ordering rule applies here: the exact all-zero codes first, then the
                // leading-zero rule, then the single codes, with Factor3 as the fallback.
                if (FrParameters._typeFactor == "0000000")
                {                    
                    _l_R_Report33.SetDataSource(_o_ds);
                    _l_R_Report33.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactor == "00000000")
                {
                    _l_R_Report333.SetDataSource(_o_ds);
                    _l_R_Report333.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactor.Substring(0, 1) == "0") {
                    _l_R_Report.SetDataSource(_o_ds);
                    _l_R_Report.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactor == "1") {
                    _l_R_Report4.SetDataSource(_o_ds);
                    _l_R_Report4.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactor == "22") {
                    Classes.Db.Print.Factor11 _l_R_Report11 = new Classes.Db.Print.Factor11();
                    _l_R_Report11.SetDataSource(_o_ds);
                    _l_R_Report11.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                    _f_closeReports(_l_R_Report11);
                }
                else if (FrParameters._typeFactor == "2") {
                    Classes.Db.Print.Factor1 _l_R_Report1 = new Classes.Db.Print.Factor1();
                    _l_R_Report1.SetDataSource(_o_ds);
                    _l_R_Report1.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                    _f_closeReports(_l_R_Report1);
                }
                else if (FrParameters._typeFactor == "3") {
                    Classes.Db.Print.Factor2 _l_R_Report2 = new Classes.Db.Print.Factor2();
                    _l_R_Report2.SetDataSource(_o_ds);
                    _l_R_Report2.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                    _f_closeReports(_l_R_Report2);
                }
                else if (FrParameters._typeFactor == "4") {
                    _l_R_Report5.SetDataSource(_o_ds);
                    _l_R_Report5.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactor == "5") {
                    _l_R_Report6.SetDataSource(_o_ds);
                    _l_R_Report6.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactor == "6") {
                    _l_R_Report7.SetDataSource(_o_ds);
                    _l_R_Report7.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactor == "7") {
                    _f_setPrnForm8(_l_P_isPrintBalance);
                    _l_R_Report8.SetDataSource(_o_ds);
                    _l_R_Report8.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactor == "88") {
                    _f_setPrnForm8(_l_P_isPrintBalance);
                    _l_R_Report888.SetDataSource(_o_ds);
                    _l_R_Report888.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else if (FrParameters._typeFactor == "8") {
                    _l_R_Report9.SetDataSource(_o_ds);
                    _l_R_Report9.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                else {
                    _l_R_Report.SetDataSource(_o_ds);
                    _l_R_Report.ExportToDisk(ExportFormatType.PortableDocFormat, _l_F_FileFactusNameAddress);
                }
                _f_closeReports(_l_R_Report, _l_R_Report33, _l_R_Report333, _l_R_Report4, _l_R_Report5, _l_R_Report6,
                                _l_R_Report7, _l_R_Report8, _l_R_Report9, _l_R_Report888, _l_R_Report888c);
                #endregion

            }

            // Looks up the stored address for account _a_P_KolNo after the PDF exists, so the file
            // is on disk even when no email is sent. Nothing in this method removes it.
            _l_C_EmailGuest = new _a_C_OnvJoz_db()._a_G_GetEmail(_a_P_KolNo);
            
            // The admin address is trimmed before the check, so a setting made only of spaces
            // counts as missing. The trimmed value becomes the sender address passed to
            // _a_G_SendEmail.
            if (FrParameters._adminEmail.Trim() != "") {

                // Reached only with a configured admin address. An empty account address leads to
                // the fill-address error instead.
                if (_l_C_EmailGuest != "") {

                    // Every send needs the user's confirmation; Yes is the default button.
                    DialogResult _l_P_msg = new MsgBox().ShowMessage(Handle.ToInt32(), "Sending Current Invoice To Acount Email?",
                                                                  "Send Email",
                                                                  "Yes",
                                                                  "No", "",
                                                                  MessageBoxButtons.YesNo,
                                                                  MessageBoxIcon.Question,
                                                                  MessageBoxDefaultButton.Button1,
                                                                  MessageBoxOptions.RightAlign);
                    if (_l_P_msg == DialogResult.Yes) {

                        // Subject and body both embed the document number, _a_P_Date and
                        // FrParameters._mark. For document 125 the subject starts with "INV125D",
                        // followed by the date, a hyphen and the mark. The body starts with
                        // "CopyInvoice125D" and puts "FR" before the mark.
                        string _l_C_subject = "INV" + _a_P_CurrentSanad.ToString() + "D" + _a_P_Date + "-" + FrParameters._mark;
                        string _l_C_Body = "CopyInvoice" + _a_P_CurrentSanad.ToString() + "D" + _a_P_Date + "FR" + FrParameters._mark;
                        // Sends through smtp.gmail.com on port 587, the usual SMTP submission
                        // port, logging in with Program.EmailUser and Program.EmailPass. The mail
                        // goes from the admin address to the account address, with the exported
                        // PDF attached by its path. The boolean result alone decides between the
                        // success and error messages.
                        if (new BelvaTro()._a_G_SendEmail("smtp.gmail.com",
                                                       587,
                                                       Program.EmailUser,
                                                       Program.EmailPass,
                                                       FrParameters._adminEmail.Trim(),
                                                       _l_C_EmailGuest,
                                                       _l_C_subject,
                                                       _l_C_Body,
                                                       _l_F_FileFactusNameAddress)) {
                            // Shown only when _a_G_SendEmail returns true.
                            new MsgBox().ShowMessage(Handle.ToInt32(), "Sending Email Successfull",
                                                                  "Send Email ",
                                                                  "Ok", "", "",
                                                                  MessageBoxButtons.OK,
                                                                  MessageBoxIcon.Asterisk,
                                                                  MessageBoxDefaultButton.Button1,
                                                                  MessageBoxOptions.RightAlign);
                        }
                        else {
                            // Shown whenever _a_G_SendEmail returns false. The method does not
                            // retry, and the exported file stays where it was written.
                            new MsgBox().ShowMessage(Handle.ToInt32(), "Error Sending,Please Checking Internet Network Connection And Call Support Software +980000000000",
                                                                   "Error Send",
                                                                   "Ok", "", "",
                                                                   MessageBoxButtons.OK,
                                                                   MessageBoxIcon.Error,
                                                                   MessageBoxDefaultButton.Button1,
                                                                   MessageBoxOptions.RightAlign);
                        }

                    }


                    // Ends the method after the prompt, whether the user chose Yes or No.
                    return;
                }

                else {
                    // Shown when the account has no stored address; no prompt appears and nothing
                    // is sent.
                    new MsgBox().ShowMessage(Handle.ToInt32(), "Error Sending ,Please Fill Email Address Current Acount By Correctly",
                                                                  "Error Send",
                                                                  "Ok", "", "",
                                                                  MessageBoxButtons.OK,
                                                                  MessageBoxIcon.Error,
                                                                  MessageBoxDefaultButton.Button1,
                                                                  MessageBoxOptions.RightAlign);

                }
            }
            else {
                // Shown when no admin address is set. The account address has already been looked
                // up but goes unused on this path.
                new MsgBox().ShowMessage(Handle.ToInt32(), "Error Sendign,Please Insert Your Email Address Into Setting Software",
                                                                  "Error Send ",
                                                                  "Ok", "", "",
                                                                  MessageBoxButtons.OK,
                                                                  MessageBoxIcon.Error,
                                                                  MessageBoxDefaultButton.Button1,
                                                                  MessageBoxOptions.RightAlign);
            }


        }

        /// <summary>
        /// Takes any number of reports through params and closes each one before disposing it.
        /// Calling it with no arguments does nothing. Every element must be non-null, since Close
        /// on a null reference throws NullReferenceException and stops the loop, leaving later
        /// reports unreleased.
        /// </summary>
        private static void _f_closeReports(params CrystalDecisions.CrystalReports.Engine.ReportDocument[] _l_R_Reports) {
            foreach (CrystalDecisions.CrystalReports.Engine.ReportDocument _l_R_Doc in _l_R_Reports) {
                _l_R_Doc.Close();
                _l_R_Doc.Dispose();
            }
        }
        #endregion
    }
}
