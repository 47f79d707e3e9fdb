/*
 * Handles the events of a form that enters or edits one row of a voucher held in a grid: picks
 * made in list windows, the save button, closing, and grid and layout refreshes. Saving runs in
 * _o_btnSabt_Click through a chain of checks, any of which can return early, then raises
 * _a_e_Insert or _a_e_Edit depending on _a_P_TypeTransaction and resets the form for the next row.
 * Barcode totals that arrive through _o_frm__a_e_ins or _o_frm__a_e_edit lock the quantity boxes
 * and set _isCloseBarcodeList, which FormClosing checks before the form may close. In network mode
 * a thread blocks on UDP port 9876 to receive counter values, _f_sendMsg sends them out, and
 * FrTafzil_FormClosed aborts that thread and closes its socket.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using WelriBex;
using Telbelio.Classes.Public;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Telbelio.Menu.Utils;
using Telbelio.Menu.Editor.OnvanHes;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Db.Cheks.Cheques;
using System.Data;
using Telbelio.Classes.Db.Sanad;
using System.Net.Http;
using Newtonsoft.Json;
using Telbelio.Classes.Db.Admin.Users;
using System.Xml.Linq;
using System.IO.Compression;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrRizFactor : Form
    {
        #region P_Methodes

        private void _o_CmbBank_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Escape in the voucher-type combo closes the whole form, so it passes through
        /// FrRizFactor_FormClosing and its barcode-list prompt like any other close.
        /// </summary>
        private void _o_cmbTypeSnd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Runs when the list window is left with Escape: the _o_cmbRey list is rebuilt from the
        /// database, the previous choice is restored when editing, and the list window is closed.
        /// </summary>
        private void _o_frmListOnvJoz__a_e_escKey()
        {
            // The current code is kept before the combo is reloaded, so the edit-mode reselection
            // below uses the value from before the reload.
            string reygiri = _a_P_ReygiriTalaCode;
            _o_cmbRey._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListReygiri(), 1, 0);
            // Selecting index 0 throws when the reloaded list is empty, and the catch lets the
            // method continue with nothing selected.
            try { _o_cmbRey.SelectedIndex = 0; }
            catch { }
            // A false _a_P_TypeTransaction means an existing row is being edited; only then is the
            // saved code looked up and selected again, while a new row keeps the first entry.
            if (!_a_P_TypeTransaction)
                _o_cmbRey.SelectedIndex = _o_cmbRey._a_G_getIndexID(reygiri);
            _o_frmListOnvJoz.Close();
        }

        /// <summary>
        /// Receives the item picked in the stock list and copies its code, name and the three
        /// numbers into the form's properties, then derives the counter-account, bank or combo
        /// state from the code before focusing the _o_TxTVazn box.
        /// </summary>
        private void _o_frmListTalaMojod__a_e_enterKey(string CodeKala, string NameKala, double Ayar, double Vazn, double Tedad)
        {
            _a_P_codeKala = CodeKala;
            _a_P_sharhKala = NameKala;
            _a_P_Ayar = Ayar;
            _a_P_Vazn = Vazn;
            _a_P_Tedad = Tedad;

            // A fresh DataSet is made on each pick, so the description table filled below never
            // holds rows from an earlier pick.
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            // The description is loaded into _o_ds._a_C_Tala only when the WelriBex check on the
            // code returns a nonzero value.
            if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_a_P_codeKala) != 0)
            {
                new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_DescTala(_a_P_codeKala, _o_ds._a_C_Tala);
            }

            // A blank code skips the _a_P_Taraf lookup and leaves the previous _a_P_Taraf in place
            // for the name lookup below.
            if (_a_P_codeKala.Trim() != "")
            {
                _a_P_Taraf = _a_G_getCodeKalaKolNo(_a_P_codeKala);
                _f_calcVazn750();
            }

            // A failed lookup of the account name leaves the name box empty instead of stopping
            // the pick.
            try { _o_TxTNameTaraf.Text = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_Taraf).ToString(); }
            catch { _o_TxTNameTaraf.Text = ""; }

            _f_setAppendData();
            _f_setView4CodeKala();
            // Codes 101 and 102 reload the bank data only when the code differs from
            // _a_P_OldCodeKala, so picking the same cheque code again keeps the bank fields
            // already entered.
            if ((_a_P_codeKala == "101" || _a_P_codeKala == "102") && _a_P_OldCodeKala != _a_P_codeKala)
            {
                _a_G_SetBank(_a_P_codeKala);
            }
            else if (_a_P_codeKala == "113" || _a_P_codeKala == "116")
            {
                // Codes 113 and 116 rebuild the _o_cmbRey list the same way the Escape handler
                // does, with the first entry for a new row and the stored _a_P_ReygiriTalaCode
                // when editing.
                _o_cmbRey._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListReygiri(), 1, 0);
                try { _o_cmbRey.SelectedIndex = 0; }
                catch { }

                if (!_a_P_TypeTransaction)
                    _o_cmbRey.SelectedIndex = _o_cmbRey._a_G_getIndexID(_a_P_ReygiriTalaCode);
            }
            // Runs after the code-specific setup so _f_SetValueOldFactor works on the values this
            // pick has just set.
            _f_SetValueOldFactor();
            // The label, text box and combo for _a_P_TalaRey and its code are hidden after every
            // pick, including codes 113 and 116, whose combo was just reloaded.
            _o_lblRey.Visible = false;
            _o_TxTRey.Visible = false;
            _o_cmbRey.Visible = false;
            _o_TxTVazn.Focus();
        }

        /// <summary>
        /// Only stores the cheque number picked in the cheque list; nothing is checked here, and
        /// the checks run when the row is saved.
        /// </summary>
        private void _o_frmListCheks__a_e_enterKey(string ShoChek)
        {
            _a_P_ShoChek = ShoChek;
        }

        /// <summary>
        /// Runs only while _isCloseBarcodeList is set, meaning barcode totals were loaded into this
        /// row and not yet saved; in every other case the form closes with no prompt.
        /// </summary>
        private void FrRizFactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is set by the barcode insert and edit handlers and cleared once a save
            // reaches its final stage, so a completed save does not bring this prompt back.
            if (_isCloseBarcodeList)
            {
                string result = new MsgBox().ShowMessage(this.Handle.ToInt32(), "برای این مورد لیست بارکد تهیه شده است ، حذف گردد؟", "!ثبت لیست بارکد ", "بلی", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.RightAlign).ToString();
                // "No" keeps the barcode list and saves the row by calling the save handler with
                // null arguments; any check there that returns early leaves the row unsaved, and
                // the form closes anyway.
                if (result == "No")
                {
                    _o_btnSabt_Click(null, null);
                }
                else
                {
                    // For a new row the stored row is deleted by record number, voucher number,
                    // date, the two weight values and _a_P_id, and the form then closes.
                    if (_a_P_TypeTransaction)
                    {
                        new _a_C_FactorRiz_db()._a_G_DeleteRizRow(_a_P_RecordNo, _a_P_ShoSanad, _a_P_Date, _a_P_Vazn, _a_P_VaznSang, _a_P_id);
                        _isCloseBarcodeList = false;
                    }
                    else
                    {
                        // For a row being edited the list is not deleted; the user is asked to
                        // confirm that the current values match the list, and only a Yes lets the
                        // close go on.
                        string result2 = new MsgBox().ShowMessage(this.Handle.ToInt32(), "لیست بارکد اصلاح گردیده است آیا مطمئن هستید وزن جاری صحیح است و با لیست هم خوانی دارد؟", "!عدم کنترل لیست بارکد با وزن طلا ", "بلی", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign).ToString();
                        _isCloseBarcodeList = false;
                        if (result2 == "Yes")
                        { }
                        else
                        {
                            // Cancelling keeps the form open, but _isCloseBarcodeList is already
                            // cleared, so a second close attempt goes through without any prompt.
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ends network mode before raising _a_e_frmClose: _o_Th is aborted and _o_udp2 is closed,
        /// which releases port 9876.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                // The listening thread blocks inside Receive in _f_checkReciveMsg, and its loop
                // has no exit of its own, so it only stops through this abort or the socket
                // closing.
                _o_Th.Abort();
                _o_udp2.Close();
            }
            _a_e_frmClose();
        }

        /// <summary>
        /// Saves the current row. Each check below can return or show a message without saving, and
        /// only a row that passes all of them reaches _a_e_Insert or _a_e_Edit and the reset for
        /// the next row.
        /// </summary>
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // When an existing row of type 0 or 2 is edited and its _a_P_TalaRey value or its
            // _a_P_ReygiriTalaCode has changed, the save is refused if _a_G_isReyGardesh reports
            // movements for the old pair.
            if ((_a_P_typeFactorIndex == 0 || _a_P_typeFactorIndex == 2) && !_a_P_TypeTransaction)
            {
                if (_a_P_TalaRey != _oldRey || _a_P_ReygiriTalaCode != _oldReygiri)
                {
                    // The check uses _oldRey and _oldReygiri, the values from before the edit,
                    // because any movements are recorded under the old pair.
                    if (new _a_C_Factor_db()._a_G_isReyGardesh(_a_P_SerialFactNo, _oldRey, _oldReygiri))
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "!طلا فوق گردش دارد و قابل تغییر نیست ", "!عدم اصلاح انگ و ریگیری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTRey.Focus();
                        return;
                    }
                }
            }
            // The code must parse as an integer; a non-numeric code ends the save with no message,
            // and the parsed value is used for the range tests below.
            int result = -1;
            try
            {
                result = Convert.ToInt32(_a_P_codeKala);
            }
            catch
            {
                return;
            }

            // The customer-type warnings apply only when the kind from _a_G_GetNoeHesabKar for
            // _a_P_KolNo is "خريدار" or "فروشنده"; any other kind skips them.
            string noehesab = new _a_C_OnvJoz_db()._a_G_GetNoeHesabKar(_a_P_KolNo);
            if (noehesab == "خريدار" || noehesab == "فروشنده")
            {
                // Two code bands take part: 110 to 118 together with 130 to 199, and anything
                // above 1400. For example, code 113 falls in the first band and code 1500 in the
                // second, while 120 or 300 get no warning.
                if ((result > 109 && result < 119) || (result > 129 && result < 200))
                {
                    // In the first band a non-return row of type 0 or 5 warns for a "فروشنده"
                    // account, and type 1 or 4 warns for a "خريدار" account; No returns focus to
                    // the code box without saving.
                    if (_a_P_Marjoei == false && (_a_P_typeFactorIndex == 0 || _a_P_typeFactorIndex == 5))
                    {
                        if (noehesab == "فروشنده")
                            if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "نوع کالا دریافتی یا فروخته شده با نوع حساب مشتری همخوانی ندارد ادامه میدهید؟", "!مغایرت نوع مشتری با کالا ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                _o_TxTCodeKala.Focus();
                                return;
                            }
                    }
                    else if (_a_P_Marjoei == false && (_a_P_typeFactorIndex == 1 || _a_P_typeFactorIndex == 4))
                    {
                        if (noehesab == "خريدار")
                            if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "نوع کالا پرداختی یا خریداری شده با نوع حساب مشتری همخوانی ندارد ادامه میدهید؟", "!مغایرت نوع مشتری با کالا ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                _o_TxTCodeKala.Focus();
                                return;
                            }
                    }

                    // For a return row (_a_P_Marjoei true) the account kinds are swapped: type 1
                    // or 5 warns for "فروشنده" and type 0 or 4 for "خريدار".
                    if (_a_P_Marjoei == true && (_a_P_typeFactorIndex == 1 || _a_P_typeFactorIndex == 5))
                    {
                        if (noehesab == "فروشنده")
                            if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "نوع کالا دریافتی یا فروخته شده با نوع حساب مشتری همخوانی ندارد ادامه میدهید؟", "!مغایرت نوع مشتری با کالا ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                _o_TxTCodeKala.Focus();
                                return;
                            }
                    }
                    else if (_a_P_Marjoei == true && (_a_P_typeFactorIndex == 0 || _a_P_typeFactorIndex == 4))
                    {
                        if (noehesab == "خريدار")
                            if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "نوع کالا پرداختی یا خریداری شده با نوع حساب مشتری همخوانی ندارد ادامه میدهید؟", "!مغایرت نوع مشتری با کالا ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                _o_TxTCodeKala.Focus();
                                return;
                            }
                    }
                }
                else if (result > 1400)
                {
                    // The second band mirrors the first, with types 1 or 5 and 0 or 4 swapped for
                    // non-return rows, while return rows are checked only for types 0 and 1.
                    if (_a_P_Marjoei == false && (_a_P_typeFactorIndex == 1 || _a_P_typeFactorIndex == 5))
                    {
                        if (noehesab == "فروشنده")
                            if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "نوع کالا دریافتی یا فروخته شده با نوع حساب مشتری همخوانی ندارد ادامه میدهید؟", "!مغایرت نوع مشتری با کالا ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                _o_TxTCodeKala.Focus();
                                return;
                            }
                    }
                    else if (_a_P_Marjoei == false && (_a_P_typeFactorIndex == 0 || _a_P_typeFactorIndex == 4))
                    {
                        if (noehesab == "خريدار")
                            if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "نوع کالا پرداختی یا خریداری شده با نوع حساب مشتری همخوانی ندارد ادامه میدهید؟", "!مغایرت نوع مشتری با کالا ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                _o_TxTCodeKala.Focus();
                                return;
                            }
                    }

                    // For a return row in this band, type 0 is checked against "فروشنده" and type
                    // 1 against "خريدار"; no other type is checked here.
                    if (_a_P_Marjoei == true && _a_P_typeFactorIndex == 0)
                    {
                        if (noehesab == "فروشنده")
                            if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "نوع کالا دریافتی یا فروخته شده با نوع حساب مشتری همخوانی ندارد ادامه میدهید؟", "!مغایرت نوع مشتری با کالا ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                _o_TxTCodeKala.Focus();
                                return;
                            }
                    }
                    else if (_a_P_Marjoei == true && _a_P_typeFactorIndex == 1)
                    {
                        if (noehesab == "خريدار")
                            if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "نوع کالا پرداختی یا خریداری شده با نوع حساب مشتری همخوانی ندارد ادامه میدهید؟", "!مغایرت نوع مشتری با کالا ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                _o_TxTCodeKala.Focus();
                                return;
                            }
                    }
                }
            }

            // Unless the parameter turns this check off or the form was opened from the report
            // list, the row type must agree with whether the voucher is an entry or an exit.
            // Answering Yes flips the index (0 to 1, or 1 to 0) and returns without saving, so the
            // user saves again after reviewing it.
            if (Telbelio.Menu.Utils.FrParameters._isNotSepEnterExit == false && _a_P_isFactorCallReportList == false)
            {
                if (_a_P_EnterOrExitSanad == true)
                {
                    // Only index 0 on an entry voucher and index 1 on an exit voucher are
                    // questioned, and answering No goes on with the save unchanged.
                    if (_a_P_typeFactorIndex == 0)
                        if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "نوع تراکنش با نوع سند انتخابی مغایرت دارد نوع تراکنش اصلاح شود؟", "!مغایرت نوع سند با تراکنش ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            _a_P_typeFactorIndex = 1;
                            _o_cmbTypeSnd.Focus();
                            return;
                        }
                }
                else
                {
                    if (_a_P_typeFactorIndex == 1)
                        if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "نوع تراکنش با نوع سند انتخابی مغایرت دارد نوع تراکنش اصلاح شود؟", "!مغایرت نوع سند با تراکنش ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            _a_P_typeFactorIndex = 0;
                            _o_cmbTypeSnd.Focus();
                            return;
                        }
                }
            }
            // An item whose type from _a_G_GetTypeKala is "ارز" cannot be saved while
            // FrParameters._OP_OptionArz is off; the message is the only result.
            if (!Telbelio.Menu.Utils.FrParameters._OP_OptionArz && new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "ارز")
            {
                MessageBox.Show("PLEASE ACTIVE ARZ VERSION!!! BY CALL 09000000000");
            }
            else
            {
                // Code 123 refreshes the grid first, so _f_sumDarsad123 builds _a_P_Vazn from the
                // current voucher type, _a_P_Ayar and _a_P_Darsad, and _f_calcVazn750 is then
                // recalculated from it.
                if (_a_P_codeKala == "123")
                {
                    _f_setData();
                    _a_P_Vazn = _f_sumDarsad123(_a_P_TypeCurrentSanad, _a_P_Ayar, _a_P_Darsad);
                    _f_calcVazn750();
                }
                // A row first saved as cheque code 101 or 102 cannot change its code or its cheque
                // number here. When _oldChekNo is empty, there is no earlier number to compare, so
                // a number can be entered.
                if (_oldCodeKala == "101" && _a_P_codeKala != "101")
                {
                    MessageBox.Show(" لطفا جهت تغییر کد چک به هر کد دیگر ابتدا چک را از لیست حذف کنید و کد دیگر را اضافه کنید امکان تغییر کد چک وجود ندارد");
                }
                else if (_oldCodeKala == "101" && (_oldChekNo != "" && _oldChekNo != _a_P_ShoChek))
                {
                    MessageBox.Show("امکان اصلاح شماره چک وجود ندارد می بایست از لیست حذف نموده و مورد جدید اضافه نمایید");
                }
                else if (_oldCodeKala == "102" && _a_P_codeKala != "102")
                {
                    MessageBox.Show(" لطفا جهت تغییر کد چک به هر کد دیگر ابتدا چک را از لیست حذف کنید و کد دیگر را اضافه کنید امکان تغییر کد چک وجود ندارد");
                }
                else if (_oldCodeKala == "102" && (_oldChekNo != "" && _oldChekNo != _a_P_ShoChek))
                {
                    MessageBox.Show("امکان اصلاح شماره چک وجود ندارد می بایست از لیست حذف نموده و مورد جدید اضافه نمایید");
                }
                else if ((_oldCodeKala == "101" || _oldCodeKala == "102") && (new _a_C_Cheques_db()._a_G_getChekStatus(_a_P_ShoChek) != "صدور" && !_a_P_TypeTransaction))
                {
                    MessageBox.Show(" به جهت داشتن گردش برای چک جاری امکان اصلاح چک وجود ندارد لطفا گردش های چک فاکتور جاری را حذف و مجدد ثبت مشخصات فرمایید");
                }
                else if (!new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_Taraf))
                {
                    MessageBox.Show("کد حساب طرف صحیح نمی باشد لطفا کد صحیح را وارد نمایید");
                    _o_TxTCodeTaraf.Focus();
                }
                else
                {
                    // Codes 2 through 109 keep no quantity, weight, fee or commission values: all
                    // nine are zeroed, so only the amount and cheque or bank fields are saved. For
                    // example, code 101 parses to 101, falls in this range and has its weights
                    // cleared.
                    if (Convert.ToInt32(_a_P_codeKala) > 1 && Convert.ToInt32(_a_P_codeKala) < 110)
                    {
                        _a_P_Darsad = 0;
                        _a_P_Tedad = 0;
                        _a_P_Vazn = 0;
                        _a_P_Vazn750 = 0;
                        _a_P_Ayar = 0;
                        _a_P_Fee = 0;
                        _a_P_Karmozd = 0;
                        _a_P_KarmozdBarcode = 0;
                        _a_P_FeeBarcode = 0;
                    }

                    // The save is refused when any of the four stock-control parameters is on
                    // while _NotMojodNotSabt is false.
                    if (((Telbelio.Menu.Utils.FrParameters._isCtrl110 ||
                        Telbelio.Menu.Utils.FrParameters._isCtrlKar
                        || Telbelio.Menu.Utils.FrParameters._isCtrlRiali)
                        || Telbelio.Menu.Utils.FrParameters._isCtrlTala) && !_NotMojodNotSabt)
                    {
                        MessageBox.Show(" موجودی کافی نیست ثبت نمی شود");
                        return;
                    }
                    // With FrParameters._isNotSabtNull on, codes 10, 100, 101 and 102 must have a
                    // nonzero _a_P_Jam; the focus moves to the amount box and nothing is saved.
                    if ((_a_P_codeKala == "10" || _a_P_codeKala == "100" ||
                        _a_P_codeKala == "101" || _a_P_codeKala == "102") &&
                      _a_P_Jam == 0 && Telbelio.Menu.Utils.FrParameters._isNotSabtNull)
                    {
                        MessageBox.Show(" مقدار ریالی وارد نشده است و ثبت نمی شود");
                        _o_TxTJam.Focus();
                    }
                    else
                    {
                        // From this point the row is on its way to being saved, so the
                        // barcode-close flag is cleared, and the derived value and the fee and
                        // total are recalculated from the final inputs.
                        _isCloseBarcodeList = false;
                        _f_calcVazn750();
                        _f_calcFeeVaznJam();
                        if (_a_P_codeKala == "")
                        {
                            new MsgBox().ShowMessage(this.Handle.ToInt32(), "کد کالا را وارد نمایید", "!کد کالا ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                            _o_TxTCodeKala.Focus();
                        }
                        else
                        {
                            // When _f_CtrlMojodChek returns false, the focus goes to the cheque
                            // number box and the save stops there.
                            if (!_f_CtrlMojodChek())
                                _o_TxTShoChek.Focus();
                            else
                            {
                                // Cheque codes need both a non-blank cheque number and a nonzero
                                // amount before anything is written.
                                if ((_a_P_codeKala == "101" || _a_P_codeKala == "102"))
                                {
                                    if ((_a_P_ShoChek.Trim() == "" || _a_P_Jam == 0))
                                    {
                                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "شماره چک را وارد نمایید", "!بدون شماره چک ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                                        _o_TxTShoChek.Focus();
                                        return;
                                    }
                                }

                                // Runs after every check has passed and before the network
                                // voucher-number check and the insert or edit event.
                                _f_SabtMesghalTala();


                                if (Telbelio.Menu.Utils.FrParameters._isNet)
                                {
                                    // When working on the network, a new voucher that another user
                                    // has since taken gets a fresh voucher number. This applies
                                    // whatever the grid holds (the row test is always true, so a
                                    // first line is checked too) but not when the voucher is being
                                    // edited, and it avoids two workstations writing into one
                                    // voucher. The title is updated to show the new number.
                                    if (_o_grid._a_p_RowCount > -1)
                                    {
                                        if (!_a_P_isEditSanad)
                                        {
                                            string user = new _a_C_Users_db()._a_G_getUserSanad(_a_P_ShoSanad).Trim();
                                            if (user.Trim() != "" && user != _a_P_id)
                                            {
                                                _a_P_ShoSanad = new _a_C_Factor_db()._a_G_getIDSnd();
                                                this.Text = "سند " + _a_P_TypeSanad + "  شماره " + _a_P_ShoSanad.ToString() + " " + _a_P_KolOnv + _a_P_KolNo + " در تاریخ " + _a_P_Date;
                                            }
                                        }
                                    }
                                }
                                // _a_P_TypeTransaction true raises _a_e_Insert for a new row and
                                // false raises _a_e_Edit; both pass the same 35 values, including
                                // _a_P_Sarresid twice.
                                if (_a_P_TypeTransaction)
                                {
                                    _a_e_Insert(_a_P_SerialFactNo, _a_P_ShoSanad, _a_P_typeFactorTitle, _a_P_codeKala, _a_P_sharhKala, _a_P_Taraf, _a_P_TarafOnv, _a_P_ShoChek, _a_P_TypeChek, _a_P_BankTitle,
                                     _a_P_BankCode, _a_P_Shobe, _a_P_Jari, _a_P_Sarresid, _a_P_Tedad, _a_P_Vazn, _a_P_Ayar, _a_P_Vazn750, _a_P_Darsad, _a_P_Karmozd, _a_P_Fee, _a_P_Jam,
                                     _a_P_KarmozdBarcode, _a_P_FeeBarcode, _a_P_TalaRey, _a_P_RecordNo, _a_P_NoeReadWriteBarcode, _a_P_ReygiriTalaCode, _a_P_SerialTala, _a_P_OnvTala, _a_P_Marjoei, _a_P_Arz, _a_P_TypeArz, _a_P_Sarresid, _a_P_RFID);
                                }
                                else
                                {
                                    _a_e_Edit(_a_P_SerialFactNo, _a_P_ShoSanad, _a_P_typeFactorTitle, _a_P_codeKala, _a_P_sharhKala, _a_P_Taraf, _a_P_TarafOnv, _a_P_ShoChek, _a_P_TypeChek, _a_P_BankTitle,
                                    _a_P_BankCode, _a_P_Shobe, _a_P_Jari, _a_P_Sarresid, _a_P_Tedad, _a_P_Vazn, _a_P_Ayar, _a_P_Vazn750, _a_P_Darsad, _a_P_Karmozd, _a_P_Fee, _a_P_Jam,
                                    _a_P_KarmozdBarcode, _a_P_FeeBarcode, _a_P_TalaRey, _a_P_RecordNo, _a_P_NoeReadWriteBarcode, _a_P_ReygiriTalaCode, _a_P_SerialTala, _a_P_OnvTala, _a_P_Marjoei, _a_P_Arz, _a_P_TypeArz, _a_P_Sarresid, _a_P_RFID);
                                }

                                // After the event the form moves to insert mode with the next
                                // record number from _a_G_getRadifFactor, so a later save adds a
                                // new row instead of editing the saved one.
                                _a_P_RecordNo = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getRadifFactor();
                                _a_P_TypeTransaction = true;
                                _f_setData();
                                // FrParameters._isSabtExit decides whether the form clears its
                                // controls for another row or closes after one save.
                                if (!FrParameters._isSabtExit)
                                    _f_initCtrls();
                                else
                                    Close();
                                // The old-value markers are set to -1 so the next row starts with
                                // no earlier code, cheque number or type to compare against.
                                _a_P_OldChekNo = "-1";
                                _a_P_OldCodeKala = "-1";
                                _a_P_OldTypeFactor = -1;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes the totals from the barcode list window. A nonzero SumTedad copies the three
        /// totals into the row and locks the three boxes derived from the list; a zero SumTedad
        /// clears them and unlocks the boxes. Either way the derived values are recalculated and
        /// the focus moves to _o_TxTAyar. NameKala, CodeKala and SumVaznKol are not used.
        /// </summary>
        private void _o_frm__a_e_ins(string CodeKala, string NameKala, double SumTedad, double SumVazn, double SumVaznSang, double SumVaznKol)
        {
            if (SumTedad != 0)
            {
                _isCloseBarcodeList = true;
                _a_P_Tedad = SumTedad;
                _a_P_Vazn = SumVazn;
                _a_P_VaznSang = SumVaznSang;
                _o_TxTTedad.ReadOnly = true;
                _o_TxTVazn.ReadOnly = true;
                _o_TxTVazn750.ReadOnly = true;
                _o_TxTAyar.Focus();
            }
            else
            {
                _a_P_Tedad = 0;
                _a_P_Vazn = 0;
                _a_P_VaznSang = 0;
                _o_TxTTedad.ReadOnly = false;
                _o_TxTVazn.ReadOnly = false;
                _o_TxTVazn750.ReadOnly = false;
            }
            _f_calcVazn750();
            _f_calcFeeVaznJam();
            _o_TxTAyar.Focus();
        }

        /// <summary>
        /// Does the same as the insert handler, for totals sent when the barcode list is edited, so
        /// a list edited down to no items also unlocks the boxes.
        /// </summary>
        private void _o_frm__a_e_edit(string CodeKala, string NameKala, double SumTedad, double SumVazn, double SumVaznSang, double SumVaznKol)
        {
            if (SumTedad != 0)
            {
                _isCloseBarcodeList = true;
                _a_P_Tedad = SumTedad;
                _a_P_Vazn = SumVazn;
                _a_P_VaznSang = SumVaznSang;
                _o_TxTTedad.ReadOnly = true;
                _o_TxTVazn.ReadOnly = true;
                _o_TxTVazn750.ReadOnly = true;
                _o_TxTAyar.Focus();
            }
            else
            {
                _a_P_Tedad = 0;
                _a_P_Vazn = 0;
                _a_P_VaznSang = 0;
                _o_TxTTedad.ReadOnly = false;
                _o_TxTVazn.ReadOnly = false;
                _o_TxTVazn750.ReadOnly = false;
            }
            _f_calcVazn750();
            _f_calcFeeVaznJam();
            _o_TxTAyar.Focus();
        }

        /// <summary>
        /// Switching the return flag reloads the old-factor values and recalculates the derived
        /// value and the fee and total, since the return flag is among the values the save checks
        /// use.
        /// </summary>
        private void _o_ChkMarjoei_CheckedChanged(object sender, EventArgs e)
        {
            _f_SetValueOldFactor();
            _f_calcVazn750();
            _f_calcFeeVaznJam();
        }

        /// <summary>
        /// Sends the counter to each address in _ipNet over UDP port 9876, with a new client for
        /// each send that is closed right after it.
        /// </summary>
        void _f_sendMsg()
        {
            foreach (var item in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(item, 9876);
                // The counter goes up before each send, so every address gets a different number:
                // starting at 5 with two addresses, the first gets "6", the second "7", and the
                // counter ends at 7.
                _counter++;
                var data = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(data, data.Length);
                _o_udp1.Close();
            }
        }

        /// <summary>
        /// The body of the network thread: it binds port 9876 and loops for as long as the socket
        /// is open, blocking in Receive until a datagram arrives from any address.
        /// </summary>
        void _f_checkReciveMsg()
        {
            // Binding the port fails if another socket on the machine already holds port 9876.
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                var from = new IPEndPoint(IPAddress.Any, 9876);
                var recvBuffer = _o_udp2.Receive(ref from);
                var getDataFirst = Encoding.ASCII.GetString(recvBuffer);
                short received;
                // Text that does not parse as a short, including numbers above 32767, is skipped
                // and the loop waits for the next datagram.
                if (!short.TryParse(getDataFirst, out received))
                    continue;
                // A value equal to the current counter changes nothing; any other value replaces
                // _counter, so the next _f_sendMsg counts on from the received number.
                if (received == this._counter)
                {

                }
                else
                {
                    _counter = received;
                }
            }
        }

        void _f_Get4RefreshGrid()
        {
        }

        /// <summary>
        /// Reloads the grid from the database for _a_P_ShoSanad, tries to put the cursor back on
        /// the row that was current, and sets _a_P_CurrentRow to the index of the last row.
        /// </summary>
        void _f_setData()
        {
            int currentRow = 0;
            // With no current cell, reading RowIndex throws, and the catch falls back to row 0.
            try { currentRow = _o_grid.CurrentCell.RowIndex; }
            catch { currentRow = 0; }
            _o_FactorDb = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            // Both the data access object and the DataSet are new on every call; the negation of
            // _a_P_isRial is passed to the list query.
            _o_grid.DataSource = _o_FactorDb._a_G_ListAllFactor(_a_P_ShoSanad, _o_ds._a_C_FactGrid, !_a_P_isRial);
            try
            {
                // A failure to find the old row or to set the data key, for example after rows
                // were deleted, is ignored, and the grid stays bound.
                _o_grid._a_g_FindRows(currentRow);
                _o_grid._a_G_setDataKey();
            }
            catch { }
            // _a_P_isBinding is cleared after the grid is bound and repositioned.
            _o_grid._a_P_isBinding = false;
            // With four rows, for example, _a_P_CurrentRow becomes 3.
            _a_P_CurrentRow = _o_grid._a_p_RowCount - 1;
        }

        /// <summary>
        /// Runs the same query as _f_setData into a new DataSet but leaves the grid and its current
        /// row as they are.
        /// </summary>
        void _f_setData2()
        {
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_ListAllFactor(_a_P_ShoSanad, _o_ds._a_C_FactGrid, !_a_P_isRial);
        }

        /// <summary>
        /// Scales the form's position by the two factors: a form at (100, 50) with factors 1.5 and
        /// 2 moves to (150, 100).
        /// </summary>
        void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Convert.ToInt32 rounds to the nearest integer, and a value exactly halfway goes to
            // the even neighbour.
            double Width = Convert.ToDouble(Location.X) * ZaribX;
            double Height = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(Convert.ToInt32(Width), Convert.ToInt32(Height));
        }

        /// <summary>
        /// Sets the size from a fixed base of 1360 by 273 scaled by the factors, not from the
        /// current size, so calling it again with the same factors gives the same size.
        /// </summary>
        void _f_setSize(double ZaribX, double ZaribY)
        {
            // For example, factors of 0.75 give 1020 by 204.75, which rounds to a size of 1020 by
            // 205.
            double height = 273; double width = 1360;
            double _Width = Convert.ToDouble(width) * ZaribX;
            double _Height = Convert.ToDouble(height) * ZaribY;
            this.Size = new System.Drawing.Size(Convert.ToInt32(_Width), Convert.ToInt32(_Height));
        }
        #endregion
    }
}
