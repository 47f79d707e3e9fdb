/*
 * Validates and completes the fields of the FrRizFactor form as focus moves between them. Each
 * Enter handler stores a fixed number in _cuurentTabIndex (0 to 23, or 30 for the save button).
 * The Leave handlers LeaveCtrlCheks and LeaveCtrls branch on that number to know which field was
 * entered last. On leaving a field, cheque numbers are checked against the cheque database by
 * cheque type and item code, and stored cheque details are copied into the line. Weights and
 * amounts are recalculated, and the line description in _a_P_sharhKala is rebuilt. Several Enter
 * handlers also save the field's value in _oldValueEnter or a similar field, and refresh the
 * balance display through _a_e_frmDiplayMandeCode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.PUB.List.En;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrRizFactor : Form
    {
        #region Cheques
        /// <summary>
        /// Checks and fills cheque data when a field is left, but only when _f_CtrlMojodChek
        /// returns true. Tab 7 is the cheque number box and tab 11 the due date box. For any other
        /// tab, only the common tail from the "صدور" test onward runs. Each failed check shows a
        /// warning, puts focus back on the cheque number box and returns at once. That skips the
        /// copying of cheque details and the rebuild of the description.
        /// </summary>
        private void LeaveCtrlCheks(object sender, EventArgs e)
        {
            if (!_f_CtrlMojodChek()) return;
            if (_cuurentTabIndex == 7)
            {
                // The bank balance check runs only for the first document type, with rial control
                // on, an account code starting "11" and cheque type "وصول". A code shorter than
                // two characters does not match.
                if (_o_cmbTypeSnd.SelectedIndex == 0 && FrParameters._isCtrlRiali && _a_P_KolNo.StartsWith("11", StringComparison.Ordinal) && _a_P_TypeChek == "وصول")
                {
                    // A false result from _f_CtrlMojodiBank for the account code stops the method
                    // before any cheque number check runs.
                    if (!_f_CtrlMojodiBank(_a_P_KolNo))
                    {
                        _o_TxTShoChek.Focus();
                        return;
                    }
                }
                // This check applies to every cheque type. The line is refused when
                // _a_G_isChekStatusLastStatus returns false for this cheque number and serial
                // while _a_P_TypeTransaction is false. With _a_P_TypeTransaction true, this check
                // is skipped.
                if (new _a_C_Cheques_db()._a_G_isChekStatusLastStatus(_a_P_ShoChek, _a_P_SerialFactNo) == false && _a_P_TypeTransaction == false)
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "Not Deleting, This Cheques Has New Status Cheque!!!",
                     "New Status Cheque", "Ok", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    _o_TxTShoChek.Focus();
                    return;
                }

                // The per-type checks follow; a cheque type that matches none of the branches gets
                // no further check here.
                if (_a_P_TypeChek == "صدور")
                {
                    // For "صدور", a zero result from _a_gToleReshteAdadi on the trimmed number
                    // counts as no number entered. Otherwise the number is refused when
                    // _a_G_isChek101 or _a_G_isChek102 finds it and its status check for this
                    // serial fails.
                    if (new AriaFormat()._a_gToleReshteAdadi(_a_P_ShoChek.Trim()) == 0)
                    {

                        new MsgBox().ShowMessage(Handle.ToInt32(), "Please Input Cheque No",
                      "Cheque No", "Ok", "", "", MessageBoxButtons.OK,
                         MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                    else if ((new _a_C_Cheques_db()._a_G_isChek101(_a_P_ShoChek) || new _a_C_Cheques_db()._a_G_isChek102(_a_P_ShoChek))
                        && !new _a_C_Cheques_db()._a_G_isChekStatusLastStatus(_a_P_ShoChek, _a_P_SerialFactNo))
                    {

                        new MsgBox().ShowMessage(Handle.ToInt32(), " This Cheque No Is Valid",
                        "Cheque No ", "Ok", "", "", MessageBoxButtons.OK,
                           MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                }
                else if (_a_P_TypeChek == "انتقال")
                {
                    // This branch and the later ones need the cheque to be found by the lookup
                    // that matches the item code: _a_G_isChek101 for code "101" and _a_G_isChek102
                    // for code "102". Any other item code skips both tests.
                    if (new _a_C_Cheques_db()._a_G_isChek101(_a_P_ShoChek) == false && _a_P_codeKala == "101")
                    {

                        new MsgBox().ShowMessage(Handle.ToInt32(), "Cheque No Not Found",
                                          "Cheque No  ", "Ok", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                    if (new _a_C_Cheques_db()._a_G_isChek102(_a_P_ShoChek) == false && _a_P_codeKala == "102")
                    {

                        new MsgBox().ShowMessage(Handle.ToInt32(), " Cheque No Not Found",
                         "Cheque No ", "Ok", "", "", MessageBoxButtons.OK,
                             MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                             MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                    // A transfer is also refused when _a_G_isChekEnteghal returns true, but only
                    // while _a_P_TypeTransaction is true.
                    if (new _a_C_Cheques_db()._a_G_isChekEnteghal(_a_P_ShoChek) && _a_P_TypeTransaction)
                    {

                        new MsgBox().ShowMessage(Handle.ToInt32(), " This Cheque No Transfer In Other Invoice Later",
                       "Error Transfer Cheque", "Ok", "", "", MessageBoxButtons.OK,
                           MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }


                }
                else if (_a_P_TypeChek == "برگشت")
                {
                    ///چک باید یا در حالت خزانه باشد و  یا در حالت در جریان
                    if (new _a_C_Cheques_db()._a_G_isChek101(_a_P_ShoChek) == false && _a_P_codeKala == "101")
                    {

                        new MsgBox().ShowMessage(Handle.ToInt32(), " Cheque No Not Found",
                                              "Cheque No ", "Ok", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                    if (new _a_C_Cheques_db()._a_G_isChek102(_a_P_ShoChek) == false && _a_P_codeKala == "102")
                    {

                        new MsgBox().ShowMessage(Handle.ToInt32(), " Cheque No Not Found",
                                              "Cheque No ", "Ok", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                }
                else if (_a_P_TypeChek == "عودت")
                {
                    ///چک باید یا در حالت خزانه باشد و  یا در حالت در جریان
                    if (new _a_C_Cheques_db()._a_G_isChek101(_a_P_ShoChek) == false && _a_P_codeKala == "101")
                    {

                        new MsgBox().ShowMessage(Handle.ToInt32(), "Cheque No Not Found",
                                           "Cheque No", "Ok", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                    if (new _a_C_Cheques_db()._a_G_isChek102(_a_P_ShoChek) == false && _a_P_codeKala == "102")
                    {

                        new MsgBox().ShowMessage(Handle.ToInt32(), "Cheque No Not Found",
                                 "Cheque No", "Ok", "", "", MessageBoxButtons.OK,
                     MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                }
                else if (_a_P_TypeChek == "درجریان")
                {

                    if (new _a_C_Cheques_db()._a_G_isChek101(_a_P_ShoChek) == false && _a_P_codeKala == "101")
                    {

                        new MsgBox().ShowMessage(Handle.ToInt32(), "Cheque No Not Found",
                                                  "Cheque No", "Ok", "", "", MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }

                    if (new _a_C_Cheques_db()._a_G_isChek102(_a_P_ShoChek) == false && _a_P_codeKala == "102")
                    {

                        new MsgBox().ShowMessage(Handle.ToInt32(), " Cheque No Not Found",
                                        "Cheque No", "Ok", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                }
                else if (_a_P_TypeChek == "وصول")
                {

                    if (new _a_C_Cheques_db()._a_G_isChek101(_a_P_ShoChek) == false && _a_P_codeKala == "101")
                    {

                        new MsgBox().ShowMessage(Handle.ToInt32(), " Cheque No Not Found",
                                               "Cheque No", "Ok", "", "", MessageBoxButtons.OK,
                                           MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                    if (new _a_C_Cheques_db()._a_G_isChek102(_a_P_ShoChek) == false && _a_P_codeKala == "102")
                    {

                        new MsgBox().ShowMessage(Handle.ToInt32(), " Cheque No Not Found",
                                               "Cheque No", "Ok", "", "", MessageBoxButtons.OK,
                                           MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                    // Only "وصول" adds this third test: a true result from _a_G_isChekVosol
                    // rejects the number even after both lookups pass.
                    if (new _a_C_Cheques_db()._a_G_isChekVosol(_a_P_ShoChek))
                    {

                        new MsgBox().ShowMessage(Handle.ToInt32(), " Current Cheque No, Receipt Later",
                                               "Duplicated Receipt", "Ok", "", "", MessageBoxButtons.OK,
                                           MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                }
            }
            else if (_cuurentTabIndex == 11)
            {
                // An invalid due date is replaced by what AriaDate.DateMbeSh builds from the
                // current time with argument 5. Focus then returns to the box, so the cheque
                // detail step below does not run on that leave.
                if (!new AriaFormat().CtrlDateAll(_a_P_Sarresid))
                {
                    _a_P_Sarresid = new AriaDate().DateMbeSh(DateTime.Now, 5);
                    _o_TxTDateSarresid.Focus();
                    return;
                }
                //باکد 146و141 وزن و عیار رافعال می کنداگر مثقال و ابشده ایم
                if (_a_P_codeKala == "141" || _a_P_codeKala == "146")
                {
                    // Codes 141 and 146 unlock carat, weight, fee and total. The return skips the
                    // cheque detail step and the description rebuild.
                    _o_TxTAyar.Enabled = true;
                    _o_TxTVazn.Enabled = true;
                    _o_TxTFee.Enabled = true;
                    _o_TxTJam.Enabled = true;
                    return;
                }
            }
            //روال تفاضی(وصول و پرداخت)
            if (_a_P_TypeChek != "صدور")
            {
                try
                {
                    // A new DataSet is made here, so the row read below comes only from this
                    // lookup.
                    _o_ds = new Classes.Public.Db.DataSet();
                    // The first row gives column 7 = bank code, 1 = bank title, 2 = branch, 3 =
                    // account, 4 = due date and 5 = amount. If the lookup returns no row, the
                    // index throws.
                    new _a_C_Cheques_db()._a_G_ListChek(_a_P_ShoChek, _o_ds._a_C_Cheks);

                    // When a bank code is set and is not "0", it is overwritten with column 7. For
                    // code "101" with an empty bank code, only the bank title is taken, from
                    // column 1. With bank code "0", neither field changes.
                    if (_a_P_BankCode != "" && _a_P_BankCode != "0")
                        _a_P_BankCode = _o_ds._a_C_Cheks[0][7].ToString();
                    else if (_a_P_codeKala == "101" && _a_P_BankCode == "")
                        _a_P_BankTitle = _o_ds._a_C_Cheks[0][1].ToString();
                    _a_P_Jari = _o_ds._a_C_Cheks[0][3].ToString();
                    _a_P_Shobe = _o_ds._a_C_Cheks[0][2].ToString();
                    _a_P_Sarresid = _o_ds._a_C_Cheks[0][4].ToString();
                    _a_P_Jam = Convert.ToDouble(_o_ds._a_C_Cheks[0][5].ToString());

                }
                catch
                {
                    // Only a cheque line (101 or 102) needs the cheque it names; other codes go on.
                    if (_a_P_codeKala == "101" || _a_P_codeKala == "102")
                    {
                        new MsgBox().ShowMessage(Handle.ToInt32(), "Cheque No Not Found",
                                          "Cheque No  ", "Ok", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                }

                // The bank, account, branch, due date and total boxes are disabled and focus moves
                // to the save button. Codes other than 101 and 102 reach this even when the lookup
                // failed.
                _o_CmbBank.Enabled = false;
                _o_TxTJari.Enabled = false;
                _o_TxTShobe.Enabled = false;
                _o_TxTDateSarresid.Enabled = false;
                _o_TxTJam.Enabled = false;

                _o_btnSabt.Focus();
            }
            else
            {
                // For "صدور", no stored cheque is read, so these fields stay editable for entry.
                _o_CmbBank.Enabled = true;
                _o_TxTJari.Enabled = true;
                _o_TxTShobe.Enabled = true;
                _o_TxTDateSarresid.Enabled = true;
                _o_TxTJam.Enabled = true;
            }
            // The description joins the prefix, cheque number, bank title and due date with no
            // separators. For cheque 5501 it starts "چک5501", followed directly by the title and
            // the date.
            if (_a_P_codeKala == "101" || _a_P_codeKala == "102")
                _a_P_sharhKala = "چک" + _a_P_ShoChek + _a_P_BankTitle + _a_P_Sarresid;

        }
        #endregion
        #region Leave Ctrls

        /// <summary>
        /// The description box is disabled when left. Its ReadOnly flag is cleared, so it can be
        /// edited whenever it is enabled again.
        /// </summary>
        private void _o_TxTSharh_Leave(object sender, EventArgs e)
        {

            _o_TxTSharh.Enabled = false;

            _o_TxTSharh.ReadOnly = false;

        }

        /// <summary>
        /// Opens the account list for _a_P_Taraf; s[0] receives the chosen code and s[1] its title.
        /// With FrParameters._isJozBJoz, the first level argument is کل instead of تفصیل.
        /// </summary>
        private void _o_TxTCodeTaraf_Leave(object sender, EventArgs e)
        {

            _o_ds = new Classes.Public.Db.DataSet();
            string[] s = new string[2];
            int laCol = _LastColumn;
            this._LastColumn = -2;

            if (FrParameters._isJozBJoz)
                s = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل,
                    _a_C_showList._a_TypeHesab.تفصیل,
                    _a_P_Taraf, false, 2);
            else
                s = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل,
                _a_C_showList._a_TypeHesab.تفصیل,
                _a_P_Taraf, false, 2);

            // A zero result from _a_gToleReshteAdadi on s[0] is treated as no selection, and the
            // current code and title are kept.
            if (new AriaFormat()._a_gToleReshteAdadi(s[0]) != 0)
            {
                new _a_C_OnvJoz_db()._a_G_DescHesab(s[0], _o_ds._a_C_OnvJoz);
                _a_P_Taraf = s[0];
                _a_P_TarafOnv = s[1];
                // The description is rebuilt only when it still equals the item's default name, or
                // when the code differs from _oldTarafNo saved on Enter. A hand-typed description
                // is kept if the same account is chosen again. For codes 10, 117 and 119, a title
                // A and _a_P_KolOnv B give "T A/B". Code 115 uses the " T Coin  " prefix instead.
                if (_a_P_sharhKala.Trim() == new _a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala)
                        || _a_P_Taraf != _oldTarafNo)
                {
                    if (_a_P_codeKala == "10" || _a_P_codeKala == "117"
                        || _a_P_codeKala == "119")
                        _a_P_sharhKala = "T " + _a_P_TarafOnv + "/" + _a_P_KolOnv;
                    else if (_a_P_codeKala == "115")
                        _a_P_sharhKala = " T Coin  " + _a_P_TarafOnv + "/" + _a_P_KolOnv;
                }

            }
            // This runs whether or not a new account was chosen, using the current item, carat and
            // code.
            _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
            
            // When the chosen code equals _a_P_KolNo, the user is asked to confirm, with No as the
            // default. No returns focus to the code box; Yes keeps the choice.
            if (_a_P_KolNo == _a_P_Taraf)
                if (new MsgBox().ShowMessage(Handle.ToInt32(), " 2 Acount Side This Transfer Is Someone , Are You Sure To Accept And Continue?",
                      "Code Acount Someone ", "Yes", "No", "", MessageBoxButtons.YesNo,
                      MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2,
                      MessageBoxOptions.RightAlign) == DialogResult.No)
                    _o_TxTCodeTaraf.Focus();

        }

        /// <summary>
        /// Recalculates the line, then does the work tied to the tab in _cuurentTabIndex. The
        /// catch-all ends the method silently on any exception, for example from a null
        /// _o_cmbRey.SelectedItem, and keeps whatever was already set. On tab 14, code 106 sets the
        /// total to _f_sumSoodForosh times _a_P_Tedad / 100, and code 107 uses _f_sumForoshArzesh.
        /// Both are rounded according to FrParameters._isNotRounding and the inverse of
        /// _a_P_isRial.
        /// </summary>
        private void LeaveCtrls(object sender, EventArgs e)
        {
            try
            {
                // Tab 17 is the Vazn750 box: _f_calcVazn runs first from it, and then the weight
                // box is locked.
                if (_cuurentTabIndex == 17)
                {
                    _f_calcVazn();
                    _o_TxTVazn.Enabled = false;
                }
                // These three calls run for every tab, in this order, before any tab-specific
                // step. The branches below therefore see the recalculated values.
                _f_calcVazn750();
                _f_calcFeeVaznJam();
                _f_SabtMesghalTala();

                //ارز
                if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "ارز")
                {
                    // An item of type "ارز" gets its own description and returns, so none of the
                    // tab branches below run for it. The text is set only from tab 20 up: Arz,
                    // Karmozd, Fee, Jam and the save button. It is the converted Arz, a space and
                    // the item name. " فی " and the fee are appended unless the fee is 0 and
                    // _a_P_typeFactorIndex is below 2.
                    if (_cuurentTabIndex > 19)
                    {
                        // ایندکس2وبالاتر مربوط به سریع سجثل دائم به خاطر این که 
                        //در سرعت هم باز نیاز است به فیش گزارش چاپ شو
                        if (_a_P_Fee == 0 && _a_P_typeFactorIndex < 2)
                            _a_P_sharhKala = new AriaFormat()._a_G_ChangeDotToFloatPoint(_a_P_Arz.ToString())
                            + " " + new _a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala);
                        else
                            _a_P_sharhKala = new AriaFormat()._a_G_ChangeDotToFloatPoint(_a_P_Arz.ToString())
                              + " " + new _a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala)
                              + " فی " + _a_P_Fee.ToString();
                    }

                    return;
                }
                // Tab 1 is the item code box.
                if (_cuurentTabIndex == 1)
                {
                    _f_SetValueOldFactor();

                }
                else if (_cuurentTabIndex == 12 || _cuurentTabIndex == 13)
                {
                    // Tabs 12 and 13 are the rey fields. Code 113 or a کارگاه item gets " Gold ",
                    // then _a_P_TalaRey and the chosen _o_cmbRey item; code 116 gets " None Karat
                    // " instead.
                    if (_a_P_codeKala == "113"
                        || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه"
                        || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه")
                        _a_P_sharhKala = " Gold " + _a_P_TalaRey + " " + _o_cmbRey.SelectedItem.ToString().Trim();

                    else if (_a_P_codeKala == "116")
                        _a_P_sharhKala = " None Karat " + _a_P_TalaRey + " " + _o_cmbRey.SelectedItem.ToString().Trim();
                }
                else if (FrParameters._isGetRey && _cuurentTabIndex == 16)
                {
                    // Tab 16 reaches this branch only when FrParameters._isGetRey is on. In that
                    // case the later tab 16 branches are skipped.
                    if (_a_P_codeKala == "113"
                        || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه"
                        || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه")
                        _a_P_sharhKala = " Gold " + _a_P_TalaRey + " " + _o_cmbRey.SelectedItem.ToString().Trim();
                    else if (_a_P_codeKala == "116")
                        _a_P_sharhKala = " None Karat " + _a_P_TalaRey + " " + _o_cmbRey.SelectedItem.ToString().Trim();
                }
                //کد تالاشدن
                else if (_cuurentTabIndex == 20)
                {
                    // Tab 20 is the Arz box and reaches here only for items not of type "ارز". The
                    // next branch covers tab 19, the Darsad box: with code 123 and
                    // FrParameters._isNotSilver false, it saves the line at once by calling
                    // _o_btnSabt_Click with null arguments.
                    _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                // برای ظرف سی8 وزن و عیار هر دو ادیت شود 
                else if (_cuurentTabIndex == 19 && _a_P_codeKala == "123" && !FrParameters._isNotSilver)
                    _o_btnSabt_Click(null, null);
                else if ((_cuurentTabIndex == 22 || _cuurentTabIndex == 16 || _cuurentTabIndex == 15)
                    && (FrParameters._isShoshtar || FrParameters._isKarmozdShoshtar))
                {
                    // With _isShoshtar or _isKarmozdShoshtar, tabs 15 and 22, and tab 16 when
                    // _isGetRey is off, reload the old values. The two calculations are then
                    // repeated on what _f_SetValueOldFactor restored.
                    _f_SetValueOldFactor();
                    _f_calcVazn750();
                    _f_calcFeeVaznJam();
                }
                //بعداز تعیین کد و دوباربه کدحسابداری یا بانک انتقال بدهندیا کسر کندانتقال به کدتالا
                ///اگر حالت اصالحی نیستروی سابقه بخواهد بفروشدنه تغییر کد
                else if (_cuurentTabIndex == 16)
                {
                    // This plain tab 16 branch runs only when neither _isGetRey nor either
                    // Shoshtar flag is on. When _isMojod is set and the document type index is 0
                    // or 1, code 113, 116, 130 or a کارگاه item sends focus straight to the save
                    // button.
                    if (_isMojod && _o_cmbTypeSnd.SelectedIndex < 2 && ((
                            _a_P_codeKala == "113"
                            || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه"
                            || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه"
                            || _a_P_codeKala == "116")
                            || _a_P_codeKala == "130")) _o_btnSabt.Focus();

                }

                //جم ابشده متقال
                else if (_cuurentTabIndex == 14 && _a_P_codeKala == "106")
                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_f_sumSoodForosh()
                    * (_a_P_Tedad / 100), FrParameters._isNotRounding, !_a_P_isRial);
                else if (_cuurentTabIndex == 14 && _a_P_codeKala == "107")
                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_f_sumForoshArzesh()
                         * (_a_P_Tedad / 100), FrParameters._isNotRounding, !_a_P_isRial);

            }
            catch { }
        }

        /// <summary>
        /// The Enter handlers record which field has focus. Entering this combo also colours
        /// _o_lblBackSanad Gold, and leaving it restores SandyBrown.
        /// </summary>
        private void _o_cmbTypeSnd_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 0;
            _o_lblBackSanad.BackColor = Color.FromName("Gold");
        }
        private void _o_cmbTypeSnd_Leave(object sender, EventArgs e)
        {
            _o_lblBackSanad.BackColor = Color.FromName("SandyBrown");
        }

        private void _o_TxTCodeKala_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 1;
        }

        private void _o_TxTSharh_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 2;
        }

        private void _o_ChkMarjoei_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 3;
        }

        private void _o_TxTCodeTaraf_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 4;
            // _oldTarafNo keeps the code as it was on entry, so _o_TxTCodeTaraf_Leave can tell
            // whether it changed.
            _oldTarafNo = _a_P_Taraf;

        }

        private void _o_TxTNameTaraf_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 5;
        }

        private void _o_cmbTypeChk_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 6;
        }
        private void _o_TxTShoChek_Enter(object sender, EventArgs e)
        {
            // Tab 7 is the only value that makes LeaveCtrlCheks run its cheque number checks.
            _cuurentTabIndex = 7;
        }

        private void _o_CmbBank_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 8;

        }

        private void _o_TxTShobe_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 9;
        }

        private void _o_TxTJari_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 10;
        }

        private void _o_TxTDateSarresid_Enter(object sender, EventArgs e)
        {
            // Tab 11 makes LeaveCtrlCheks validate the due date.
            _cuurentTabIndex = 11;
        }
        private void _o_TxTRey_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 12;
            // Both rey values are saved as they were on entry.
            _oldRey = _a_P_TalaRey;
            _oldReygiri = _a_P_ReygiriTalaCode;
        }

        private void _o_cmbRey_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 13;
        }

        private void _o_TxTTedad_Enter(object sender, EventArgs e)
        {

            _cuurentTabIndex = 14;
            // The Tedad, Ayar, Vazn and Arz boxes refresh the balance display on entry, using the
            // current item, carat and code.
            _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
        }
        private void _o_TxTAyar_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 15;
            _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
            // _oldValueEnter is shared by the Ayar, Vazn, Vazn750, Arz, Karmozd, Fee and Jam
            // boxes. It holds the value of whichever of them was entered last.
            _oldValueEnter = _a_P_Ayar;
        }

        private void _o_TxTVazn_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 16;
            _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
            _oldValueEnter = _a_P_Vazn;
        }
        private void _o_TxTVazn750_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 17;
            _oldValueEnter = _a_P_Vazn750;
        }

        private void _o_TxTSang_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 18;
        }

        private void _o_TxTDarsad_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 19;

        }

        private void _o_TxTArz_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 20;
            _oldValueEnter = _a_P_Arz;
            _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
        }

        private void _o_TxTKarmozd_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 21;
            _oldValueEnter = _a_P_Karmozd;
        }

        private void _o_TxTFee_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 22;
            _oldValueEnter = _a_P_Fee;
        }

        private void _o_TxTJam_Enter(object sender, EventArgs e)
        {

            _cuurentTabIndex = 23;
            // Of all item codes, only "100" refreshes the balance display on entering the total
            // box, and it passes 0 as the carat.
            if (_a_P_codeKala == "100")
                _a_e_frmDiplayMandeCode(_a_P_codeKala, 0, _a_P_Taraf);
            _oldValueEnter = _a_P_Jam;

        }
       
        private void _o_btnSabt_Enter(object sender, EventArgs e)
        {
            // 30 is above 19, so a LeaveCtrls call made while it is set passes the tab test in the
            // currency branch.
            _cuurentTabIndex = 30;
        }
        #endregion
    }
}
