/*
 * Builds a sales-document PDF from a Crystal report and opens a Telegram sending dialog for it,
 * and separately turns the document's grid into a plain-text summary plus a table of per-party
 * notification rows. _f_set4PDF_TELEGRAM chooses a report class from a parameter string, fills the
 * shared dataset _o_ds through _f_setData4Prn, exports it to a temporary PDF and hands that path
 * to the FrPopTELEGRAM dialog, deleting the file afterwards. _f_setDataToString walks _o_grid row
 * by row, appending one text line per row and adding recipient rows to the _a_C_ListTarafTelegram
 * table. _f_sendMSG_Telegram then shows that text and that table in FrPopTELEGRAM_MSG. Both
 * senders show an error box and send nothing when FrParameters._TOKEN_TELEGRAM is empty.
 */
using WelriBex;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Print;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Utils;
using System;
using System.IO;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : Form
    {
        #region s4PDF_TELEGRAM

        #region _f_set4PDF_TELEGRAM - FrFactor

        /// <summary>
        /// Exports the current document to PDF and offers it for sending over Telegram; it asks up
        /// to two questions, fills _o_ds, picks one report class by a type code, exports, then
        /// shows the sending dialog. The two halves of the outer if differ only in which type code
        /// they read, FrParameters._typeFactorForosh or FrParameters._typeFactor, and in one local
        /// name in the "3" branch.
        /// </summary>
        private void _f_set4PDF_TELEGRAM()
        {
            string o_path = "";
            bool isRiz=false ,isPrintTitle=true ;

            // Document kinds "2" and "3" are laid out by FrParameters._typeFactorForosh; every
            // other value of _a_P_NoeSanad goes to the else half, which uses
            // FrParameters._typeFactor.
            if (_a_P_NoeSanad == "2" || _a_P_NoeSanad == "3")
            {
                // The header question is asked only when FrParameters._isPrnTitleFactorQuestion is
                // set; answering No clears isPrintTitle, which is passed on to _f_setData4Prn.
                // With the flag off the header stays on.
                if (FrParameters._isPrnTitleFactorQuestion)
                    if (new MsgBox().ShowMessage(Handle.ToInt32() , "سر برگ رسمی فاکتور چاپ شود؟", " چاپ سر برگ ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        isPrintTitle = false ;
                bool b_b_gozareshPrnSetup = false;
                try
                {
                    // The PDF name is unique per document number, for example document 125 gives
                    // TELE_FACT125.pdf under FrParameters._ServerTempSendFile; the same name is
                    // reused if the same document is sent again.
                    o_path = FrParameters._ServerTempSendFile + "\\TELE_FACT" + _a_P_CurrentSanad.ToString() + ".pdf";
                }
                catch
                {
                    // Leaving here happens before any report object is created or any prompt
                    // beyond the header question, so nothing needs closing.
                    return;
                }

                // All these report objects are created whatever the type code is and are closed
                // together at the end of the branch; only the branch-specific classes (Factor111,
                // Factor11, Factor1, Factor2) are created and closed inside their own branch.
                Factor3 o_crpRep = new Factor3();
                Factor33333333 o_crpRep33333333 = new Factor33333333();
                Factor3333333 o_crpRep3333333 = new Factor3333333();
                Factor4 o_crpRep4 = new Factor4();
                Factor5 o_crpRep5 = new Factor5();
                Factor6 o_crpRep6 = new Factor6();
                Factor7 o_crpRep7 = new Factor7();
                Factor8 o_crpRep8 = new Factor8();
                Factor9 o_crpRep9 = new Factor9();
                Factor88 o_crpRep88 = new Factor88();
                Factor88 o_crpRep88A = new Factor88();

                // The second question appears only when _a_P_KolNoRizHesab is non-empty; the
                // default button is the second one, and answering No sets isRiz so _f_setData4Prn
                // prepares data for the chosen party instead of the whole document.
                if (_a_P_KolNoRizHesab != "")
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), " فاکتور شخص انتخابی چاپ شود یا  کل فاکتور اصلی ؟", "!  چاپ فاکتور ", "کل فاکتور", "طرف حساب", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                        isRiz = true;
                    else
                        isRiz = false;
                else
                    isRiz = false;

                // _f_setData4Prn must run before any SetDataSource call because it fills _o_ds,
                // which every report reads; its boolean result is used only by the "7" and "88"
                // branches.
                b_b_gozareshPrnSetup = _f_setData4Prn(FrParameters._typeFactorForosh, isRiz, isPrintTitle);

                // The two exact all-zero codes must be tested before the starts-with-"0" test, or
                // they would fall into the Factor3 branch. The code string must be non-empty once
                // those two tests fail, because Substring(0, 1) throws on an empty string.
                if (FrParameters._typeFactorForosh == "0000000")
                {
                    o_crpRep33333333.SetDataSource(_o_ds);
                    o_crpRep33333333.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactorForosh == "00000000")
                {
                    o_crpRep3333333.SetDataSource(_o_ds);
                    o_crpRep3333333.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactorForosh.Substring(0, 1) == "0")
                {
                    // Any other code whose first character is 0, such as "01", uses the same
                    // Factor3 layout as the final fallback.
                    o_crpRep.SetDataSource(_o_ds);
                    o_crpRep.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactorForosh == "1")
                {
                    o_crpRep4.SetDataSource(_o_ds);
                    o_crpRep4.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactorForosh == "222")
                {
                    // Report classes created inside a branch are closed right after export, since
                    // the shared close call at the end does not know about them.
                    Factor111 o_crpRep111 = new Factor111();
                    o_crpRep111.SetDataSource(_o_ds);
                    o_crpRep111.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                    _f_closeReports(o_crpRep111);
                }
                else if (FrParameters._typeFactorForosh == "22")
                {
                    Factor11 o_crpRep11 = new Factor11();
                    o_crpRep11.SetDataSource(_o_ds);
                    o_crpRep11.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                    _f_closeReports(o_crpRep11);
                }
                else if (FrParameters._typeFactorForosh == "2")
                {
                    Factor1 o_crpRep1 = new Factor1();
                    o_crpRep1.SetDataSource(_o_ds);
                    o_crpRep1.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                    _f_closeReports(o_crpRep1);
                }
                else if (FrParameters._typeFactorForosh == "3")
                {
                    Factor2 o_crpRep2 = new Factor2();
                    o_crpRep2.SetDataSource(_o_ds);
                    o_crpRep2.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                    _f_closeReports(o_crpRep2);
                }
                else if (FrParameters._typeFactorForosh == "4")
                {
                    o_crpRep5.SetDataSource(_o_ds);
                    o_crpRep5.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactorForosh == "5")
                {
                    o_crpRep6.SetDataSource(_o_ds);
                    o_crpRep6.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactorForosh == "6")
                {
                    o_crpRep7.SetDataSource(_o_ds);
                    o_crpRep7.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactorForosh == "7")
                {
                    // Codes "7" and "88" pass the setup flag from _f_setData4Prn to _f_setPrnForm8
                    // before binding data; the other codes ignore that flag.
                    _f_setPrnForm8(b_b_gozareshPrnSetup, FrParameters._typeFactorForosh);
                    o_crpRep8.SetDataSource(_o_ds);
                    o_crpRep8.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactorForosh == "88")
                {
                    _f_setPrnForm8(b_b_gozareshPrnSetup, FrParameters._typeFactorForosh);
                    o_crpRep88.SetDataSource(_o_ds);
                    o_crpRep88.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactorForosh == "8")
                {
                    o_crpRep9.SetDataSource(_o_ds);
                    o_crpRep9.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else
                {
                    // Codes matching none of the listed values fall back to the Factor3 layout, so
                    // an unknown code still produces a PDF.
                    o_crpRep.SetDataSource(_o_ds);
                    o_crpRep.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                // Closes the up-front report objects whether or not each one was used in the
                // chosen branch.
                _f_closeReports(o_crpRep, o_crpRep33333333, o_crpRep3333333, o_crpRep4, o_crpRep5, o_crpRep6, o_crpRep7, o_crpRep8, o_crpRep9, o_crpRep88, o_crpRep88A);
            }
            else
            {
                // Same sequence as the branch above, reading FrParameters._typeFactor for the
                // report choice and for _f_setData4Prn.
                if (FrParameters._isPrnTitleFactorQuestion)
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "سر برگ رسمی فاکتور چاپ شود؟", " چاپ سر برگ ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        isPrintTitle = false;
                bool b_b_gozareshPrnSetup = false;
                try
                {
                    o_path = FrParameters._ServerTempSendFile + "\\TELE_FACT" + _a_P_CurrentSanad.ToString() + ".pdf";
                }
                catch
                {
                    return;
                }

                Factor3 o_crpRep = new Factor3();
                Factor33333333 o_crpRep33333333 = new Factor33333333();
                Factor3333333 o_crpRep3333333 = new Factor3333333();
                Factor4 o_crpRep4 = new Factor4();
                Factor5 o_crpRep5 = new Factor5();
                Factor6 o_crpRep6 = new Factor6();
                Factor7 o_crpRep7 = new Factor7();
                Factor8 o_crpRep8 = new Factor8();
                Factor9 o_crpRep9 = new Factor9();
                Factor88 o_crpRep88 = new Factor88();
                Factor88 o_crpRep88A = new Factor88();
                if (_a_P_KolNoRizHesab != "")
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), " فاکتور شخص انتخابی چاپ شود یا  کل فاکتور اصلی ؟", "!  چاپ فاکتور ", "کل فاکتور", "طرف حساب", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                        isRiz = true;
                    else
                        isRiz = false;
                else
                    isRiz = false;
                // _f_setData4Prn receives this half's type code, so the data layout matches the
                // report picked just below.
                b_b_gozareshPrnSetup = _f_setData4Prn(FrParameters._typeFactor, isRiz, isPrintTitle);

                if (FrParameters._typeFactor == "0000000")
                {
                    o_crpRep33333333.SetDataSource(_o_ds);
                    o_crpRep33333333.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactor == "00000000")
                {
                    o_crpRep3333333.SetDataSource(_o_ds);
                    o_crpRep3333333.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactor.Substring(0, 1) == "0")
                {
                    o_crpRep.SetDataSource(_o_ds);
                    o_crpRep.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactor == "1")
                {
                    o_crpRep4.SetDataSource(_o_ds);
                    o_crpRep4.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactor == "222")
                {
                    Factor111 o_crpRep111 = new Factor111();
                    o_crpRep111.SetDataSource(_o_ds);
                    o_crpRep111.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                    _f_closeReports(o_crpRep111);
                }
                else if (FrParameters._typeFactor == "22")
                {
                    Factor11 o_crpRep11 = new Factor11();
                    o_crpRep11.SetDataSource(_o_ds);
                    o_crpRep11.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                    _f_closeReports(o_crpRep11);
                }
                else if (FrParameters._typeFactor == "2")
                {
                    Factor1 o_crpRep1 = new Factor1();
                    o_crpRep1.SetDataSource(_o_ds);
                    o_crpRep1.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                    _f_closeReports(o_crpRep1);
                }
                else if (FrParameters._typeFactor == "3")
                {
                    Factor2 o_crpRep2A = new Factor2();
                    o_crpRep2A.SetDataSource(_o_ds);
                    o_crpRep2A.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                    _f_closeReports(o_crpRep2A);
                }
                else if (FrParameters._typeFactor == "4")
                {
                    o_crpRep5.SetDataSource(_o_ds);
                    o_crpRep5.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactor == "5")
                {
                    o_crpRep6.SetDataSource(_o_ds);
                    o_crpRep6.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactor == "6")
                {
                    o_crpRep7.SetDataSource(_o_ds);
                    o_crpRep7.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactor == "7")
                {
                    _f_setPrnForm8(b_b_gozareshPrnSetup, FrParameters._typeFactor);
                    o_crpRep8.SetDataSource(_o_ds);
                    o_crpRep8.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactor == "88")
                {
                    _f_setPrnForm8(b_b_gozareshPrnSetup, FrParameters._typeFactor);
                    o_crpRep88.SetDataSource(_o_ds);
                    o_crpRep88.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else if (FrParameters._typeFactor == "8")
                {
                    o_crpRep9.SetDataSource(_o_ds);
                    o_crpRep9.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                else
                {
                    o_crpRep.SetDataSource(_o_ds);
                    o_crpRep.ExportToDisk(ExportFormatType.PortableDocFormat, o_path);
                }
                _f_closeReports(o_crpRep, o_crpRep33333333, o_crpRep3333333, o_crpRep4, o_crpRep5, o_crpRep6, o_crpRep7, o_crpRep8, o_crpRep9, o_crpRep88, o_crpRep88A);
            }

            // The token is checked only after the PDF has been exported, so the file is created
            // even when no token is set.
            if (FrParameters._TOKEN_TELEGRAM != "")
            {
                _o_frmTelegram = new FrPopTELEGRAM();
                // The caption has three lines: the document number after a leading letter, then
                // account title followed directly by account number, then the date; for document
                // 125 the first line is that letter followed by 125.
                _o_frmTelegram._a_P_Sharh = "ف" + _a_P_CurrentSanad + "\n" + _a_P_OnvanHesab + _a_P_KolNo + "\n" + _a_P_Date;
                _o_frmTelegram._a_P_FILE = o_path;
                _o_frmTelegram._a_P_KOLNO = _a_P_KolNo;
                _o_frmTelegram._a_P_myTel = FrParameters._TELE_TELEGRAM;
                _o_frmTelegram._a_P_ONV_SENDER = FrParameters._moasese + " " + FrParameters._mark;
                _o_frmTelegram._a_P_ONVAN = _a_P_KolNo + " " + _a_P_OnvanHesab;
                _o_frmTelegram._a_P_Tele = "";
                _o_frmTelegram._a_P_TOKEN = FrParameters._TOKEN_TELEGRAM;
                // ShowDialog blocks until the dialog closes, so the PDF is still on disk while the
                // dialog may read it through _a_P_FILE; deleting it must stay after this call.
                _o_frmTelegram.ShowDialog();
                try
                {
                    // Any error during deletion is swallowed, so a locked or already removed file
                    // does not stop the method.
                    File.Delete(o_path);
                }
                catch
                {
                }
            }
            else
            {
                // In this path the exported PDF is not deleted and stays in the temporary folder.
                new MsgBox().ShowMessage(Handle.ToInt32(), "لطفا جهت ارسال در تلگرام توکن را وارد نمایید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        #endregion

        #endregion s4PDF_TELEGRAM

        #region _f_sendMSG_Telegram

        /// <summary>
        /// Opens the Telegram message dialog with a prepared text and a recipient table; the table
        /// is the same _a_C_ListTarafTelegram type that _f_setDataToString fills, so that method's
        /// output can feed both parameters. Nothing is sent and an error box is shown when the
        /// token is empty.
        /// </summary>
        private void _f_sendMSG_Telegram(string MSG , Classes.Public.Db.DataSet myListTaraf)
        {
            if (FrParameters._TOKEN_TELEGRAM != "")
            {
                FrPopTELEGRAM_MSG o_frmTelegramMSG = new FrPopTELEGRAM_MSG();

                o_frmTelegramMSG._a_P_KOLNO = _a_P_KolNo;
                o_frmTelegramMSG._a_P_myTel = FrParameters._TELE_TELEGRAM;
                o_frmTelegramMSG._a_P_ONV_SENDER = FrParameters._moasese + " " + FrParameters._mark;
                o_frmTelegramMSG._a_P_TEXT = MSG;
                // The dialog receives the table itself from myListTaraf, not a new one, so rows
                // added earlier by _f_setDataToString are what the dialog sees; myListTaraf must
                // not be null here.
                o_frmTelegramMSG._a_P_TarafList = myListTaraf._a_C_ListTarafTelegram;
                o_frmTelegramMSG._a_P_Tele = "";
                o_frmTelegramMSG._a_P_TOKEN = FrParameters._TOKEN_TELEGRAM;
                o_frmTelegramMSG.ShowDialog();
            }
            else
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "لطفا جهت ارسال در تلگرام توکن را وارد نمایید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        #endregion _f_sendMSG_Telegram

        #region _f_setDirkardTala - FrFactor

        /// <summary>
        /// Returns a text result for the party KolNo, chosen by the current label text: one call of
        /// _a_C_Taraz_db for "بد", another for "بس", passing Date, KolNo, Roz and the inverse of
        /// FrParameters._isNotDirkardTajmiei.
        /// </summary>
        private string _f_setDirkardTala(string KolNo, string Date, int Roz)
        {
            string dirkrd = "";
            if (_o_lblTashkhisAlanTala.Text == "بد")
                dirkrd = new _a_C_Taraz_db()._a_G_SetDirkardTalaBedSTR(Date, KolNo, Roz, !FrParameters._isNotDirkardTajmiei);
            else
            if (_o_lblTashkhisAlanTala.Text == "بس")
                dirkrd = new _a_C_Taraz_db()._a_G_SetDirkardTalaBesSTR(Date, KolNo, Roz, !FrParameters._isNotDirkardTajmiei);
            // Any other label text, including an empty label, leaves dirkrd empty, so callers get
            // "" rather than null.
            return dirkrd;
        }

        #endregion _f_setDirkardTala - FrFactor

        #region _f_setDataToString

        /// <summary>
        /// Builds a multi-line text summary of the grid and, as a side effect, appends recipient
        /// rows to myDataTaraf._a_C_ListTarafTelegram. Each row's item code in column 0 and
        /// operation text in column 3 choose the line format; only codes 10, 115, 117 and 119 can
        /// produce recipient rows.
        /// </summary>
        private string _f_setDataToString(string myTypeTrans, ref Classes.Public.Db.DataSet myDataTaraf)
        {
            string value_str1 = "";
            string myTitr = "";
            string KalaOName = "";
            string NomreSanad = this._a_P_CurrentSanad.ToString();
            string Vazn = "";
            string KolNo = "";
            string myDate = this._a_P_Date;
            string NoeAmalyat = "";
            string Tedad = "";
            string Mablagh = "";
            string JinseMoalm = "";
            string KodGheymatGram = "";
            string NameS = "";

            KodGheymatGram = myTypeTrans;
            // Header line: a newline, a letter fused to the document number, then myTypeTrans and
            // the date; for document 125 and type T it reads as that letter plus 125, then T, then
            // the date, ending in a newline.
            value_str1 = value_str1 + "\nس" + NomreSanad + " " + KodGheymatGram + " " + myDate + "\n";
            // myTitr is reset for every row, so a title from one row never leaks into a later
            // row's recipient entry.
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                myTitr = "";
                try
                {
                    KalaOName = _o_grid[0, i].Value.ToString().Trim();
                }
                catch
                {
                    // A row whose first cell is null, or whose cell cannot be read, is skipped
                    // entirely: no text line and no recipient row.
                    continue;
                }
                try
                {
                    // When this cell is empty, NameS keeps the value from the previous row
                    // rather than being cleared.
                    NameS = _o_grid[1, i].Value.ToString().Trim();
                }
                catch { }
                // Missing text cells become empty strings and missing numeric cells become "0", so
                // a partly filled row still yields a line such as a weight of 0 instead of
                // throwing.
                try
                {
                    KolNo = _o_grid[2, i].Value.ToString().Trim();
                }
                catch
                {
                    KolNo = "";
                }
                try
                {
                    NoeAmalyat = _o_grid[3, i].Value.ToString().Trim();
                }
                catch
                {
                    NoeAmalyat = "";
                }
                try
                {
                    Tedad = _o_grid[4, i].Value.ToString().Trim();
                }
                catch
                {
                    Tedad = "0";
                }
                try
                {
                    Vazn = _o_grid[7, i].Value.ToString().Trim();
                }
                catch
                {
                    Vazn = "0";
                }
                try
                {
                    JinseMoalm = _o_grid[9, i].Value.ToString().Trim();
                }
                catch
                {
                    JinseMoalm = "0";
                }
                try
                {
                    Mablagh = _o_grid[10, i].Value.ToString().Trim();
                }
                catch
                {
                    Mablagh = "0";
                }
                // Code "100" enters this branch but matches none of the inner tests, so it adds no
                // line and no title.
                if (KalaOName == "100" || KalaOName == "10" || KalaOName == "101" || KalaOName == "102")// << pول نقد , چک نقد
                {
                    if (KalaOName == "10" || KalaOName == "101" || KalaOName == "102")
                    {
                        if (KalaOName == "10")
                        {
                            value_str1 = value_str1 + NoeAmalyat + " وجه " + Mablagh + "\n";
                            // The operation word is checked in two spellings that differ only in
                            // the yeh letter. The title states the opposite operation of the row:
                            // a receive row produces a pay title and a pay row a receive title,
                            // each with the amount.
                            if (NoeAmalyat == "دريافت" || NoeAmalyat == "دریافت")
                                myTitr = myTypeTrans + " پرداخت وجه " + Mablagh;
                            else if (NoeAmalyat == "پرداخت")
                                myTitr = myTypeTrans + " دریافت وجه " + Mablagh;
                        }
                        else if (KalaOName == "101" || KalaOName == "102")
                        {
                            // Cheque codes 101 and 102 add a line but set no title, and they are
                            // not in the recipient list below.
                            value_str1 = value_str1 + NoeAmalyat + " چک " + Mablagh + "\n";
                        }
                    }
                }
                else if (KalaOName == "117")
                {
                    // For code 117, with operation pay and Vazn 12.5, the line is the pay word,
                    // the letter ح, 12.5 and the gram word, and the title is myTypeTrans followed
                    // by the receive word with the same weight.
                    value_str1 = value_str1 + NoeAmalyat + " ح " + Vazn + " گرم " + "\n";
                    if (NoeAmalyat == "دریافت" || NoeAmalyat == "دريافت")
                        myTitr = myTypeTrans + " پرداخت ح " + Vazn + " گرم ";
                    else if (NoeAmalyat == "پرداخت")
                        myTitr = myTypeTrans + " دریافت ح " + Vazn + " گرم ";
                }
                else if (KalaOName == "115" || KalaOName == "119")
                {
                    // Code 115 is reported by count (Tedad) and code 119 by weight (Vazn); both
                    // add JinseMoalm and use the same swapped-operation title rule.
                    if (KalaOName == "115")
                    {
                        value_str1 = value_str1 + NoeAmalyat + " " + Tedad + " عدد " + JinseMoalm + "\n";
                        if (NoeAmalyat == "دریافت" || NoeAmalyat == "دريافت")
                            myTitr = myTypeTrans + " پرداخت " + Tedad + " عدد " + JinseMoalm;
                        else if (NoeAmalyat == "پرداخت")
                            myTitr = myTypeTrans + " دریافت " + Tedad + " عدد " + JinseMoalm;
                    }
                    else
                    {
                        value_str1 = value_str1 + NoeAmalyat + " " + Vazn + " گرم " + JinseMoalm + "\n";
                        if (NoeAmalyat == "دریافت" || NoeAmalyat == "دريافت")
                            myTitr = myTypeTrans + " پرداخت " + Vazn + " گرم " + JinseMoalm;
                        else if (NoeAmalyat == "پرداخت")
                            myTitr = myTypeTrans + " دریافت " + Vazn + " گرم " + JinseMoalm;
                    }
                }
                else if ((NoeAmalyat == "پولی خرید" || NoeAmalyat == "پولي خريد"))
                {
                    // From here on the branch is chosen by the operation text, not the code, and
                    // no title is set. Codes 150, 151, 152, 153 and 157 print a count; every other
                    // code prints a weight.
                    if (KalaOName == "150" || KalaOName == "151" || KalaOName == "152" || KalaOName == "153" || KalaOName == "157")
                    {
                        value_str1 = value_str1 + " خ  " + Tedad + " عدد " + JinseMoalm + "\n";
                    }
                    else if (KalaOName == "110" || KalaOName == "113" || KalaOName == "130" || KalaOName == "118")
                    {
                        value_str1 = value_str1 + " خ  " + Vazn + " گرم " + JinseMoalm + "\n";
                    }
                    else
                    {
                        value_str1 = value_str1 + " خ  " + Vazn + " گرم " + JinseMoalm + "\n";
                    }
                }
                else if ((NoeAmalyat == "پولی فروش" || NoeAmalyat == "پولي فروش"))
                {
                    if (KalaOName == "150" || KalaOName == "151" || KalaOName == "152" || KalaOName == "153" || KalaOName == "157")
                    {
                        value_str1 = value_str1 + " ف  " + Tedad + " عدد " + JinseMoalm + "\n";
                    }
                    else if (KalaOName == "110" || KalaOName == "113" || KalaOName == "130" || KalaOName == "118")
                    {
                        value_str1 = value_str1 + " ف  " + Vazn + " گرم " + JinseMoalm + "\n";
                    }
                    else
                    {
                        value_str1 = value_str1 + " ف  " + Vazn + " گرم " + JinseMoalm + "\n";
                    }
                }
                else if ((NoeAmalyat == "خرید" || NoeAmalyat == "خريد"))
                {
                    if (KalaOName == "150" || KalaOName == "151" || KalaOName == "152" || KalaOName == "153" || KalaOName == "157")
                    {
                        value_str1 = value_str1 + " خرید  " + Tedad + " عدد " + JinseMoalm + "\n";
                    }
                    else if (KalaOName == "110" || KalaOName == "113" || KalaOName == "130" || KalaOName == "118")
                    {
                        value_str1 = value_str1 + " خرید  " + Vazn + " گرم " + JinseMoalm + "\n";
                    }
                    else
                    {
                        // For a purchase with any other code the line prints weight, then Tedad
                        // and JinseMoalm joined with no space between them.
                        value_str1 = value_str1 + " خرید  " + Vazn + " گرم " + Tedad + JinseMoalm + "\n";
                    }
                }
                else if (NoeAmalyat == "فروش")
                {
                    if (KalaOName == "150" || KalaOName == "151" || KalaOName == "152" || KalaOName == "153" || KalaOName == "157")
                    {
                        value_str1 = value_str1 + " فروش  " + Tedad + " عدد " + JinseMoalm + "\n";
                    }
                    else if (KalaOName == "110" || KalaOName == "113" || KalaOName == "130" || KalaOName == "118")
                    {
                        value_str1 = value_str1 + " فروش  " + Vazn + " گرم " + JinseMoalm + "\n";
                    }
                    else
                    {
                        value_str1 = value_str1 + " فروش  " + Vazn + " گرم " + Tedad + JinseMoalm + "\n";
                    }
                }
                else
                {
                    // Rows matching no known code or operation get a generic line with operation,
                    // name, weight, count and amount; NameS may still hold the previous row's
                    // name.
                    value_str1 = value_str1 + NoeAmalyat + " " + NameS + " گرم " + Vazn + " تعداد " + Tedad + " " + Mablagh + "\n";
                }

                // Only the codes that set a title get recipient rows; if the operation was neither
                // receive nor pay, the row is still added, with an empty title.
                if (KalaOName == "10" || KalaOName == "115" || KalaOName == "117" || KalaOName == "119")
                {
                    // A party with no mobile number on file gets no row, so the message dialog
                    // never receives an entry without a number.
                    string X_Tel = new _a_C_OnvJoz_db()._a_G_GetTelMobileHesab(KolNo);
                    if (X_Tel != "")
                    {
                        // Column order is account number, the fixed tag TARAF, the title, then the
                        // phone. A party that appears on several qualifying grid rows gets one
                        // recipient row per grid row.
                        System.Data.DataRow o_rw = myDataTaraf._a_C_ListTarafTelegram.New_a_C_ListTarafTelegramRow();
                        o_rw[0] = KolNo;
                        o_rw[1] = "TARAF";
                        o_rw[2] = myTitr;
                        o_rw[3] = X_Tel;
                        myDataTaraf._a_C_ListTarafTelegram.Rows.Add(o_rw);
                    }
                }
            }

            // The caller receives the header plus one line per handled row; myDataTaraf is passed
            // by ref but is only filled here, never replaced.
            return value_str1;
        }

        #endregion _f_setDataToString
    }
}
