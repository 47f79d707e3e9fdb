/*
 * Enter and Leave handlers for the invoice entry form. Each Enter handler stores a number in
 * _cuurentTabIndex that names the field getting focus. Some Enter handlers also save the value the
 * field held, in _oldSharhEnter, _oldTarafNo, _oldRey or _oldValueEnter. The Leave handlers read
 * those back: LeaveCtrlCheks validates cheque data and fills the cheque fields from the database,
 * and LeaveCtrls recomputes weights, totals and the description for each field. The description
 * and account Leave handlers compare against the values captured on Enter. This works because
 * WinForms raises Leave on the control losing focus before Enter on the control receiving it, so
 * _cuurentTabIndex still names the field being left.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;

using WelriBex;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.PUB.CTRL;

using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Admin;
using Telbelio.Classes.Db.Cheks;

using Telbelio.Classes.PUB.List;

using Telbelio.Classes.Db.Sanad;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrRizFactor : Form
    {

        //---------------------- performace of text box --------------
        #region Events
        private void LeaveCtrlCheks(object sender, EventArgs e)
        {
            // When _f_CtrlMojodChek returns false the handler ends at once, so no cheque check,
            // lookup or description change happens.
            if (!_f_CtrlMojodChek())
                return;
            // Index 7 is set by _o_TxTShoChek_Enter, so this block runs only when focus leaves the
            // cheque number box. Each failed check shows a warning, puts focus back on that box
            // and returns.
            if (_cuurentTabIndex == 7)
            {
                // The bank balance check runs only for the first voucher type with the
                // rial-control parameter on, and only when collecting against an account whose
                // general code starts with "11". A code shorter than two characters does not
                // match.
                if (_o_cmbTypeSnd.SelectedIndex == 0)
                    if (FrParameters._isCtrlRiali)
                        if (_a_P_KolNo.StartsWith("11", StringComparison.Ordinal) && _a_P_TypeChek == "وصول")
                        {
                            // A false result from _f_CtrlMojodiBank for the general code stops the
                            // handler before the status, number and lookup steps.
                            if (!_f_CtrlMojodiBank(_a_P_KolNo))
                            {
                                _o_TxTShoChek.Focus();
                                return;
                            }
                        }

                // A cheque whose latest status is not the one recorded for this invoice serial is
                // refused, unless _a_P_TypeTransaction is true, in which case this check lets it
                // through.
                if (!new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChekStatusLastStatus(_a_P_ShoChek, _a_P_SerialFactNo))
                    if (!_a_P_TypeTransaction)
                    {
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " چک جاری قابل اصلاح نیست وضعیت جدید دارد", "! وضعیت جدید ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }

                if (_a_P_TypeChek == "صدور")
                {
                    // An issued cheque needs a number; a zero from _a_gToleReshteAdadi on the
                    // trimmed text counts as no number.
                    if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_a_P_ShoChek.Trim()) == 0)
                    {
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " شماره چک را وارد نمایید", "! شماره چک ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }

                    // The number counts as a duplicate when either the 101 or the 102 lookup finds
                    // it and its latest status does not belong to this invoice serial, so the same
                    // invoice's own cheque passes.
                    if ((new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChek101(_a_P_ShoChek) ||
                        new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChek102(_a_P_ShoChek)) &&
                        !new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChekStatusLastStatus(_a_P_ShoChek, _a_P_SerialFactNo))
                    {
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " شماره چک جاری تکراراست", "! چک تکراری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                }
                else
                    if (_a_P_TypeChek == "انتقال")
                {
                    // From here on each cheque type runs only the lookup that matches the line's
                    // code: a 101 line must be found by _a_G_isChek101 and a 102 line by
                    // _a_G_isChek102. Any other code skips both checks.
                    if (!new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChek101(_a_P_ShoChek) && _a_P_codeKala == "101")
                    {
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " شماره چک جاری یافت نشد", "! شماره چک  ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }

                    if (!new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChek102(_a_P_ShoChek) && _a_P_codeKala == "102")
                    {
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " شماره چک جاری یافت نشد", "! شماره چک ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }

                    // A cheque already marked by _a_G_isChekEnteghal is refused only when
                    // _a_P_TypeTransaction is true.
                    if (new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChekEnteghal(_a_P_ShoChek) && _a_P_TypeTransaction)
                    {
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " شماره چک قبلا منتقل شده است", "! شماره تکراری انتقالی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                }
                else
                        if (_a_P_TypeChek == "برگشت")
                {
                    // Same pair of existence checks as for the transfer type, with no further
                    // rule.
                    if (!new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChek101(_a_P_ShoChek) && _a_P_codeKala == "101")
                    {
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " شماره چک جاری یافت نشد", "! شماره چک  ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                    if (!new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChek102(_a_P_ShoChek) && _a_P_codeKala == "102")
                    {
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " شماره چک جاری یافت نشد", "! شماره چک ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                }
                else
                            if (_a_P_TypeChek == "عودت")
                {
                    // Same pair of existence checks again, with no extra rule for this type.
                    if (!new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChek101(_a_P_ShoChek) && _a_P_codeKala == "101")
                    {
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " شماره چک جاری یافت نشد", "! شماره چک  ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                    if (!new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChek102(_a_P_ShoChek) && _a_P_codeKala == "102")
                    {
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " شماره چک جاری یافت نشد", "! شماره چک ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                }
                else
                                if (_a_P_TypeChek == "درجریان")
                {
                    // Same pair of existence checks; nothing else is tested for this type.
                    if (!new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChek101(_a_P_ShoChek) && _a_P_codeKala == "101")
                    {
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " شماره چک جاری یافت نشد", "! شماره چک  ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                    if (!new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChek102(_a_P_ShoChek) && _a_P_codeKala == "102")
                    {
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " شماره چک جاری یافت نشد", "! شماره چک ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                }
                else if (_a_P_TypeChek == "وصول")
                {
                    // Same pair of existence checks, followed by the collected-cheque test below.
                    if (!new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChek101(_a_P_ShoChek) && _a_P_codeKala == "101")
                    {
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " شماره چک جاری یافت نشد", "! شماره چک  ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;

                    }
                    if (!new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChek102(_a_P_ShoChek) && _a_P_codeKala == "102")
                    {
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " شماره چک جاری یافت نشد", "! شماره چک ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }

                    // Unlike the transfer case, an already collected cheque is refused whatever
                    // _a_P_TypeTransaction holds.
                    if (new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChekVosol(_a_P_ShoChek))
                    {
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " شماره چک قبلا وصول شده است", "! شماره تکراری وصولی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                }

            }
            else if (_cuurentTabIndex == 11 && _a_P_codeKala == "105")
            {
                // Index 11 is the due-date box. For code 105 focus jumps to the total box with no
                // date check. There is no return, so the lookup and description steps below still
                // run.
                _o_TxTJam.Focus();
            }
            else if (_cuurentTabIndex == 11)
            {

                // An invalid due date is replaced by the value DateMbeSh builds from the current
                // time and 5. Focus then returns to the date box and the rest of the handler is
                // skipped.
                if (!new WelriBex.AriaFormat().CtrlDateAll(_a_P_Sarresid))
                {
                    _a_P_Sarresid = new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5);
                    _o_TxTDateSarresid.Focus();
                    return;
                }

                // Codes 141 and 146 reopen the four amount boxes and return, so they never reach
                // the cheque lookup or the description step.
                if (_a_P_codeKala == "141" || _a_P_codeKala == "146")
                {
                    _o_TxTAyar.Enabled = true;
                    _o_TxTVazn.Enabled = true;
                    _o_TxTFee.Enabled = true;
                    _o_TxTJam.Enabled = true;
                    return;
                }

            }


            // Any cheque type other than issue, including an empty one, loads the stored cheque by
            // number. This runs on leaving any field this handler is attached to, not only the
            // cheque number, once the checks above pass.
            if (_a_P_TypeChek != "صدور")
            {
                try
                {
                    _o_ds = new Classes.Public.Db.DataSet();
                    new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_ListChek(_a_P_ShoChek, _o_ds._a_C_Cheks);
                    // Row 0 supplies the fields. The bank code is replaced from column 7 only when
                    // it already holds something other than "" and "0". When it is empty on a 101
                    // line, the bank title is taken from column 1 instead, and a "0" code changes
                    // neither.
                    if (_a_P_BankCode != "" && _a_P_BankCode != "0")
                        _a_P_BankCode = _o_ds._a_C_Cheks[0][7].ToString();

                    else if (_a_P_codeKala == "101" && _a_P_BankCode == "")
                        _a_P_BankTitle = _o_ds._a_C_Cheks[0][1].ToString();

                    // Columns 3, 2 and 4 give the account, branch and due date, in that order.
                    _a_P_Jari = _o_ds._a_C_Cheks[0][3].ToString();
                    _a_P_Shobe = _o_ds._a_C_Cheks[0][2].ToString();
                    _a_P_Sarresid = _o_ds._a_C_Cheks[0][4].ToString();
                   
                    _a_P_Jam = Convert.ToDouble( _o_ds._a_C_Cheks[0][5].ToString());
                }
                catch
                {
                    // Only a cheque line (101 or 102) needs the cheque it names; other codes go on.
                    if (_a_P_codeKala == "101" || _a_P_codeKala == "102")
                    {
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " شماره چک جاری یافت نشد", "! شماره چک ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTShoChek.Focus();
                        return;
                    }
                }

                // The fetched fields come from the stored cheque, so they are locked and focus
                // moves straight to the save button.
                _o_CmbBank.Enabled = false;
                _o_TxTJari.Enabled = false;
                _o_TxTShobe.Enabled = false;
                _o_TxTDateSarresid.Enabled = false;
                _o_TxTJam.Enabled = false;
                _o_btnSabt.Focus();

            }
            else
            {
                // An issued cheque is typed in by hand, so the same five boxes are opened.
                _o_CmbBank.Enabled = true;
                _o_TxTJari.Enabled = true;
                _o_TxTShobe.Enabled = true;
                _o_TxTDateSarresid.Enabled = true;
                _o_TxTJam.Enabled = true;
            }

            // For cheque lines the description joins the word, number, bank title and due date
            // with no separators; for example number "123", title "B" and date "D" give "چک123BD".
            // For code 105 the due date follows a fixed prefix, and other codes keep their
            // description.
            if (_a_P_codeKala == "101" || _a_P_codeKala == "102")
                _a_P_sharhKala = "چک" + _a_P_ShoChek + _a_P_BankTitle + _a_P_Sarresid;
            else if (_a_P_codeKala == "105")
                _a_P_sharhKala = " سررسید پرداخت" + _a_P_Sarresid;
        }
        
        /// <summary>
        /// Locks the description box again after editing and records whether its text changed;
        /// _o_TxTCodeTaraf_Leave later reads _isEditSharhKala to decide whether it may overwrite
        /// the description.
        /// </summary>
        private void _o_TxTSharh_Leave(object sender, EventArgs e)
        {
            _o_TxTSharh.Enabled = false;
            _o_TxTSharh.ReadOnly = false;
            // _a_P_OldSharhKala is saved on every leave, whether the text was edited or not.
            _a_P_OldSharhKala = _a_P_sharhKala;


            // The comparison is ordinal string inequality against the copy taken in
            // _o_TxTSharh_Enter, so any difference, even in spaces, counts as an edit.
            if (_a_P_sharhKala != _oldSharhEnter)
                _isEditSharhKala = true;
            
            else
                _isEditSharhKala = false;

            
            
        }

        /// <summary>
        /// Resolves the counterpart account typed in the box, checks the user's access to it, and
        /// may rebuild the description from the account titles.
        /// </summary>
        private void _o_TxTCodeTaraf_Leave(object sender, EventArgs e)
        {
            // A fresh DataSet replaces _o_ds, so tables filled by earlier handlers are dropped
            // before _a_G_DescHesab fills _a_C_OnvJoz.
            _o_ds = new Classes.Public.Db.DataSet();
            string[] _l_a_S_Hesab = new string[2];

            int LastColumn = _LastColumn;
            _LastColumn = -2;
            // With _isJozBJoz the pick list spans from the general level to the detail level;
            // otherwise it is limited to detail accounts. The result holds the code at index 0 and
            // the title at index 1.
            if (FrParameters._isJozBJoz)
                _l_a_S_Hesab = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_Taraf, false, 2);
            else                    
               _l_a_S_Hesab = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_Taraf, false, 2);
            // When the lookup yields no code, no access check runs and _isAcessThisHesab keeps its
            // value from the previous leave, which the balance step below then uses.
            if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_l_a_S_Hesab[0]) != 0)
            {
                // Access is tested against the user permission table with the "H2" argument.
                // Without access a warning is shown and focus returns to the account code box.
                _isAcessThisHesab = new _a_C_Authentication()._a_G_isAccessHesab(_l_a_S_Hesab[0], "H2", _o_dtUserPermisions);
                if (_isAcessThisHesab)
                {
                    new _a_C_OnvJoz_db()._a_G_DescHesab(_l_a_S_Hesab[0], _o_ds._a_C_OnvJoz);
                    _a_P_Taraf = _l_a_S_Hesab[0];
                    
                    _a_P_TarafOnv = _l_a_S_Hesab[1];
                    // The item name is fetched twice with the same code: _l_x_FactorTitle is the
                    // fallback description, and _l_a_codeKalaName is used in the comparison and in
                    // the _f_isTarafHavaleCode wording.
                    string _l_x_FactorTitle = new _a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala);
                    
                    string _l_x_curSharh = _a_P_sharhKala;

                    string _l_x_sharhKalas = "";

                    var _l_a_codeKalaName = new _a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala);


                    // A new description is built only when the current one is still just the item
                    // name, or when the account differs from the one captured on Enter in
                    // _oldTarafNo. For example, code "117" with account title "A" and general
                    // title "B" gives "ح A/B".
                    if (_a_P_sharhKala.Trim() == _l_a_codeKalaName || _a_P_Taraf != _oldTarafNo)
                    {
                        if (_a_P_codeKala == "10" || _a_P_codeKala== "117"|| _a_P_codeKala == "119")
                            _l_x_sharhKalas = "ح " + _a_P_TarafOnv + "/" + _a_P_KolOnv;
                        else if (_a_P_codeKala == "115")
                            _l_x_sharhKalas = " ح سکه  " + _a_P_TarafOnv + "/" + _a_P_KolOnv;
                        else if (_f_isTarafHavaleCode(_a_P_codeKala,_a_P_Taraf))
                            _l_x_sharhKalas = "ح " + _l_a_codeKalaName + " " + _a_P_TarafOnv + "/" + _a_P_KolOnv;
                        else//  در غیر این صورت اگر شرح تغییر نکرده باشد شرح کالا را به روز می کند                  
                            _l_x_sharhKalas = _l_x_FactorTitle;

                       
                    }

                    // The built text replaces the description when the user has not edited it. It
                    // also replaces an edited description when the code is not 10, 115, 117 or 119
                    // and _f_isTarafHavaleCode is true.
                    if (!_isEditSharhKala || (_a_P_codeKala != "10" && _a_P_codeKala != "115" && _a_P_codeKala != "117" && _a_P_codeKala != "119" && _f_isTarafHavaleCode(_a_P_codeKala,_a_P_Taraf)))
                    {

                        // An empty candidate, as when the condition above was false, leaves the
                        // description as it is.
                        if (_l_x_sharhKalas != "" && _l_x_sharhKalas != null)
                            _a_P_sharhKala = _l_x_sharhKalas;
                    }
                 

                }
                else
                {
                    new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "عدم دسترسی به حساب انتخابی", "!  عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _o_TxTCodeTaraf.Focus();
                }
            }

            if (_isAcessThisHesab)
            {
                // The balance display is always forced on when running as server; elsewhere it
                // follows _a_P_showMande.
                if (Program.IsServer)
                    _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                else
                    _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
            }

            // When the general and counterpart codes are identical, the user is asked to confirm,
            // with No as the default. No returns focus to the account box; Yes keeps the entry.
            if (_a_P_KolNo == _a_P_Taraf)
                if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " دوطرف حواله یک حساب می باشد آیا اطلاعات صحیح است", "! کد دو طرف حساب یکسان ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                    _o_TxTCodeTaraf.Focus();
        }
        /// <summary>
        /// Recalculates after a field loses focus and adjusts the description or focus depending on
        /// which field _cuurentTabIndex names. The whole body sits in a try with an empty catch, so
        /// any exception, such as a null selection in _o_cmbRey, silently ends the handler with
        /// earlier updates kept.
        /// </summary>
        private void LeaveCtrls(object sender, EventArgs e)
        {
            try
            {
                // Index 17 is the Vazn750 box; leaving it derives the weight through _f_calcVazn
                // and locks the weight box.
                if (_cuurentTabIndex == 17)
                {
                    _f_calcVazn();
                    _o_TxTVazn.Enabled = false;
                }

                // These three steps run on every leave, in this order, before the field-specific
                // branch.
                _f_calcVazn750();
                _f_calcFeeVaznJam();
                _f_SabtMesghalTala();

                // For currency items, leaving the currency box (index 20) or any later one,
                // including the save button (30) and the returns box (40), rewrites the
                // description. The return then skips every other branch for currency items,
                // whichever field is left.
                if (_a_P_typeKala == "ارز")
                {
                    if (_cuurentTabIndex > 19)
                    {
                        // The fee is left out of the description only when it is 0 and
                        // _a_P_typeFactorIndex is below 2.
                        if (_a_P_Fee == 0 && _a_P_typeFactorIndex < 2)
                            _a_P_sharhKala = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_a_P_Arz.ToString()) + " " + new _a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala);
                        else
                            _a_P_sharhKala = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_a_P_Arz.ToString()) + " " + new _a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala) + " فی " + _a_P_Fee.ToString();
                    }
                    
                    return;
                }

                if (_cuurentTabIndex == 1)
                {
                    // Leaving the item code box (index 1) calls _f_SetValueOldFactor.
                    _f_SetValueOldFactor();
                }
                else if (_cuurentTabIndex == 12 || _cuurentTabIndex == 13)
                {
                    // Indexes 12 and 13 are the Rey text and combo boxes. Code 113 or the "کارگاه"
                    // type (tested twice with the same text) gets one wording and code 116
                    // another; both are joined with _a_P_TalaRey and the trimmed combo selection.
                    if (_a_P_codeKala == "113" || _a_P_typeKala == "کارگاه" || _a_P_typeKala == "کارگاه")
                        _a_P_sharhKala = " آب شده " + _a_P_TalaRey + " " + _o_cmbRey.SelectedItem.ToString().Trim();
                    else if (_a_P_codeKala == "116")
                        _a_P_sharhKala = " طلاشرطی " + _a_P_TalaRey + " " + _o_cmbRey.SelectedItem.ToString().Trim();
                }
                else if (FrParameters._isGetRey && _cuurentTabIndex == 16) //کنترل قبل از کد عیار
                {
                    // The same wording applies to the weight box when _isGetRey is set. Because of
                    // the else-if order, the weight box then never reaches the Shoshtar or
                    // save-focus branches below.
                    if (_a_P_codeKala == "113" || _a_P_typeKala == "کارگاه" || _a_P_typeKala == "کارگاه")
                        _a_P_sharhKala = " آب شده " + _a_P_TalaRey + " " + _o_cmbRey.SelectedItem.ToString().Trim();
                    else if (_a_P_codeKala == "116")
                        _a_P_sharhKala = " طلاشرطی " + _a_P_TalaRey + " " + _o_cmbRey.SelectedItem.ToString().Trim();
                }
                else if (_cuurentTabIndex == 20)
                {
                    // The flag passed is true when IsServer or _a_P_showMande is set, and false
                    // otherwise.
                    if (Program.IsServer || _a_P_showMande)
                        _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (_cuurentTabIndex == 19 && _a_P_codeKala == "123" && !FrParameters._isNotSilver)
                {
                    // On the percent box (index 19) a code 123 line is saved at once unless
                    // _isNotSilver is set. This branch comes before the Shoshtar one, so it takes
                    // priority in that case.
                    _o_btnSabt_Click(null, null);
                }
                else if ((_cuurentTabIndex == 18 || _cuurentTabIndex == 19 || _cuurentTabIndex == 22 ||
                          _cuurentTabIndex == 16 || _cuurentTabIndex == 15) &&
                         (FrParameters._isShoshtar || FrParameters._isKarmozdShoshtar))
                {
                    // Under either Shoshtar parameter, leaving the carat, weight, stone, percent
                    // or fee box reloads values through _f_SetValueOldFactor. It then runs the two
                    // calculations again on the reloaded values.
                    _f_SetValueOldFactor();
                    _f_calcVazn750();
                    _f_calcFeeVaznJam();
                }

                else if (_cuurentTabIndex == 16)
                {
                    // Leaving the weight box moves focus straight to save when stock is flagged by
                    // _isMojod and the _o_cmbTypeSnd index is below 2. The line must also have
                    // code 113, 116 or 130, or the workshop type.
                    if ((_isMojod && _o_cmbTypeSnd.SelectedIndex < 2 && ((_a_P_codeKala == "113" || _a_P_typeKala == "کارگاه" ||
                                                                          _a_P_typeKala == "کارگاه" || _a_P_codeKala == "116") || _a_P_codeKala == "130")))
                    {
                        _o_btnSabt.Focus();
                    }
                }
                else if (_cuurentTabIndex == 14 && _a_P_codeKala == "106")
                {
                    // Index 14 is the count box. For code 106, _a_P_Tedad acts as a percentage of
                    // _f_sumSoodForosh(), so a count of 200 gives twice the sum before
                    // _a_G_RoundMablagh rounds it under the _isNotRounding and rial flags.
                    _a_P_Jam = new WelriBex.AriaFormat()._a_G_RoundMablagh(_f_sumSoodForosh() * (_a_P_Tedad / 100), FrParameters._isNotRounding, !_a_P_isRial);
                }
                else if (_cuurentTabIndex == 14 && _a_P_codeKala == "107")
                {
                    // Same percentage rule for code 107, applied to _f_sumForoshArzesh().
                    _a_P_Jam = new WelriBex.AriaFormat()._a_G_RoundMablagh(_f_sumForoshArzesh() * (_a_P_Tedad / 100), FrParameters._isNotRounding, !_a_P_isRial);
                }

            }
            catch
            {
            }

        }

        //----------------------------------------------------------
        private void _o_cmbTypeSnd_Enter(object sender, EventArgs e)
        {
            // Index 0 marks the _o_cmbTypeSnd combo; the header label turns gold while it has
            // focus.
            _cuurentTabIndex = 0;

            _o_lblBackSanad.BackColor = Color.FromName("Gold");
        }

        /// <summary>
        /// On leave the label color follows _a_P_typeFactorIndex for values 0 to 5; any other value
        /// leaves the gold set on Enter.
        /// </summary>
        private void _o_cmbTypeSnd_Leave(object sender, EventArgs e)
        {
            switch (_a_P_typeFactorIndex)
            {
                case 0:
                    _o_lblBackSanad.BackColor = Color.FromArgb(170, 230, 230);
                    break;
                case 1:
                    _o_lblBackSanad.BackColor = Color.LightSteelBlue;
                    break;
                case 2:
                    _o_lblBackSanad.BackColor = Color.Goldenrod;
                    break;
                case 3:
                    _o_lblBackSanad.BackColor = Color.Peru;
                    break;
                case 4:
                    _o_lblBackSanad.BackColor = Color.LightSalmon;
                    break;
                case 5:
                    _o_lblBackSanad.BackColor = Color.DarkKhaki;
                    break;

            }

        }

        private void _o_TxTCodeKala_Enter(object sender, EventArgs e)
        {
            
            // The index numbers set by these Enter handlers are what LeaveCtrlCheks and LeaveCtrls
            // compare against, so changing one means changing the matching branch there too.
            _cuurentTabIndex = 1;
            // Several Enter handlers hide _o_usCtrlList; the others leave its visibility as it
            // was.
            _o_usCtrlList.Visible = false;
        }

        private void _o_TxTSharh_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 2;
            // Snapshot read by _o_TxTSharh_Leave to detect an edit.
            _oldSharhEnter = _a_P_sharhKala;
        }

        private void _o_ChkMarjoei_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 40;
            _o_usCtrlList.Visible = false;
        }

        private void _o_usCtrlList_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 3;
        }

        private void _o_TxTCodeTaraf_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 4;
            // Snapshot read by _o_TxTCodeTaraf_Leave to tell whether the account changed.
            _oldTarafNo = _a_P_Taraf;
            _o_usCtrlList.Visible = false;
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
            _cuurentTabIndex = 11;
            _o_usCtrlList.Visible = false;
        }

        private void _o_TxTRey_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 12;
            // Both Rey values are kept as they were on entry.
            _oldRey = _a_P_TalaRey;
            _oldReygiri = _a_P_ReygiriTalaCode;
            _o_usCtrlList.Visible = false;

        }

        private void _o_cmbRey_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 13;
        }

        private void _o_TxTTedad_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 14;


            // Entering the count box refreshes the balance display; the server always passes true,
            // and other machines pass _a_P_showMande.
            if (Program.IsServer)
                _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
            else
                _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);

            _o_usCtrlList.Visible = false;

        }

        private void _o_TxTAyar_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 15;
            if (Program.IsServer)
                _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
            else
                _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
            // _oldValueEnter is shared by the carat, weight, Vazn750, currency, Karmozd, fee and
            // total boxes, so it holds the value of whichever of them was entered last.
            _oldValueEnter = _a_P_Ayar;
            _o_usCtrlList.Visible = false;
        }

        private void _o_TxTVazn_Enter(object sender, EventArgs e)
        {
            _cuurentTabIndex = 16;
            if (Program.IsServer)
                _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
            else
                _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
            _oldValueEnter = _a_P_Vazn;
            _o_usCtrlList.Visible = false;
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
            if (Program.IsServer)
                _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
            else
                _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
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
            // Without braces, the else pairs with the inner IsServer test, so the balance display
            // runs only for code 100 and other codes show nothing.
            if (_a_P_codeKala == "100")
            if (Program.IsServer)
                _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
            else
                _a_e_frmDiplayMandeCode(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);

            // Runs for every code, since it sits outside the nested if.
            _oldValueEnter = _a_P_Jam;
        }

        private void _o_btnSabt_Enter(object sender, EventArgs e)
        {
            // While _isSrchNameKala is set, the save button reports index 3, the same as
            // _o_usCtrlList, so the Leave handlers treat it like the list. Otherwise it reports
            // 30.
            if (!_isSrchNameKala)
            {
                _cuurentTabIndex = 30;
            }
            else
            {
                _cuurentTabIndex = 3;
            }
        }
        #endregion

    }
}
