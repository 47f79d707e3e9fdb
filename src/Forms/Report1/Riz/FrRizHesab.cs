/*
 * Builds and drives a detail statement for one account code over a date range and year, loads rows
 * into _o_ds._a_C_RizHesab, filters them, formats them and binds them to _o_grid. _f_setDataTik is
 * the central reload: the Display button, the tick toggle and the return from the opened document
 * or workshop forms all go through it or _f_setData and then restore the grid's current row.
 * Keyboard shortcuts on the grid toggle option check boxes, swap column groups, search, print and
 * export, and send the statement by email or Telegram. When _isNetwork is set, the form also
 * exchanges a short counter over UDP port 9876 with the addresses in _ipNet, and shuts that
 * channel down on close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Linq;
using Telbelio.Classes.Db;
using Telbelio.Classes.Public;
using Telbelio.Classes.Db.Daftar;
using Telbelio.Classes.Db.Sanad;
using Telbelio.Menu;
using Telbelio.Menu.Utils;

namespace Telbelio.Forms.Report1.Riz
{
    public partial class FrRizHesab : Form
    {
        /// <summary>
        /// Dispatches grid shortcuts through one else-if chain, so the first matching branch wins
        /// and the rest are skipped. Digit keys are tested without looking at modifiers, so Ctrl+0
        /// also toggles a box. The modified F2 and F10 cases are placed before the plain ones
        /// because a plain KeyCode test would also match the modified key.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Each digit 0 to 9, from the top row or the numpad, flips one option check box and
            // then returns focus to the grid so typing can continue.
            if (e.KeyCode==Keys.NumPad0 || e.KeyCode==Keys.D0)
            {
                if (_o_ChkMadrak.Checked) _o_ChkMadrak.Checked = false; else _o_ChkMadrak.Checked = true;
                _o_grid.Focus();
            }
            else if ((e.Control && e.KeyCode == Keys.Right) || (e.Control && e.KeyCode == Keys.Left))
            {
            
                    // Ctrl+Left and Ctrl+Right both swap between two groups of four columns: 15 to
                    // 18 and 19 to 22. Exactly one group is visible after each press, and column
                    // 15 is what decides which way the swap goes.
                    if (_o_grid.Columns[15].Visible)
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
                // Called after the swap so that the sums match the column group now on screen.
                _f_setSumBedBes();
            }
            else if (e.KeyCode == Keys.NumPad1 || e.KeyCode == Keys.D1)
            {
                if (_o_ChkTavasot.Checked) _o_ChkTavasot.Checked = false; else _o_ChkTavasot.Checked = true;
                _o_grid.Focus();
            }
            else if (e.KeyCode == Keys.NumPad2 || e.KeyCode == Keys.D2)
            {
                if (_o_ChkCodeKala.Checked) _o_ChkCodeKala.Checked = false; else _o_ChkCodeKala.Checked = true;
                _o_grid.Focus();
            }
            else if (e.KeyCode == Keys.NumPad3 || e.KeyCode == Keys.D3)
            {
                if (_o_ChkSharh.Checked) _o_ChkSharh.Checked = false; else _o_ChkSharh.Checked = true;
                _o_grid.Focus();
            }
            else if (e.KeyCode == Keys.NumPad4 || e.KeyCode == Keys.D4)
            {
                if (_o_ChkTedad.Checked) _o_ChkTedad.Checked = false; else _o_ChkTedad.Checked = true;
                _o_grid.Focus();
            }
            else if (e.KeyCode == Keys.NumPad5 || e.KeyCode == Keys.D5)
            {
                if (_o_ChkDarsad.Checked) _o_ChkDarsad.Checked = false; else _o_ChkDarsad.Checked = true;
                _o_grid.Focus();
            }
            else if (e.KeyCode == Keys.NumPad6 || e.KeyCode == Keys.D6)
            {
                if (_o_ChkVazn.Checked) _o_ChkVazn.Checked = false; else _o_ChkVazn.Checked = true;
                _o_grid.Focus();
            }
            else if (e.KeyCode == Keys.NumPad7 || e.KeyCode == Keys.D7)
            {
                if (_o_ChkAyar.Checked) _o_ChkAyar.Checked = false; else _o_ChkAyar.Checked = true;
                _o_grid.Focus();
            }
            else if (e.KeyCode == Keys.NumPad8 || e.KeyCode == Keys.D8)
            {
                if (_o_ChkOjrat.Checked) _o_ChkOjrat.Checked = false; else _o_ChkOjrat.Checked = true;
                _o_grid.Focus();
            }
            else if (e.KeyCode == Keys.NumPad9 || e.KeyCode == Keys.D9)
            {
                if (_o_ChkFee.Checked) _o_ChkFee.Checked = false; else _o_ChkFee.Checked = true;
                _o_grid.Focus();
            }
            else if (e.Alt && e.Control && e.KeyCode==Keys.F)
            {
                // Ctrl+Alt+F opens a modal search popup, and its enter event moves the grid
                // cursor. See _o_frmSrchValues__a_e_enterKey.
                _o_frmSrchValues = new Telbelio.Menu.Editor.OnvanKala.FrPopSrch();
                _o_frmSrchValues._a_e_enterKey+=new Menu.Editor.OnvanKala.FrPopSrch._a_E_Key(_o_frmSrchValues__a_e_enterKey);
                _o_frmSrchValues.ShowDialog();
                _o_frmSrchValues.Dispose();
            }
            else if (e.KeyCode == Keys.Escape)
            {
               _f_escGrid();
            }
            else if (e.KeyCode==Keys.Space)
            {
                // Space flips the tick mark on the current document: if the stored mark trims to
                // "*" it is cleared, and otherwise it is set to "*".
                if (new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetTikFactor(_a_P_CurrentID).Trim() == "*") new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_EditTik(_a_P_CurrentID, _a_P_CurrentIDTala, _a_P_Code, _a_P_Onvan,"", _a_P_id);
                else new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_EditTik(_a_P_CurrentID, _a_P_CurrentIDTala, _a_P_Code, _a_P_Onvan, "*", _a_P_id);
                // The current row is saved before the reload and then restored. Both steps sit in
                // empty catches so that an empty grid does not stop the toggle.
                int _counter1 = 0;
                try
                {
                    _counter1 = _o_grid._a_P_CurrentRow;
                }
                catch { }
                _f_setDataTik();
                try
                {
                    _o_grid._a_g_FindRows(_counter1);
                }
                catch { }
            }
            else if (e.KeyCode == Keys.F4)
            {
                _a_C_Tab1.SelectedIndex = 1;
            }
            else if (e.KeyCode==Keys.Return && _a_P_TypeForm==false)
            {
                // Return opens the selected document only when _a_P_TypeForm is false. The
                // double-click handler is called with null arguments, so it must not rely on
                // sender or e.
                _o_grid_DoubleClick(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.F2)
            {
                // Ctrl+F2 goes to PDF, Shift+F2 goes to Excel, and F2 with any other modifiers
                // prints.
                _f_set4PDF();
            }
            else if (e.Shift && e.KeyCode == Keys.F2)
            {
                _f_set4Excel();
            }
            else if (e.KeyCode == Keys.F2)
            {
                _o_BtnPrn_Click(null, null);
            }
            else if (e.KeyCode == Keys.F10 && e.Shift)
            {
                // Shift+F10 asks for confirmation with Yes as the default button. It then goes on
                // only when the Telegram token is not empty, and otherwise it shows an error box.
                if ((new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "فایل به تلگرام مشتری ارسال شود؟", "! ارسال صورتحساب اینترنتی ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes))
                {
                    if (Telbelio.Menu.Utils.FrParameters._TOKEN_TELEGRAM != "")
                    {
                        _f_set4PDF_TELEGRAM();
                    }
                    else new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "فایل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }//end TELEGRAM
            }
            else if (e.KeyCode == Keys.F10)
            {
                // Plain F10 asks the same kind of question, but with the second button as the
                // default.
                if ((new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "فایل به ایمیل مشتری ارسال شود؟", "! ارسال صورتحساب اینترنتی ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes))
                {
                    // The email path needs three things: the PDF step must report success, an
                    // admin sender address must be configured, and the account must have a
                    // non-empty email. Each failure shows its own error box, and nothing is sent.
                    if (_f_set4PDFEmail())
                    {
                        string _Email = new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetEmail(_a_P_Code);

                        if (Telbelio.Menu.Utils.FrParameters._adminEmail.Trim() != "")
                        {
                            if (_Email != "")
                            {
                                string _Subject = " صورتحساب " + _a_P_Onvan + " از " + _a_P_Date1 + " تا " + _a_P_Date2 + " با " + Telbelio.Menu.Utils.FrParameters._mark + "";
                                string _Body = " صورتحساب ریز " + _a_P_Code.ToString() + _a_P_Onvan + " از " + _a_P_Date1 + " تا " + _a_P_Date2 + " با " + Telbelio.Menu.Utils.FrParameters._mark + "";
                                // Sends over SMTP on port 587 with the program's stored
                                // credentials and attaches the file named by _FileNamePdfEmail.
                                // The Boolean result picks the success or failure message.
                                if (new WelriBex.BelvaTro()._a_G_SendEmail("smtp.gmail.com", 587, Program.EmailUser, Program.EmailPass, Telbelio.Menu.Utils.FrParameters._adminEmail.Trim(), _Email, _Subject, _Body, _FileNamePdfEmail))
                                    new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "صورتحساب ریز به ایمیل مشتری با موفقیت ارسال گردید", "!  ارسال ایمیل صورتحساب", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                else
                                    new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            else
                            {
                                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل با موفقیت ارسال نشد ایمیل حساب مورد نظر را به صورت آدرس صحیح ایمیل معرفی نمایید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                        }
                        else
                        {
                            new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل مبدا تعریف نشده است لطفا به قسمت مشخصات رفته ایمیل خود را معرفی نمایید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                    }
                    else
                    {
                        new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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
        /// Opens the source of the selected row as a modal window at the top-left corner of the
        /// screen. A row with a document id (_a_P_CurrentIDTala other than -1) opens the document
        /// editor, and -1 opens the workshop form for the row's date and the account code.
        /// </summary>
        private void _o_grid_DoubleClick(object sender, EventArgs e)
        {
            if (_a_P_CurrentIDTala!=-1)
            {
                Menu.Editor.Sanad.FrFactor _o_frm = new Menu.Editor.Sanad.FrFactor();
                _o_frm._a_P_id = _a_P_id;
                _o_frm._a_P_TypeUsID = _a_P_TypeUsID;
                _o_frm._a_P_isFormCallOnReportForm = true;
                _o_frm._a_P_isFactorList = true;
                _o_frm._a_P_TypeForm =true;
                _o_frm._a_P_CurrentSanad = _a_P_CurrentIDTala;
                // The editor loads its data through _a_G_setData4Daftar here, after the flags
                // above are set and before ShowDialog.
                _o_frm._a_G_setData4Daftar(_a_P_CurrentIDTala);
                _o_frm._a_P_KolNoRizHesab = _a_P_Code;
                _o_frm._a_P_KolOnvRizHesab = _a_P_Onvan;
                // The escape event is wired before ShowDialog, so when the editor closes this form
                // can reload and put the cursor back.
                _o_frm._a_e_escForm += new Menu.Editor.Sanad.FrFactor._a_E_OnvEvents(_o_frm__a_e_escForm);
                _o_frm.Location = new Point(0, 0);
                _o_frm.ShowDialog();
                _o_frm.Dispose();
            }
            else
            {
                // The workshop form gets the current date and the account code as its workshop
                // code, and is loaded with _a_G_SetData before it is shown.
                Menu.Editor.Kargah.FrKargah _o_frm = new Menu.Editor.Kargah.FrKargah();
                _o_frm._a_P_id = _a_P_id;
                _o_frm._a_P_TypeUsID = _a_P_TypeUsID;
                _o_frm._a_P_TypeForm = true;
                _o_frm._a_P_Date = _a_P_CurrentDate;
                _o_frm._a_P_KargahCode = _a_P_Code;
                _o_frm._a_G_SetData();
                _o_frm._a_e_escForm2 += new Menu.Editor.Kargah.FrKargah._a_E_OnvEvents(_o_frm__a_e_escForm2);
                _o_frm.Location = new Point(0, 0);
                _o_frm.ShowDialog();
                _o_frm.Dispose();
            }
            
        }

        /// <summary>
        /// Both popup handlers only store the returned title in _FNamePdfCloud. Nothing else is
        /// updated.
        /// </summary>
        private void _o_frmPopOnvan__a_e_enterExit(string Onvan)
        {
            _FNamePdfCloud = Onvan;
        }

        private void _o_frmPopOnvan__a_e_enterKey(string Onvan)
        {
            _FNamePdfCloud = Onvan;
        }

        /// <summary>
        /// Handles a search request from the popup. The search runs in the grid's current column
        /// and starts at the row after the current one. When a match is found, the cursor moves to
        /// that row in the same column. When the result is -1, the cursor stays where it is.
        /// TypeSrch values other than 0, 1 and 2 do nothing.
        /// </summary>
        private void _o_frmSrchValues__a_e_enterKey(string Value, int TypeSrch)
        {
            int _Index = 0;
            if (TypeSrch == 0)
            {
                _Index = _o_grid._a_G_Searching2(Value, _o_grid._a_P_CurrentColumn, _o_grid._a_P_CurrentRow + 1);
                if (_Index != -1)
                {
                    _o_grid._a_g_FindCell(_Index, _o_grid._a_P_CurrentColumn);
                }
                else
                {
                }
            }
            else if (TypeSrch == 1)
            {
                // For TypeSrch 1, the value first goes through _a_G_SetDotToFloatPoint. The grid's
                // numeric columns are converted the same way in _f_setDataTik, so the text can
                // match.
                Value = new WelriBex.AriaFormat()._a_G_SetDotToFloatPoint(Value);
                _Index = _o_grid._a_G_Searching2(Value, _o_grid._a_P_CurrentColumn, _o_grid._a_P_CurrentRow + 1);
                if (_Index != -1)
                {
                    _o_grid._a_g_FindCell(_Index, _o_grid._a_P_CurrentColumn);
                }
                else
                {
                }
            }
            else if (TypeSrch == 2)
            {
                _Index = _o_grid._a_G_Searching2(Value, _o_grid._a_P_CurrentColumn, _o_grid._a_P_CurrentRow + 1);
                if (_Index != -1)
                {
                    _o_grid._a_g_FindCell(_Index, _o_grid._a_P_CurrentColumn);
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Runs when the document editor closes. It reloads the grid only if the editor reports an
        /// edit, and then tries to restore the row that was current before.
        /// </summary>
        private void _o_frm__a_e_escForm(bool isEdit)
        {
            int _Counter = 0;
            try 
            { 
                _Counter = _o_grid._a_P_CurrentRow; 
            }
            catch { }
            // Without an edit, the data is left as it is and only the row is restored.
            if (isEdit) _f_setData();

            try
            {
                _o_grid._a_g_FindRows(_Counter);
            }
            catch { }
        }
       
        /// <summary>
        /// Runs when the workshop form closes. It always reloads, because that form reports no edit
        /// flag, and then restores the previous row.
        /// </summary>
        private void _o_frm__a_e_escForm2()
        {
            int _Counter = 0;
            try 
            {
                _Counter = _o_grid._a_P_CurrentRow; 
            }
            catch
            { }
            _f_setData();
            try
            {
                _o_grid._a_g_FindRows(_Counter);
            }
            catch { }
        }
        /// <summary>
        /// When the form closes in network mode, it stops the listener thread, closes the receiving
        /// socket and puts Frm1.currentDbName back to Frm1.dbName. In the other case nothing is
        /// torn down.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
           
            if (_isNetwork)
            {
                // Closing _o_udp2 makes a blocked Receive in _f_checkReciveMsg fail, so the loop
                // cannot keep reading from a closed socket.
                _o_Th.Abort();
                _o_udp2.Close();
                Frm1.currentDbName = Frm1.dbName;
            }
       }
       
       private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
       { 
       }

        private void _o_cmbTypeTaraz_Leave(object sender, EventArgs e)
        {
            comboBox1_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Escape in the combo box closes the whole form, and Return is deliberately ignored.
        /// </summary>
        private void _o_cmbTypeTaraz_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
            }
            else if (Keys.Escape == e.KeyCode)
                Close();
        }

        /// <summary>
        /// Clears _a_P_Code before _f_getTafzil fills it. Focus moves to the start date unless the
        /// code comes back as "0", and that includes when it stays empty.
        /// </summary>
        private void _o_btnAddTafzil_Click(object sender, EventArgs e)
        {
            _a_P_Code = "";
            _f_getTafzil();
            if (_a_P_Code != "0") _o_txtDate1.Focus();
        }

        /// <summary>
        /// Resets _isConfirmationCall and loads the statement only when _isAcessThisHesab allows
        /// it. Otherwise the click has no effect.
        /// </summary>
        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            _isConfirmationCall = false;
            if (_isAcessThisHesab)
            {
                _f_setData();
                _o_grid.Focus();
            }
        }
        /// <summary>
        /// Sends the counter, as ASCII decimal text, to UDP port 9876 on each address in _ipNet,
        /// with a new client for each address.
        /// </summary>
        private void _f_sendMsg()
        {
            foreach(string _ipRemote in _ipNet)
            {
                //UDP Sender
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(_ipRemote, 9876);
                // The counter goes up once per address, so peers receive different values. For
                // example, with _counter at 5 and three addresses, they get "6", "7" and "8", and
                // _counter ends at 8.
                _counter++;
                Byte[] senddata = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(senddata, senddata.Length);
                _o_udp1.Close();
            }
        }
        /// <summary>
        /// Listens on UDP port 9876 and takes on any counter value that differs from the local one.
        /// The loop has no exit of its own, so it ends only when the socket is closed or the thread
        /// running it is stopped.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint object1 = new IPEndPoint(IPAddress.Any, 9876);
                Byte[] recivedData = _o_udp2.Receive(ref object1);
                string source = Encoding.ASCII.GetString(recivedData);
                short _received;
                // A payload that is not numeric, or that is out of short range, fails TryParse and
                // is ignored. For example, "42" sets _counter to 42 unless it is already 42.
                if (short.TryParse(source, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }

        private void _f_Get4RefreshGrid()
        {
            
        }

        #region Method

        /// <summary>
        /// Rebuilds the statement table. It chooses a query, applies the document-number and
        /// item-type filters, runs the column formatting in a fixed order and binds the result to
        /// the grid. _a_P_isBinding is true for the whole rebuild and is reset at the end.
        /// </summary>
        private void _f_setDataTik()
        {
            bool _isWithTas = false;
            // _a_P_Code must have at least two characters, or Substring throws. The loan question
            // is asked only when the account has loan rows and does not start with "16".
            if (new Classes.Db.Sanad.Vam._a_C_Vam_db()._a_G_isVamKolNo(_a_P_Code) && _a_P_Code.Substring(0,2)!="16")
            {
                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "حساب جاری گردش وام دارد ، آیا مایل به نمایش تسهیلات در صورتحساب هستید؟", "! حساب دارای تسهیلات می باشد ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _isWithTas = true;
                else
                    _isWithTas = false;
            }
            string _KolNoSekKh = "";
            _o_grid._a_P_isBinding = true;
            _o_DaftarDb = new Telbelio.Classes.Db.Daftar.Taraz._a_C_Daftar_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            // Takes the first two characters of the code number returned for "145". An account
            // whose first two characters are equal to it uses the KhFr query and the KhFr sum
            // routine further down.
            _KolNoSekKh = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2);
            if (_isWithTas==false)
            {
                if (_KolNoSekKh == _a_P_Code.Substring(0,2))
                    new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, new Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_RizFactorMoeinKhFr(_a_P_Code, _a_P_Date1, _a_P_Date2, _isMande, _a_P_sal));
                else
                    new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, new Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_RizFactorMoein(_a_P_Code, _a_P_Date1, _a_P_Date2, _isMande, _a_P_sal));
            }
            else
            {
               // When the user chooses loans, the loan query is used whatever the account prefix.
               // The KhFr sum test later still depends on the prefix alone.
               new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, new Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_RizFactorMoeinVam(_a_P_Code, _a_P_Date1, _a_P_Date2, _isMande, _a_P_sal));
            }

            // The document-number range filter runs before the item-type filter, and both remove
            // rows from the same table.
            if (_o_chkSanadNo1.Checked)
            {
                _f_setSanadNoFilter(_o_ds, _a_P_SanadNo1, _a_P_SanadNo2);
            }

            #region TypeKala FILTERING
            bool _isFind = false;
            // Item-type filtering happens only when at least one type box is checked and the All
            // box is not checked.
            if ((_o_chkKhFr.Checked || _o_chkGeram.Checked || _o_chkRob.Checked || _o_chkNim.Checked || _o_chkAzad.Checked || _o_chkEmam.Checked || _o_chkTala.Checked || _o_chk154.Checked || _o_chk155.Checked || _o_chk156.Checked || _o_chk158.Checked || _o_chk159.Checked || _o_chk160.Checked || _o_chk2000.Checked || _o_chk100.Checked || _o_chkCode.Checked || _o_chkHavale.Checked || _o_chkNaghdi.Checked) && (!_o_chkAll.Checked))
            {
                // Each of the 19 slots belongs to one check box, and the Emam box fills two slots,
                // 4 and 5. Slots for unchecked boxes stay null, and a null slot never equals a
                // row's trimmed text.
                string[] _TypeKalaArray = new string[19];
                if (_o_chkGeram.Checked) _TypeKalaArray[0] = "157";
                if (_o_chkRob.Checked) _TypeKalaArray[1] = "153";
                if (_o_chkNim.Checked) _TypeKalaArray[2] = "152";
                if (_o_chkAzad.Checked) _TypeKalaArray[3] = "151";
                if (_o_chkEmam.Checked) { _TypeKalaArray[4] = "150"; _TypeKalaArray[5] = "115"; }
                if (_o_chkTala.Checked) _TypeKalaArray[6] = "118";
                if (_o_chkKhFr.Checked) _TypeKalaArray[7] = "KhFr";
                if (_o_chk154.Checked) _TypeKalaArray[8] = "154";
                if (_o_chk155.Checked) _TypeKalaArray[9] = "155";
                if (_o_chk156.Checked) _TypeKalaArray[10] = "156";
                if (_o_chk158.Checked) _TypeKalaArray[11] = "158";
                if (_o_chk159.Checked) _TypeKalaArray[12] = "159";
                if (_o_chk160.Checked) _TypeKalaArray[13] = "160";
                if (_o_chk100.Checked) _TypeKalaArray[14] = "100";
                if (_o_chk2000.Checked) _TypeKalaArray[15] = "2000";
                if (_o_chkCode.Checked) _TypeKalaArray[16] = _o_TxTCodeKala.Text.Trim();
                if (_o_chkHavale.Checked) _TypeKalaArray[17] = "HAVALE";
                if (_o_chkNaghdi.Checked) _TypeKalaArray[18] = "NAGHDI";
                // Because All is false inside this block, _isFind becomes true only when KhFr is
                // the only box checked. In that case the inner loop marks every row to keep.
                if (!(_o_chkGeram.Checked || _o_chkRob.Checked || _o_chkNim.Checked || _o_chkAzad.Checked || _o_chkEmam.Checked || _o_chkTala.Checked || _o_chk154.Checked || _o_chk155.Checked || _o_chk156.Checked || _o_chk158.Checked || _o_chk159.Checked || _o_chk160.Checked || _o_chk2000.Checked || _o_chk100.Checked || _o_chkCode.Checked || _o_chkHavale.Checked || _o_chkNaghdi.Checked) || _o_chkAll.Checked)
                    _isFind = true;
                else
                    _isFind = false;
                bool _isDelete = false;
                // Each row starts as marked for removal and is kept if any rule below clears the
                // mark. The value compared is the trimmed text of column 6.
                for (int I = 0; I < _o_ds._a_C_RizHesab.Rows.Count; I++)
                {
                    _isDelete = true;
                    for (int J = 0; J < 19; J++)
                    {
                        if (_isFind)
                        {
                            _isDelete = false;
                            break;
                        }
                        // A direct match with a checked slot keeps the row and stops the scan.
                        if (_TypeKalaArray[J] == _o_ds._a_C_RizHesab.Rows[I][6].ToString().Trim())
                        {
                            _isDelete = false;
                            if (J == 16 && _o_chkCode.Checked == false)
                                _isDelete = true;
                            break;
                        }
                        // At slot 6, when the Tala box is checked, a row with a listed code (115
                        // or 150 to 160) stays marked and needs its own box further on. Any other
                        // code is kept. For example, with Tala and 154 checked, code "154" is kept
                        // at slot 8, "157" is removed, and "120" is kept at slot 6.
                        if (_TypeKalaArray[J]=="118" && _isDelete)
                        {
                            switch (_o_ds._a_C_RizHesab.Rows[I][6].ToString().Trim())
                            {
                                case "115":
                                    _isDelete = true;
                                    break;
                                case "150":
                                    _isDelete = true;
                                    break;
                                case "151":
                                    _isDelete = true;
                                    break;
                                case "152":
                                    _isDelete = true;
                                    break;
                                case "153":
                                    _isDelete = true;
                                    break;
                                case "154":
                                    _isDelete = true;
                                    break;
                                case "155":
                                    _isDelete = true;
                                    break;
                                case "156":
                                    _isDelete = true;
                                    break;
                                case "157":
                                    _isDelete = true;
                                    break;
                                case "158":
                                    _isDelete = true;
                                    break;
                                case "159":
                                    _isDelete = true;
                                    break;
                                case "160":
                                    _isDelete = true;
                                    break;
                                default:
                                    _isDelete = false;
                                    break;
                            }
                        }
                    }
                    // With KhFr checked, a row still marked is kept when column 4 equals one of
                    // the four listed texts.
                    if (_TypeKalaArray[7]== "KhFr" && _isDelete && ((_o_ds._a_C_RizHesab.Rows[I][4].ToString().Trim() == "خريد") || (_o_ds._a_C_RizHesab.Rows[I][4].ToString().Trim() == "فروش") || (_o_ds._a_C_RizHesab.Rows[I][4].ToString().Trim() == "پولي خريد") || (_o_ds._a_C_RizHesab.Rows[I][4].ToString().Trim() == "پولي فروش")))
                            _isDelete = false;
                    // With box 100 checked, a row is also kept for codes 10, 101 and 102, as well
                    // as 100.
                    if (_TypeKalaArray[14] == "100" && _isDelete && ((_o_ds._a_C_RizHesab.Rows[I][6].ToString().Trim() == "100") || (_o_ds._a_C_RizHesab.Rows[I][6].ToString().Trim() == "10")
                        || (_o_ds._a_C_RizHesab.Rows[I][6].ToString().Trim() == "101") || (_o_ds._a_C_RizHesab.Rows[I][6].ToString().Trim() == "102")))
                            _isDelete = false;
                    // The HAVALE and NAGHDI boxes keep rows by the text in column 33 rather than
                    // by the code in column 6.
                    if (_TypeKalaArray[17] == "HAVALE" && _isDelete && _o_ds._a_C_RizHesab.Rows[I][33].ToString().Trim()=="حواله")
                        _isDelete = false;
                    if (_TypeKalaArray[18] == "NAGHDI" && _isDelete && _o_ds._a_C_RizHesab.Rows[I][33].ToString().Trim() == "نقدي")
                        _isDelete = false;
                    // Column 0 is parsed as an integer, and text that cannot be parsed counts as
                    // -1.
                    int _Sanad = -1;
                    try
                    {
                        _Sanad = int.Parse(_o_ds._a_C_RizHesab.Rows[I][0].ToString().Trim());
                    }
                    catch
                    {
                        _Sanad = -1;
                    }
                    // The 2000 rule runs last and can only remove rows. With that box checked, any
                    // kept row whose column-0 value is below 200, including -1, is removed. For
                    // example, a value of 150 is dropped and 250 is kept.
                    if (_TypeKalaArray[15] == "2000" && _isDelete == false && _Sanad < 200)
                        _isDelete = true;

                    if (_isDelete)
                    {
                        _o_ds._a_C_RizHesab.Rows.RemoveAt(I);
                        I--;
                    }
                }
            }
            #endregion TypeKala FILTERING

            // These three calls on columns 19, 20 and 22 run before the sum step. Their order
            // against the sums is kept as written.
            new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 19);
            new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 20);
            new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 22);
            // The same prefix test as above picks the sum routine.
            if (_KolNoSekKh == _a_P_Code.Substring(0, 2))
                new WelriBex.BelvaTro()._a_G_SetSumRizKhFr(_o_ds._a_C_RizHesab, false, false);
            else
                new WelriBex.BelvaTro()._a_G_SetSumRiz(_o_ds._a_C_RizHesab);
            
                
            // Column 18 is rounded once before binding and _f_setSumBedBes, and once again after
            // them.
            new WelriBex.AriaFormat()._a_G_Rounding(_o_ds._a_C_RizHesab, 18, FrParameters._isNotRounding);
            _o_grid.DataSource = _o_ds._a_C_RizHesab;
            _f_setSumBedBes();
            new WelriBex.AriaFormat()._a_G_Rounding(_o_ds._a_C_RizHesab, 18, FrParameters._isNotRounding);
            // The conversions, rounding and _a_g_SeprateColmn calls on the money columns come
            // after the sums. The search handler's TypeSrch 1 relies on the converted form of
            // these columns.
            new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int [] {10});
            new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 11 });
            new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 14 });
            new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 17 });
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_RizHesab, 13, FrParameters._isNotRounding, false);
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_RizHesab, 14, FrParameters._isNotRounding, false);
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_RizHesab, 19, FrParameters._isNotRounding, false);
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_RizHesab, 20, FrParameters._isNotRounding, false);
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_RizHesab, 22, FrParameters._isNotRounding, false);
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 13 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 14 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 23 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 24 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 26 });
            // The grid is bound again so it shows the table after all the column changes, and only
            // then is the item-count sum worked out from the same prefix.
            _o_grid.DataSource = _o_ds._a_C_RizHesab;
            _f_setSumTedadSeke(_KolNoSekKh);
            _o_grid._a_P_isBinding = false;
            // For user type SYS, two grid cells are written through _a_G_SetValueToTable after
            // binding. They are not written into the table.
            if (_a_P_TypeUsID == "SYS")
            {
                new WelriBex.BelvaTro()._a_G_SetValueToTable(_o_grid, "1386 سکه امام", 1, 6, "12");
                new WelriBex.BelvaTro()._a_G_SetValueToTable(_o_grid, "", 14, 6, "12");
            }
            _f_setColorMarjoei();
        }

        

        #endregion Method

        /// <summary>
        /// Filters _o_ds._a_C_RizHesab, which the caller passes in as myData, by the document
        /// number in column 2, in the order the rows appear. Rows are removed until a row equal to
        /// ShoSanad1 is seen, or from none of them when ShoSanad1 is 0. For example, with rows 5,
        /// 7, 7, 9, 12 and the range 7 to 9, the rows 7, 7 and 9 are kept.
        /// </summary>
        private void _f_setSanadNoFilter(Telbelio.Classes.Public.Db.DataSet myData, int ShoSanad1, int ShoSanad2)
        {
            int __Sanad = -1;
            bool _isBigger = false;
            bool _isSmaller = false;
            // This repeats the caller's check, so the filter stays inactive if it is called while
            // the box is unchecked.
            if (_o_chkSanadNo1.Checked)
            {
                for (int I = 0; I < _o_ds._a_C_RizHesab.Rows.Count; I++)
                {
                    
                    try
                    {
                        // Column 2 text that cannot be converted counts as 0, so such a row counts
                        // as a match when ShoSanad1 or ShoSanad2 is 0.
                        __Sanad = Convert.ToInt32(_o_ds._a_C_RizHesab.Rows[I][2].ToString().Trim());
                    }
                    catch
                    {
                        __Sanad = 0;
                    }
                    
                    // Once set, _isBigger stays true for the rest of the loop. If ShoSanad1 is not
                    // 0 and no row has that value, every row is removed.
                    if (ShoSanad1 == 0 || ShoSanad1 == __Sanad)
                        _isBigger = true;

                    // _isSmaller is set before the removal test; rows of ShoSanad2 itself are
                    // kept, and every row after them is removed.
                    if (__Sanad == ShoSanad2)
                        _isSmaller = true;
                    // If no row equals ShoSanad2, _isSmaller never becomes true, and every row
                    // from the start match to the end is kept.
                    if (!_isBigger || (_isSmaller && __Sanad != ShoSanad2))
                    {
                        _o_ds._a_C_RizHesab.Rows.RemoveAt(I);
                        I--;
                    }
                }
            }
        }
        
    }
}
