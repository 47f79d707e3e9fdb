/*
 * Keyboard and focus handlers for the invoice form's header fields (document type combo,
 * description, detail account, rate, date and document number). Most handlers share one Escape
 * routine: they clear the sender's enter-moves-to-next-tab flag, raise _EscPress around
 * _f_escGrid, then restore both. In these handlers, Return either tabs forward or jumps straight
 * to a chosen control depending on FrParameters._isNotQuickFact, and Up sends Shift+Tab to go
 * back. F1 fills a fixed string array and shows it in FrHelpHotKeys, and F4 opens the account view
 * through _f_setViewEditOnvjoz.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AForge.Video;
using Telbelio.Classes.PUB;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Forms.Admin.Utils;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.PUB.List;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Utils;
using Telbelio.Properties;

namespace Telbelio.Menu.Editor.Sanad
{
	public partial class FrFactor : System.Windows.Forms.Form
	{
        /// <summary>
        /// Return runs the Leave logic directly, so the default account and refocus rules below
        /// apply even without focus leaving the combo.
        /// </summary>
        private void _o_cmbTypeSnd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
                _o_cmbTypeSnd_Leave(null, null);
			}
			else if (e.KeyCode == Keys.F1)
			{
				FrHelpHotKeys frm = new FrHelpHotKeys(); 
				// The array length must equal the number of entries filled in, since
				// _a_G_SetHotKeys receives the whole array and any unfilled slot would stay null.
				string[] HotKey = new string[18];
				HotKey[0] = "اضافه کردن ردیف به فاکتور INSERT";
				HotKey[1] = "اصلاح ردیف  فاکتور ENTER";
				HotKey[2] = "حذف کردن ردیف از فاکتور DELETE";
				HotKey[3] = "حذف کردن کامل فاکتور SHIFT+DELETE";
				HotKey[4] = "مرجوعی یک خط SPACE";
				HotKey[5] = "مرجوعی همه CTRL+SPACE";
				HotKey[6] = "گرفتن وزن پلاستیک F3";
				HotKey[7] = "بارکد زنی و بارکد خوانی تکفروشی F5";
				HotKey[8] = "خروج از فاکتور و ثبت ESC";
				HotKey[9] = "نمایش پایین صفحه فاکتور CTRL+RIGHT";
				HotKey[10] = "نمایش بالای صفحه فاکتور CTRL+LEFT";
				HotKey[11] = "نمایش صورتحساب F9";
				HotKey[12] = "آب کردن طلا F10";
				HotKey[13] = "ریز حساب جاری F4";
				HotKey[14] = "گردش کالا جاری مشتری جاری F7";
				HotKey[15] = "نمایش دیرکرد مشتری جاری F12";
				HotKey[16] = "عملکرد و نرخ مشتری جاری F11";
                HotKey[17] = "ریز حساب دوره مالی قبل SHIFT+F4";

                frm._a_G_SetHotKeys(HotKey);
				frm.ShowDialog();
			}
			else if(Keys.Escape == e.KeyCode)
			{
                // The flag is cleared only for the duration of _f_escGrid and restored afterwards,
                // so Escape does not also trigger the control's automatic tab to the next field.
                _o_cmbTypeSnd._a_P_isEnterNextTab = false;
                _EscPress = true;
                _f_escGrid();
                _EscPress = false;
                _o_cmbTypeSnd._a_P_isEnterNextTab = true;
            }
        }

		/// <summary>
		/// Highlights the document-type label and its backing label while the combo has focus;
		/// Leave restores the form's BackColor.
		/// </summary>
		private void _o_cmbTypeSnd_Enter(object sender, EventArgs e)
		{
            _o_lblBackSanad.BackColor = Color.FromName("Gold");
            _o_lblTypeSnd.BackColor = Color.FromName("Gold");
		}

        /// <summary>
        /// Called both on focus loss and from the Return key handler with null arguments, so it
        /// must not use sender or e.
        /// </summary>
        private void _o_cmbTypeSnd_Leave(object sender, EventArgs e)
        {
            if (_a_P_NoeSanadTitle == "خرید" || _a_P_NoeSanadTitle == "خريد" || _a_P_NoeSanadTitle == "فروش")
            {
                // "-1" and "0" are both treated as no top-level account chosen; only for the three
                // listed titles is it replaced by "500000", and the matching account title is then
                // loaded from the database.
                if (_a_P_KolNo == "-1" || _a_P_KolNo == "0")
                {
                    _a_P_KolNo = "500000";
                    _a_P_OnvanHesab = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_KolNo);
                }
            }

            _o_lblBackSanad.BackColor = BackColor;
            _o_lblTypeSnd.BackColor = BackColor;

            // Refocusing happens only when enter and exit documents are kept separate and the form
            // was not opened from a report form.
            if (!FrParameters._isNotSepEnterExit)
            {
                if (!_a_P_isFormCallOnReportForm)
                {
                    if (_a_P_EnterOrExitSanad)
                    {
                        // With _a_P_EnterOrExitSanad true, kinds "0", "2" and "4" keep focus on
                        // the combo; with it false, "1", "3" and "5" do, so a matching kind holds
                        // the cursor here instead of moving on.
                        if (_a_P_NoeSanad == "0" || _a_P_NoeSanad == "2" || _a_P_NoeSanad == "4")//For Enter Sanad
                        {
                            _o_cmbTypeSnd.Focus();
                        }
                    }
                    else//For Exit Sanad
                    {
                        if (_a_P_NoeSanad == "1" || _a_P_NoeSanad == "3" || _a_P_NoeSanad == "5")
                        {
                            _o_cmbTypeSnd.Focus();
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Escape, Return, Up and F1 are handled as one if/else chain, so each key press takes
		/// exactly one branch.
		/// </summary>
		private void _o_TxTSharh_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            if (Keys.Escape == e.KeyCode)
            {
                _o_TxTSharh._a_P_isEnterNextTab = false;
                _EscPress = true;
                _f_escGrid();
                _EscPress = false;
                _o_TxTSharh._a_P_isEnterNextTab = true;
            }
            else if (e.KeyCode == Keys.Return)
			{
                // In non-quick mode Return behaves like Tab; in quick mode it skips the remaining
                // header fields and goes straight to the grid.
                if (FrParameters._isNotQuickFact)
                {
                    SendKeys.Send("{tab}");
                }
				else
				{
                    _o_grid.Focus();
                }
            }
			else if (e.KeyCode == Keys.Up)
			{
                SendKeys.Send("+{tab}");
            }
            else if (e.KeyCode == Keys.F1)
            {
                // A new popup and a new subscription are created on each F1 press; the popup is
                // placed at the registration date box's position.
                _o_frmTypeSharh = new FrPopGetSharhType();
                _o_frmTypeSharh.Location = _o_TxTDateSabt.Location;
                // Because ShowDialog is modal, the subscribed handler runs while the dialog is
                // open and writes the chosen text into _a_P_Sharh before control returns here.
                _o_frmTypeSharh._a_e_enterKey2 += _o_frmTypeSharh__a_e_enterKey2;
                _o_frmTypeSharh.ShowDialog();
            }
        }

		private void _o_frmRizFactor__a_e_changeColor(Color myColor)
		{
			BackColor = myColor;
		}

		private void _o_frmTypeSharh__a_e_enterKey2(String Value)
		{
			_a_P_Sharh = Value;
		}

		/// <summary>
		/// Escape is tested by a separate if, then Return, Insert, Ctrl+Left, F1, F4 and Up form
		/// one else-if chain.
		/// </summary>
		private void _o_TxTTafNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            if (Keys.Escape == e.KeyCode)
            {
                _o_TxTTafNo._a_P_isEnterNextTab = false;
                _EscPress = true;
                _f_escGrid();
                _EscPress = false;
                _o_TxTTafNo._a_P_isEnterNextTab = true;
            }
            if (Keys.Return == e.KeyCode)
			{
                if (FrParameters._isNotQuickFact)
                {
                    SendKeys.Send("{tab}");
                }
				else
				{
                    // Quick mode moves from the detail account number straight to the date box.
                    _o_TxTDate.Focus();
                }
            }
			else if (e.KeyCode == Keys.Insert)
			{
                // Opens the account list for picking a top-level and detail account.
                new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, "-1", true, 1);
            }
			else if (e.Control && e.KeyCode == Keys.Left)
			{
                // Enables the account name box and sets _isGetNameSrch so the user can search by
                // name instead of number, selecting the existing text so typing replaces it.
                _o_TxTOnvTaf.Enabled = true;
                _isGetNameSrch = true;
                _o_TxTOnvTaf.SelectAll();
                _o_TxTOnvTaf.Focus();
			}
			else if (e.KeyCode == Keys.F1)
            {
                FrHelpHotKeys frmh = new FrHelpHotKeys();
				// This list has 23 entries, against 18 in the combo's help list.
				string[] HotKey = new string[23];
				HotKey[0] = "اضافه کردن ردیف به فاکتور INSERT";
                HotKey[1] = "اصلاح ردیف  فاکتور ENTER";
                HotKey[2] = "حذف کردن ردیف از فاکتور DELETE";
                HotKey[3] = "حذف کردن کامل فاکتور SHIFT+DELETE";
                HotKey[4] = "مرجوعی یک خط SPACE";
                HotKey[5] = "مرجوعی همه CTRL+SPACE";
                HotKey[6] = "گرفتن وزن پلاستیک F3";
                HotKey[7] = "بارکد زنی و بارکد خوانی تکفروشی F5";
                HotKey[8] = "خروج از فاکتور و ثبت ESC";
                HotKey[9] = "نمایش پایین صفحه فاکتور CTRL+RIGHT";
                HotKey[10] = "نمایش بالای صفحه فاکتور CTRL+LEFT";
                HotKey[11] = "نمایش صورتحساب F9";
                HotKey[12] = "آب کردن  F10";
                HotKey[13] = "ریز حساب جاری F4";
                HotKey[14] = "گردش کالا جاری مشتری جاری F7";
                HotKey[15] = "نمایش دیرکرد مشتری جاری F12";
                HotKey[16] = "عملکرد و نرخ مشتری جاری F11";
                HotKey[17] = " تقسیط فاکتور  CTRL+F12";
                HotKey[18] = "عملکرد و نرخ مشتری جاری درسال قبل CTRL+F11";
                HotKey[19] = "تیک حساب و حذف تیک حساب SHIFT+SPACE";
                HotKey[20] = "سود کارمزد بارکد جاری در فروش SHIFT+F5";
                HotKey[21] = "سود کارمزد بارکدهای فاکتور جاری در فروش CTRL+SHIFT+F5";
				HotKey[22] = "ریز حساب دوره مالی قبل SHIFT+F4";
				frmh._a_G_SetHotKeys(HotKey);
				frmh.ShowDialog();
			}
			else if (e.KeyCode == Keys.F4)
			{
                _f_setViewEditOnvjoz();
            }
			else if (e.KeyCode == Keys.Up)
			{
                SendKeys.Send("+{tab}");
            }
        }

		private void _o_TxTNerkh_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            if (Keys.Escape == e.KeyCode)
            {
                _o_TxTNerkh._a_P_isEnterNextTab = false;
                _EscPress = true;
                _f_escGrid();
                _EscPress = false;
                _o_TxTNerkh._a_P_isEnterNextTab = true;
            }
            else if (e.KeyCode == Keys.F4)
            {
                _f_setViewEditOnvjoz();
            }
			else if (e.KeyCode == Keys.Up)
			{
                SendKeys.Send("+{tab}");
            }
        }

		/// <summary>
		/// Unlike the other fields, Escape here calls _f_escGrid without setting _EscPress or
		/// toggling the enter-next-tab flag.
		/// </summary>
		private void _o_TxTDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            if (Keys.Escape == e.KeyCode)
            {
                _f_escGrid();
            }
            else if (Keys.Return == e.KeyCode)
            {
                if (FrParameters._isNotQuickFact)
                {
                    SendKeys.Send("{tab}");
                }
                else
				{
					// Quick mode moves from the date straight to the description box.
					_o_TxTSharh.Focus();
				}
            }
            else if (e.KeyCode == Keys.F4)
			{
                _f_setViewEditOnvjoz();
            }
			else if (e.KeyCode == Keys.Up)
			{
                SendKeys.Send("+{tab}");
            }
        }

		private void _o_TxTSndNo_Leave(object sender, System.EventArgs e)
		{
            _exitEnterGrid = false;
            // Warns when the entered number is more than 10 above the ID from _a_C_Moein_db; for
            // example with an ID of 100, 111 prompts (111 - 10 = 101 > 100) but 110 does not.
            if (_a_P_CurrentSanad - 10 > Convert.ToInt32(new _a_C_Moein_db()._a_G_getID()))
			{
                // The dialog defaults to the second button, so pressing Enter answers No.
                if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "شماره سند وارد شده با آخرین شماره سند خالی بیش از 10 سند فاصله دارد آیا ادامه می دهید؟", "! شماره سند غلط ", "بلی", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
				{
					// Answering No clears the transaction confirmation and resets the form's
					// controls through _f_initCtrls.
					_isConfirmTransaction = false;
					_f_initCtrls();
				}
			}
            // The add-detail-account button is enabled whatever the outcome of the check above.
            _o_btnAddTafzil.Enabled = true;
        }
	}
}
