/*
 * Handles the keyboard on the invoice row entry form: KeyDownCtrls2 and KeyDownCtrlChek route each
 * key by its code, modifiers and the current tab index to small handlers for Escape, Insert,
 * Enter, F4 and help. These handlers read and write the form's row properties (product code,
 * weight, fee, record and document numbers, transaction flag) and the _isCloseBarcodeList and
 * _typeTrans fields. From there they open a modal dialog such as the barcode list or gold list,
 * save or delete the row, reset the controls, or move focus. Enter runs a fixed sequence of
 * lookups and recalculations before it validates the row and moves on.
 */
namespace Telbelio.Menu.Editor.Sanad.En
{
	public partial class FrRizFactor : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills the bank and cheque type combos for the two cheque product codes "101" and "102"
		/// and does nothing for any other code; the cheque type list is filtered by the current
		/// product code and invoice type title.
		/// </summary>
		public void _a_G_SetBank(string CodeKala)
		{
			if (CodeKala == "101" || CodeKala == "102")
			{
				if (CodeKala == "101")
				{
					// For "101" the bank combo accepts typed text as well as list items, while for
					// "102" it is limited to the loaded list.
					_o_CmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
					_o_CmbBank._a_G_SetData(new Telbelio.Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_getBank101DB(), 1, 0);
					_o_cmbTypeChk._a_G_SetData(new Telbelio.Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_getTypeChk(_a_P_codeKala, _a_P_typeFactorTitle), 1, 0);
					_o_CmbBank.SelectedIndex = 0;
				}
				else
				{
					_o_CmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					_o_CmbBank._a_G_SetData(new Telbelio.Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_getBank102DB(), 1, 0);
					_o_cmbTypeChk._a_G_SetData(new Telbelio.Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_getTypeChk(_a_P_codeKala, _a_P_typeFactorTitle), 1, 0);
					_o_CmbBank.SelectedIndex = 0;
				}
			}
		}

		public double _a_G_getVazn(string Code)
		{
			// Opens a new database helper on each call and returns whatever weight it stores for
			// the given product code.
			return new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetVaznKala(Code);
		}

		private static string[] _f_getHotKeysHelp()
		{
			// One line per hot key, each split by a comma into the field it applies to, the key,
			// and the action, for display in the help dialog.
			string[] lines = new string[16];
			lines[0] = "On Code                   ,Press Enter ,Display Product Only Account To Recent Invoice With Fee And Percent Current Acount";
			lines[1] = "On Code                   ,Press Ctrl+Enter ,Go From Code To Name Code";
			lines[2] = "On Code                   ,Press 2Digit+Enter ,Display All Product From Group 2Digit Press";
			lines[3] = "On Code                   ,Press Alt+Enter ,Display Inventory All Product  Press In Departure Invoice OR Display Negative Inventory All Product Press In Entry Invoice";
			lines[4] = "On Code                   ,Press Alt+Enter+2Digit ,Display Inventory All Product From Group 2Digit Press In Departure Invoice OR Display Negative Inventory All Product From Group 2Digit Press In Entry Invoice";
			lines[5] = "On Code                   ,Press 00+Enter ,Go All Of Products List";
			lines[6] = "On W ((Weight))           ,Press Insert ,Go To Barcode Read Or Print Products";
			lines[7] = "On W ((Weight))           ,Press Insert ,Go To Barcode Read Or Print Products";
			lines[8] = "On W ((Weight))           ,Press UP KEY ,Go To List Golds Separated Pieces Gold  ";
			lines[9] = "All Time                  ,Press ESC , Go To Exit Form";
			lines[10] = "On Fee                   ,Press DOWN KEY , Get Fee From List Fee Software";
			lines[11] = "On W Or Fee Or Wage Or % ,Press F12,Return Product";
			lines[12] = "On Code                  ,Press Insert ,Go To List Products Because Add Or Edit Or Delete Items List Products";
			lines[13] = "On L ((Lab Items))       ,Press Insert ,Go To List Lab Acount Because Add Or Edit Or Delete Items List Labs";
			lines[14] = "On W ((Weight))          ,Press Ctrl+Right, Go To W Base Karat System";
			lines[15] = "On W ((Weight))          ,Press Ctrl+Enter, Change Weight Multiple 4.6083 Automatical";
			return lines;
		}

