/*
 * Drives the detail area of one invoice row in this form: it shows the labels and boxes that suit
 * the entered item code, moves focus from field to field, resets the row's values, and checks
 * stock, balances and field combinations before a row is accepted. All methods share the form's
 * row properties, such as the code, weight, purity, counterparty and total, together with
 * _cuurentTabIndex and the _isMojod flag. _f_initCtrls hides every detail control, and
 * _f_setView4CodeKala then shows the subset that the code needs. On Shown, a row being edited gets
 * its view rebuilt and its focus placed from the grid column, while a new row starts at the first
 * input. The stock checks compare database balances for the item, counterparty or ledger against
 * the entered amount, and in edit mode only the increase over the old value has to be covered.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Menu.Utils;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Menu.Report.Cheks;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrRizFactor : Form
    {
        #region تمام توابع

        /// <summary>
        /// At tab 7, before focus moves on, a cheque that the cheques table does not already mark
        /// for code 101 opens the cheque list. Sales (factor index 1) open list type 4, and
        /// receipts of type "وصول" (factor index 0) open list type 1 filtered by _a_P_KolOnv. The
        /// enter-key handler is attached before ShowDialog, so a picked cheque reaches the form
        /// before the dialog is disposed.
        /// </summary>
        void _f_GoColumnChek(string CodeKala)
        {
            if (_cuurentTabIndex == 7 && _a_P_typeFactorIndex == 1)
            {
                if (!new _a_C_Cheques_db()._a_G_isChek101(_a_P_ShoChek))
                    if (_a_P_codeKala == "101")
                    {
                        _o_frmListCheks = new FrListCheks();

                        //----Mojod 
                        _o_frmListCheks._a_P_TypeList = 4;
                        _o_frmListCheks._a_e_enterKey += _o_frmListCheks__a_e_enterKey;
                        _o_frmListCheks.ShowDialog();
                        _o_frmListCheks.Dispose();
                    }
            }
            else if (_cuurentTabIndex == 7 && _a_P_TypeChek == "وصول" && _a_P_typeFactorIndex == 0)
            {
                if (!new _a_C_Cheques_db()._a_G_isChek101(_a_P_ShoChek))
                    if (_a_P_codeKala == "101")
                    {
                        _o_frmListCheks = new FrListCheks();

                        //----JDid
                        _o_frmListCheks._a_P_Bank = _a_P_KolOnv;
                        _o_frmListCheks._a_P_TypeList = 1;
                        _o_frmListCheks._a_e_enterKey += _o_frmListCheks__a_e_enterKey;
                        _o_frmListCheks.ShowDialog();
                        _o_frmListCheks.Dispose();
                    }
            }

            // This switch always runs after any cheque dialog has closed and picks the next
            // control from the tab the user is leaving. A "{TAB}" keystroke hands focus to the
            // next control in tab order.
            switch (_cuurentTabIndex)
            {
                case 6://Typechek
                    _o_TxTShoChek.Focus();
                    break;
                case 7://Shochek
                    SendKeys.Send("{TAB}");
                    break;
                case 8://TxTShobe
                    // With no bank chosen, focus goes to the bank combo and F4 opens its
                    // drop-down. Otherwise the branch box is skipped unless _isNotQuickCHK is set,
                    // and focus jumps straight to the due date.
                    if (_o_CmbBank.Text.Trim() == "")
                    {
                        _o_CmbBank.Focus();
                        SendKeys.Send("{F4}");
                    }
                    else if (FrParameters._isNotQuickCHK)
                        _o_TxTShobe.Focus();
                    else
                    {
                        _o_TxTDateSarresid.Focus();
                    }
                    break;
                case 9://TxTJari
                    SendKeys.Send("{TAB}");
                    break;
                case 10://TxTDateSarresid
                    SendKeys.Send("{TAB}");
                    break;
                case 11://TxTVazn
                    // Only the transfer codes 141 and 146 go from weight to the purity box. Every
                    // other code jumps to the total.
                    if (_a_P_codeKala != "141" && _a_P_codeKala != "146")
                        _o_TxTJam.Focus();
                    else
                        _o_TxTAyar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Clears the row's item values when the item changes. Unlike _f_initCtrls, it keeps the
        /// due date, currency amount and tracking code and leaves visibility alone, but it also
        /// clears the return flag.
        /// </summary>
        void _f_ClearCtrls4Change()
        {
            _a_P_codeKala = "";
            _a_P_sharhKala = "";
            _a_P_Taraf = "";
            _a_P_ShoChek = "";
            _a_P_Shobe = "";
            _a_P_Jari = "";
            _a_P_TalaRey = "0";
            _a_P_Tedad = 0D;
            _a_P_Vazn = 0D;
            _a_P_Ayar = 0D;
            _a_P_Vazn750 = 0D;
            _a_P_Darsad = 0D;
            _a_P_Karmozd = 0D;
            _a_P_Fee = 0D;
            _a_P_Jam = 0D;
            _a_P_Marjoei = false;
        }

        /// <summary>
        /// Checks the bank combo's items one by one and compares trimmed text, so " Bank " matches
        /// "Bank". An empty combo returns false, and BankTitle must not be null because it is
        /// trimmed.
        /// </summary>
        bool _f_SrchIsBank(string BankTitle)
        {
            for (int i = 0; i < _o_CmbBank.Items.Count; i++)
                if (_o_CmbBank.Items[i].ToString().Trim() == BankTitle.Trim())
                    return true;

            return false;
        }

        //Arz

        void _f_setArzRialiCtrls(bool isArz)
        {
        }

        /// <summary>
        /// Puts the row back to the state of a new entry. All values are cleared, every optional
        /// label and box is hidden until _f_setView4CodeKala shows them again, and boxes that other
        /// code may have disabled are enabled again.
        /// </summary>
        void _f_initCtrls()
        {
            _o_cmbTypeSnd.Visible = true;

            _a_P_codeKala = "";
            _a_P_sharhKala = "";
            _a_P_Taraf = "";
            _a_P_ShoChek = "";
            _a_P_Shobe = "";
            _a_P_Jari = "";
            // The default due date comes from AriaDate.DateMbeSh applied to the current time with
            // argument 5.
            _a_P_Sarresid = new AriaDate().DateMbeSh(DateTime.Now, 5);
            _a_P_TalaRey = "0";
            _a_P_Tedad = 0D;
            _a_P_Vazn = 0D;
            _a_P_Ayar = 0D;
            _a_P_Vazn750 = 0D;
            _a_P_Darsad = 0D;
            _a_P_Arz = 0D;
            _a_P_Karmozd = 0D;
            _a_P_Fee = 0D;
            _a_P_Jam = 0D;
            _reygiriCode = "0";
            _o_TxTCodeKala.Visible = true;
            _o_TxTSharh.Visible = true;

            // Marks the row as not yet checked for stock or saved.
            _NotMojodNotSabt = true;

            _o_CmbBank.Visible = false;
            _o_cmbTypeChk.Visible = false;
            _o_cmbRey.Visible = false;
            _o_ChkMarjoei.Visible = false;

            _o_lblTaraf.Visible = false;
            _o_lblBank.Visible = false;
            _o_lblShoChek.Visible = false;
            _o_lblShobe.Visible = false;
            _o_lblJari.Visible = false;
            _o_lblDateSarresid.Visible = false;
            _o_lblRey.Visible = false;
            _o_lblTedad.Visible = false;
            _o_lblVazn.Visible = false;
            _o_lblAyar.Visible = false;
            _o_lblVazn750.Visible = false;
            _o_lblSang.Visible = false;
            _o_lblDarsad.Visible = false;
            _o_lblArz.Visible = false;
            _o_lblKarmozd.Visible = false;
            _o_lblFee.Visible = false;
            _o_lblJam.Visible = false;

            _o_TxTCodeTaraf.Visible = false;
            _o_TxTNameTaraf.Visible = false;
            _o_TxTShoChek.Visible = false;
            _o_TxTShobe.Visible = false;
            _o_TxTJari.Visible = false;
            _o_TxTDateSarresid.Visible = false;
            _o_TxTRey.Visible = false;
            _o_TxTTedad.Visible = false;
            _o_TxTVazn.Visible = false;
            _o_TxTAyar.Visible = false;
            _o_TxTVazn750.Visible = false;
            _o_TxTSang.Visible = false;
            _o_TxTDarsad.Visible = false;
            _o_TxTArz.Visible = false;
            _o_TxTKarmozd.Visible = false;
            _o_TxTFee.Visible = false;
            _o_TxTJam.Visible = false;

            _o_TxTShobe.Enabled = true;
            _o_TxTJari.Enabled = true;
            _o_TxTDateSarresid.Enabled = true;
            _o_CmbBank.Enabled = true;
            _o_TxTTedad.Enabled = true;
            _o_TxTVazn.Enabled = true;
            _o_TxTJam.Enabled = true;

            // The send-type combo gets first focus only when both the _isNotAutoForosh and
            // _isNotKhFr parameters are set. Otherwise the user starts at the item code.
            if (FrParameters._isNotAutoForosh && FrParameters._isNotKhFr)
                _o_cmbTypeSnd.Focus();
            else
                _o_TxTCodeKala.Focus();
        }

        /// <summary>
        /// Shows the labels and boxes the current item code needs: cheque details for 101 and
        /// 102, a due date for the transfers 141 and 146, the counterparty for account items
        /// below 110, amount and fee for currency items, count and fee for coins, and count,
        /// weight, purity, fees, percentage and return for gold and work items. Raw gold (113,
        /// 116) also shows its tracking list. An empty code leaves the view as it is.
        /// </summary>
        void _f_setView4CodeKala()
        {
            // Codes that are blank or not whole numbers return early, so the numeric comparisons
            // below always have a value.
            string _code = _a_P_codeKala.Trim();
            if (_code == "") return;
            int _codeNo;
            if (!int.TryParse(_code, out _codeNo)) return;
            // The item's type text is read from the database and decides currency, count-based and
            // stone items.
            string _type = new _a_C_Tala_db()._a_G_GetTypeKala(_code);

            bool _isCheque = _code == "101" || _code == "102";
            bool _isHavale = _code == "141" || _code == "146";
            bool _isArz = _type == "ارز";
            bool _isSeke = _f_IsSeke(_code);
            // Account items are codes below 110 that are not currency. Gold is whatever is left
            // once cheques, transfers, currency, coins and accounts are excluded. For example, a
            // non-currency code 120 is gold, and because 120 is not above 200 it shows no count,
            // stone or fee-for-work boxes.
            bool _isHesab = _codeNo < 110 && !_isArz;
            bool _isTala = !_isCheque && !_isHavale && !_isArz && !_isSeke && !_isHesab;
            // The type is matched in two spellings, one with a Persian ye and one with an Arabic
            // ye.
            bool _isTedadi = _type == "کار تعدادی" || _type == "کار تعدادي" || _type == "سنگ";
            bool _isRey = _code == "113" || _code == "116";

            _o_lblTaraf.Visible = _o_TxTCodeTaraf.Visible = _o_TxTNameTaraf.Visible = _isHesab || _isHavale;
            _o_lblBank.Visible = _o_CmbBank.Visible = _isCheque;
            _o_lblShoChek.Visible = _o_TxTShoChek.Visible = _isCheque;
            _o_lblShobe.Visible = _o_TxTShobe.Visible = _isCheque;
            _o_lblJari.Visible = _o_TxTJari.Visible = _isCheque;
            _o_cmbTypeChk.Visible = _isCheque;
            _o_lblDateSarresid.Visible = _o_TxTDateSarresid.Visible = _isCheque || _isHavale;
            _o_lblRey.Visible = _o_cmbRey.Visible = _isRey;

            // Count shows for coins, count-based types and gold codes above 200. For example, code
            // 155 counts as a coin through _f_IsSeke, so it shows count, fee and the return check
            // box but no weight.
            _o_lblTedad.Visible = _o_TxTTedad.Visible = _isSeke || _isTedadi || (_isTala && _codeNo > 200);
            _o_lblVazn.Visible = _o_TxTVazn.Visible = _isTala;
            _o_lblAyar.Visible = _o_TxTAyar.Visible = _isTala;
            _o_lblVazn750.Visible = _o_TxTVazn750.Visible = _isTala;
            _o_lblSang.Visible = _o_TxTSang.Visible = _isTala && _codeNo > 200 && !_isTedadi;
            _o_lblDarsad.Visible = _o_TxTDarsad.Visible = _isTala;
            _o_lblKarmozd.Visible = _o_TxTKarmozd.Visible = _isTala && _codeNo > 200;
            _o_lblArz.Visible = _o_TxTArz.Visible = _isArz;
            _o_lblFee.Visible = _o_TxTFee.Visible = _isArz || _isSeke || _isTala;
            // The total box is the only control shown for every valid code.
            _o_lblJam.Visible = _o_TxTJam.Visible = true;
            _o_ChkMarjoei.Visible = _isSeke || _isTala;
        }

        #endregion

        #region تمام رویداد ها

        /// <summary>
        /// Runs once the form is first displayed. When _a_P_TypeTransaction is false, a row is
        /// being edited, so the view is rebuilt from its existing code before focus is placed.
        /// </summary>
        private void FrRizFactor_Shown(object sender, EventArgs e)
        {
            if (!_a_P_TypeTransaction)
            {
                _f_setView4CodeKala();
            }

            try
            {
                // Labels the derived-weight box with the base purity, so a base of 750 gives
                // "W750". If reading the parameter throws, the label falls back to that same text.
                _o_lblVazn750.Text = "W" + FrParameters._ayarMabna.ToString();
            }
            catch
            {
                _o_lblVazn750.Text = "W750";
            }

            // Puts the user id in front of the existing window title.
            this.Text = "Username: " + _a_P_id + "   " + this.Text;

            // New rows start at the send type or the code, following the _isNotAutoForosh
            // parameter. Edited rows go to the field for the grid column the user came from.
            if (_a_P_TypeTransaction)
            {
                if (FrParameters._isNotAutoForosh)
                    _o_cmbTypeSnd.Focus();
                else
                    _o_TxTCodeKala.Focus();
            }
            else
                _f_setFocusCtrl();
        }

        /// <summary>
        /// Receives a row picked from the gold list and copies its serial, weight, purity, tracking
        /// details and counterparty into the form. The derived weight is then refreshed first, and
        /// the fee and total are recomputed after it from the copied values.
        /// </summary>
        private void _o_frmListTala__a_e_enterKey(double SerialFactor, double Vazn, double Ayar, string Rey, string Reygiri, string TalaOnv, string TarafNo, string TarafOnv, string TalaReygiriCode)
        {
            _a_P_SerialTala = SerialFactor.ToString();
            _a_P_Vazn = Vazn;
            _a_P_Ayar = Ayar;
            _a_P_TalaRey = Rey;
            _a_P_ReygiriTala = Reygiri;
            _a_P_ReygiriTalaCode = TalaReygiriCode;
            _a_P_OnvTala = TalaOnv;
            _a_P_Taraf = TarafNo;
            _a_P_TarafOnv = TarafOnv;
            _f_calcVazn750();
            _f_calcFeeVaznJam();
        }

        //Check

        private void _o_TxTShoChek_Leave2(object sender, EventArgs e)
        {
            if (_a_P_OldChekNo != _a_P_ShoChek)
            {
                if (_a_P_codeKala == "101")
                {
                    if (_a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "دريافت")
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Checks that the counterparty's rial balance at the document date covers this row's
        /// total. If the balance lookup throws, the balance stays 0, so any positive total fails.
        /// </summary>
        bool _f_CtrlMojodiRial()
        {
            double _mojodiRial = 0D;
            bool _isOk = true;
            try { _mojodiRial = new _a_C_Daftar_db()._a_G_GetMandeRial(_a_P_Taraf, _a_P_Date); }
            catch
            { }

            // A new row needs the whole total covered. For example, a total of 1500 against a
            // balance of 400 shows 1100.
            if (_mojodiRial < _a_P_Jam && _a_P_TypeTransaction)
            {
                MessageBox.Show(" Not Enough Inventory Code " + (_a_P_Jam - _mojodiRial).ToString());
                _isMojod = false;
                _isOk = false;
            }
            // When an edited row keeps its code, only the increase must be covered. For an old
            // amount of 1000, a new one of 1500 and a balance of 400, the rounded need is 500 and
            // the message shows 100. A new code needs the full total, as below.
            if (!_a_P_TypeTransaction && _a_P_OldCodeKala == _a_P_codeKala)
            {
                if (_mojodiRial < new AriaFormat()._a_G_Rounding3Float(_a_P_Jam - _a_P_OldMablagh))
                {
                    MessageBox.Show(" Not Enough Inventory Code " + ((_a_P_Jam - _a_P_OldMablagh) - _mojodiRial).ToString());
                    _isMojod = false;
                    _isOk = false;
                }
            }
            if (!_a_P_TypeTransaction && _a_P_OldCodeKala != _a_P_codeKala)
            {
                if (_mojodiRial < _a_P_Jam)
                {
                    MessageBox.Show(" Not Enough Inventory Code " + (_a_P_Jam - _mojodiRial).ToString());
                    _isMojod = false;
                    _isOk = false;
                }
            }
            _isMojod = true;
            return _isOk;
        }

        /// <summary>
        /// Works like _f_CtrlMojodiRial but reads the balance of the ledger number passed in rather
        /// than the row's counterparty. It shows a bank-specific message and returns whether the
        /// total is covered.
        /// </summary>
        bool _f_CtrlMojodiBank(string myKolNo)
        {
            double _mojodiRial = 0D;
            bool _isOk = true;

            try { _mojodiRial = new _a_C_Daftar_db()._a_G_GetMandeRial(myKolNo, _a_P_Date); }
            catch
            { }

            if (_mojodiRial < _a_P_Jam && _a_P_TypeTransaction)
            {
                MessageBox.Show(" Not Enough Inventory Bank " + (_a_P_Jam - _mojodiRial).ToString());
                _isMojod = false;
                _isOk = false;
            }
            if (!_a_P_TypeTransaction && _a_P_OldCodeKala == _a_P_codeKala)
            {
                if (_mojodiRial < new AriaFormat()._a_G_Rounding3Float(_a_P_Jam - _a_P_OldMablagh))
                {
                    MessageBox.Show(" Not Enough Inventory Bank " + ((_a_P_Jam - _a_P_OldMablagh) - _mojodiRial).ToString());
                    _isMojod = false;
                    _isOk = false;
                }
            }
            if (!_a_P_TypeTransaction && _a_P_OldCodeKala != _a_P_codeKala)
            {
                if (_mojodiRial < _a_P_Jam)
                {
                    MessageBox.Show(" Not Enough Inventory Bank " + (_a_P_Jam - _mojodiRial).ToString());
                    _isMojod = false;
                    _isOk = false;
                }
            }
            _isMojod = true;
            return _isOk;
        }

        /// <summary>
        /// Applies only at tab 7 on sales (factor index 1) for code 101. The cheque number must
        /// already be in stock, or a warning appears, focus goes back to the number box and false
        /// is returned. Every other case passes.
        /// </summary>
        bool _f_CtrlMojodChek()
        {
            if (_cuurentTabIndex == 7 && _a_P_typeFactorIndex == 1 && _a_P_codeKala == "101")
            {
                if (!new _a_C_Cheques_db()._a_G_isChekMojod(_a_P_ShoChek))
                {
                    new MsgBox().ShowMessage(this.Handle.ToInt32(), " Not Current Cheque No", "Cheque No  ", "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _o_TxTShoChek.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks weight stock for the item code, purity and counterparty and returns at the first
        /// failure. Code 110 is accepted without a lookup unless the _isCtrl110 parameter is set.
        /// </summary>
        bool _f_CtrlMojodi()
        {
            double _mojodiVazn = 0D;

            if (!FrParameters._isCtrl110 && _a_P_codeKala == "110")
            {
                _isMojod = true;
                return true;
            }
            try { _mojodiVazn = new _a_C_Tala_db()._a_G_getMandeVazn(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf); }
            catch
            { }

            if (_mojodiVazn < _a_P_Vazn && _a_P_TypeTransaction)
            {
                MessageBox.Show(" Not Enough Inventory Code " + new AriaFormat()._a_G_Rounding3Float(_a_P_Vazn - _mojodiVazn).ToString());
                _isMojod = false;
                return false;
            }
            // An edit that keeps both the code and the purity only has to cover the added weight.
            // For example, an old weight of 10, a new weight of 12.5 and a balance of 2 need 2.5,
            // so the message shows 0.5. Changing either the code or the purity needs the full
            // weight covered.
            if (!_a_P_TypeTransaction && _a_P_OldCodeKala == _a_P_codeKala && _a_P_Ayar == _a_P_OldAyar)
            {
                if (_mojodiVazn < new AriaFormat()._a_G_Rounding3Float(_a_P_Vazn - _a_P_OldVazn))
                {
                    MessageBox.Show(" Not Enough Inventory Code " + new AriaFormat()._a_G_Rounding3Float((_a_P_Vazn - _a_P_OldVazn) - _mojodiVazn).ToString());
                    _isMojod = false;
                    return false;
                }
            }
            if (!_a_P_TypeTransaction && (_a_P_OldCodeKala != _a_P_codeKala || _a_P_Ayar != _a_P_OldAyar))
            {
                if (_mojodiVazn < _a_P_Vazn)
                {
                    MessageBox.Show(" Not Enough Inventory Code " + new AriaFormat()._a_G_Rounding3Float(_a_P_Vazn - _mojodiVazn).ToString());
                    _isMojod = false;
                    return false;
                }
            }
            _isMojod = true;
            return true;
        }

        /// <summary>
        /// Works like _f_CtrlMojodi but for piece counts. It uses the count balance of the same
        /// code, purity and counterparty, and has no exception for code 110.
        /// </summary>
        bool _f_CtrlMojodiTedadi()
        {
            double _mojodiTedad = 0D;

            try { _mojodiTedad = new _a_C_Tala_db()._a_G_getMandeTedad(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf); }
            catch
            { }

            if (_mojodiTedad < _a_P_Tedad && _a_P_TypeTransaction)
            {
                MessageBox.Show(" Not Enough Inventory Code " + new AriaFormat()._a_G_Rounding3Float(_a_P_Tedad - _mojodiTedad).ToString());
                _isMojod = false;
                return false;
            }
            if (!_a_P_TypeTransaction && _a_P_OldCodeKala == _a_P_codeKala && _a_P_Ayar == _a_P_OldAyar)
            {
                if (_mojodiTedad < new AriaFormat()._a_G_Rounding3Float(_a_P_Tedad - _a_P_OldTedad))
                {
                    MessageBox.Show(" Not Enough Inventory Code " + new AriaFormat()._a_G_Rounding3Float((_a_P_Tedad - _a_P_OldTedad) - _mojodiTedad).ToString());
                    _isMojod = false;
                    return false;
                }
            }
            if (!_a_P_TypeTransaction && (_a_P_OldCodeKala != _a_P_codeKala || _a_P_Ayar != _a_P_OldAyar))
            {
                if (_mojodiTedad < _a_P_Tedad)
                {
                    MessageBox.Show(" Not Enough Inventory Code " + new AriaFormat()._a_G_Rounding3Float(_a_P_Tedad - _mojodiTedad).ToString());
                    _isMojod = false;
                    return false;
                }
            }
            _isMojod = true;
            return true;
        }

        /// <summary>
        /// Turns the grid column being edited into the matching box. Any target that is hidden for
        /// this item, and any column not listed, falls back to the send-type combo.
        /// </summary>
        void _f_setFocusCtrl()
        {
            switch (_a_P_CurrentColumnIndex)
            {
                case 0://Code
                    _o_TxTCodeKala.Focus();
                    break;
                case 1://Sharh
                    // The description box is enabled before it is focused, because a disabled
                    // control cannot take focus.
                    _o_TxTSharh.Enabled = true;
                    _o_TxTSharh.Focus();
                    break;
                case 3://TypeSend
                    _o_cmbTypeSnd.Focus();
                    break;
                case 4://Tedad
                    // For currency items the count column maps to the currency amount box, which
                    // needs a database lookup of the item type.
                    if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) != "ارز")
                    {
                        if (_o_TxTTedad.Visible)
                            _o_TxTTedad.Focus();
                        else
                            _o_cmbTypeSnd.Focus();
                    }
                    else
                    {
                        _o_TxTArz.Focus();
                    }
                    break;
                case 5://Vazn
                    if (_o_TxTVazn.Visible)
                        _o_TxTVazn.Focus();
                    else
                        _o_cmbTypeSnd.Focus();
                    break;
                case 6://Ayar
                    if (_o_TxTAyar.Visible)
                        _o_TxTAyar.Focus();
                    else
                        _o_cmbTypeSnd.Focus();
                    break;
                case 8://Karmozd
                    if (_o_TxTKarmozd.Visible)
                        _o_TxTKarmozd.Focus();
                    else
                        _o_cmbTypeSnd.Focus();
                    break;
                case 9://Fee
                    if (_o_TxTFee.Visible)
                        _o_TxTFee.Focus();
                    else
                        _o_cmbTypeSnd.Focus();
                    break;
                case 10://Jam
                    if (_o_TxTJam.Visible)
                        _o_TxTJam.Focus();
                    else
                        _o_cmbTypeSnd.Focus();
                    break;
                case 11://Darsad
                    if (_o_TxTDarsad.Visible)
                        _o_TxTDarsad.Focus();
                    else
                        _o_cmbTypeSnd.Focus();
                    break;
                case 14://Marjoei
                    if (_o_ChkMarjoei.Visible)
                        _o_ChkMarjoei.Focus();
                    else
                        _o_cmbTypeSnd.Focus();
                    break;
                default:
                    _o_cmbTypeSnd.Focus();
                    break;
            }
        }

        //Ctrl Values
        bool _f_IsSeke(string Code)
        {
            try
            {
                // Coins are codes 150 to 170 inclusive, plus 115, which lies outside the range and
                // is matched as text. A code that int.Parse rejects, such as empty or non-numeric
                // text, throws and returns false.
                if ((int.Parse(Code) >= 150 && int.Parse(Code) <= 170) || Code == "115")
                    return true;
                else
                    return false;
            }
            catch { return false; }
        }

        /// <summary>
        /// Same range as _f_IsSeke without code 115, so "115" returns false here.
        /// </summary>
        bool _f_IsSekeNot115(string Code)
        {
            try
            {
                if ((int.Parse(Code) >= 150 && int.Parse(Code) <= 170))
                    return true;
                else
                    return false;
            }
            catch { return false; }
        }

        /// <summary>
        /// Checks that the chosen send type suits the item code and the document type. Each rule
        /// only turns the result false, and it never turns it back to true.
        /// </summary>
        bool _f_CtrlValues()
        {
            bool _isOk = true;
            try
            {
                int _KalaIndex = Convert.ToInt32(_a_P_codeKala);
                int _codeSnd = _o_cmbTypeSnd.SelectedIndex;
                int _TstIndex = _a_P_TypeSanadIndex;

                // Account and fee items (below 110) allow only send types 0 and 1. For example,
                // code 105 with send type 2 is rejected, while code 105 with send type 1 returns
                // true at once and skips the later rules.
                if (_KalaIndex < 110 && _codeSnd > 1)//اجرت و حساب
                    _isOk = false;
                else if (_KalaIndex < 110)
                    return true;

                // In document types 0 and 1, the increase and decrease send types 2 and 3 are
                // allowed only for items 140, 141, 145 and 146. Document types 2 and 3 require
                // send type 2 or 3, and types 4 and 5 require send type 4 or 5.
                if (_TstIndex < 2 && (_codeSnd == 2 || _codeSnd == 3)
                    && !(_KalaIndex == 140 || _KalaIndex == 145 || _KalaIndex == 141 || _KalaIndex == 146))//کاهش-افزایش
                    _isOk = false;
                else if (_TstIndex == 2 || _TstIndex == 3)
                {
                    if (_codeSnd != 2 && _codeSnd != 3)
                        _isOk = false;
                }
                else if (_TstIndex == 4 || _TstIndex == 5)
                {
                    if (_codeSnd != 4 && _codeSnd != 5)
                        _isOk = false;
                }
            }
            catch
            { }
            return _isOk;
        }
        private void _o_lblBackSanad_Click(object sender, EventArgs e)
        {

        }


        private void FrRizFactor_Load(object sender, EventArgs e)
        {

        }
        #endregion

        private void _o_TxTTedad_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void _o_TxTCodeKala_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose, then lets the base
        /// Form release the window and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
