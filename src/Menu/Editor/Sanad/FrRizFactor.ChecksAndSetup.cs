/*
 * Handles row entry for one line of a factor. _f_initCtrls and _f_ClearCtrls4Change reset the
 * _a_P_* backing values. FrRizFactor_Shown captures the starting code into _a_P_OldCodeKala and
 * _a_P_OldSharhKala. Focus moves between columns by tab index, column index and code, sometimes
 * through a modal cheque list. The _f_CtrlMojodi* methods query stored balances, compare them
 * against the entered amount, weight or count, and show the shortage. In edit mode they compare
 * the row against the Old* values, and they set the shared _isMojod flag. Smaller helpers classify
 * codes and test whether a code fits the selected document type.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrRizFactor : Form
    {
        /// <summary>
        /// Picks the next input after a cheque column. On tab 7 it may first open the cheque list
        /// dialog. This happens with factor index 1, or with factor index 0 when _a_P_TypeChek
        /// equals the literal tested below. It also needs _a_G_isChek101 to report false for
        /// _a_P_ShoChek and _a_P_codeKala to be "101". The switch that follows then runs in every
        /// case.
        /// </summary>
        void _f_GoColumnChek(string CodeKala)
        {
            // This branch depends only on tab 7 and factor index 1; _a_P_TypeChek is not consulted
            // here.
            if (_cuurentTabIndex == 7 && _a_P_typeFactorIndex == 1)
            {
                // The database lookup runs on every call that reaches this branch, before the code
                // is compared with "101".
                if (!new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChek101(_a_P_ShoChek))
                {
                    if (_a_P_codeKala == "101")
                    {
                        // A new list form is created on each visit and kept in _o_frmListCheks
                        // while it is open.
                        _o_frmListCheks = new Menu.Report.Cheks.FrListCheks();
                        _o_frmListCheks._a_P_TypeList = 4;
                        // The handler is attached before ShowDialog so that an enterKey event
                        // raised while the modal list is open reaches
                        // _o_frmListCheks__a_e_enterKey.
                        _o_frmListCheks._a_e_enterKey += new Report.Cheks.FrListCheks._a_E_OnvEvents(_o_frmListCheks__a_e_enterKey);
                        _o_frmListCheks.ShowDialog();
                        // A form shown with ShowDialog is only hidden when it closes, so it is
                        // disposed here once the modal call returns.
                        _o_frmListCheks.Dispose();
                    }
                }
            }
            else if (_cuurentTabIndex == 7 && _a_P_TypeChek == "وصول" && _a_P_typeFactorIndex == 0)
            {
                if (!new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChek101(_a_P_ShoChek))
                {
                    if (_a_P_codeKala == "101")
                    {
                        _o_frmListCheks = new Menu.Report.Cheks.FrListCheks();
                        // Unlike the branch above, this one passes _a_P_KolOnv as the bank and
                        // asks for list type 1 instead of 4.
                        _o_frmListCheks._a_P_Bank = _a_P_KolOnv;
                        _o_frmListCheks._a_P_TypeList = 1;
                        _o_frmListCheks._a_e_enterKey += new Report.Cheks.FrListCheks._a_E_OnvEvents(_o_frmListCheks__a_e_enterKey);
                        _o_frmListCheks.ShowDialog();
                        _o_frmListCheks.Dispose();
                    }
                }
            }
            // Focus routing by tab index. Indexes without a case, such as 0 to 5 or anything above
            // 11, leave focus where it is.
            switch (_cuurentTabIndex)
            {
                case 6:
                    _o_TxTShoChek.Focus();
                    break;
                case 7:
                    // Sends a Tab keystroke, so the next control in tab order receives focus.
                    SendKeys.Send("{TAB}");
                    break;
                case 8:
                    // An empty bank combo gets focus, and F4 opens its drop-down list so a bank
                    // can be picked. Otherwise the _isNotQuickCHK parameter chooses between the
                    // branch box and the due-date box.
                    if (_o_CmbBank.Text.Trim() == "")
                    {
                        _o_CmbBank.Focus();
                        SendKeys.Send("{F4}");
                    }
                    else
                    {
                        if (Telbelio.Menu.Utils.FrParameters._isNotQuickCHK)
                        {
                            _o_TxTShobe.Focus();
                        }
                        else
                        {
                            _o_TxTDateSarresid.Focus();
                        }
                    }
                    break;
                case 9:
                    SendKeys.Send("{TAB}");
                    break;
                case 10:
                    SendKeys.Send("{TAB}");
                    break;
                case 11:
                    // مبلغ
                    if (_a_P_codeKala != "141" && _a_P_codeKala != "146")
                    {
                        _o_TxTJam.Focus();
                    }
                    else
                    {
                        _o_TxTAyar.Focus();
                    }
                    break;
            }
        }

        /// <summary>
        /// Clears the per-row values when the code changes. Unlike _f_initCtrls, it leaves control
        /// visibility, _a_P_Sarresid, _a_P_SerialCode, _a_P_Arz, _a_P_DarsadSood and the tala
        /// selection fields untouched.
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
            _a_P_Tedad = 0;
            _a_P_Vazn = 0;
            _a_P_Ayar = 0;
            _a_P_Vazn750 = 0;
            _a_P_Darsad = 0;
            _a_P_Karmozd = 0;
            _a_P_Fee = 0;
            _a_P_Jam = 0;
            _a_P_Marjoei = false;
        }

        /// <summary>
        /// Returns true when any bank combo item matches BankTitle. Both sides are trimmed and
        /// compared exactly, with case and character form counting. An empty combo returns false,
        /// and a null BankTitle throws on Trim.
        /// </summary>
        bool _f_SrchIsBank(string BankTitle)
        {
            int itemCount = _o_CmbBank.Items.Count;
            for (int i = 0; i < itemCount; i++)
            {
                if (_o_CmbBank.Items[i].ToString().Trim() == BankTitle.Trim())
                {
                    return true;
                }
            }
            return false;
        }

        void _f_setArzRialiCtrls(bool isArz)
        {
        }

        /// <summary>
        /// Asks for confirmation before editing a row whose tala has later movement. The check
        /// applies only in edit mode (_a_P_TypeTransaction false) with factor index 0 or 2. In that
        /// case, when _a_G_isTalaKhroj reports movement for _a_P_SerialFactNo, only a No answer
        /// returns false. New rows, other factor indexes and a Yes answer all return true.
        /// </summary>
        bool _f_isCheckTalaKhroj()
        {
            if (!_a_P_TypeTransaction && (_a_P_typeFactorIndex == 0 || _a_P_typeFactorIndex == 2))
            {
                if (new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_isTalaKhroj(_a_P_SerialFactNo.ToString()))
                {
                    // The message box receives this form's window handle as a 32-bit integer,
                    // along with the title, button captions and right-aligned layout.
                    if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(),
                    "طلای فوق گردش دارد آیا اصلاح شود؟",
                    "اصلاح", "بلی", "خیر", "", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Sets the fee box length and mask from the numeric code. The first test matches the same
        /// codes as _f_IsSeke: 115 and 150 to 170 inclusive. As written, every code gets a
        /// 12-character limit and a mask of twelve C positions.
        /// </summary>
        private void _f_setSizeFeeCtrl(int Code)
        {
            if (Code == 115 || (Code >= 150 && Code <= 170))
            {
                _o_TxTFee._a_p_MaxLength = 12;
                _o_TxTFee.Mask = "CCCCCCCCCCCC";
            }
            else
            {
                _o_TxTFee._a_p_MaxLength = 12;
                _o_TxTFee.Mask = "CCCCCCCCCCCC";
            }
        }

        /// <summary>
        /// Full reset for entering a fresh row. It clears the search and edit flags and the old
        /// code values, and zeroes or empties every backing property. It hides every type-specific
        /// label and box and re-enables the boxes some codes may disable. It resets _indexTala and
        /// _indexKar to -1, then places focus.
        /// </summary>
        void _f_initCtrls()
        {
            _o_cmbTypeSnd.Visible = true;
            _isSrchNameKala = false;
            _o_usCtrlList.Visible = false;
            _o_TxTSharh.Enabled = false;
            _a_P_OldCodeKala = "";
            _a_P_OldSharhKala = "";
            _oldTarafNo = "-1";
            _oldSharhEnter = "";
            _isEditSharhKala = false;
            _a_P_codeKala = "";
            _a_P_sharhKala = "";
            _a_P_Taraf = "";
            _a_P_ShoChek = "";
            _a_P_Shobe = "";
            _a_P_Jari = "";
            // The default due date is computed by AriaDate.DateMbeSh from the current time and the
            // argument 5.
            _a_P_Sarresid = new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5);
            _a_P_SerialCode = -1;
            _a_P_TalaRey = "0";
            _a_P_Tedad = 0;
            _a_P_Vazn = 0;
            _a_P_Ayar = 0;
            _a_P_Vazn750 = 0;
            _a_P_Darsad = 0;
            _a_P_DarsadSood = 0;
            _a_P_Arz = 0;
            _a_P_Karmozd = 0;
            _a_P_Fee = 0;
            _a_P_Jam = 0;
            _a_P_SerialTala = "";
            _a_P_OnvTala = "";
            _a_P_TalaRey = "";
            _a_P_ReygiriTala = "";
            _a_P_ReygiriTalaCode = "";
            _reygiriCode = "0";

            // Only the code and description stay visible. The type-specific controls reappear when
            // a code's view is set, as _f_setView4CodeKala does in the Shown and list-selection
            // handlers.
            _o_TxTCodeKala.Visible = true;
            _o_TxTSharh.Visible = true;
            _NotMojodNotSabt = true;

            _o_CmbBank.Visible = false;
            _o_lblBank.Visible = false;
            _o_cmbTypeChk.Visible = false;
            _o_lblShoChek.Visible = false;
            _o_lblShobe.Visible = false;
            _o_lblJari.Visible = false;
            _o_lblDateSarresid.Visible = false;
            _o_cmbRey.Visible = false;
            _o_lblRey.Visible = false;
            _o_ChkMarjoei.Visible = false;

            _o_lblTaraf.Visible = false;

            _o_lblTedad.Visible = false;
            _o_lblVazn.Visible = false;
            _o_lblAyar.Visible = false;
            _o_lblVazn750.Visible = false;
            _o_lblDarsadSood.Visible = false;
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
            _o_TxTDarsadSood.Visible = false;
            _o_TxTDarsad.Visible = false;
            _o_TxTArz.Visible = false;
            _o_TxTKarmozd.Visible = false;
            _o_TxTFee.Visible = false;
            _o_TxTJam.Visible = false;
            // These boxes are re-enabled here so that a disabled state left by an earlier row does
            // not carry into the new one.
            _o_TxTShobe.Enabled = true;
            _o_TxTJari.Enabled = true;
            _o_TxTDateSarresid.Enabled = true;
            _o_CmbBank.Enabled = true;
            _indexTala = -1;
            _indexKar = -1;

            _o_TxTTedad.Enabled = true;
            _o_TxTVazn.Enabled = true;
            _o_TxTJam.Enabled = true;
            // The type combo gets focus only when both _isNotAutoForosh and _isNotKhFr are set. If
            // either is off, entry starts at the code box.
            if (Telbelio.Menu.Utils.FrParameters._isNotAutoForosh && Telbelio.Menu.Utils.FrParameters._isNotKhFr)
            {
                _o_cmbTypeSnd.Focus();
            }
            else
            {
                _o_TxTCodeKala.Focus();
            }

            _isSetFeeForosh = false;
        }

        #region FrmMd *** *** *** *** * *** *** *** *** 

        /// <summary>
        /// Prepares the form once it is first displayed. It sets the view for an existing row,
        /// labels the 750 weight column from _ayarMabna and puts the user id in the title. It also
        /// places focus, sizes the fee box and loads the top Kar and Tala codes. Finally it
        /// snapshots the starting code for the balance checks and loads the "H" user permissions.
        /// </summary>
        private void FrRizFactor_Shown(object sender, EventArgs e)
        {

            // Only an existing row being edited (_a_P_TypeTransaction false) has its view laid out
            // from the current code here.
            if (!_a_P_TypeTransaction)
            {
                _f_setView4CodeKala();
            }
            try
            {
                _o_lblVazn750.Text = "وزن" + Telbelio.Menu.Utils.FrParameters._ayarMabna.ToString();
            }
            catch
            {
                _o_lblVazn750.Text = "وزن 750";
            }
            this.Text = "نام کاربر: " + _a_P_id + "   " + this.Text;
            // For a new row, focus depends only on _isNotAutoForosh; _f_initCtrls also checks
            // _isNotKhFr. An existing row resumes at the column given by _a_P_CurrentColumnIndex.
            if (_a_P_TypeTransaction)
            {
                if (Telbelio.Menu.Utils.FrParameters._isNotAutoForosh)
                {
                    _o_cmbTypeSnd.Focus();
                }
                else
                {
                    _o_TxTCodeKala.Focus();
                }
            }
            else
                _f_setFocusCtrl();

            int i = 0;
            // A code that cannot be parsed, for example "" or "12a", throws and is replaced by 0.
            // _f_setSizeFeeCtrl then receives 0.
            try { i = Convert.ToInt32(_a_P_codeKala); }
            catch { i = 0; }
            _f_setSizeFeeCtrl(i);

            // Each query also fills its count field through the ref argument, beside the code it
            // returns.
            _topCodeKar = new Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_GetTopKarCode(ref _countKarCode, _a_P_KolNo);
            _topCodeTala = new Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_GetTopTalaCode(ref _countTalaCode, _a_P_KolNo);

            // جهت گرفتن موجودی
            _a_P_OldCodeKala = _a_P_codeKala;
            // With the line above, this snapshot is what the _f_CtrlMojodi* methods compare
            // against to tell an unchanged code from a replaced one during an edit.
            _a_P_OldSharhKala = _a_P_sharhKala;

            _o_dtUserPermisions = new Classes.Public.Db.DataSet._a_C_UserPermisionDataTable();
            // The empty permission table is passed in and replaced by the table the authentication
            // call returns for _a_P_id and "H".
            _o_dtUserPermisions = new Classes.Db.Admin._a_C_Authentication()._a_G_GetUserPermision(_a_P_id, _o_dtUserPermisions, "H");
        }

        /// <summary>
        /// Receives a tala picked from the list and copies its serial, weight, Ayar, Rey, Reygiri
        /// fields, title and Taraf into the row. The two calculations run after every field is set,
        /// so both see the new weight and Ayar. _f_calcVazn750 runs before _f_calcFeeVaznJam.
        /// </summary>
        private void _o_frmListTala__a_e_enterKey(double SerialFactor, double Vazn, double Ayar, string Rey, string Reygiri, string TalaOnv, string TarafNo, string TarafOnv, string ReygiriCode)
        {
            _a_P_SerialTala = SerialFactor.ToString();
            _a_P_Vazn = Vazn;
            _a_P_Ayar = Ayar;
            _a_P_TalaRey = Rey;
            _a_P_ReygiriTala = Reygiri;
            _a_P_ReygiriTalaCode = ReygiriCode;
            _a_P_OnvTala = TalaOnv;

            _a_P_Taraf = TarafNo;
            _a_P_TarafOnv = TarafOnv;
            _f_calcVazn750();
            _f_calcFeeVaznJam();

        }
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
        /// Checks the rial balance of _a_P_Taraf at _a_P_Date before saving. A failed lookup leaves
        /// the balance at 0, so any positive _a_P_Jam then fails. At most one shortage message
        /// appears, because the new-row case and the two edit cases exclude each other. Callers
        /// must use the return value: _isMojod is set back to true on exit.
        /// </summary>
        bool _f_CtrlMojodiRial()
        {
            double MandeRial = 0;

            bool isMojod = true;
            try
            {
                MandeRial = new Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_GetMandeRial(_a_P_Taraf
                , _a_P_Date);
            }
            catch { }
            // New row: the whole amount must be covered. Example: balance 300 and Jam 500 shows a
            // shortage of 200 and returns false.
            if (MandeRial < _a_P_Jam && _a_P_TypeTransaction)
            {
                MessageBox.Show(" موجودی کافی نیست کسری " + (_a_P_Jam - MandeRial).ToString());
                _isMojod = false;
                isMojod = false;
            }
            // Edit with the same code: only the increase over _a_P_OldMablagh has to be covered.
            // Example: old 500, new 550, balance 30; the increase of 50 exceeds 30, so the message
            // shows 20.
            if (!_a_P_TypeTransaction && _a_P_OldCodeKala == _a_P_codeKala)
            {
                // The compared difference goes through _a_G_Rounding3Float, while the message
                // prints the unrounded shortage.
                if (MandeRial < new WelriBex.AriaFormat()._a_G_Rounding3Float(_a_P_Jam - _a_P_OldMablagh)) // شرط گذاشتم که وقتی موجودی کافی است انجام شود
                {
                    MessageBox.Show(" موجودی کافی نیست کسری " + (_a_P_Jam - _a_P_OldMablagh - MandeRial).ToString());
                    _isMojod = false;
                    isMojod = false;
                }
            }
            // Edit with a changed code: the old amount belonged to another code, so the full new
            // amount is checked.
            if (!_a_P_TypeTransaction && _a_P_OldCodeKala != _a_P_codeKala)
            {
                if (MandeRial < _a_P_Jam)
                {
                    MessageBox.Show(" موجودی کافی نیست کسری " + (_a_P_Jam - MandeRial).ToString());
                    _isMojod = false;
                    isMojod = false;
                }
            }
            _isMojod = true;
            return isMojod;
        }

        /// <summary>
        /// Same three-case rule as _f_CtrlMojodiRial, but for the account passed in myKolNo rather
        /// than _a_P_Taraf. A failed lookup again leaves the balance at 0. The result must be read
        /// from the return value, since _isMojod is reset to true before returning.
        /// </summary>
        bool _f_CtrlMojodiBank(string myKolNo)
        {
            double MandeRial = 0;
            bool isMojod = true;
            try
            {
                MandeRial = new Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_GetMandeRial(myKolNo
                , _a_P_Date);

            }
            catch { }
            if (MandeRial < _a_P_Jam && _a_P_TypeTransaction)
            {
                MessageBox.Show(" موجودی کافی نیست کسری " + (_a_P_Jam - MandeRial).ToString());
                _isMojod = false;
                isMojod = false;
            }
            if (!_a_P_TypeTransaction && _a_P_OldCodeKala == _a_P_codeKala)
            {
                if (MandeRial < new WelriBex.AriaFormat()._a_G_Rounding3Float(_a_P_Jam - _a_P_OldMablagh)) // شرط گذاشتم که وقتی موجودی کافی است انجام شود
                {
                    MessageBox.Show(" موجودی کافی نیست کسری " + (_a_P_Jam - _a_P_OldMablagh - MandeRial).ToString());
                    _isMojod = false;
                    isMojod = false;
                }
            }
            if (!_a_P_TypeTransaction && _a_P_OldCodeKala != _a_P_codeKala)
            {
                if (MandeRial < _a_P_Jam)
                {
                    MessageBox.Show(" موجودی کافی نیست کسری " + (_a_P_Jam - MandeRial).ToString());
                    _isMojod = false;
                    isMojod = false;
                }
            }
            _isMojod = true;
            return isMojod;
        }

        /// <summary>
        /// Returns false only on tab 7 with factor index 1 and code "101" when _a_G_isChekMojod
        /// does not find _a_P_ShoChek. In that case it shows a message and returns focus to the
        /// cheque number box. Every other case returns true without any lookup.
        /// </summary>
        bool _f_CtrlMojodChek()
        {
            // این مهم است زیرا
            // باید انچه میفروشیم در انبار موجودی
            // داشته باشیم
            if (_cuurentTabIndex == 7 && _a_P_typeFactorIndex == 1)
            {
                // اگر چک دریافت باشد
                // باید شماره چک موجودی حساب پشتیبابنت باشد
                if (_a_P_codeKala == "101")
                {
                    if (!new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChekMojod(_a_P_ShoChek))
                    {
                        new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(),
                       " شماره چک موجود نمی باشد",
                       "! شماره چک  ",
                       "تایید",
                       "",
                       "",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Exclamation,
                       MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign);

                        _o_TxTShoChek.Focus();
                        return false;
                    }

                }
                else
                {
                    return true;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks weight balance for _a_P_codeKala at _a_P_Ayar for _a_P_Taraf. When the _isCtrl110
        /// parameter is off, code "110" skips the check. Unlike the rial check, this method returns
        /// on the first failure, and _isMojod matches the returned value. A failed lookup leaves
        /// the balance at 0.
        /// </summary>
        bool _f_CtrlMojodi()
        {
            if (!Telbelio.Menu.Utils.FrParameters._isCtrl110 && _a_P_codeKala == "110")
            {
                _isMojod = true;
                return true;
            }
            else
            {

                double MojodySanadHrk = 0;

                try
                {
                    MojodySanadHrk = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_getMandeVazn(_a_P_codeKala,
                                                    _a_P_Ayar,
                                                    _a_P_Taraf);
                }
                catch { }
                if (MojodySanadHrk < _a_P_Vazn && _a_P_TypeTransaction)
                {
                    MessageBox.Show(" موجودی کافی نیست کسری " + new WelriBex.AriaFormat()._a_G_Rounding3Float(_a_P_Vazn - MojodySanadHrk).ToString());
                    _isMojod = false;
                    return false;
                }
                // An edit counts as unchanged only when both the code and the Ayar match the old
                // values. Example: old weight 10, new 12, balance 1.5; the extra 2 exceeds 1.5, so
                // the shortage shown is 0.5.
                if (!_a_P_TypeTransaction && _a_P_OldCodeKala == _a_P_codeKala && _a_P_Ayar == _a_P_OldAyar)
                {
                    if (MojodySanadHrk < new WelriBex.AriaFormat()._a_G_Rounding3Float(_a_P_Vazn - _a_P_OldVazn)) // شرط گذاشتم که وقتی موجودی کافی است انجام شود
                    {
                        MessageBox.Show(" موجودی کافی نیست کسری " + new WelriBex.AriaFormat()._a_G_Rounding3Float(_a_P_Vazn - _a_P_OldVazn - MojodySanadHrk).ToString());
                        _isMojod = false;
                        return false;
                    }
                }
                // A changed code or a changed Ayar draws on a different balance, so the full
                // weight must be available.
                if (!_a_P_TypeTransaction && (_a_P_OldCodeKala != _a_P_codeKala || _a_P_Ayar != _a_P_OldAyar))
                {
                    if (MojodySanadHrk < _a_P_Vazn)
                    {
                        MessageBox.Show(" موجودی کافی نیست کسری " + new WelriBex.AriaFormat()._a_G_Rounding3Float(_a_P_Vazn - MojodySanadHrk).ToString());
                        _isMojod = false;
                        return false;
                    }
                }
                _isMojod = true;
                return true;
            }
        }

        /// <summary>
        /// Count-based twin of _f_CtrlMojodi. It uses _a_G_getMandeTedad and _a_P_Tedad, and
        /// compares with _a_P_OldTedad in the unchanged edit case. It has no exemption for code
        /// "110". The same rule holds that a changed code or Ayar requires the full count.
        /// </summary>
        bool _f_CtrlMojodiTedadi()
        {
            double MojodySanadHrk = 0;
            try
            {
                MojodySanadHrk = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_getMandeTedad(_a_P_codeKala,
                                                    _a_P_Ayar,
                                                    _a_P_Taraf);
            }
            catch { }
            if (MojodySanadHrk < _a_P_Tedad && _a_P_TypeTransaction)
            {
                MessageBox.Show(" موجودی کافی نیست کسری " + new WelriBex.AriaFormat()._a_G_Rounding3Float(_a_P_Tedad - MojodySanadHrk).ToString());
                _isMojod = false;
                return false;
            }
            if (!_a_P_TypeTransaction && _a_P_OldCodeKala == _a_P_codeKala && _a_P_Ayar == _a_P_OldAyar)
            {
                if (MojodySanadHrk < new WelriBex.AriaFormat()._a_G_Rounding3Float(_a_P_Tedad - _a_P_OldTedad)) // شرط گذاشتم که وقتی موجودی کافی است انجام شود
                {
                    MessageBox.Show(" موجودی کافی نیست کسری " + new WelriBex.AriaFormat()._a_G_Rounding3Float(_a_P_Tedad - _a_P_OldTedad - MojodySanadHrk).ToString());
                    _isMojod = false;
                    return false;
                }
            }
            if (!_a_P_TypeTransaction && (_a_P_OldCodeKala != _a_P_codeKala || _a_P_Ayar != _a_P_OldAyar))
            {
                if (MojodySanadHrk < _a_P_Tedad)
                {
                    MessageBox.Show(" موجودی کافی نیست کسری " + new WelriBex.AriaFormat()._a_G_Rounding3Float(_a_P_Tedad - MojodySanadHrk).ToString());
                    _isMojod = false;
                    return false;
                }
            }
            _isMojod = true;
            return true;

        }

        /// <summary>
        /// Puts focus on the control for _a_P_CurrentColumnIndex. A column whose box is hidden for
        /// the current code falls back to the type combo. Column indexes without a case, such as 2,
        /// 7, 12 and 13, also fall back to the type combo.
        /// </summary>
        void _f_setFocusCtrl()
        {
            switch (_a_P_CurrentColumnIndex)
            {
                case 0:
                    _o_TxTCodeKala.Focus();
                    break;
                case 1:
                    // The description box is kept disabled elsewhere, and a disabled control
                    // cannot take focus, so it is enabled first.
                    _o_TxTSharh.Enabled = true;
                    _o_TxTSharh.Focus();
                    break;
                case 3:
                    _o_cmbTypeSnd.Focus();
                    break;
                case 4:
                    // When _a_P_typeKala equals the literal tested here, focus goes to the Arz
                    // box; any other type goes to the count box.
                    if (_a_P_typeKala != "ارز")
                    {
                        if (_o_TxTTedad.Visible)
                            _o_TxTTedad.Focus();
                        else
                            _o_cmbTypeSnd.Focus();
                    }
                    else
                    { _o_TxTArz.Focus(); }

                    break;
                case 5:
                    if (_o_TxTVazn.Visible)
                        _o_TxTVazn.Focus();
                    else
                        _o_cmbTypeSnd.Focus();
                    break;
                case 6:
                    if (_o_TxTAyar.Visible)
                        _o_TxTAyar.Focus();
                    else
                        _o_cmbTypeSnd.Focus();
                    break;
                case 8:
                    if (_o_TxTKarmozd.Visible)
                        _o_TxTKarmozd.Focus();
                    else
                        _o_cmbTypeSnd.Focus();
                    break;
                case 9:
                    if (_o_TxTFee.Visible)
                        _o_TxTFee.Focus();
                    else
                        _o_cmbTypeSnd.Focus();
                    break;
                case 10:
                    if (_o_TxTJam.Visible)
                        _o_TxTJam.Focus();
                    else
                        _o_cmbTypeSnd.Focus();
                    break;
                case 11:
                    if (_o_TxTDarsad.Visible)
                        _o_TxTDarsad.Focus();
                    else
                        _o_cmbTypeSnd.Focus();
                    break;
                case 14:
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

        /// <summary>
        /// Decides whether a code and Taraf pair counts as a Havale entry. The listed balance-sheet
        /// and settlement codes return false. For any other code the result is true unless Taraf
        /// starts with "10". Example: code "110" with Taraf "2001" gives true, and with "1005"
        /// gives false. A null Taraf or one shorter than two characters throws and gives false.
        /// </summary>
        bool _f_isTarafHavaleCode(string code, string taraf)
        {
            switch (code)
            {
                // حسابهای تراز که مهم هستند
                case "101": return false;
                case "102": return false;
                case "103": return false;
                case "104": return false;
                case "106": return false;
                case "107": return false;
                case "108": return false;
                case "120": return false;
                case "121": return false;
                case "122": return false;
                case "123": return false;
                // حسابهاي تسويه محاسبه
                case "140": return false;
                case "141": return false;
                case "145": return false;
                case "146": return false;
            }
            try
            {
                if (taraf.Substring(0, 2) != "10") { return true; } else { return false; }
            }
            catch { return false; }
        }

        /// <summary>
        /// True for codes 150 to 170 inclusive or the exact string "115". int.Parse accepts
        /// surrounding spaces, so " 160" passes. "0115" parses to 115 but fails the string test and
        /// returns false. Text that does not parse returns false.
        /// </summary>
        bool _f_IsSeke(string Code)
        {
            try
            {
                if ((int.Parse(Code) >= 150 && int.Parse(Code) <= 170) || (Code == "115"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same range test as _f_IsSeke without the 115 case; unparsable codes return false.
        /// </summary>
        bool _f_IsSekeNot115(string Code)
        {
            try
            {
                if (int.Parse(Code) >= 150 && int.Parse(Code) <= 170)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Validates that the code fits the selected document type (_o_cmbTypeSnd index) and the
        /// factor's _a_P_TypeSanadIndex. A code that does not parse is caught and the method
        /// returns true. Type indexes of 6 or more impose no rule and also return true.
        /// </summary>
        bool _f_CtrlValues()
        {
            bool isTrue = true;
            try
            {
                int codekala = Convert.ToInt32(_a_P_codeKala);
                int indxTypeSanad = _o_cmbTypeSnd.SelectedIndex;
                int factIndex = _a_P_TypeSanadIndex;
                // بوسیله کد کالا مرجع پرداخت و دریافت تعمین میشود
                if (codekala < 110)
                {
                    if (indxTypeSanad > 1)
                    {
                        isTrue = false;
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                // باید چک شود که کالاها تطابق برای نوع سند و فاکتور داشته باشند  
                if (factIndex < 2)
                {
                    if (indxTypeSanad == 2 || indxTypeSanad == 3)
                    {
                        if (codekala != 140 && codekala != 145 && codekala != 141 && codekala != 146)
                        {
                            isTrue = false;
                        }
                    }
                }
                else if (factIndex == 2 || factIndex == 3)
                {
                    if (indxTypeSanad != 2 && indxTypeSanad != 3)
                    {
                        isTrue = false;
                    }
                }
                else if (factIndex == 4 || factIndex == 5)
                {
                    if (indxTypeSanad != 4 && indxTypeSanad != 5)
                    {
                        isTrue = false;
                    }
                }

            }
            catch
            {

            }
            return isTrue;
        }
        #endregion

        private void _o_lblBackSanad_Click(object sender, EventArgs e)
        {

        }

        private void FrRizFactor_Load(object sender, EventArgs e)
        {

        }

        private void _o_TxTTedad_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void _o_TxTCodeKala_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When _isNotComplexCode is off, rebuilds the complex code list for the entered code. If
        /// the current code still equals the list entry at _codelistIndex, the list is kept so the
        /// position is preserved. Otherwise the list is reset to a fresh array and the index to -1.
        /// When _codelistIndex is -1 the indexing throws and the catch skips that reset.
        /// </summary>
        private void _o_TxTCodeKala_Leave(object sender, EventArgs e)
        {
            if (!Telbelio.Menu.Utils.FrParameters._isNotComplexCode)
            {
                if (_codeList != null)
                {
                    try
                    {
                        if (_a_P_codeKala == _codeList[_codelistIndex]) return;
                        _codeList = new string[3];
                        _codelistIndex = -1;
                    }
                    catch
                    {
                    }
                }

                try
                {
                    // Only the listed _a_P_typeKala titles load a list from
                    // _a_G_GetListCodeComplex; two of them appear with either form of the final
                    // letter. Any other type leaves _codeList as it stood after the check above.
                    switch (_a_P_typeKala)
                    {
                        case "کار تعدادی":
                        case "کار تعدادي":
                        case "کار وزني":
                        case "کار وزنی":
                        case "سنگ":
                        case "کارگاه":
                            _codeList = new string[3];
                            _codeList = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetListCodeComplex(_a_P_codeKala);
                            break;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Applies a pick from the name search list. It copies the selected id and title into the
        /// row, sets the view for that code and hides the list. If _f_setValueCodeKala fails, focus
        /// returns to the description; otherwise it moves on through _f_GoColumn. _isSrchNameKala
        /// is raised for the duration and cleared at the end.
        /// </summary>
        private void _o_usCtrlList__a_e_EnterValue(string ID, string Onvan)
        {
            _isSrchNameKala = true;
            _a_P_codeKala = _o_usCtrlList._a_P_CurrentID;
            _a_P_sharhKala = _o_usCtrlList._a_P_CurrentOnv;
            _f_setView4CodeKala();
            _o_TxTSharh.Enabled = false;
            _o_usCtrlList.Visible = false;
            // تمامی مقادیر باید پر شده باشند
            if (!_f_setValueCodeKala())
                _o_TxTSharh.Focus();
            else
                _f_GoColumn(_a_P_codeKala);
            _isSrchNameKala = false;
        }

        /// <summary>
        /// Shows the search list filled by _a_G_ListAllLike2Columns only while the description is
        /// non-empty and _isSrchNameKala is set; otherwise it hides the list.
        /// </summary>
        private void _o_TxTSharh_TextChanged(object sender, EventArgs e)
        {
            if (_a_P_sharhKala != "" && _isSrchNameKala)
            {
                _o_usCtrlList.Visible = true;
                _o_usCtrlList._a_G_SetData(new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_ListAllLike2Columns(_a_P_sharhKala));
            }
            else
            {
                _o_usCtrlList.Visible = false;
            }
        }

        private void _o_usCtrlList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
            else if (e.KeyCode == Keys.Escape)
            {
            }
        }

        private void _o_usCtrlList__a_e_EscapeCtrl(string ID, string Onvan)
        {
            // Escape in the search list discards the whole row and starts over through
            // _f_initCtrls.
            _f_initCtrls();
        }

        private void _o_usCtrlList_Leave(object sender, EventArgs e)
        {
            _o_usCtrlList.Visible = false;
        }

        #region Dispose
        /// <summary>
        /// Standard Form disposal: the designer components container is disposed only on an
        /// explicit Dispose call (disposing true), then the base Form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