		private string _f_askYesNo(string text, string caption, string yesText, string noText, System.Windows.Forms.MessageBoxDefaultButton defaultButton)
		{
			// Callers compare the returned text with "Yes" and "No", so custom button captions
			// change only what the user sees; the Insert handler treats "Yes" as the Print choice.
			return new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), text, caption, yesText, noText, "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, defaultButton, System.Windows.Forms.MessageBoxOptions.RightAlign).ToString();
		}

		private void _f_showOkMessage(string text, string caption)
		{
			// Fire-and-forget notice with a single Ok button; the result is not returned.
			new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), text, caption, "Ok", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
		}

		private void _f_onEscapeKey()
		{
			// In transaction mode Escape never closes the form: a pending barcode list is either
			// saved (No) or its row is deleted and the flag cleared (Yes), and the controls are
			// then reset for a new row.
			if (_a_P_TypeTransaction)
			{
				if (_isCloseBarcodeList)
				{
					string answer = _f_askYesNo("This Item Has Barcode List ,Cancel Barcode List And This Item?", "Cancel Barcode List", "Yes", "No", System.Windows.Forms.MessageBoxDefaultButton.Button2);
					if (answer == "No")
					{
						_o_btnSabt_Click(null, null);
					}
					else
					{
						new Telbelio.Classes.Db.Sanad.Factor._a_C_FactorRiz_db()._a_G_DeleteRizRow(_a_P_RecordNo, _a_P_ShoSanad, _a_P_Date, _a_P_Vazn, _a_P_VaznSang, _a_P_id);
						_isCloseBarcodeList = false;
					}
				}
				_f_initCtrls();
				return;
			}

			// Outside transaction mode, answering No saves the row and then falls through to
			// Close, so the form closes in both cases unless the second confirmation is declined.
			if (_isCloseBarcodeList)
			{
				string answer = _f_askYesNo("This Item Has Barcode List ,Cancel Barcode List And This Item?", "Cancel Barcode List", "Yes", "No", System.Windows.Forms.MessageBoxDefaultButton.Button2);
				if (answer == "No")
				{
					_o_btnSabt_Click(null, null);
				}
				else
				{
					string confirm = _f_askYesNo("This Barcode List Has Edited Are You Sure This Weight Is Correct?", "Control List Barcode  ", "Yes", "No", System.Windows.Forms.MessageBoxDefaultButton.Button1);
					// The flag is cleared before the answer is checked, so a later Escape after
					// declining closes the form without asking again.
					_isCloseBarcodeList = false;
					if (confirm == "Yes")
					{
						Close();
					}
					else
					{
						return;
					}
				}
			}
			Close();
		}

		private void _f_onInsertKey()
		{
			// On tab indexes 12 and 13 Insert opens the account list dialog instead of the barcode
			// list; all three of its events share one handler, and any exception while opening it
			// is swallowed.
			if (_cuurentTabIndex == 12 || _cuurentTabIndex == 13)
			{
				try
				{
					_o_frmListOnvJoz = new Telbelio.Menu.Editor.OnvanHes.FrOnvJoz();
					_o_frmListOnvJoz._a_P_KolCode = "66";
					_o_frmListOnvJoz._a_e_escKey += new Telbelio.Menu.Editor.OnvanHes.FrOnvJoz._a_E_OnvEvents(_o_frmListOnvJoz__a_e_escKey);
					_o_frmListOnvJoz._a_e_escKeyPrev += new Telbelio.Menu.Editor.OnvanHes.FrOnvJoz._a_E_OnvEvents(_o_frmListOnvJoz__a_e_escKey);
					_o_frmListOnvJoz._a_e_enterKey += new Telbelio.Menu.Editor.OnvanHes.FrOnvJoz._a_E_OnvEvents(_o_frmListOnvJoz__a_e_escKey);
					_o_frmListOnvJoz._a_G_SetData("66");
					_o_frmListOnvJoz.ShowDialog();
				}
				catch
				{
				}
				return;
			}

			// Past this point only tab indexes 14 to 16 continue; each guard below returns
			// silently or with a message, so the barcode dialog opens only when all of them pass.
			if (_cuurentTabIndex != 14 && _cuurentTabIndex != 15 && _cuurentTabIndex != 16)
			{
				return;
			}

			if (!Telbelio.Menu.Utils.FrParameters._OP_OptionBarcodeKargah)
			{
				System.Windows.Forms.MessageBox.Show("PLEASE ACTIVE BARCODE1 VERSION!!! BY CALL +10000000000");
				return;
			}

			// Invoice type indexes 4 and up, or a product code for which the format helper returns
			// zero, get no barcode dialog.
			if (_a_P_typeFactorIndex >= 4 || new WelriBex.AriaFormat()._a_gToleReshteAdadi(_a_P_codeKala) == 0)
			{
				return;
			}

			// Maps the invoice type to a barcode mode and a status string for the list: types 0
			// and 2 let the user choose Print (mode 1, "0") or Read (mode 2, "2"), and types 1 and
			// 3 are fixed at mode 3, "4".
			if (_a_P_typeFactorIndex == 0 || _a_P_typeFactorIndex == 2)
			{
				string barcodeMode = _f_askYesNo("Type Barcode Transaction?", "Select Barcode", "Print", "Read", System.Windows.Forms.MessageBoxDefaultButton.Button1);
				if (barcodeMode == "Yes")
				{
					_a_P_NoeReadWriteBarcode = 1;
					_typeTrans = "0";
				}
				else
				{
					_a_P_NoeReadWriteBarcode = 2;
					_typeTrans = "2";
				}
			}
			else if (_a_P_typeFactorIndex == 1 || _a_P_typeFactorIndex == 3)
			{
				_a_P_NoeReadWriteBarcode = 3;
				_typeTrans = "4";
			}

			FrBFactorList barcodeList = new FrBFactorList();
			// A stored barcode type of -1 means none is set for the product, so the global setting
			// decides: 0 when _isBarcodeSang is on, otherwise 1.
			barcodeList._a_P_TypeBarcode = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeBarcodeKala(_a_P_codeKala);
			if (barcodeList._a_P_TypeBarcode == -1)
			{
				barcodeList._a_P_TypeBarcode = Telbelio.Menu.Utils.FrParameters._isBarcodeSang ? 0 : 1;
			}
			barcodeList._a_P_RowIndex = _a_P_RecordNo;
			barcodeList._a_P_ShoSanad = _a_P_ShoSanad;
			barcodeList._a_P_KolNo = _a_P_KolNo;
			barcodeList._a_P_KolOnv = _a_P_KolOnv;
			barcodeList._a_P_CodeKala = _a_P_codeKala;
			barcodeList._a_P_NameKala = _a_P_sharhKala;
			barcodeList._a_P_Date = _a_P_Date;
			barcodeList._a_P_Time = _a_P_Time;
			barcodeList._a_P_id = _a_P_id;
			// The list is opened in insert mode with the current row's identity so its _a_e_ins
			// event can report back through _o_frm__a_e_ins.
			barcodeList._a_P_TypeForm = false;
			barcodeList._a_P_NoeSanadIndex = _a_P_NoeReadWriteBarcode;
			barcodeList._a_P_TypeTransaction = "INS";
			barcodeList.Location = new System.Drawing.Point(0, 0);
			barcodeList._a_G_SetStatusCtrl(_typeTrans);
			barcodeList._a_e_ins += new FrBFactorList._a_E_DeleEvents(_o_frm__a_e_ins);
			barcodeList.ShowDialog();
		}

		private void _f_showHotKeysHelp()
		{
			Telbelio.Forms.Admin.Utils.FrHelpHotKeys helpForm = new Telbelio.Forms.Admin.Utils.FrHelpHotKeys();
			helpForm._a_G_SetHotKeys(_f_getHotKeysHelp());
			helpForm.ShowDialog();
		}

		private void _f_onEnterKey()
		{
			// On tab index 4, codes "117" and "119" jump straight to the weight box unless
			// _isNotKhFrHava is set; every other code on that tab just tabs forward, and nothing
			// below runs.
			if (_cuurentTabIndex == 4 && !Telbelio.Menu.Utils.FrParameters._isNotKhFrHava && (_a_P_codeKala == "117" || _a_P_codeKala == "119"))
			{
				_o_TxTVazn.Focus();
				return;
			}
			if (_cuurentTabIndex == 4)
			{
				System.Windows.Forms.SendKeys.Send("{tab}");
				return;
			}

			// Automatic sale runs only on tab indexes 14 to 16, for invoice type indexes 2 and 3,
			// and only while _isNotAutoForosh is off.
			bool isAutoForosh = (_cuurentTabIndex == 14 || _cuurentTabIndex == 15 || _cuurentTabIndex == 16)
				&& !Telbelio.Menu.Utils.FrParameters._isNotAutoForosh
				&& (_a_P_typeFactorIndex == 2 || _a_P_typeFactorIndex == 3);
			if (isAutoForosh)
			{
				_f_AutoForosh();
			}

			// The bank lists are rebuilt only when the cheque code differs from the previous code,
			// which keeps the user's selection on repeated Enter, and never on tab index 23.
			if ((_a_P_codeKala == "101" || _a_P_codeKala == "102") && _a_P_OldCodeKala != _a_P_codeKala && _cuurentTabIndex != 23)
			{
				_a_G_SetBank(_a_P_codeKala);
			}
			else if ((_a_P_codeKala == "113"
				|| new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه"
				|| new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه"
				|| _a_P_codeKala == "116") & _a_P_sharhKala.Trim() == new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala))
			{
				// Reloads the workshop list and selects its first item, ignoring an empty list;
				// when not in transaction mode the stored workshop code then overrides that
				// choice.
				_o_cmbRey._a_G_SetData(new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_ListReygiri(), 1, 0);
				try
				{
					_o_cmbRey.SelectedIndex = 0;
				}
				catch
				{
				}
				if (!_a_P_TypeTransaction)
				{
					_o_cmbRey.SelectedIndex = _o_cmbRey._a_G_getIndexID(_a_P_ReygiriTalaCode);
				}
			}

			// Runs only when the value in the Ayar field changed since Enter was last handled on
			// tab index 15.
			if (_cuurentTabIndex == 15 && _oldValueEnter != _a_P_Ayar)
			{
				_f_SetValueOldFactor();
				if (Telbelio.Menu.Utils.FrParameters._isCtrlKarmozd
					&& new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_isFeeMoshtariMore1Fee(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, "ريال"))
				{
					_f_showOkMessage("This Product Has Over Than One Fee And Wage!!!", "Over Fee And Wage");
				}
			}

			if (_cuurentTabIndex == 14 && _a_P_codeKala == "106")
			{
				// Codes "106" and "107" take Tedad as a percentage of a sum: a sum of 2,000,000
				// with Tedad 5 gives 2,000,000 × 0.05 = 100,000 before rounding, and rounding is
				// skipped or applied per _isNotRounding and whether the amount is in rial.
				_a_P_Jam = new WelriBex.AriaFormat()._a_G_RoundMablagh(_f_sumSoodForosh() * (_a_P_Tedad / 100d), Telbelio.Menu.Utils.FrParameters._isNotRounding, !_a_P_isRial);
			}
			else if (_cuurentTabIndex == 14 && _a_P_codeKala == "107")
			{
				_a_P_Jam = new WelriBex.AriaFormat()._a_G_RoundMablagh(_f_sumForoshArzesh() * (_a_P_Tedad / 100d), Telbelio.Menu.Utils.FrParameters._isNotRounding, !_a_P_isRial);
			}

			// A failed check sends focus back to the product code box instead of the next column
			// for this code.
			if (!_f_CtrlValues())
			{
				_o_TxTCodeKala.Focus();
			}
			else
			{
				_f_GoColumn(_a_P_codeKala);
			}
		}

		private void _f_onEditBarcodeList()
		{
			// The edit status is always one more than the insert status for the same mode: print
			// "0" becomes "1", read "2" becomes "3", and mode 3 "4" becomes "5", which is also
			// used for any other mode value.
			if (_a_P_NoeReadWriteBarcode == 1)
			{
				_typeTrans = "1";
			}
			else if (_a_P_NoeReadWriteBarcode == 2)
			{
				_typeTrans = "3";
			}
			else
			{
				_typeTrans = "5";
			}

			FrBFactorList barcodeList = new FrBFactorList();
			barcodeList._a_P_id = _a_P_id;
			barcodeList._a_P_TypeForm = false;
			barcodeList._a_P_NoeSanadIndex = _a_P_NoeReadWriteBarcode;
			barcodeList._a_P_ShoSanad = _a_P_ShoSanad;
			// The row number is looked up from the invoice serial rather than taken from
			// _a_P_RecordNo as in the insert path.
			barcodeList._a_P_RowIndex = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getRadifFactor(_a_P_SerialFactNo);
			barcodeList._a_P_Date = _a_P_Date;
			barcodeList._a_P_TypeTransaction = "EDIT";
			barcodeList.Location = new System.Drawing.Point(0, 0);
			barcodeList._a_G_SetStatusCtrl(_typeTrans);
			barcodeList._a_e_edit += new FrBFactorList._a_E_DeleEvents(_o_frm__a_e_edit);
			// The grid is filled before the product code and name are assigned, so
			// _a_G_setData2Grid cannot rely on those two values.
			barcodeList._a_G_setData2Grid();
			barcodeList._a_P_CodeKala = _a_P_codeKala;
			barcodeList._a_P_NameKala = _a_P_sharhKala;
			barcodeList.ShowDialog();
		}

		private void KeyDownCtrls2(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Branch order matters: Ctrl+Right and Ctrl+Enter on tab index 16 are tested before
			// the plain Left and Return branches, so Ctrl+Enter there recalculates the weight and
			// skips the normal Enter sequence.
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				_f_onEscapeKey();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Right && e.Control && _cuurentTabIndex == 16)
			{
				_o_TxTVazn750.Enabled = true;
				_o_TxTVazn750.Focus();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Return && e.Control && _cuurentTabIndex == 16)
			{
				_f_calcVaznMesghal();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Left)
			{
				// On tab index 4, with the return checkbox visible, Left moves back two controls
				// instead of one.
				if (_cuurentTabIndex == 4 && _o_ChkMarjoei.Visible)
				{
					System.Windows.Forms.SendKeys.Send("+{tab}");
					System.Windows.Forms.SendKeys.Send("+{tab}");
				}
				else
				{
					System.Windows.Forms.SendKeys.Send("+{tab}");
				}
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Insert)
			{
				_f_onInsertKey();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				_f_showHotKeysHelp();
			}
			else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.F7)
			{
				// Ctrl+F7 opens the kardex report for the current product and Ayar as a modal
				// dialog at the screen origin.
				Telbelio.Menu.Report.Kardex.FrKardexJoz kardexForm = new Telbelio.Menu.Report.Kardex.FrKardexJoz();
				kardexForm._a_P_id = _a_P_id;
				kardexForm._a_P_CodeKala = _a_P_codeKala;
				kardexForm._a_P_Ayar = _a_P_Ayar;
				kardexForm._a_P_CodeTaraf = "-1";
				kardexForm._a_P_Title = " Kardx" + _a_P_sharhKala + " Code " + _a_P_codeKala;
				kardexForm.Location = new System.Drawing.Point(0, 0);
				kardexForm._a_P_TypeForm = false;
				kardexForm._a_G_SetData();
				kardexForm.ShowDialog();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F12)
			{
				// An empty or non-numeric code is ignored. Only codes above 109 can be flagged as
				// returned, so F12 does nothing for lower codes.
				int codeNumber;
				if (int.TryParse(_a_P_codeKala, out codeNumber) && codeNumber > 109)
				{
					_a_P_Marjoei = !_a_P_Marjoei;
				}
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				_f_onEnterKey();
			}
			else if ((_cuurentTabIndex == 14 || _cuurentTabIndex == 15 || _cuurentTabIndex == 16) && e.KeyCode == System.Windows.Forms.Keys.F4)
			{
				_f_onEditBarcodeList();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Down && _cuurentTabIndex == 16)
			{
				// Down on tab index 16 reads the weight from the scale only when a scale is
				// enabled; a reading that fails or cannot convert to a number shows a prompt and
				// leaves the weight unchanged.
				if (Telbelio.Menu.Utils.FrParameters._isTarazzoo)
				{
					try
					{
						double scaleWeight = System.Convert.ToDouble(new WelriBex.BelvaTro()._f_getVaznTarazoo(Telbelio.Menu.Utils.FrParameters._TarazzooModel, 3));
						_a_P_Vazn = scaleWeight;
					}
					catch
					{
						_f_showOkMessage("Please Enter Weight Value", "Enter Weight ");
					}
				}
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Down && _cuurentTabIndex == 22)
			{
				// Down on tab index 22 fills the fee from the latest stored price for the row
				// date; the two code groups read two different price series, and other codes leave
				// the fee unchanged.
				if (_a_P_codeKala == "113" || _a_P_codeKala == "118" || _a_P_codeKala == "130" || _a_P_codeKala == "119"
					|| _a_P_codeKala == "140" || _a_P_codeKala == "141" || _a_P_codeKala == "145" || _a_P_codeKala == "146")
				{
					_a_P_Fee = new Telbelio.Classes.Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17(_a_P_Date);
					_o_TxTFee.SelectAll();
				}
				else if (_a_P_codeKala == "115" || _a_P_codeKala == "150" || _a_P_codeKala == "151")
				{
					_a_P_Fee = new Telbelio.Classes.Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_getLastGhimatEMAM(_a_P_Date);
					_o_TxTFee.SelectAll();
				}
			}
			else
			{
				// Up opens the gold pieces list only for the listed codes or matching product
				// types, only on tab indexes 12 to 16, and only for the two invoice type titles
				// compared here.
				bool showGoldList = e.KeyCode == System.Windows.Forms.Keys.Up
					&& (_a_P_codeKala == "113" || _a_P_codeKala == "114"
						|| new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه"
						|| new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه"
						|| _a_P_codeKala == "116" || _a_P_codeKala == "130")
					&& _cuurentTabIndex > 11 && _cuurentTabIndex < 17
					&& (_a_P_typeFactorTitle == "پرداخت" || _a_P_typeFactorTitle == "فروش");
				if (showGoldList)
				{
					_o_frmListTala = new Telbelio.Menu.Report.Kardex.FrKardexTala();
					_o_frmListTala._a_P_CodeKala = _a_P_codeKala;
					// An Ayar of zero loads the list unfiltered; any other value filters it by
					// that Ayar.
					if (_a_P_Ayar == 0d)
					{
						_o_frmListTala._a_G_SetData();
					}
					else
					{
						_o_frmListTala._a_G_SetData(_a_P_Ayar);
					}
					_o_frmListTala._a_e_enterKey += new Telbelio.Menu.Report.Kardex.FrKardexTala._a_E_OnvEvents(_o_frmListTala__a_e_enterKey);
					_o_frmListTala.ShowDialog();
				}
			}
		}

		private void KeyDownCtrlChek(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Unlike KeyDownCtrls2, Escape here never asks about a barcode list: it resets the
			// controls in transaction mode and closes the form otherwise.
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				if (_a_P_TypeTransaction)
				{
					_f_initCtrls();
				}
				else
				{
					Close();
				}
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Left)
			{
				// Left is ignored on tab index 11, so focus cannot move back from that field with
				// the arrow key.
				if (_cuurentTabIndex != 11)
				{
					System.Windows.Forms.SendKeys.Send("+{tab}");
				}
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				// Enter hands the current product code to _f_GoColumnChek, which decides the next
				// field for cheque rows.
				_f_GoColumnChek(_a_P_codeKala);
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				_f_showHotKeysHelp();
			}
		}

		private void KeyDownCtrls(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}
	}
}
