/*
 * Keyboard and event handlers for a form that edits one row of a document. Keystrokes in the
 * item-code box pick the next step: item codes cycle through two preset lists, and the keys open
 * help, ledger-card lists or stock lists, or close the form. Child list forms call back into
 * handlers here, which copy the chosen code, name, assay, weight and count into the form's
 * properties and recompute weights and fees. Changing the document type recolors the detail group
 * and can correct a type mismatch. Closing checks for a pending barcode list and, after close,
 * stops the network listener.
 */
#region --> Using

using System;
using Telbelio.Classes.PUB.CTRL;
using System.Windows.Forms;
using System.Drawing;
using Telbelio.Forms.Admin.Utils;
using System.Net.Sockets;
using Telbelio.Classes.PUB.List;
using WelriBex;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Menu.Utils;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Menu.Report.Kardex;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Db.Onvan.Hesab;

#endregion

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrRizFactor : Form
    {
        #region --> Control Method

        //Monitoring Key Board
        private void _o_TxTCodeKala_KeyDown(object sender, KeyEventArgs e)
        {
            // Branch order matters: Ctrl+Return must be caught here before the plain Return branch
            // below. Left only lands here when the typed code is a known item; otherwise it falls
            // through to the later Left branch, which opens the description box for a search by
            // name.
            if ((e.Control == true && e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Left && new _a_C_Tala_db()._a_G_isKala(_a_P_codeKala)))
            {
                _isSrchNameKala = false;
                // A false result from _f_setValueCodeKala stops the move, so the description box
                // stays locked.
                if (!_f_setValueCodeKala()) return;
                _o_TxTSharh.Enabled = true;
                _o_TxTSharh.ReadOnly = false;
                _o_TxTSharh.Focus();
            }
            else if ((e.KeyCode == Keys.Up))
            {
                // Up cycles through _topCodeKar. The index is advanced before it is used and wraps
                // to 0 once it reaches the count. For example, with a count of 3 and an index of
                // 2, the index becomes 3, fails the test and is reset to 0.
                if (_countKarCode > 0)
                {
                    _indexKar++;
                    if (_indexKar < _countKarCode)
                    {
                        _a_P_codeKala = _topCodeKar[_indexKar];
                        _a_P_sharhKala = new _a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala);
                    }
                    else
                    {
                        _indexKar = 0;
                        _a_P_codeKala = _topCodeKar[_indexKar];
                        _a_P_sharhKala = new _a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala);
                    }
                }
            }
            else if ((e.KeyCode == Keys.Down))
            {
                // Down cycles through _topCodeTala in the same way, with its own index and count,
                // so Up and Down keep separate positions.
                if (_countTalaCode > 0)
                {
                    _indexTala++;
                    if (_indexTala < _countTalaCode)
                    {
                        _a_P_codeKala = _topCodeTala[_indexTala];
                        _a_P_sharhKala = new _a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala);
                    }
                    else
                    {
                        _indexTala = 0;
                        _a_P_codeKala = _topCodeTala[_indexTala];
                        _a_P_sharhKala = new _a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala);
                    }
                }
            }
            else if (e.KeyCode == Keys.F1)
            {
                // Shows a modal help window that lists the hot keys as text lines.
                FrHelpHotKeys _o_FrmHelp = new FrHelpHotKeys();

                _o_FrmHelp._a_G_SetHotKeys(new string[]{"زدن کلید اینتر بدون کد کالا ، لیست کارهای ساخته با این مشتری کار شده و اجرت ودرصد آن" ,
                    "زدن کلید ، کنترل+اینتر، رفتن به قسمت شرح کالا" , "وارد کردن دو رقم کد گروه کالا باز کردن فقط همان گروه کالا " ,
                    "زدن کلید ،شیفت+اینتر ، آوردن موجودی کالا مثبت در سند های خروج و منفی در سند دریافت ",
                    "زدن کدکامل کالا و کلیدهای ،شیفت+اینتر ، آوردن موجودی فقط همان کد کالا مثبت در سند های خروج و منفی در سند دریافت " ,
                    "زدن عدد 00 و اینتر بازکردن کلیه کدهای کالا سیستم " , "وارد مرحله بارکدزنی و بارکدخوانی وزن شدن INSERT" ,
                    "خواندن وزن از روی ترازو در قسمت وزن DOWN" ,
                    "آوردن طلاهای موجود به تفکیک براساس دریافتی آبشده در قسمت وزن و عیار UP " , "خروج ESC" ,
                    "زدن کد گروه و کلید ترکیبی فوق آوردن موجودی کلیه کالاهای آن گروه ALT+ENTER" , "مرجوعی F12",
                    "INSERT روی کد کالا منو اصلی تعریف کالا باز می شود","INSERT روی ریگیری تعریف ریگیری جدید",
                    "CTRL+RIGHT روی وزن زدن وزن عیار مبنا و بدست آوردن وزن اصلی","CTRL+ENTER روی وزن بدست آوردن وزن مثقال"});
                _o_FrmHelp.ShowDialog();
            }
            else if (e.KeyCode == Keys.F6)
            {
                // Opens the ledger-card list for the current account. Its Enter callback is wired
                // to _o_frm__a_e_enterKey before the dialog is shown, so a picked row fills this
                // form.
                FrListKardexKolNo _o_frm = new FrListKardexKolNo()
                {
                    _a_P_id = _a_P_id,
                    _a_P_KolNo = _a_P_KolNo,
                    _a_P_Onvan = _a_P_KolOnv
                };
                _o_frm._a_e_enterKey += new FrListKardexKolNo._a_E_OnvEvents(_o_frm__a_e_enterKey);
                _o_frm.Location = new Point(0, 0);
                _o_frm._a_P_TypeForm = false;
                // _a_G_SetData is called after the properties above are set, so the list loads
                // with this id and account.
                _o_frm._a_G_SetData();
                _o_frm.ShowDialog();
            }
            else if (e.KeyCode == Keys.Left)
            {
                _o_TxTSharh.Enabled = true;
                _isSrchNameKala = true;
                _o_TxTSharh.Focus();
            }
            else if (e.KeyCode == Keys.Right)
            {
                SendKeys.Send("+{tab}");
            }
            else if (e.Alt && e.KeyCode==Keys.Return)
            {
                // Alt+Return has to be tested before the plain Return branch, or plain Return
                // would catch it. Type 0 opens the stock list with _a_P_MojodOrNotMojod false.
                // Types 1 and 3 set it true and pass a filter code.
                if (_a_P_typeFactorIndex == 0)
                {
                    _o_frmListTalaMojod = new FrListKardex();
                    _o_frmListTalaMojod._a_P_MojodOrNotMojod = false;
                    _o_frmListTalaMojod._a_P_TypeForm = false;
                    _o_frmListTalaMojod.Location = new Point(0, 0);
                    _o_frmListTalaMojod._a_G_SetData();
                    _o_frmListTalaMojod._a_e_enterKey += new FrListKardex._a_E_OnvEvents(_o_frmListTalaMojod__a_e_enterKey);
                    _o_frmListTalaMojod.ShowDialog();
                    // The list form is disposed as soon as its modal dialog returns, because a new
                    // one is built on each press.
                    _o_frmListTalaMojod.Dispose();
                }
                else if (_a_P_typeFactorIndex == 1 || _a_P_typeFactorIndex == 3)
                {
                    _o_frmListTalaMojod = new FrListKardex();
                    _o_frmListTalaMojod._a_P_MojodOrNotMojod = true;
                    // The current code is passed as the filter only when it is a known item or
                    // group code. Anything else sends "-1".
                    if (new _a_C_Tala_db()._a_G_isKala(_a_P_codeKala) || new _a_C_Grp_db()._a_G_isGrp(_a_P_codeKala)) _o_frmListTalaMojod._a_P_GetCode = _a_P_codeKala;
                    else _o_frmListTalaMojod._a_P_GetCode = "-1";
                    _o_frmListTalaMojod._a_P_TypeForm = false;
                    _o_frmListTalaMojod.Location = new Point(0, 0);
                    _o_frmListTalaMojod._a_G_SetData();
                    _o_frmListTalaMojod._a_e_enterKey += new FrListKardex._a_E_OnvEvents(_o_frmListTalaMojod__a_e_enterKey);
                    _o_frmListTalaMojod.ShowDialog();
                    _o_frmListTalaMojod.Dispose();
                }
                // Focus moves to the weight box for every type, including types that open no list.
                _o_TxTVazn.Focus();
            }
            else if ((e.KeyCode == Keys.Return))
            {
                // Plain Return checks the code first, then jumps to the column chosen for that
                // code.
                if (!_f_setValueCodeKala()) return;
                _f_GoColumn(_a_P_codeKala);
            }
            else if (e.KeyCode == Keys.Insert)
            {
                new _a_C_showList()._f_ListKala(_a_C_showList._a_TypeKala.کالا1, _a_C_showList._a_TypeKala.کالا3, "-1", true, 1);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Close raises FrRizFactor_FormClosing, so the barcode-list check runs before the
                // form goes away.
                Close();
            }
        }

        /// <summary>
        /// Callback from the ledger-card list. It copies the picked values, then runs
        /// _f_calcVazn750 before _f_calcFeeVaznJam, in that order.
        /// </summary>
        private void _o_frm__a_e_enterKey(string CodeKala, string NameKala, double Ayar, double Vazn, double Tedad)
        {
            _a_P_codeKala = CodeKala;
            _a_P_sharhKala = NameKala;
            _a_P_Ayar = Ayar;
            _a_P_Vazn = Vazn;
            _a_P_Tedad = Tedad;
            _f_calcVazn750();
            _f_calcFeeVaznJam();
        }

        private void _o_frmGetFee110Type__a_e_enterKey21(int TypeFee)
        {
            // Only TypeFee 0 selects the first fee mode; every other value clears it.
            if (TypeFee == 0)
                _a_P_TypeFee110 = true;
            else
                _a_P_TypeFee110 = false;
        }

        private void _o_cmbTypeSnd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The color and label come from _a_P_typeFactorIndex, not from the combo's
            // SelectedIndex. Indexes outside 0–5 leave the color unchanged, but _a_e_changeColor
            // is still raised with the current color.
            switch (_a_P_typeFactorIndex)
            {
                case 0:
                    _o_GrpDetail.BackColor = Color.FromArgb(170, 230, 230);
                    _o_lblDarsadSood.Text = "سنگ";
                    break;
                case 1:
                    _o_GrpDetail.BackColor = Color.Goldenrod;
                    _o_lblDarsadSood.Text = "سنگ";
                    break;
                case 2:
                    _o_GrpDetail.BackColor = Color.LightSteelBlue;
                    _o_lblDarsadSood.Text = "سود";
                    break;
                case 3:
                    _o_GrpDetail.BackColor = Color.Peru;
                    _o_lblDarsadSood.Text = "سود";
                    break;
                case 4:
                    _o_GrpDetail.BackColor = Color.LightSalmon;
                    _o_lblDarsadSood.Text = "سود";
                    break;
                case 5:
                    _o_GrpDetail.BackColor = Color.DarkKhaki;
                    _o_lblDarsadSood.Text = "سود";
                    break;
            }
            _a_e_changeColor(_o_GrpDetail.BackColor);

            // _isArz is true only for combo indexes of 6 or more. An index of -1 (no selection)
            // leaves it false.
            if (_o_cmbTypeSnd.SelectedIndex < 6) _isArz = false;
            else _isArz = true;

            // When enter and exit documents are kept separate, and the form is not opened from a
            // report, a payment/sale document with type 0 or a receipt/purchase document with type 1 is a mismatch.
            // The user may switch it to the matching type; answering No keeps the mismatch.
            if (!FrParameters._isNotSepEnterExit && !_a_P_isFactorCallReportList)
            {
                if (_a_P_EnterOrExitSanad)
                {
                    if (_a_P_typeFactorIndex == 0)
                    {
                        if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "نوع تراکنش با نوع سند انتخابی مغایرت دارد نوع تراکنش اصلاح شود؟", "!مغایرت نوع سند با تراکنش ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            _a_P_typeFactorIndex = 1;
                    }
                }
                else
                {
                    if (_a_P_typeFactorIndex == 1)
                    {
                        if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "نوع تراکنش با نوع سند انتخابی مغایرت دارد نوع تراکنش اصلاح شود؟", "!مغایرت نوع سند با تراکنش ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            _a_P_typeFactorIndex = 0;
                    }
                }
            }
        }

        private void _o_cmbTypeChk_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If the counterpart is already an entry in the OnvJoz table, the check type leaves it
            // alone.
            if (new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_Taraf)) return;

            // Only codes 101 and 102 map a check type to a counterpart account. Check types not
            // listed leave _a_P_Taraf unchanged.
            if (_a_P_codeKala == "101")
            {
                if (_a_P_TypeChek == "صدور" || _a_P_TypeChek == "انتقال"  || _a_P_TypeChek == "عودت")
                {
                    _a_P_Taraf = new _a_C_Tala_db()._a_G_GetKolNoKala("101");
                }
                else if (_a_P_TypeChek == "درجریان" || _a_P_TypeChek == "درجريان")
                {
                    _a_P_Taraf = new _a_C_Tala_db()._a_G_GetKolNoKala("101");
                }
                else if (_a_P_TypeChek == "برگشت")
                {
                    // For a returned check, the account is taken from the item's general account
                    // number: its first five characters, followed by "2". For example, "123451"
                    // becomes "123452". Substring throws if the number has fewer than five
                    // characters.
                    _a_P_Taraf = new _a_C_Tala_db()._a_G_GetKolNoKala("101").Substring(0, 5) + "2";
                }
            }
            else if (_a_P_codeKala == "102")
            {
                if (_a_P_TypeChek == "صدور" || _a_P_TypeChek == "عودت" || _a_P_TypeChek == "وصول")
                {
                    _a_P_Taraf = new _a_C_Tala_db()._a_G_GetKolNoKala("102");
                }
                else if (_a_P_TypeChek == "برگشت")
                {
                    // Same returned-check rule for code 102.
                    _a_P_Taraf = new _a_C_Tala_db()._a_G_GetKolNoKala("102").Substring(0, 5) + "2";
                }
            }
        }

        private void _o_CmbBank_TextChanged(object sender, EventArgs e)
        {
        }

        private void _o_cmbTypeSnd_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape in the type combo closes the form, just as it does in the item-code box.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Stores the sale fee and percent picked in the fee list.
        /// </summary>
        private void _o_frmFeeForosh__a_e_enterKey(string CodeKala, double Fee, double Darsad)
        {
            _a_P_KarmozdForosh = Fee;
            _a_P_DarsadForosh = Darsad;
        }

        private void _o_frmListOnvJoz__a_e_escKey()
        {
            // نگهداری کد ریگیری نوع رسید
            string _l_ShoRey = _a_P_ReygiriTalaCode;

            // The saved code is read before the reload so the earlier selection can be restored
            // afterward.
            _o_cmbRey._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListReygiri(), 1, 0);

            // The empty catch ignores the error from selecting index 0 when the reloaded list has
            // no items.
            try { _o_cmbRey.SelectedIndex = 0; }
            catch { }

            // The previous selection is restored only when _a_P_TypeTransaction is false.
            // Otherwise the first item stays selected.
            if (!_a_P_TypeTransaction)
                _o_cmbRey.SelectedIndex = _o_cmbRey._a_G_getIndexID(_l_ShoRey);

            // The list form that raised this callback is closed from here.
            _o_frmListOnvJoz.Close();
        }

        private void _o_frmListTalaMojod__a_e_enterKey(string CodeKala, string NameKala, double Ayar, double Vazn, double Tedad)
        {
            //انتخاب کالا از لیست

            _a_P_codeKala = CodeKala;
            _a_P_sharhKala = NameKala;
            _a_P_Ayar = Ayar;
            _a_P_Vazn = Vazn;
            _a_P_Tedad = Tedad;

            // A fresh DataSet is created on each pick, so item details from an earlier pick do not
            // carry over.
            _o_ds = new DataSet();

            // The item description is loaded only when _a_gToleReshteAdadi returns a non-zero
            // value for the code.
            if (new AriaFormat()._a_gToleReshteAdadi(_a_P_codeKala) != 0)
            {
                new _a_C_Tala_db()._a_G_DescTala(_a_P_codeKala, _o_ds._a_C_Tala);
            }

            // The counterpart and the derived weight are recomputed only for a non-blank code.
            // Trim would throw if the code were null.
            if (_a_P_codeKala.Trim() != "")
            {
                _a_P_Taraf = _a_G_getCodeKalaKolNo(_a_P_codeKala);
                _f_calcVazn750();
            }

            // If the account-name lookup throws, the name box is blanked instead of passing the
            // error on.
            try
            {
                _o_TxTNameTaraf.Text = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_Taraf);
            }
            catch
            {
                _o_TxTNameTaraf.Text = "";
            }

            _f_setAppendData();

            _f_setView4CodeKala();

            // The bank list is reloaded for codes 101 and 102 only when the code differs from
            // _a_P_OldCodeKala, so picking the same code again keeps the current bank.
            if ((_a_P_codeKala == "101" || _a_P_codeKala == "102") && _a_P_OldCodeKala != _a_P_codeKala)
            {
                _a_G_SetBank(_a_P_codeKala);
            }
            else if (_a_P_codeKala == "113" || _a_P_codeKala == "116")
            {
                // For codes 113 and 116 the receipt-tracking list is reloaded the same way as in
                // _o_frmListOnvJoz__a_e_escKey. Here the current _a_P_ReygiriTalaCode is used
                // rather than a saved copy.
                _o_cmbRey._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListReygiri(), 1, 0);

                try { _o_cmbRey.SelectedIndex = 0; }
                catch { }

                if (!_a_P_TypeTransaction)
                    _o_cmbRey.SelectedIndex = _o_cmbRey._a_G_getIndexID(_a_P_ReygiriTalaCode);
            }

            _f_SetValueOldFactor();

            // The tracking controls are hidden after any reload above, and focus moves to the
            // weight box.
            _o_lblRey.Visible = false;
            _o_TxTRey.Visible = false;
            _o_cmbRey.Visible = false;
            _o_TxTVazn.Focus();
        }

        private void _o_frmListCheks__a_e_enterKey(string ShoChek)
        {
            // Stores the check number picked in the check list.
            _a_P_ShoChek = ShoChek;
        }

        #endregion

        #region --> Form Method

        private void FrRizFactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when a barcode list was built for this row. The default
            // button is the second one ("No").
            if (_isCloseBarcodeList)
            {
                string _l_strMessageBox = new MsgBox().ShowMessage(Handle.ToInt32(), "برای این مورد لیست بارکد تهیه شده است ، حذف گردد؟",
                    "!ثبت لیست بارکد ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign).ToString();

                // The dialog result is compared as its enum name. Answering "No" runs the save
                // handler and returns without setting Cancel, so the form still closes.
                if (_l_strMessageBox == "No")
                {
                    _o_btnSabt_Click(null, null);
                    return;
                }
                else
                {
                    if (_a_P_TypeTransaction)
                    {
                        // When _a_P_TypeTransaction is true, the row is deleted using its record
                        // number, document number, date, weight, percent and id. The flag is then
                        // cleared.
                        new _a_C_FactorRiz_db()._a_G_DeleteRizRow(_a_P_RecordNo, _a_P_ShoSanad, _a_P_Date, _a_P_Vazn, _a_P_DarsadSood, _a_P_id);
                        _isCloseBarcodeList = false;
                    }
                    else
                    {
                        var _l_Opn_Message = new MsgBox().ShowMessage(Handle.ToInt32(), "لیست بارکد اصلاح گردیده است آیا مطمئن هستید وزن جاری صحیح است و با لیست هم خوانی دارد؟", "!عدم کنترل لیست بارکد با وزن طلا ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();

                        // The flag is cleared before the answer is read, so a second close attempt
                        // after a cancel does not ask again.
                        _isCloseBarcodeList = false;

                        if (_l_Opn_Message == "Yes")
                        {
                        }
                        else
                        {
                            // Cancelling keeps the form open so the weight or the list can be
                            // corrected.
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }

        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The listener thread and its UDP client exist only in network mode. The thread is
            // aborted first, then the client is closed.
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }

            // _a_e_frmClose is raised on every close, whether or not network mode was on.
            _a_e_frmClose();
        }
        #endregion
    }
}
