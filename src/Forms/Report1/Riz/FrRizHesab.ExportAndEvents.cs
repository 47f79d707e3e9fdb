/*
 * Part of the account-detail report form: it exports the current report to PDF or Excel, applies
 * per-user permission flags, and handles the filter controls and the account lookup. Every export
 * follows the same path: build a file path, ask the user for one of three report layouts, call
 * _f_setData4Prn to fill _o_ds, bind _o_ds to the chosen report and export it to disk. Permission
 * tables are loaded in FrRizHesab_Shown and read by _f_setViewAccessUser. The checkbox handlers
 * share the _chkChange flag so that changing several boxes in code reloads the data with
 * _f_setData only once.
 */
using System;
using System.Windows.Forms;
using System.IO;
using WelriBex;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Db.Print;
using Telbelio.Classes.Db.Admin;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.PUB.List;
using Telbelio.Menu.Utils;
using Telbelio.Menu.Editor.OnvanKala;

using CrystalDecisions.Shared;


namespace Telbelio.Forms.Report1.Riz
{
    public partial class FrRizHesab : System.Windows.Forms.Form
    {
        /// <summary>
        /// Exports the report to a time-stamped PDF in the server temp folder and returns true, or
        /// false if the path cannot be built. The path is kept in _FileNamePdfEmail for the caller
        /// to attach. An exception thrown while exporting is not caught here and goes to the
        /// caller.
        /// </summary>
        private bool _f_set4PDFEmail()
        {
            string _l_st_FilePath;
            try
            {
                // The path is the temp folder, "\\RIZ", the account code, "D", the Shamsi date
                // from DateMbeSh(…, 4), "T", then the current time. Any exception from these
                // helpers returns false before any dialog is shown.
                _l_st_FilePath = Telbelio.Menu.Utils.FrParameters._ServerTempSendFile + "\\RIZ" + _a_P_Code + "D" + new AriaDate().DateMbeSh(DateTime.Now, 4) + "T" + new AriaDate()._a_g_GetTime2Now() + ".pdf";
            }
            catch { return false; }
            _FileNamePdfEmail = _l_st_FilePath;

            // The dialog's default is the second button, unlike the Telegram and Excel exports.
            // Yes maps to _a_C_rptRiz1 and No to _a_C_rptRiz2. Cancel, or closing the dialog,
            // falls to the last branch and exports _a_C_rptRiz11.
            string s = new MsgBox().ShowMessage(this.Handle.ToInt32(), "انتخاب نوع چاپ؟", "! توع چاپ ", "چاپ نرخ", "چاپ اجرت", "چاپ کامل", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign).ToString();
            if (s == "Yes")
            {
                _a_C_rptRiz1 _l_o_rpt = new _a_C_rptRiz1();
                // _f_setData4Prn has to run before SetDataSource, because it fills the shared
                // _o_ds that the report is bound to.
                _f_setData4Prn();
                _l_o_rpt.SetDataSource(_o_ds);
                _l_o_rpt.ExportToDisk(ExportFormatType.PortableDocFormat, _l_st_FilePath);
                // Closing and disposing the report after ExportToDisk frees it, so the next export
                // starts from a new instance.
                _l_o_rpt.Close(); _l_o_rpt.Dispose();
            }
            else if (s == "No")
            {
                _a_C_rptRiz2 _l_o_rpt = new _a_C_rptRiz2();
                _f_setData4Prn();
                _l_o_rpt.SetDataSource(_o_ds);
                _l_o_rpt.ExportToDisk(ExportFormatType.PortableDocFormat, _l_st_FilePath);
                _l_o_rpt.Close(); _l_o_rpt.Dispose();
            }
            else
            {
                _a_C_rptRiz11 _l_o_rpt = new _a_C_rptRiz11();
                _f_setData4Prn();
                _l_o_rpt.SetDataSource(_o_ds);
                _l_o_rpt.ExportToDisk(ExportFormatType.PortableDocFormat, _l_st_FilePath);
                _l_o_rpt.Close(); _l_o_rpt.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Same export as _f_set4PDFEmail, but with a "TELE_RIZ" file prefix and the first button
        /// as default. It then hands the PDF to the FrPopTELEGRAM dialog. The PDF is always written
        /// before the token is checked.
        /// </summary>
        private bool _f_set4PDF_TELEGRAM()
        {
            string _l_st_FilePath;
            try
            {
                _l_st_FilePath = Telbelio.Menu.Utils.FrParameters._ServerTempSendFile + "\\TELE_RIZ" + _a_P_Code + "D" + new AriaDate().DateMbeSh(DateTime.Now, 4) + "T" + new AriaDate()._a_g_GetTime2Now() + ".pdf";
            }
            catch { return false; }

            _FileNamePdfEmail = _l_st_FilePath;

            string s = new MsgBox().ShowMessage(this.Handle.ToInt32(), "انتخاب نوع چاپ؟", "! توع چاپ ", "چاپ نرخ", "چاپ اجرت", "چاپ کامل", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
            if (s == "Yes")
            {
                _a_C_rptRiz1 _l_o_rpt = new _a_C_rptRiz1();
                _f_setData4Prn();
                _l_o_rpt.SetDataSource(_o_ds);
                _l_o_rpt.ExportToDisk(ExportFormatType.PortableDocFormat, _l_st_FilePath);
                _l_o_rpt.Close(); _l_o_rpt.Dispose();
            }
            else if (s == "No")
            {
                _a_C_rptRiz2 _l_o_rpt = new _a_C_rptRiz2();
                _f_setData4Prn();
                _l_o_rpt.SetDataSource(_o_ds);
                _l_o_rpt.ExportToDisk(ExportFormatType.PortableDocFormat, _l_st_FilePath);
                _l_o_rpt.Close(); _l_o_rpt.Dispose();
            }
            else
            {
                _a_C_rptRiz11 _l_o_rpt = new _a_C_rptRiz11();
                _f_setData4Prn();
                _l_o_rpt.SetDataSource(_o_ds);
                _l_o_rpt.ExportToDisk(ExportFormatType.PortableDocFormat, _l_st_FilePath);
                _l_o_rpt.Close(); _l_o_rpt.Dispose();
            }

            // An empty FrParameters._TOKEN_TELEGRAM skips the send dialog and shows an error
            // message. In that branch the exported PDF is left in the temp folder, because
            // File.Delete runs only in the send branch.
            if (FrParameters._TOKEN_TELEGRAM != "")
            {
                _o_frmTelegram = new FrPopTELEGRAM();
                // The caption is a fixed header, the account title and code joined with no
                // separator, then the date range on the next line, for example
                // "…\nTitle101\n1402/01/01 - 1402/12/29".
                _o_frmTelegram._a_P_Sharh = "ریز حساب\n" + _a_P_Onvan + _a_P_Code +  "\n" + _a_P_Date1 + " - " + _a_P_Date2;
                _o_frmTelegram._a_P_FILE = _l_st_FilePath;
                _o_frmTelegram._a_P_KOLNO = _a_P_Code;

                _o_frmTelegram._a_P_myTel = FrParameters._TELE_TELEGRAM;
                _o_frmTelegram._a_P_ONV_SENDER = FrParameters._moasese + " " + FrParameters._mark;
                _o_frmTelegram._a_P_ONVAN = _a_P_Code + " " + _a_P_Onvan;

                // The recipient number is left empty, and the sender's own number and token come
                // from the global parameters.
                _o_frmTelegram._a_P_Tele = "";
                _o_frmTelegram._a_P_TOKEN = FrParameters._TOKEN_TELEGRAM;
                // ShowDialog blocks until the send window closes, so the file is deleted only
                // after the send has used it. A failed delete is ignored, and the method still
                // returns true.
                _o_frmTelegram.ShowDialog();
                try
                {
                    File.Delete(_l_st_FilePath);
                }
                catch { }
            }
            else
            {
                new MsgBox().ShowMessage(this.Handle.ToInt32(), "لطفا جهت ارسال در تلگرام توکن را وارد نمایید", "! خطای ارسال " , "تایید","", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            return true;
        }

        /// <summary>
        /// Exports the report as an Excel file and returns nothing. On a local install the user
        /// picks the target file. In cloud mode the file goes to Program.MyDesktopUrl with no
        /// prompt.
        /// </summary>
        private void _f_set4Excel()
        {
            string _l_st_FilePath = "";
            string s;

            if (!Program.IsCloud)
            {
                SaveFileDialog o_dlg = new SaveFileDialog();
                o_dlg.ShowDialog();

                // Cancelling leaves FileName empty and ends the export without asking for a style.
                // ".xls" is appended only when the name does not already end with it.
                if (o_dlg.FileName != "")
                    _l_st_FilePath = o_dlg.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? o_dlg.FileName : o_dlg.FileName + ".xls";
                else
                    return;
            }
            else
            {
                // The cloud file name has no account code and no "D"/"T" separators: "\\RIZ", then
                // the date and time run together, then ".xls".
                _l_st_FilePath = "" + Program.MyDesktopUrl + "\\RIZ" + new AriaDate().DateMbeSh(DateTime.Now, 4) + new AriaDate()._a_g_GetTime2Now() + ".xls";
            }
            // The layout is asked for only after a path exists, so cancelling the save dialog
            // never reaches this prompt. The mapping is the same as in the PDF exports: Yes, No,
            // or anything else.
            s = new MsgBox().ShowMessage(this.Handle.ToInt32(), "انتخاب نوع چاپ؟", "! توع چاپ ", "چاپ نرخ", "چاپ اجرت", "چاپ کامل", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
            if (s == "Yes")
            {
                _a_C_rptRiz1 _l_o_rpt = new _a_C_rptRiz1();
                _f_setData4Prn();
                _l_o_rpt.SetDataSource(_o_ds);
                _l_o_rpt.ExportToDisk(ExportFormatType.Excel, _l_st_FilePath);
                _l_o_rpt.Close(); _l_o_rpt.Dispose();
            }
            else if (s == "No")
            {
                _a_C_rptRiz2 _l_o_rpt = new _a_C_rptRiz2();
                _f_setData4Prn();
                _l_o_rpt.SetDataSource(_o_ds);
                _l_o_rpt.ExportToDisk(ExportFormatType.Excel, _l_st_FilePath);
                _l_o_rpt.Close(); _l_o_rpt.Dispose();
            }
            else
            {
                _a_C_rptRiz11 _l_o_rpt = new _a_C_rptRiz11();
                _f_setData4Prn();
                _l_o_rpt.SetDataSource(_o_ds);
                _l_o_rpt.ExportToDisk(ExportFormatType.Excel, _l_st_FilePath);
                _l_o_rpt.Close(); _l_o_rpt.Dispose();
            }
        }

        /// <summary>
        /// Turns rows of the "F" permission table into the _isAccess… flags, using the row position
        /// as the permission. Column 2 equal to "1" grants; any other value, or an exception while
        /// reading the cell, denies. The flags are only ever cleared here, never set back to true.
        /// It relies on _o_dtUserAccessMenuFactorPermisions having been loaded in FrRizHesab_Shown.
        /// </summary>
        private void _f_setViewAccessUser()
        {
            bool _l_isAcces = true;
            for (int i = 0; i < _o_dtUserAccessMenuFactorPermisions.Rows.Count; i++)
            {
                try{
                    if (_o_dtUserAccessMenuFactorPermisions.Rows[i][2].ToString() == "1")
                        _l_isAcces = true;
                    else
                        _l_isAcces = false;
                }catch{
                    _l_isAcces = false;
                }

                if (_l_isAcces == false)
                {//مجوز در سطر های توکا 1 است
                    // Rows 8 to 10 and any row past 17 change no flag. For example, a table whose
                    // row 5 holds "0" in column 2 sets only _isAccessPrintFactor to false.
                    switch (i)
                    {
                        case 0:
                            _isAccessDisplayFactor = false;
                            break;
                        case 1:
                            _isAccessSaveFactor = false;
                            break;
                        case 2:
                            _isAccessEditFactor = false;
                            break;
                        case 3:
                            _isAccessDeleteFactor = false;
                            break;
                        case 4:
                            _isAccessDisplayRestFactor = false;
                            break;
                        case 5:
                            _isAccessPrintFactor = false;
                            break;
                        case 6:
                            _isAccessSendFactor = false;
                            break;
                        case 7:
                            _isAccessStartFactor = false;
                            break;
                        case 8:
                            break;
                        case 9:
                            break;
                        case 10:
                            break;
                        case 11:
                            _isAccessSum = false;
                            break;
                        case 12:
                            _isAccessDaryaft = false;
                            break;
                        case 13:
                            _isAccessPardakht = false;
                            break;
                        case 14:
                            _isAccessKharid = false;
                            break;
                        case 15:
                            _isAccessForosh = false;
                            break;
                        case 16:
                            _isAccessPKharid = false;
                            break;
                        case 17:
                            _isAccessPForosh = false;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Shows or hides the optional grid columns from their checkboxes. It addresses columns by
        /// fixed index (3, 5, 6, 7, 9 to 14), so reordering the grid columns would toggle the wrong
        /// ones. Columns 0 to 2, 4 and 8 are never touched here.
        /// </summary>
        void ChkChange(object sender, EventArgs e)
        {
            if (_o_ChkMadrak.Checked)
                _o_grid.Columns[3].Visible = true;
            else
                _o_grid.Columns[3].Visible = false;

            if (_o_ChkTavasot.Checked)
                _o_grid.Columns[5].Visible = true;
            else
                _o_grid.Columns[5].Visible = false;

            if (_o_ChkCodeKala.Checked)
                _o_grid.Columns[6].Visible = true;
            else
                _o_grid.Columns[6].Visible = false;

            if (_o_ChkSharh.Checked)
                _o_grid.Columns[7].Visible = true;
            else
                _o_grid.Columns[7].Visible = false;

            if (_o_ChkTedad.Checked)
                _o_grid.Columns[9].Visible = true;
            else
                _o_grid.Columns[9].Visible = false;

            if (_o_ChkDarsad.Checked)
                _o_grid.Columns[10].Visible = true;
            else
                _o_grid.Columns[10].Visible = false;

            if (_o_ChkVazn.Checked)
                _o_grid.Columns[11].Visible = true;
            else
                _o_grid.Columns[11].Visible = false;

            if (_o_ChkAyar.Checked)
                _o_grid.Columns[12].Visible = true;
            else
                _o_grid.Columns[12].Visible = false;

            if (_o_ChkOjrat.Checked)
                _o_grid.Columns[13].Visible = true;
            else
                _o_grid.Columns[13].Visible = false;

            if (_o_ChkFee.Checked)
                _o_grid.Columns[14].Visible = true;
            else
                _o_grid.Columns[14].Visible = false;

            // _f_WriteSelect runs after the visibility changes, so it sees the final column state.
            // Focus then goes back to the grid.
            _f_WriteSelect();

            _o_grid.Focus();
        }

        /// <summary>
        /// Loads two permission tables for user _a_P_id, with kind "H" and kind "F". The "F" table
        /// is the one _f_setViewAccessUser reads by row position. Each call is given an empty
        /// table, and its return value replaces the field.
        /// </summary>
        private void FrRizHesab_Shown(object sender, EventArgs e)
        {
            _o_dtUserPermisions = new DataSet._a_C_UserPermisionDataTable();
            _o_dtUserPermisions = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_id, _o_dtUserPermisions, "H");

            _o_dtUserAccessMenuFactorPermisions = new DataSet._a_C_UserPermisionDataTable();
            _o_dtUserAccessMenuFactorPermisions = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_id, _o_dtUserAccessMenuFactorPermisions, "F");
        }

        private void FrRizHesab_Load(object sender, EventArgs e)
        {
        }

        private void _a_C_Lbl2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets all coin and gold filter boxes together, then reloads once. Checking "all" still
        /// clears _o_chkKhFr and _o_chkCode, and it leaves _o_chkHavale and _o_chkNaghdi unchanged.
        /// </summary>
        private void _o_chkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (_chkChange != true)
            {
                // Setting _chkChange first makes any run of this handler or of _f_chekSeke started
                // by the assignments below return at once. Without it, each box change could
                // reload the data or clear _o_chkAll in the middle of the update.
                _chkChange = true;
                if (_o_chkAll.Checked)
                {
                    _o_chkKhFr.Checked = false;
                    _o_chkTala.Checked = true;
                    _o_chkGeram.Checked = true;
                    _o_chkRob.Checked = true;
                    _o_chkNim.Checked = true;
                    _o_chkAzad.Checked = true;
                    _o_chkEmam.Checked = true;
                    _o_chk154.Checked = true;
                    _o_chk155.Checked = true;
                    _o_chk156.Checked = true;
                    _o_chk158.Checked = true;
                    _o_chk159.Checked = true;
                    _o_chk160.Checked = true;
                    _o_chk100.Checked = true;
                    _o_chk2000.Checked = true;
                    _o_chkCode.Checked = false;
                }
                else
                {
                    _o_chkKhFr.Checked = false;
                    _o_chkTala.Checked = false;
                    _o_chkGeram.Checked = false;
                    _o_chkRob.Checked = false;
                    _o_chkNim.Checked = false;
                    _o_chkAzad.Checked = false;
                    _o_chkEmam.Checked = false;
                    _o_chk154.Checked = false;
                    _o_chk155.Checked = false;
                    _o_chk156.Checked = false;
                    _o_chk158.Checked = false;
                    _o_chk159.Checked = false;
                    _o_chk160.Checked = false;
                    _o_chk100.Checked = false;
                    _o_chk2000.Checked = false;
                    _o_chkCode.Checked = false;
                }
                _f_setData();
                _chkChange = false;
            }
        }

        /// <summary>
        /// Runs after a single filter box changes. It unchecks _o_chkAll unless all eighteen listed
        /// boxes are checked, and it never checks _o_chkAll itself. It is also called directly,
        /// with null arguments, after a goods code is chosen.
        /// </summary>
        private void _f_chekSeke(object sender, EventArgs e)
        {
            if (_chkChange != true)
            {
                _chkChange = true;
                if (_o_chkKhFr.Checked && _o_chkGeram.Checked && _o_chkRob.Checked && _o_chkNim.Checked && _o_chkAzad.Checked && _o_chkEmam.Checked && _o_chkTala.Checked && _o_chk154.Checked && _o_chk155.Checked && _o_chk156.Checked && _o_chk158.Checked && _o_chk159.Checked && _o_chk160.Checked && _o_chk2000.Checked && _o_chk100.Checked && _o_chkCode.Checked && _o_chkHavale.Checked && _o_chkNaghdi.Checked)
                {
                }
                else
                {
                    // Because _chkChange is already true, the _o_chkAll handler returns at once
                    // here, so the other boxes keep their states instead of being cleared.
                    _o_chkAll.Checked = false;
                }
                _f_setData();
                _chkChange = false;
            }
        }

        private void _o_lblSumMandeSeke153_Click(object sender, EventArgs e)
        {

        }

        private void _o_chkCode_CheckedChanged(object sender, EventArgs e)
        {
            if (_o_chkCode.Checked)
                _o_TxTCodeKala.Enabled = true;
            else
                _o_TxTCodeKala.Enabled = false;
            // Focus is called whichever way the box changed. When the code box has just been
            // disabled, it cannot take focus.
            _o_TxTCodeKala.Focus();
        }

        private void _o_chkSanadNo1_CheckedChanged(object sender, EventArgs e)
        {
            // The two document-number boxes form a range, so they are enabled and disabled
            // together.
            if (_o_chkSanadNo1.Checked) 
            {
                _o_TxTSanadNo1.Enabled = true;
                _o_TxTSanadNo2.Enabled = true;
            }
            else
            {
                _o_TxTSanadNo1.Enabled = false;
                _o_TxTSanadNo2.Enabled = false;
            }
            _o_TxTSanadNo1.Focus();
        }

        private void _o_TxTSanadNo2_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the upper bound of the document range runs the display action, the same as
            // pressing the display button. It passes null for the sender and arguments.
            if (e.KeyCode == Keys.Return)
                _o_btnDisplay_Click(null, null);
        }

        private void _o_TxTOnvTaf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // When the suggestion list is open, Enter moves into it and turns search mode off,
                // so later text changes do not reopen the list. Otherwise the next field depends
                // on _a_G_isOnvJoz for the current code: the start date when it returns true, the
                // detail number box when it returns false.
                if (_o_usCtrlList.Visible)
                {
                    _isGetNameSrch = false;
                    _o_usCtrlList.Focus();
                }
                else
                {
                    if (new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_Code))
                    {
                        _o_txtDate1.Focus();
                    }
                    else
                    {
                        _o_TxTTafNo.Focus();
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
                _f_initCtrl();
        }

        /// <summary>
        /// Enter does nothing in this handler. Escape returns focus to the title box without
        /// choosing an entry.
        /// </summary>
        private void _o_usCtrlList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
            else if (e.KeyCode == Keys.Escape)
                _o_TxTOnvTaf.Focus();
        }

        /// <summary>
        /// The code and title are read from the list's current-row properties, and the ID and Onvan
        /// parameters are not used. The title box turns read-only to lock the choice until it is
        /// double-clicked.
        /// </summary>
        private void _o_usCtrlList__a_e_EnterValue(string ID, string Onvan)
        {
            _a_P_Code = _o_usCtrlList._a_P_CurrentID;
            _a_P_Onvan = _o_usCtrlList._a_P_CurrentOnv;
            _o_TxTOnvTaf.ReadOnly = true;
            _o_usCtrlList.Visible = false;
            _o_txtDate1.Focus();
        }

        /// <summary>
        /// Filters on _a_P_Onvan rather than on the box text. The list is shown only when that
        /// value is non-empty and search mode is on, which a double-click turns on and a choice
        /// from the list turns off.
        /// </summary>
        private void _o_TxTOnvTaf_TextChanged(object sender, EventArgs e)
        {
            if (_a_P_Onvan != "" && _isGetNameSrch)
            {
                _o_usCtrlList.Visible = true;
                _o_usCtrlList._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike2Columns(_a_P_Onvan));
            }
            else
            {
                _o_usCtrlList.Visible = false;
            }
        }

        private void _o_usCtrlList__a_e_EscapeCtrl(string ID, string Onvan)
        {
            _f_initCtrl();
        }

        /// <summary>
        /// Leaving the list hides it, whether or not an entry was chosen.
        /// </summary>
        private void _o_usCtrlList_Leave(object sender, EventArgs e)
        {
            _o_usCtrlList.Visible = false;
        }

        /// <summary>
        /// Double-clicking unlocks a title chosen earlier and turns search mode back on, so typing
        /// shows suggestions again.
        /// </summary>
        private void _o_TxTOnvTaf_DoubleClick(object sender, EventArgs e)
        {
            _o_TxTOnvTaf.ReadOnly = false;
            _isGetNameSrch = true;
            _o_TxTOnvTaf.Focus();
        }

        private void _o_TxTOnvTaf_Leave(object sender, EventArgs e)
        {
        }

        private void _o_TxTOnvTaf_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter opens the goods lookup seeded with the typed code and writes the code it returns
        /// back into the box. Element 0 of the returned array is the code and element 1 is its
        /// description.
        /// </summary>
        private void _o_TxTCodeKala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string[] _l_st_Data = new string[2];
                _l_st_Data = new _a_C_showList()._f_ListKala(_a_C_showList._a_TypeKala.کالا1, _a_C_showList._a_TypeKala.کالا3, _o_TxTCodeKala.Text.Trim(), false, 2);

                _o_TxTCodeKala.Text = _l_st_Data[0].Trim();
                // Only a code that _a_G_isKala accepts fills the description and reruns the coin
                // filter. Any other result keeps focus in the code box so it can be entered again.
                if (new _a_C_Tala_db()._a_G_isKala(_l_st_Data[0]))
                {
                    _o_TxTSharh.Text = _l_st_Data[1].Trim();
                    _f_chekSeke(null, null);
                }
                else
                {
                    _o_TxTCodeKala.Focus();
                }
            }
            else if (e.KeyCode == Keys.Escape)
                _f_initCtrl();
        }

        #region Form Clear Class

        /// <summary>
        /// Disposes the designer's components container only when called with disposing true, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
