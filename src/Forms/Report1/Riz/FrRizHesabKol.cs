/*
 * Shows an account's detailed ledger for a date range in _o_grid and handles the keys and buttons
 * around it. _f_setDataTik picks one of three _a_C_Daftar_db queries and copies the result into
 * _o_ds._a_C_RizHesab. It then optionally drops rows by document number and by the ticked code
 * boxes, formats the numeric columns and binds the table to the grid. Keys on the grid flip
 * display check boxes, swap column groups, toggle a row's tick mark, open the factor form, print,
 * export or email. When _isNetwork is set, a UDP listener on port 9876 keeps _counter in step with
 * other machines, and _f_sendMsg pushes the next values out.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Editor;
using Telbelio.Menu.Editor.Sanad;
using Telbelio.Menu.Utils;
using System.Net;
using System.Net.Sockets;
using Telbelio.Classes.Db.Sanad;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Db.Onvan.Kala;
using CrystalDecisions.Windows.Forms;
using Telbelio.Classes.PUB;
using Telbelio.Classes.Db.Daftar;
using Telbelio.Classes.Db.Sanad.Vam;

namespace Telbelio.Forms.Report1.Riz
{
    public partial class FrRizHesabKol : Form
    {
        #region FormEvents
        /// <summary>
        /// Ctrl+Left and Ctrl+Right share one branch. Each digit key, from the top row or the
        /// keypad, flips one check box. Return opens the factor form only when _a_P_TypeForm is
        /// false. Other keys fall through with no effect.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
			if (e.KeyCode == Keys.NumPad0 || e.KeyCode == Keys.D0)
            {
				if (_o_ChkMadrak.Checked)
					_o_ChkMadrak.Checked = false;
				else
					_o_ChkMadrak.Checked = true;
				// Focus is set back on the grid, so the next shortcut key still arrives at this
				// handler.
				_o_grid.Focus();
			}
			else if ((e.Control && e.KeyCode == Keys.Right) || e.Control && e.KeyCode == Keys.Left)
			{
				// Columns 15 to 18 and 19 to 22 form two groups of four, and each press leaves
				// exactly one group visible. Column 15 alone decides which way the swap goes.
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
				// This runs after the swap in both directions, so it always sees the new column
				// layout.
				_f_setSumBedBes();
            }
			else if (e.KeyCode == Keys.NumPad1 || e.KeyCode == Keys.D1)
			{
				if (_o_ChkTavasot.Checked)
					_o_ChkTavasot.Checked = false;
				else
					_o_ChkTavasot.Checked = true;
				_o_grid.Focus();
			}
			else if (e.KeyCode == Keys.NumPad2 || e.KeyCode == Keys.D2)
			{
				if (_o_ChkCodeKala.Checked)
					_o_ChkCodeKala.Checked = false;
				else
					_o_ChkCodeKala.Checked = true;
				_o_grid.Focus();
			}
			else if (e.KeyCode == Keys.NumPad3 || e.KeyCode == Keys.D3)
			{
				if (_o_ChkSharh.Checked)
					_o_ChkSharh.Checked = false;
				else
					_o_ChkSharh.Checked = true;
				_o_grid.Focus();
			}
			else if (e.KeyCode == Keys.NumPad4 || e.KeyCode == Keys.D4)
			{
				if (_o_ChkTedad.Checked)
					_o_ChkTedad.Checked = false;
				else
					_o_ChkTedad.Checked = true;
				_o_grid.Focus();
			}
			else if (e.KeyCode == Keys.NumPad5 || e.KeyCode == Keys.D5)
			{
				if (_o_ChkDarsad.Checked)
					_o_ChkDarsad.Checked = false;
				else
					_o_ChkDarsad.Checked = true;
				_o_grid.Focus();
			}
			else if (e.KeyCode == Keys.NumPad6 || e.KeyCode == Keys.D6)
			{
				if (_o_ChkVazn.Checked)
					_o_ChkVazn.Checked = false;
				else
					_o_ChkVazn.Checked = true;
				_o_grid.Focus();
			}
			else if (e.KeyCode == Keys.NumPad7 || e.KeyCode == Keys.D7)
			{
				if (_o_ChkAyar.Checked)
					_o_ChkAyar.Checked = false;
				else
					_o_ChkAyar.Checked = true;
				_o_grid.Focus();
			}
			else if (e.KeyCode == Keys.NumPad8 || e.KeyCode == Keys.D8)
			{
				if (_o_ChkOjrat.Checked)
					_o_ChkOjrat.Checked = false;
				else
					_o_ChkOjrat.Checked = true;
				_o_grid.Focus();
			}
			else if (e.KeyCode == Keys.NumPad9 || e.KeyCode == Keys.D9)
			{
				if (_o_ChkFee.Checked)
					_o_ChkFee.Checked = false;
				else
					_o_ChkFee.Checked = true;
				_o_grid.Focus();
			}
			else if (e.KeyCode == Keys.Escape)
			{
				_f_escGrid();
			}
			else if (e.KeyCode == Keys.Space)
			{
				// Any stored tick other than "*" after trimming, including an empty one, becomes
				// "*". A "*" becomes "". The same row keys are passed both ways, and only the tick
				// text differs.
				if (new _a_C_Factor_db()._a_G_GetTikFactor(_a_P_CurrentID).Trim() == "*")
					new _a_C_Factor_db()._a_G_EditTik(_a_P_CurrentID, _a_P_CurrentIDTala, _a_P_Code, _a_P_Onvan, "", _a_P_id);
				else
					new _a_C_Factor_db()._a_G_EditTik(_a_P_CurrentID, _a_P_CurrentIDTala, _a_P_Code, _a_P_Onvan, "*", _a_P_id);
				// The grid position is saved before the reload, because _f_setDataTik rebinds the
				// DataSource. If reading it throws, _gx stays 0.
				int _gx = 0;
				try
				{
					_gx = _o_grid._a_P_CurrentRow;
				}
				catch { }
				_f_setDataTik();
				try
				{
					// The position is restored by row index, not by record, after the reload. A
					// failure here is swallowed.
					_o_grid._a_g_FindRows(_gx);
				}
				catch { }
			}
			else if (e.KeyCode == Keys.F4)
			{
				// F4 moves the tab control to its second page (index 1).
				_a_C_Tab1.SelectedIndex = 1;
			}
			else if (e.KeyCode == Keys.Return && !_a_P_TypeForm)
			{
				// The escape event is hooked before ShowDialog, so the grid can reload when the
				// dialog closes. The form is disposed afterwards, because WinForms does not
				// dispose a form shown with ShowDialog.
				FrFactor _o_frm = new FrFactor();
				_o_frm._a_P_id = _a_P_id;
				_o_frm._a_P_TypeUsID = _a_P_TypeUsID;
				_o_frm._a_P_isFormCallOnReportForm = true;
				_o_frm._a_P_isFactorList = true;
				_o_frm._a_P_TypeForm = true;
				_o_frm._a_P_CurrentSanad = _a_P_CurrentIDTala;
				_o_frm._a_G_setData4Daftar(_a_P_CurrentIDTala);
				_o_frm._a_e_escForm += new FrFactor._a_E_OnvEvents(_o_frm__a_e_escForm);
				_o_frm.Location = new Point(0, 0);
				_o_frm.ShowDialog();
				_o_frm.Dispose();
			}
			else if (e.Control && e.KeyCode == Keys.F2)
            {
				// Ctrl+F2 and Shift+F2 are tested before plain F2. The plain F2 branch checks only
				// KeyCode, so it would also catch the modified presses if it came first.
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
			else if (e.KeyCode == Keys.F10)
            {
                // The confirmation defaults to Button2, so pressing Enter declines. The email path
                // then needs three things in order: the PDF export must succeed, a sender address
                // must be set, and the account must have an email. Each failure shows its own
                // error box.
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "فایل به ایمیل مشتری ارسال شود؟", 
					"! ارسال صورتحساب اینترنتی ",
                    "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
					MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
				{
                    if (_f_set4PDFEmail())
                    {
                        // The account's address is looked up by _a_P_Code only after the PDF
                        // exists. It is compared with "" without trimming.
                        string Email = new _a_C_OnvJoz_db()._a_G_GetEmail(_a_P_Code);
                        if (FrParameters._adminEmail.Trim() != "")
                        {
                            if (Email != "")
                            {
                                // Both texts use the account title, the date range and
                                // FrParameters._mark. sub2 also puts the account code in front of
                                // the title.
                                string sub1 = " صورتحساب " + _a_P_Onvan + " از " + _a_P_Date1 + " تا " + _a_P_Date2 + " با " + FrParameters._mark;
                                string sub2 = " صورتحساب ریز " + _a_P_Code.ToString() + _a_P_Onvan + " از " + _a_P_Date1 + " تا " + _a_P_Date2 + " با " + FrParameters._mark;
                                // The mail goes through SMTP port 587 with Program's stored
                                // credentials and carries the file named by _FileNamePdfEmail. A
                                // false return shows the same error text as a failed PDF export.
                                if (new BelvaTro()._a_G_SendEmail("smtp.gmail.com", 587, Program.EmailUser, Program.EmailPass, FrParameters._adminEmail.Trim(), Email, sub1, sub2, _FileNamePdfEmail))
                                    new MsgBox().ShowMessage(Handle.ToInt32(), "صورتحساب ریز به ایمیل مشتری با موفقیت ارسال گردید", 
										"!  ارسال ایمیل صورتحساب",
                                        "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                else
                                    new MsgBox().ShowMessage(Handle.ToInt32(), "ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ",
                                        "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            else
                            {
                                new MsgBox().ShowMessage(Handle.ToInt32(), "ایمیل با موفقیت ارسال نشد ایمیل حساب مورد نظر را به صورت آدرس صحیح ایمیل معرفی نمایید", "! خطای ارسال ",
                                        "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                        }
                        else
                        {
                            new MsgBox().ShowMessage(Handle.ToInt32(), "ایمیل مبدا تعریف نشده است لطفا به قسمت مشخصات رفته ایمیل خود را معرفی نمایید", "! خطای ارسال ",
                                "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                    }
                    else
                    {
                        new MsgBox().ShowMessage(Handle.ToInt32(), "ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ",
                               "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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
        private void _o_frmPopOnvan__a_e_enterExit(string Onvan)
        {
            // Both popup events store the chosen title in _FNamePdfCloud, so Enter and exit have
            // the same effect.
            _FNamePdfCloud = Onvan;

        }

        private void _o_frmPopOnvan__a_e_enterKey(string Onvan)
        {
            _FNamePdfCloud = Onvan;

        }
        /// <summary>
        /// FrFactor raises this event when it closes. The grid reloads through _f_setData only when
        /// isEdit is true, and then the saved row index is restored as in the Space branch.
        /// </summary>
        private void _o_frm__a_e_escForm(bool isEdit)
        {
            int _gx = 0;
            try
            {
                _gx = _o_grid._a_P_CurrentRow;
            }
            catch { }

            if (isEdit)
                _f_setData();

            try
            {
                _o_grid._a_g_FindRows(_gx);
            }
            catch { }
        }
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
			// The listener thread and its socket exist only in network mode. The thread is aborted
			// first, then the socket it reads from is closed.
			if (_isNetwork)
            {
				_o_Th.Abort();
				_o_udp2.Close();
			}
		}
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void _o_cmbTypeTaraz_Leave(object sender, EventArgs e)
        {
            comboBox1_SelectedIndexChanged(null, null);
        }
        private void _o_cmbTypeTaraz_KeyDown(object sender, KeyEventArgs e)
        {
            // Return does nothing here. Escape closes the whole form, not just the combo box.
            if (Keys.Return == e.KeyCode)
            {

            }
            else if (Keys.Escape == e.KeyCode)
                Close();
        }
        private void _o_btnAddTafzil_Click(object sender, EventArgs e)
        {
            // The code is cleared before _f_getKol runs, so an earlier account's code cannot carry
            // over. Focus moves to the start date unless the code ends up as "0"; an empty code
            // also moves focus.
            _a_P_Code = "";
            _f_getKol();
            if (_a_P_Code != "0")
                _o_txtDate1.Focus();
        }
        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            // The flag is cleared before loading. The grid then gets focus so its shortcut keys
            // work at once.
            _isConfirmationCall = false;
            _f_setData();
			_o_grid.Focus();
        }
        #endregion
        #region NetworkEvents
        private void _f_sendMsg()
        {
            // A new client is created for each address in _ipNet, sends one datagram to port 9876
            // and is closed. _counter rises once per address. Example: with _counter at 5 and two
            // addresses, the first gets "6" and the second "7".
            foreach (var _ip in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(_ip, 9876);
                _counter++;
                var sendBytes = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(sendBytes, sendBytes.Length);
                _o_udp1.Close();
            }
        }
        /// <summary>
        /// Blocks forever on port 9876, so it must run off the UI thread. A payload that
        /// does not parse as a short number is ignored.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            // The socket binds port 9876 on all interfaces. It is kept in a field so FormClosed
            // can close it from the UI thread.
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                // Wait for a response.
                var endpoint = new IPEndPoint(IPAddress.Any, 9876);
                // Receive overwrites endpoint with the sender's address. Its own datagrams count
                // as well if this machine is in _ipNet.
                var responseBytes = _o_udp2.Receive(ref endpoint);
                var response = Encoding.ASCII.GetString(responseBytes);
                short _value;
                // A parsed value is adopted only if it differs from _counter. Example: "12" with
                // _counter at 7 sets it to 12. "40000" is outside the short range and changes
                // nothing.
                if (short.TryParse(response, out _value) && _value != _counter)
                {
                    _counter = _value;
                }
            }
        }
        #endregion
        #region PrivateMethode
        private void _f_Get4RefreshGrid()
        {
        }
        #endregion
        #region DataSetControl
        /// <summary>
        /// The loan question may show a message box during the reload. Callers save and restore the
        /// grid row around this method.
        /// </summary>
        private void _f_setDataTik()
        {
            bool _isCallVam = false;
            // Substring(0, 2) needs a code of at least two characters. The loan prompt appears
            // only when the loan check passes and the code does not start with "16".
            if (new _a_C_Vam_db()._a_G_isVamKolKolNo(_a_P_Code) && _a_P_Code.Substring(0, 2) != "16")
            {
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "حساب جاری گردش وام دارد ، آیا مایل به نمایش تسهیلات در صورتحساب هستید؟",
                    "! حساب دارای تسهیلات می باشد ",
                    "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _isCallVam = true;
                else
                    _isCallVam = false;
            }
            string _coleDaramad = "";
            // _a_P_isBinding stays true for the whole rebuild and is cleared only near the end. An
            // exception in between leaves it set.
            _o_grid._a_P_isBinding = true;
            _o_DaftarDb = new _a_C_Daftar_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            // Only the first two characters of the kol number returned for "145" are kept. They
            // are compared with the code's prefix here and with the whole code further down.
            _coleDaramad = new _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2);
            // Declining the loan prompt, or never seeing it, picks one of the two non-loan
            // queries. The choice depends on whether the code shares _coleDaramad's two-character
            // prefix.
            if (!_isCallVam)
            {
                if (_coleDaramad == _a_P_Code.Substring(0, 2))
                    new BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab,
                        new _a_C_Daftar_db()._a_G_RizFactorMoeinKhFrKol(_a_P_Code, _a_P_Date1, _a_P_Date2, _isMande, _a_P_sal));
                else
                    new BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab,
                        new _a_C_Daftar_db()._a_G_RizFactorMoeinKol(_a_P_Code, _a_P_Date1, _a_P_Date2, _isMande, _a_P_sal));
            }
            else
            {
                new BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab,
                    new _a_C_Daftar_db()._a_G_RizFactorMoeinVamKol(_a_P_Code, _a_P_Date1, _a_P_Date2, _isMande, _a_P_sal));
            }
            // The document-number range filter runs before the check-box filter, so both filters
            // narrow the same table.
            if (_o_chkSanadNo1.Checked)
            {
                _f_setSanadNoFilter(_o_ds, _a_P_SanadNo1, _a_P_SanadNo2);
            }
            bool _All = false;
            // The check-box filter runs only when at least one code box is ticked and _o_chkAll is
            // not.
            if ((_o_chkKhFr.Checked || _o_chkGeram.Checked || _o_chkRob.Checked || _o_chkNim.Checked || _o_chkAzad.Checked ||
                _o_chkEmam.Checked || _o_chkTala.Checked || _o_chk154.Checked || _o_chk155.Checked || _o_chk156.Checked || _o_chk158.Checked
                || _o_chk159.Checked || _o_chk160.Checked || _o_chk2000.Checked || _o_chk100.Checked || _o_chkCode.Checked
                || _o_chkHavale.Checked || _o_chkNaghdi.Checked) && !_o_chkAll.Checked)
            {
                // Each box writes a fixed slot, and _o_chkEmam fills two. Unticked slots stay
                // null, so they never equal a column 6 string and never keep a row.
                string[] _Arr = new string[19];
                if (_o_chkGeram.Checked)
                    _Arr[0] = "157";
                if (_o_chkRob.Checked)
                    _Arr[1] = "153";
                if (_o_chkNim.Checked)
                    _Arr[2] = "152";
                if (_o_chkAzad.Checked)
                    _Arr[3] = "151";
                if (_o_chkEmam.Checked)
                {
                    _Arr[4] = "150";
                    _Arr[5] = "115";
                }
                if (_o_chkTala.Checked)
                    _Arr[6] = "118";
                if (_o_chkKhFr.Checked)
                    _Arr[7] = "KhFr";
                if (_o_chk154.Checked)
                    _Arr[8] = "154";
                if (_o_chk155.Checked)
                    _Arr[9] = "155";
                if (_o_chk156.Checked)
                    _Arr[10] = "156";
                if (_o_chk158.Checked)
                    _Arr[11] = "158";
                if (_o_chk159.Checked)
                    _Arr[12] = "159";
                if (_o_chk160.Checked)
                    _Arr[13] = "160";
                if (_o_chk100.Checked)
                    _Arr[14] = "100";
                if (_o_chk2000.Checked)
                    _Arr[15] = "2000";
                if (_o_chkCode.Checked)
                    _Arr[16] = _o_TxTCodeKala.Text.Trim();
                if (_o_chkHavale.Checked)
                    _Arr[17] = "HAVALE";
                if (_o_chkNaghdi.Checked)
                    _Arr[18] = "NAGHDI";
                if (!(_o_chkKhFr.Checked || _o_chkGeram.Checked || _o_chkRob.Checked || _o_chkNim.Checked || _o_chkAzad.Checked ||
                _o_chkEmam.Checked || _o_chkTala.Checked || _o_chk154.Checked || _o_chk155.Checked || _o_chk156.Checked || _o_chk158.Checked
                || _o_chk159.Checked || _o_chk160.Checked || _o_chk2000.Checked || _o_chk100.Checked || _o_chkCode.Checked || _o_chkHavale.Checked || _o_chkNaghdi.Checked) || _o_chkAll.Checked)
                    _All = true;
                else
                    _All = false;
                bool _isDelete = false;
                // RemoveAt(i--) steps the index back, so the row that slides into place is not
                // skipped.
                for (int i = 0; i < _o_ds._a_C_RizHesab.Rows.Count; i++)
                {
                    _isDelete = true;
                    for (int _Kh = 0; _Kh < 19; _Kh++)
                    {
                        // _All is set only when no filter box is ticked or the All box is, and
                        // then every row is kept here.
                        if (_All)
                        {
                            _isDelete = false;
                            break;
                        }
                        // A row is kept as soon as its trimmed column 6 equals any filled slot.
                        if (_Arr[_Kh] == _o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim())
                        {
                            _isDelete = false;
                            if (_Kh == 16 && !_o_chkCode.Checked)
                                _isDelete = true;
                            break;
                        }
                        // With the 118 slot filled, a row that is still unmatched is kept unless
                        // its column 6 is one of the listed codes. Example: with only _o_chkTala
                        // ticked, a row coded "200" is kept and one coded "151" is dropped. Later
                        // slots can still keep it.
                        if (_Arr[_Kh] == "118" && _isDelete)
                        {
                            switch (_o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim())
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
                    // _o_chkKhFr also keeps rows whose column 4 holds one of four fixed texts,
                    // whatever their column 6.
                    if (_Arr[7] == "KhFr" && _isDelete && (_o_ds._a_C_RizHesab.Rows[i][4].ToString().Trim() == "خريد" ||
                        _o_ds._a_C_RizHesab.Rows[i][4].ToString().Trim() == "فروش" ||
                        _o_ds._a_C_RizHesab.Rows[i][4].ToString().Trim() == "پولي خريد"
                        || _o_ds._a_C_RizHesab.Rows[i][4].ToString().Trim() == "پولي فروش"))
                        _isDelete = false;
                    // The 100 box also keeps rows coded "10", "101" or "102" in column 6, besides
                    // an exact "100".
                    if (_Arr[14] == "100" && _isDelete && (_o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim() == "100" ||
                        _o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim() == "10" ||
                        _o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim() == "101"
                        || _o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim() == "102"))
                        _isDelete = false;
                    // _o_chkHavale and _o_chkNaghdi match column 33 text, not column 6.
                    if (_Arr[17] == "HAVALE" && _isDelete && _o_ds._a_C_RizHesab.Rows[i][33].ToString().Trim() == "حواله")
                        _isDelete = false;
                    if (_Arr[18] == "NAGHDI" && _isDelete && _o_ds._a_C_RizHesab.Rows[i][33].ToString().Trim() == "نقدي")
                        _isDelete = false;
                    int _result = -1;
                    try
                    {
                        // If column 0 does not parse, _result becomes -1, so rows with empty or
                        // non-numeric values fall below the threshold.
                        _result = int.Parse(_o_ds._a_C_RizHesab.Rows[i][0].ToString().Trim());
                    }
                    catch { _result = -1; }

                    // The 2000 box keeps only rows whose column 6 is itself "2000". Otherwise it
                    // only removes, dropping kept rows whose column 0 is under 200. Example: 150
                    // and -1 are dropped, 250 stays.
                    if (_Arr[15] == "2000" && !_isDelete && _result < 200)
                        _isDelete = true;

                    if (_isDelete)
                        _o_ds._a_C_RizHesab.Rows.RemoveAt(i--);
                }
            }
            // Columns 19, 20 and 22 pass through _a_g_DeleteKama before the sum step and
            // _a_g_SeprateColmn after it, so the sum step sees them in the first form.
            new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 19);
            new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 20);
            new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 22);
            // This compares the two-character prefix with the whole code, so it is true only when
            // _a_P_Code is exactly those two characters.
            if (_coleDaramad == _a_P_Code)
                new BelvaTro()._a_G_SetSumRizKhFr(_o_ds._a_C_RizHesab, false, false);
            else
                new BelvaTro()._a_G_SetSumRiz(_o_ds._a_C_RizHesab);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 19 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 20 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 22 });
            // The grid is bound here, and the rounding and formatting below then act on the same
            // table. The table is bound again once they finish.
            _o_grid.DataSource = _o_ds._a_C_RizHesab;
			// Column 18 and the amount columns 13, 14, 19, 20 and 22 are rounded according to
			// FrParameters._isNotRounding.
			new AriaFormat()._a_G_Rounding(_o_ds._a_C_RizHesab, 18, FrParameters._isNotRounding);
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 10 });
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 11 });
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 14 });
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 17 });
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
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 23 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 24 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 26 });
            _o_grid.DataSource = _o_ds._a_C_RizHesab;

            // The coin-count step gets the same _coleDaramad prefix and runs after binding, before
            // _a_P_isBinding is cleared.
            _f_setSumTedadSeke(_coleDaramad);
            _o_grid._a_P_isBinding = false;
            // For user type "SYS" only, two fixed values are written into the bound grid after
            // everything else is loaded.
            if (_a_P_TypeUsID == "SYS")
            {
                new BelvaTro()._a_G_SetValueToTable(_o_grid, "1386 سکه امام", 1, 6, "12");
                new BelvaTro()._a_G_SetValueToTable(_o_grid, "", 14, 6, "12");
            }
            // Row colouring runs last, once the rows and their formatting are final.
            _f_setColorMarjoei();
        }
        #endregion
    }
}
