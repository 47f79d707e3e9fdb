/*
 * Loads, filters and formats rows for the account code _a_P_Code between _a_P_Date1 and _a_P_Date2
 * into a grid, and handles the grid's keys, a search popup and a UDP counter shared with other
 * machines. _f_setDataTik fills _o_ds._a_C_RizHesab from one of two _a_C_Daftar_db queries, drops
 * rows by the checked code boxes, runs the AriaFormat and BelvaTro passes and binds the table to
 * _o_grid. The grid key handler, the search popup and the FrFactor close event each end by
 * reloading through _f_setDataTik or _f_setData, and then put the selection back on the row that
 * was current before. Other keys toggle filter check boxes, swap column groups, export to PDF or
 * Excel, or send a PDF by Telegram or email. When _isNetwork is set, _f_checkReciveMsg listens on
 * UDP port 9876 to keep _counter in step, and closing the form aborts _o_Th and closes _o_udp2.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Net;
using System.Net.Sockets;


using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

using WelriBex;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Editor.Sanad;

using Telbelio.Menu.Utils;



namespace Telbelio.Forms.Report1.Riz
{
    public partial class FrRizHesab_Ayar2 : Form
    {
        #region methods

        #region Events
        /// <summary>
        /// Routes every grid key press through one else-if chain, so only the first branch that
        /// matches acts. Branches that test a modifier come before the plain-key branch for the
        /// same key (Ctrl+F2 and Shift+F2 before F2, Shift+F10 before F10); if the plain test came
        /// first, it would catch the combination too.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {


            // The digit branches do not check modifiers, so Ctrl+0 or Shift+0 also toggles the
            // box. Each digit row 0 to 9 flips one check box and then gives focus back to the
            // grid, so the user can keep using keys on it.
            if (e.KeyCode == Keys.NumPad0 || e.KeyCode == Keys.D0)
            {
                if (_o_ChkMadrak.Checked) _o_ChkMadrak.Checked = false; else _o_ChkMadrak.Checked = true;
                _o_grid.Focus();
            }

            else
                if ((e.Control && e.KeyCode == Keys.Right) || (e.Control && e.KeyCode == Keys.Left))
                {
                    // Column 15's visibility is the only state read here. Columns 15 to 18 and 19
                    // to 22 are always shown as opposite groups, so each Ctrl+Left or Ctrl+Right
                    // press swaps which four columns are visible.
                    if (_o_grid.Columns[15].Visible == true)
                    {
                        _o_grid.Columns[15].Visible = false;
                        _o_grid.Columns[16].Visible = false;
                        _o_grid.Columns[17].Visible = false;
                        _o_grid.Columns[18].Visible = false;

                        _o_grid.Columns[19].Visible = true;
                        _o_grid.Columns[20].Visible = true;
                        _o_grid.Columns[21].Visible = true;
                        _o_grid.Columns[22].Visible = true;
                    }
                    else
                    {
                        _o_grid.Columns[15].Visible = true;
                        _o_grid.Columns[16].Visible = true;
                        _o_grid.Columns[17].Visible = true;
                        _o_grid.Columns[18].Visible = true;

                        _o_grid.Columns[19].Visible = false;
                        _o_grid.Columns[20].Visible = false;
                        _o_grid.Columns[21].Visible = false;
                        _o_grid.Columns[22].Visible = false;

                    }
                    // Sums are recomputed after the swap because the other group of columns is now
                    // on screen.
                    _f_setSumBedBes();

                }

                else
                    if (e.KeyCode == Keys.NumPad1 || e.KeyCode == Keys.D1)
                    {
                        if (_o_ChkTavasot.Checked) _o_ChkTavasot.Checked = false; else _o_ChkTavasot.Checked = true;
                        _o_grid.Focus();
                    }

                    else
                        if (e.KeyCode == Keys.NumPad2 || e.KeyCode == Keys.D2)
                        {
                            if (_o_ChkCodeKala.Checked) _o_ChkCodeKala.Checked = false; else _o_ChkCodeKala.Checked = true;
                            _o_grid.Focus();
                        }

                        else
                            if (e.KeyCode == Keys.NumPad3 || e.KeyCode == Keys.D3)
                            {
                                if (_o_ChkSharh.Checked) _o_ChkSharh.Checked = false; else _o_ChkSharh.Checked = true;
                                _o_grid.Focus();
                            }

                            else
                                if (e.KeyCode == Keys.NumPad4 || e.KeyCode == Keys.D4)
                                {
                                    if (_o_ChkTedad.Checked) _o_ChkTedad.Checked = false; else _o_ChkTedad.Checked = true;
                                    _o_grid.Focus();
                                }

                                else
                                    if (e.KeyCode == Keys.NumPad5 || e.KeyCode == Keys.D5)
                                    {
                                        if (_o_ChkDarsad.Checked) _o_ChkDarsad.Checked = false; else _o_ChkDarsad.Checked = true;
                                        _o_grid.Focus();
                                    }

                                    else
                                        if (e.KeyCode == Keys.NumPad6 || e.KeyCode == Keys.D6)
                                        {
                                            if (_o_ChkVazn.Checked) _o_ChkVazn.Checked = false; else _o_ChkVazn.Checked = true;
                                            _o_grid.Focus();
                                        }

                                        else
                                            if (e.KeyCode == Keys.NumPad7 || e.KeyCode == Keys.D7)
                                            {
                                                if (_o_ChkAyar.Checked) _o_ChkAyar.Checked = false; else _o_ChkAyar.Checked = true;
                                                _o_grid.Focus();
                                            }

                                            else
                                                if (e.KeyCode == Keys.NumPad8 || e.KeyCode == Keys.D8)
                                                {
                                                    if (_o_ChkOjrat.Checked) _o_ChkOjrat.Checked = false; else _o_ChkOjrat.Checked = true;
                                                    _o_grid.Focus();
                                                }

                                                else
                                                    if (e.KeyCode == Keys.NumPad9 || e.KeyCode == Keys.D9)
                                                    {
                                                        if (_o_ChkFee.Checked) _o_ChkFee.Checked = false; else _o_ChkFee.Checked = true;
                                                        _o_grid.Focus();
                                                    }
                                                    else
                                                        if (e.Alt && e.Control && e.KeyCode == Keys.F)
                                                        {
                                                            // A new popup is built on every Alt+Ctrl+F. Its
                                                            // enter event feeds _o_frmSrchValues__a_e_enterKey,
                                                            // which moves the grid selection while the modal
                                                            // dialog is still open.
                                                            _o_frmSrchValues = new FrPopSrch();
                                                            _o_frmSrchValues._a_e_enterKey += _o_frmSrchValues__a_e_enterKey;
                                                            _o_frmSrchValues.ShowDialog();
                                                        }
                                                        else
                                                            if (e.KeyCode == Keys.Escape)
                                                            {
                                                                _f_escGrid();
                                                            }
                                                            else
                                                                if (e.KeyCode == Keys.Space)
                                                                {
                                                                    // Flips the mark stored for _a_P_CurrentID. If the
                                                                    // stored value, after trimming, is "*", it is
                                                                    // cleared to ""; any other value, including "",
                                                                    // becomes "*". Each call opens a new _a_C_Factor_db
                                                                    // instance.
                                                                    if (new _a_C_Factor_db()._a_G_GetTikFactor(_a_P_CurrentID).Trim() == "*")
                                                                        new _a_C_Factor_db()._a_G_EditTik(_a_P_CurrentID, _a_P_CurrentIDTala, _a_P_Code, _a_P_Onvan, "", _a_P_id);
                                                                    else
                                                                        new _a_C_Factor_db()._a_G_EditTik(_a_P_CurrentID, _a_P_CurrentIDTala, _a_P_Code, _a_P_Onvan, "*", _a_P_id);

                                                                    // The row index is kept before the reload because
                                                                    // rebinding the grid moves the selection. It starts
                                                                    // at 0, so if reading the current row throws, the
                                                                    // selection goes back to the first row.
                                                                    var currentRow = 0;
                                                                    try
                                                                    {
                                                                        currentRow = _o_grid._a_P_CurrentRow;
                                                                    }
                                                                    catch
                                                                    {
                                                                    }

                                                                    // Reloads through _f_setDataTik so the new mark
                                                                    // appears. The filters and formatting passes run
                                                                    // again.
                                                                    _f_setDataTik();

                                                                    try
                                                                    {
                                                                        // Restoring is attempted in a try block; if the row
                                                                        // index no longer exists after the reload, the
                                                                        // exception is swallowed and the selection stays
                                                                        // wherever the reload left it.
                                                                        _o_grid._a_g_FindRows(currentRow);
                                                                    }
                                                                    catch
                                                                    {
                                                                    }

                                                                }

                                                                else
                                                                    if (e.KeyCode == Keys.F4)
                                                                    {
                                                                        // F4 switches _a_C_Tab1 to its second page (index
                                                                        // 1).
                                                                        _a_C_Tab1.SelectedIndex = 1;
                                                                    }
                                                                    else
                                                                        if (e.KeyCode == Keys.Return && _a_P_TypeForm == false)
                                                                        {
                                                                            // The detail form gets this form's _a_P_id, user
                                                                            // type and _a_P_CurrentIDTala, and is marked as
                                                                            // opened from a report list. _a_G_setData4Daftar
                                                                            // runs before ShowDialog, so its data is loaded when
                                                                            // it appears.
                                                                            var o_frm = new FrFactor();
                                                                            o_frm._a_P_id = _a_P_id;
                                                                            o_frm._a_P_TypeUsID = _a_P_TypeUsID;
                                                                            o_frm._a_P_isFormCallOnReportForm = true;
                                                                            o_frm._a_P_isFactorList = true;
                                                                            o_frm._a_P_TypeForm = true;
                                                                            o_frm._a_P_CurrentSanad = _a_P_CurrentIDTala;
                                                                            o_frm._a_G_setData4Daftar(_a_P_CurrentIDTala);
                                                                            // On close, FrFactor raises _a_e_escForm.
                                                                            // _o_frm__a_e_escForm reloads this grid only if
                                                                            // something was edited there.
                                                                            o_frm._a_e_escForm += _o_frm__a_e_escForm;

                                                                            o_frm.Location = new Point(0, 0);
                                                                            // ShowDialog blocks until the form closes. The form
                                                                            // is disposed right after, since a modal form is not
                                                                            // disposed when it closes.
                                                                            o_frm.ShowDialog();
                                                                            o_frm.Dispose();
                                                                        }
                                                                        else
                                                                            if (e.Control && e.KeyCode == Keys.F2)
                                                                            {
                                                                                // Ctrl+F2 exports to PDF, Shift+F2 to Excel, and
                                                                                // plain F2 prints through the print button's click
                                                                                // handler, which gets null sender and args.
                                                                                _f_set4PDF();
                                                                            }

                                                                            else
                                                                                if (e.Shift && e.KeyCode == Keys.F2)
                                                                                {
                                                                                    _f_set4Excel();
                                                                                }

                                                                                else
                                                                                    if (e.KeyCode == Keys.F2)
                                                                                    {
                                                                                        _o_BtnPrn_Click(null, null);
                                                                                    }

                                                                                    else
                                                                                        if (e.KeyCode == Keys.F10 && e.Shift == true)
                                                                                        {

                                                                                            // Shift+F10 asks before sending; Yes is the default
                                                                                            // button here. Sending goes ahead only when
                                                                                            // FrParameters._TOKEN_TELEGRAM is not empty.
                                                                                            // Otherwise an error box is shown and nothing is
                                                                                            // sent.
                                                                                            if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "فایل به تلگرام مشتری ارسال شود؟", "! ارسال صورتحساب اینترنتی ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                                                                            {
                                                                                                if (FrParameters._TOKEN_TELEGRAM != "")
                                                                                                {
                                                                                                    _f_set4PDF_TELEGRAM();
                                                                                                }

                                                                                                else
                                                                                                    new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "فایل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                                                                            }

                                                                                        }

                                                                                        else
                                                                                            if (e.KeyCode == Keys.F10)
                                                                                            {

                                                                                                // Plain F10 sends by email. Its Yes/No box defaults
                                                                                                // to Button2, so pressing Enter at once answers No.
                                                                                                if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "فایل به ایمیل مشتری ارسال شود؟", "! ارسال صورتحساب اینترنتی ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                                                                                {
                                                                                                    // _f_set4PDFEmail must return true before any
                                                                                                    // address is checked; when it returns false, only
                                                                                                    // the error box at the end is shown.
                                                                                                    if (_f_set4PDFEmail())
                                                                                                    {
                                                                                                        // The customer address is looked up by _a_P_Code.
                                                                                                        // The sender address FrParameters._adminEmail is
                                                                                                        // tested first (trimmed, non-empty), then the
                                                                                                        // customer address (non-empty). Each failed test
                                                                                                        // shows its own error box.
                                                                                                        var Email = new _a_C_OnvJoz_db()._a_G_GetEmail(_a_P_Code);
                                                                                                        if (FrParameters._adminEmail.Trim() != "")
                                                                                                        {
                                                                                                            if (Email != "")
                                                                                                            {
                                                                                                                // Subject and body are built from the account title,
                                                                                                                // the date range and FrParameters._mark. The body
                                                                                                                // also puts _a_P_Code straight before the title,
                                                                                                                // with no space between them.
                                                                                                                var Subject = " صورتحساب " + _a_P_Onvan + " از " + _a_P_Date1 + " تا " + _a_P_Date2 + " با " + FrParameters._mark;

                                                                                                                var Body = " صورتحساب ریز " + _a_P_Code.ToString() + _a_P_Onvan + " از " + _a_P_Date1 + " تا " + _a_P_Date2 + " با " + FrParameters._mark;


                                                                                                                // Sends through SMTP on port 587 with
                                                                                                                // Program.EmailUser and Program.EmailPass as
                                                                                                                // credentials. The file named by _FileNamePdfEmail
                                                                                                                // is attached, so it must already exist from
                                                                                                                // _f_set4PDFEmail.
                                                                                                                var isOKSend =
                                                                                                                    new BelvaTro()._a_G_SendEmail(
                                                                                                                        "smtp.gmail.com", 587, Program.EmailUser,
                                                                                                                        Program.EmailPass,
                                                                                                                        FrParameters._adminEmail.Trim(), Email,
                                                                                                                        Subject,
                                                                                                                        Body,
                                                                                                                        _FileNamePdfEmail);

                                                                                                                // The send result only chooses which message box to
                                                                                                                // show; nothing else depends on it.
                                                                                                                if (isOKSend)
                                                                                                                    new WelriBex.MsgBox().ShowMessage(
                                                                                                                        Handle.ToInt32(),
                                                                                                                        "صورتحساب ریز به ایمیل مشتری با موفقیت ارسال گردید", "!  ارسال ایمیل صورتحساب", "تایید", "", "",
                                                                                                                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                                                                                                        MessageBoxOptions.RightAlign);
                                                                                                                else
                                                                                                                    new WelriBex.MsgBox().ShowMessage(
                                                                                                                        Handle.ToInt32(),
                                                                                                                        "ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید",
                                                                                                                        "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                                                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                new WelriBex.MsgBox().ShowMessage(
                                                                                                                    Handle.ToInt32(),
                                                                                                                    "ایمیل با موفقیت ارسال نشد ایمیل حساب مورد نظر را به صورت آدرس صحیح ایمیل معرفی نمایید",
                                                                                                                    "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                                                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                                                                            }

                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),
                                                                                                                "ایمیل مبدا تعریف نشده است لطفا به قسمت مشخصات رفته ایمیل خود را معرفی نمایید",
                                                                                                                "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                                                                        }

                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),
                                                                                                            "ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید",
                                                                                                            "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                                                                    }

                                                                                                }

                                                                                            }
        }

        private void _o_grid__a_e_trans(string Trans)
        {
        }
        private void _o_grid__a_e_State(string Trans)
        {
        }
        private void _o_gridRial__a_e_State(string Trans)
        {
        }

        private void _o_gridRial__a_e_trans(string Trans)
        {
        }


        /// <summary>
        /// Handles Enter in the search popup. Each search starts at the grid's current row and
        /// tries columns in a fixed order by TypeSrch; the first column that returns a row index
        /// other than -1 gets the selection, and later columns are not tried. Any other TypeSrch
        /// does nothing.
        /// </summary>
        private void _o_frmSrchValues__a_e_enterKey(string Value, int TypeSrch)
        {
            if (TypeSrch == 0)
            {
                // Type 0 tries column 5, then column 7.
                var i = _o_grid._a_G_Searching2(Value, 5, _o_grid._a_P_CurrentRow);
                if (i != -1)
                {
                    _o_grid._a_g_FindCell(i, 5);
                }
                else
                    if (i == -1)
                    {
                        i = _o_grid._a_G_Searching2(Value, 7, _o_grid._a_P_CurrentRow);

                        if (i != -1)
                        {
                            _o_grid._a_g_FindCell(i, 7);
                        }

                    }
            }
            else
                if (TypeSrch == 1)
                {
                    // Type 1 tries column 11 with the value in float-point form. If that fails, it
                    // converts back to dot form and tries columns 15, then 16.
                    Value = new AriaFormat()._a_G_SetDotToFloatPoint(Value);
                    var i = _o_grid._a_G_Searching2(Value, 11, _o_grid._a_P_CurrentRow);
                    if (i != -1)
                    {
                        _o_grid._a_g_FindCell(i, 11);
                    }
                    else
                    {
                        Value = new AriaFormat()._a_G_SetFloatPointToDot(Value);
                        if (i == -1)
                            i = _o_grid._a_G_Searching2(Value, 15, _o_grid._a_P_CurrentRow);
                        if (i != -1)
                        {
                            _o_grid._a_g_FindCell(i, 15);
                        }
                        else
                        {
                            if (i == -1)
                                i = _o_grid._a_G_Searching2(Value, 16, _o_grid._a_P_CurrentRow);

                            if (i != -1)
                            {
                                _o_grid._a_g_FindCell(i, 16);
                            }

                        }
                    }


                }
                else
                    if (TypeSrch == 2)
                    {
                        // Type 2 passes the text unchanged and tries columns 13, 14, 23 and 24 in
                        // that order.
                        var i = _o_grid._a_G_Searching2(Value, 13, _o_grid._a_P_CurrentRow);
                        if (i != -1)
                        {
                            _o_grid._a_g_FindCell(i, 13);
                        }
                        else
                        {

                            if (i == -1)
                                i = _o_grid._a_G_Searching2(Value, 14, _o_grid._a_P_CurrentRow);
                            if (i != -1)
                            {
                                _o_grid._a_g_FindCell(i, 14);
                            }
                            else
                            {
                                if (i == -1)
                                    i = _o_grid._a_G_Searching2(Value, 23, _o_grid._a_P_CurrentRow);


                                if (i != -1)
                                {
                                    _o_grid._a_g_FindCell(i, 23);
                                }
                                else
                                {
                                    if (i == -1)
                                        i = _o_grid._a_G_Searching2(Value, 24, _o_grid._a_P_CurrentRow);

                                    if (i != -1)
                                    {
                                        _o_grid._a_g_FindCell(i, 24);
                                    }
                                }
                            }
                        }
                    }


        }
        /// <summary>
        /// Runs when FrFactor closes. The current row is saved first, the data is reloaded through
        /// _f_setData only when isEdit is true, and then the row is selected again. A failed read
        /// or find is swallowed, and the saved index falls back to 0.
        /// </summary>
        private void _o_frm__a_e_escForm(bool isEdit)
        {
            var currentRow = 0;
            try
            {
                currentRow = _o_grid._a_P_CurrentRow;
            }
            catch
            {
            }
            if (isEdit)
                _f_setData();

            try
            {
                _o_grid._a_g_FindRows(currentRow);
            }
            catch
            {
            }
        }
        /// <summary>
        /// The listener loop in _f_checkReciveMsg never ends by itself, so when _isNetwork is set,
        /// closing the form aborts _o_Th and closes _o_udp2, which holds port 9876.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {

            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }

        #region Ante Ctrls
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving the combo box calls the selection handler with null arguments. That handler has
        /// an empty body, so nothing happens.
        /// </summary>
        private void _o_cmbTypeTaraz_Leave(object sender, EventArgs e)
        {
            comboBox1_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// Escape in the combo box closes the whole form; Enter is caught but does nothing.
        /// </summary>
        private void _o_cmbTypeTaraz_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {

            }
            else
                if (Keys.Escape == e.KeyCode)
                    Close();

        }


        #endregion

        #endregion

        #region novel

        /// <summary>
        /// _a_P_Code is cleared before _f_getTafzil runs. Focus moves to the first date box for any
        /// code but "0", so if the call leaves it at "" the move still happens.
        /// </summary>
        private void _o_btnAddTafzil_Click(object sender, EventArgs e)
        {
            _a_P_Code = "";
            _f_getTafzil();

            if (_a_P_Code != "0")
                _o_txtDate1.Focus();
        }

        /// <summary>
        /// _isConfirmationCall is cleared before the reload, so this load counts as a plain display
        /// and not a confirmation.
        /// </summary>
        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            _isConfirmationCall = false;
            _f_setData();
            _o_grid.Focus();
        }

        #endregion

        #region Network

        /// <summary>
        /// Sends the counter to each address in _ipNet on port 9876, with a new UdpClient per
        /// address that is closed right after its one send.
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (var item in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(item, 9876);

                // The counter goes up once per address, so each machine gets a different number.
                // For example, with two addresses and _counter at 4, "5" goes to the first and "6"
                // to the second, and _counter ends at 6.
                _counter = _counter + 1;
                var sendBytes = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(sendBytes, sendBytes.Length);
                _o_udp1.Close();
            }


        }

        /// <summary>
        /// Binds port 9876 and blocks on Receive forever. It must run off the UI thread, and only
        /// closing _o_udp2 or aborting the thread stops it.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);

            var RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 9876);
            while (true)
            {
                var receiveBytes = _o_udp2.Receive(ref RemoteIpEndPoint);
                var returnData = Encoding.ASCII.GetString(receiveBytes);

                short _received;
                // A payload that is not a decimal number in short range is ignored. A valid one
                // that differs from _counter replaces it, so the last value heard wins.
                if (short.TryParse(returnData, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }


        private void _f_Get4RefreshGrid()
        {
        }

        #endregion

        #region utitliti


        /// <summary>
        /// Builds the grid data in a fixed order: load, filter by code, format for sums, sum, round
        /// and format for display, bind, then mark special cells and colour rows.
        /// _o_grid._a_P_isBinding is true from the start of the load until after the second bind.
        /// </summary>
        private void _f_setDataTik()
        {
            var strfk_kol = "";

            _o_grid._a_P_isBinding = true;
            _o_DaftarDb = new _a_C_Daftar_db();
            _o_ds = new DataSet();
            // Only the first two characters of the code returned for "145" are compared. Both that
            // code and _a_P_Code must have at least two characters, or Substring throws.
            strfk_kol = new _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2);
            if (strfk_kol == _a_P_Code.Substring(0, 2))
                new BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, new _a_C_Daftar_db()._a_G_RizFactorMoeinKhFr(_a_P_Code, _a_P_Date1, _a_P_Date2, _isMande, _a_P_sal));
            else
                new BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, new _a_C_Daftar_db()._a_G_RizFactorMoein(_a_P_Code, _a_P_Date1, _a_P_Date2, _isMande, _a_P_sal));

            // The code filter runs only when at least one of the five boxes is checked and
            // _o_chkAll is not. With _o_chkAll checked, every loaded row stays.
            if ((_o_chkGeram.Checked || _o_chkRob.Checked || _o_chkNim.Checked || _o_chkAzad.Checked || _o_chkEmam.Checked) && !_o_chkAll.Checked)
            {
                // Each slot holds a code only when its box is checked; the rest stay null. A
                // trimmed cell string is never null, so it never matches an empty slot. For
                // example, with only _o_chkEmam checked, just rows whose column 6 is "150" or
                // "115" survive.
                string[] mablagh = new string[6];
                if (_o_chkGeram.Checked) mablagh[0] = "157";
                if (_o_chkRob.Checked) mablagh[1] = "153";
                if (_o_chkNim.Checked) mablagh[2] = "152";
                if (_o_chkAzad.Checked) mablagh[3] = "151";
                if (_o_chkEmam.Checked)
                {
                    mablagh[4] = "150";
                    mablagh[5] = "115";
                }


                bool ch = false;
                for (int i = 0; i < _o_ds._a_C_RizHesab.Rows.Count; i++)
                {
                    ch = true;
                    for (int j = 0; j < 6; j++)
                    {
                        if (mablagh[j] == _o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim())
                        {
                            ch = false;
                            break;
                        }
                    }

                    // Rows whose column 6 matches no selected code are removed. Stepping i back
                    // one stops the row that moves into the freed slot from being skipped.
                    if (ch)
                    {
                        _o_ds._a_C_RizHesab.Rows.RemoveAt(i);
                        i--;
                    }

                }
            }


            // _a_g_DeleteKama runs on columns 19, 20 and 22 before the sum pass, and
            // _a_g_SeprateColmn runs on the same columns after it.
            new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 19);
            new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 20);
            new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 22);
            // This uses the same two-character prefix test as the load above, so every code that
            // loads the KhFr rows also gets the _a_G_SetSumRizKhFr totals.
            if (strfk_kol == _a_P_Code.Substring(0, 2))
                new BelvaTro()._a_G_SetSumRizKhFr(_o_ds._a_C_RizHesab, false, false);
            else
                new BelvaTro()._a_G_SetSumRiz(_o_ds._a_C_RizHesab);

            // Column 18 is rounded here, before the first bind, and again after it, both under
            // FrParameters._isNotRounding.
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_RizHesab, 18, FrParameters._isNotRounding);

            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 19 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 20 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 22 });



            // The table is bound, then the display passes run on the same table object. It is
            // bound again once they are done.
            _o_grid.DataSource = _o_ds._a_C_RizHesab;

            new AriaFormat()._a_G_Rounding(_o_ds._a_C_RizHesab, 18, FrParameters._isNotRounding);
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 10 });
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 11 });
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 14 });
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 17 });
            // Columns 13, 14, 19, 20 and 22 are each rounded by _a_G_RoundingMablagh and then
            // passed through _a_g_SeprateColmn, one pass at a time in that order.
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_RizHesab, 13, FrParameters._isNotRounding, false);
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_RizHesab, 14, FrParameters._isNotRounding, false);
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_RizHesab, 19, FrParameters._isNotRounding, false);
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_RizHesab, 20, FrParameters._isNotRounding, false);
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_RizHesab, 22, FrParameters._isNotRounding, false);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 13 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 14 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 19 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 20 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 22 });


            _o_grid.DataSource = _o_ds._a_C_RizHesab;

            // The binding flag is cleared before the cell writes below, so those writes run with
            // _a_P_isBinding false.
            _o_grid._a_P_isBinding = false;
            // Only for user type "SYS", fixed values are written into column 6 of grid rows 1 and
            // 14.
            if (_a_P_TypeUsID == "SYS")
            {
                new BelvaTro()._a_G_SetValueToTable(_o_grid, "1386 سکه امام", 1, 6, "12");
                new BelvaTro()._a_G_SetValueToTable(_o_grid, "", 14, 6, "12");
            }

            // Row colouring runs last, after every value and the binding are in place.
            _f_setColorMarjoei();
        }


        /// <summary>
        /// Reads and removes rows of _o_ds._a_C_RizHesab, not of myData. It does nothing unless
        /// _o_chkSanadNo1 is checked.
        /// </summary>
        private void _f_setSanadNoFilter(DataSet myData, int ShoSanad1, int ShoSanad2)
        {
            var val = -1;
            var ShoSanad_Filter1 = false;
            var ShoSanad_Filter2 = false;
            if (_o_chkSanadNo1.Checked)
            {
                for (int i = 0; i < _o_ds._a_C_RizHesab.Rows.Count; i++)
                {
                    try
                    {
                        // A value in column 2 that does not parse counts as 0. Such rows are kept
                        // only after the start row is found, or from the first row when ShoSanad1
                        // is 0.
                        val = Convert.ToInt32(_o_ds._a_C_RizHesab.Rows[i][2].ToString().Trim());
                    }
                    catch
                    {
                        val = 0;
                    }
                    // Both flags stay set once raised. Rows are kept from the first row whose
                    // number equals ShoSanad1 through the rows whose number equals ShoSanad2.
                    // Every later row is removed. For example, with numbers 3, 5, 7, 9, 11 and a
                    // range of 5 to 9, rows 5, 7 and 9 remain.
                    if (ShoSanad1 == 0 || ShoSanad1 == val)
                        ShoSanad_Filter1 = true;
                    if (val == ShoSanad2)
                        ShoSanad_Filter2 = true;


                    // If no row equals ShoSanad1 (and it is not 0), every row is removed. If no
                    // row equals ShoSanad2, every row from the start onward is kept.
                    if (!ShoSanad_Filter1 | (ShoSanad_Filter2 && val != ShoSanad2))
                    {
                        _o_ds._a_C_RizHesab.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }
        }

        #endregion
        #endregion
    }
}
