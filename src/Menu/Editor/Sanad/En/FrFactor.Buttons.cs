using System;
using System.Drawing;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Admin;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrFactor : Form
    {
        #region Main buttons

        private void _o_btnIns_Click(object sender, EventArgs e)
        {
            _f_initCtrls();
        }

        private void _o_btnPre_Click(object sender, EventArgs e)
        {
            _f_SanadViewUp(false);
        }

        private void _o_btnNxt_Click(object sender, EventArgs e)
        {
            _f_SanadViewDown(false);
        }

        private void _o_btnPre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                _o_TxTSndNo.Focus();
        }

        private void _o_BtnTopLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the account number before the detail-account picker opens, so the picker starts
        /// without a previous selection.
        /// </summary>
        private void _o_btnAddTafzil_Click(object sender, EventArgs e)
        {
            _a_P_KolNo = "";
            _f_getTafzil();
            _o_TxTDate.Focus();
        }

        /// <summary>
        /// Escape on the currency combo leaves the header the same way Escape on the grid does.
        /// </summary>
        private void _o_cmbTypeArz_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Escape == e.KeyCode)
            {
                _o_cmbTypeArz._a_P_isEnterNextTab = false;
                _EscPress = true;
                _f_escGrid();
                _EscPress = false;
                _o_cmbTypeArz._a_P_isEnterNextTab = true;
            }
        }

        /// <summary>
        /// The picture form hands back the chosen image file; a missing file leaves the picture
        /// as it was.
        /// </summary>
        private void _o_frmPic__a_e_Exit(string ImageUrl)
        {
            if (System.IO.File.Exists(ImageUrl)) _AX = Image.FromFile(ImageUrl);
        }

        /// <summary>
        /// Edit button: enters the invoice whose number is in the number box, exactly as Enter
        /// in that box does (licence gate, lock, confirmation).
        /// </summary>
        private void _o_BtnEdit_Click(object sender, EventArgs e)
        {
            _o_TxTSndNo_KeyDown(_o_TxTSndNo, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Save button: the value-added check, the percentage checks, the fee and credit checks,
        /// then the plastic weight, the print prompt and the log, and finally the header is reset
        /// for the next invoice. Each refusal keeps the form open with _isOk2CloseFrm false.
        /// </summary>
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            if (!FrParameters._isNotAutoForosh && FrParameters._isAutoCtrlArzesh107)
            {
                string _Show = "";
                if (!_f_Ctrl107Factor(ref _Show) &&
                    new MsgBox().ShowMessage(Handle.ToInt32(), _Show + "Do You Want To Correct It?", "Value Added Control ",
                        "Yes", "No", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    return;
            }
            if (!_f_CtrlKoliDarsadOK_NG() && !FrParameters._isNotSilver && _o_grid._a_p_RowCount > 0 && FrParameters._ctrlDarsad)
            {
                _isOk2CloseFrm = false;
                return;
            }
            if (!_f_CtrlKoliDarsadOK() && FrParameters._ctrlDarsad)
            {
                _isOk2CloseFrm = false;
                return;
            }
            if (_f_isFactor2Darsad() && FrParameters._ctrlDarsad)
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "The Percentage Code Is Recorded Twice In This Invoice, Please Correct It",
                    "Percentage Control ", "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _o_grid.Focus();
                _isOk2CloseFrm = false;
                return;
            }
            if (FrParameters._isCtrlKarmozdKarNull && !_f_CtrlKarmozd() &&
                !_f_askSave("Record Manufactured Items Without Fee?", "Fee Control ", MessageBoxDefaultButton.Button1))
                return;
            if (!_f_CtrlCreditsRialKol() &&
                !_f_askSave("Rial Debit Of This Account Is Over The Credit Limit, Record This Invoice?", "Rial Credit Control ", MessageBoxDefaultButton.Button2))
                return;
            if (!_f_CtrlCreditsVaznKol() &&
                !_f_askSave("Weight Debit Of This Account Is Over The Credit Limit, Record This Invoice?", "Weight Credit Control ", MessageBoxDefaultButton.Button2))
                return;
            if (!_f_CtrlCreditsRialFactor() &&
                !_f_askSave("Rial Debit Of This Invoice Is Over The Credit Limit, Record This Invoice?", "Invoice Rial Credit Control ", MessageBoxDefaultButton.Button2))
                return;
            if (!_f_CtrlCreditsGrmFactor() &&
                !_f_askSave("Weight Debit Of This Invoice Is Over The Credit Limit, Record This Invoice?", "Invoice Weight Credit Control ", MessageBoxDefaultButton.Button2))
                return;

            new _a_C_Moein_db()._a_G_EditPelastic(_a_P_CurrentSanad, _a_P_VaznPlastic, _a_P_id);

            if (!_typeForm)
            {
                Close();
                return;
            }
            if (_o_grid._a_G_isIDValuesGrid() && !_a_P_isFormCallOnReportForm && _isPrintFactor &&
                new FrParameters()._a_P_isPrintFactor && Frm1._TypeUserSystem != "SYS")
            {
                var _result = new MsgBox().ShowMessage(Handle.ToInt32(), "Print Invoice?", "Print Invoice ", "Yes",
                    "No", "Cancel", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                if (_result == "Yes")
                    _f_set4Prn();
                else if (_result == "Cancel")
                {
                    _EscPress = true;
                    _o_grid.Focus();
                    _isOk2CloseFrm = false;
                    return;
                }
                else _isPrintFactor = false;
            }
            if (_o_grid._a_G_isIDValuesGrid())
                new _a_C_Factor_db()._a_G_InsertLOG_ALL(_a_P_CurrentSanad, int.Parse(new _a_C_Moein_db()._a_G_getID_LOG()),
                    _isEdit ? "INS" : "EDIT", _isPrintFactor.ToString(), _a_P_id);
            _f_escGrid();
        }

        /// <summary>
        /// Asks whether to save past a failed check. No keeps the form open on the grid.
        /// </summary>
        private bool _f_askSave(string Msg, string Title, MessageBoxDefaultButton DefaultButton)
        {
            if (new MsgBox().ShowMessage(Handle.ToInt32(), Msg, Title, "Yes", "No", "", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation, DefaultButton, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                return true;
            _o_grid.Focus();
            _isOk2CloseFrm = false;
            return false;
        }

        /// <summary>
        /// Deletes the whole invoice after two confirmations. An invoice holding barcoded jewellery
        /// must be deleted row by row; a transfer invoice, another user's lock or the last-day rule
        /// refuse the delete.
        /// </summary>
        private void _o_BtnDel_Click(object sender, EventArgs e)
        {
            if (new _a_C_JFactor_db()._a_G_isFactorJew(_a_P_CurrentSanad))
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "This Invoice Has Barcodes And Must Be Deleted Row By Row", "Error Deleting Invoice ",
                    "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _o_TxTSndNo.Focus();
                return;
            }
            _Y_N = true;
            if (Program._typeZomorodLicence == "#0$" && new _a_C_Authentication()._a_G_is4AuthenZMD())
            {
                new FrmLog().ShowDialog();
                return;
            }
            _Y_N = false;

            if (_a_P_CurrentSanad != _showSanad)
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "The Invoice No Differs From The Invoice Shown, Enter The Invoice First Then Delete It",
                    "Error Deleting Invoice ", "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _f_initCtrls();
            }
            else if (new _a_C_Moein_db()._a_G_isSanadHavaleTasvieh(_a_P_CurrentSanad))
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "This Invoice Transfer Invoice And Not Deleting!!!", "Delete Transfer Invoice ",
                    "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _f_initCtrls();
            }
            else if (!_f_isEnterSanadByNet(_a_P_CurrentSanad, Environment.MachineName.Trim()))
            {
                _isConfirmTransaction = false;
                new MsgBox().ShowMessage(Handle.ToInt32(), "The Invoice Is Being Used By Another User Now!!! ", "Use Another User ",
                    "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _f_initCtrls();
            }
            else
            {
                new _a_C_Users_db()._a_G_InsertEnterSanad(Environment.MachineName.Trim(), _a_P_CurrentSanad);
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "Delete The Whole Invoice?", "Delete Invoice ", "Yes", "No", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                    return;
                string _LogDt = new _a_C_Users_db()._a_G_getLastDateLog().Trim();
                if (FrParameters._isNotEditLastDay && _LogDt != _a_P_Date && _LogDt != "" && _a_P_TypeUsID != "مدیر سیستم")
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "Access Denied", "Not Access ", "Ok", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _isConfirmTransaction = false;
                    _f_initCtrls();
                    return;
                }
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "Are You Sure?", "Delete Invoice ", "Yes", "No", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    new _a_C_Factor_db()._a_G_InsertLOG_ALL(_a_P_CurrentSanad, int.Parse(new _a_C_Moein_db()._a_G_getID_LOG()), "DEL_ALL", "False", _a_P_id);
                    _f_DEL_FACTOR();
                    _f_initCtrls();
                }
            }
        }

        /// <summary>
        /// Deletes the current line. The DEL log row is written before _f_DEL runs.
        /// </summary>
        private void _o_BtnDelFact_Click(object sender, EventArgs e)
        {
            if (_o_grid._a_p_RowCount == 0) return;
            new _a_C_Factor_db()._a_G_InsertLOG_ALL(_a_P_CurrentSanad, int.Parse(new _a_C_Moein_db()._a_G_getID_LOG()), "DEL", "False", _a_P_id);
            _f_DEL();
            _isEdit4PrnBarcode = true;
            _lastTrans = "DEL";
            _isEdit = true;
            _o_frmRizFactor__a_e_frmDiplayMandeCode(_a_P_CurrentCodeKala, _a_P_CurrentAyar, _a_P_CurrentTaraf);
            _o_grid.Focus();
        }

        /// <summary>
        /// Opens the line dialog for a new line. Serial code -1 marks a line with no stored values.
        /// </summary>
        private void _o_BtnInsFact_Click(object sender, EventArgs e)
        {
            _typeTransaction = true;
            _a_P_SerialCode = -1;
            _o_frmRizFactor = _f_newRizFactor(true);
            _o_frmRizFactor._a_P_TypeArz = "ريال";
            _o_frmRizFactor._a_P_RFID = "";
            _o_frmRizFactor._a_P_Marjoei = false;
            _o_frmRizFactor._a_P_RecordNo = new _a_C_Factor_db()._a_G_getRadifFactor();
            _o_frmRizFactor.ShowDialog();
            _isEdit = true;
            _o_grid.Focus();
        }

        /// <summary>
        /// Opens the line dialog on the current line. A sold jewellery item cannot be edited, and a
        /// row without an item code opens the dialog for a new line instead.
        /// </summary>
        private void _o_BtnEditFact_Click(object sender, EventArgs e)
        {
            if (_o_grid._a_p_RowCount != 0 && new _a_C_JFactor_db()._a_G_isJewForosh(_a_P_CurrentSerialCode))
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "The Current Item Is Sold And Cannot Be Edited", "Sold Item ",
                    "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _f_setSumBedBes();
                _o_grid.Focus();
                return;
            }
            if (new AriaFormat()._a_gToleReshteAdadi(_a_P_CurrentCodeKala) == 0)
            {
                _o_BtnInsFact_Click(null, null);
                return;
            }
            if (_o_grid._a_p_RowCount != 0)
            {
                _typeTransaction = false;
                _tmpLastRow = _o_grid._a_P_CurrentRow;
                _o_frmRizFactor = _f_newRizFactor(false);
                _o_frmRizFactor._a_P_typeFactorTitle = _a_P_CurrentNoeFactor;
                _o_frmRizFactor._a_P_typeFactorIndex = _a_P_CurrentTypeFactorIndex;
                _o_frmRizFactor._a_P_TypeArz = _a_P_CurrentTypeArz;
                _o_frmRizFactor._a_P_CurrentColumnIndex = _o_grid._a_P_CurrentColumn;
                _o_frmRizFactor._a_P_RFID = _a_P_CurrentRFID;
                try
                {
                    _o_frmRizFactor._a_P_RecordNo = new _a_C_Factor_db()._a_G_getRadifFactor(_a_P_CurrentID);
                }
                catch
                {
                    _o_frmRizFactor._a_P_RecordNo = -1;
                }
                _o_frmRizFactor._a_P_SerialFactNo = _a_P_CurrentID;
                _o_frmRizFactor._a_P_codeKala = _a_P_CurrentCodeKala;
                _o_frmRizFactor._a_P_sharhKala = _a_P_CurrentSharhKala;
                _o_frmRizFactor._a_P_Taraf = _a_P_CurrentTaraf;
                _o_frmRizFactor._a_P_TarafOnv = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_CurrentTaraf);
                _o_frmRizFactor._a_P_OldCodeKala = _a_P_CurrentCodeKala;
                _o_frmRizFactor._a_P_OldTypeFactor = _a_P_CurrentTypeFactorIndex;
                if (_a_P_CurrentCodeKala == "101" || _a_P_CurrentCodeKala == "102")
                {
                    _o_frmRizFactor._a_P_OldChekNo = _a_P_CurrentShoChek;
                    _o_frmRizFactor._a_P_ShoChek = _a_P_CurrentShoChek;
                    _f_setChekList(_a_P_CurrentShoChek);
                    if (_a_P_CurrentCodeKala == "102")
                        _o_frmRizFactor._a_P_BankCode = _a_P_BankCode;
                    else
                        _o_frmRizFactor._a_P_BankTitle = _a_P_CurrentBank;
                    _o_frmRizFactor._a_P_Shobe = _a_P_Shobe;
                    _o_frmRizFactor._a_P_Jari = _a_P_Jari;
                    _o_frmRizFactor._a_P_Sarresid = _a_P_Sarresid;
                    _o_frmRizFactor._a_P_TypeChek = _a_P_StatusChek;
                }
                else if (_a_P_CurrentCodeKala == "141" || _a_P_CurrentCodeKala == "146")
                {
                    _o_frmRizFactor._a_P_Sarresid = _a_P_CurrentDateHavale;
                }
                _o_frmRizFactor._a_P_TalaRey = _a_P_CurrentTalaRey;
                _o_frmRizFactor._a_P_ReygiriTalaCode = _a_P_CurrentReygiriTala;
                _o_frmRizFactor._a_P_OnvTala = _a_P_CurrentOnvanTala;
                _o_frmRizFactor._a_P_SerialTala = _a_P_CurrentSerialTala;
                _o_frmRizFactor._a_P_Tedad = _a_P_CurrentTedad;
                _o_frmRizFactor._a_P_Vazn = _a_P_CurrentVazn;
                _o_frmRizFactor._a_P_Ayar = _a_P_CurrentAyar;
                _o_frmRizFactor._a_P_Vazn750 = _a_P_CurrentVazn750;
                _o_frmRizFactor._a_P_Darsad = _a_P_CurrentDarsad;
                _o_frmRizFactor._a_P_Arz = _a_P_CurrentArz;
                _o_frmRizFactor._a_P_Karmozd = _a_P_CurrentKarmozd;
                _o_frmRizFactor._a_P_Fee = _a_P_CurrentFee;
                _o_frmRizFactor._a_P_Jam = _a_P_CurrentJam;
                _o_frmRizFactor._a_P_KarmozdBarcode = _a_P_CurrentKarmozdBarcode;
                _o_frmRizFactor._a_P_FeeBarcode = _a_P_CurrentFeeBarcode;
                _o_frmRizFactor._a_P_Marjoei = _a_P_CurrentGetMarjoei;
                _o_frmRizFactor._a_P_OldTedad = _a_P_CurrentTedad;
                _o_frmRizFactor._a_P_OldVazn = _a_P_CurrentVazn;
                _o_frmRizFactor._a_P_OldAyar = _a_P_CurrentAyar;
                _o_frmRizFactor._a_P_OldMablagh = _a_P_CurrentJam;
                _o_frmRizFactor._a_e_Edit += _o_frmRizFactor__a_e_Edit;
                _o_frmRizFactor.ShowDialog();
            }
            _isEdit = true;
            _o_grid.Focus();
        }

        /// <summary>
        /// The line dialog with the invoice header, the access it needs and the events that write
        /// its lines back into this invoice.
        /// </summary>
        private FrRizFactor _f_newRizFactor(bool isInsert)
        {
            FrRizFactor _frm = new FrRizFactor();
            _frm._a_P_EnterOrExitSanad = _a_P_EnterOrExitSanad;
            _frm._a_P_isFactorCallReportList = _a_P_isFormCallOnReportForm;
            _frm._a_P_Nerkh = _a_P_Nerkh;
            _frm._a_P_TypeSanadArz = _a_P_TypeArzSanad;
            _frm._a_P_TypeSanad = _a_P_NoeSanadTitle;
            _frm._a_P_TypeCurrentSanad = _a_P_NoeSanadTitle;
            _frm._a_P_TypeSanadIndex = int.Parse(_a_P_NoeSanad);
            _frm._a_P_ShoSanad = _a_P_CurrentSanad;
            _frm._a_P_KolNo = _a_P_KolNo;
            _frm._a_P_KolOnv = _a_P_OnvanHesab;
            _frm._a_P_TypeTransaction = isInsert;
            _frm._a_P_Date = _a_P_Date;
            _frm._a_P_isEditSanad = _isEdit;
            _frm._a_P_isRial = _a_P_isRial;
            _frm._a_P_isKore = _a_P_isKore;
            _frm._a_P_CurrentRow = _o_grid._a_P_CurrentRow;
            _frm._a_P_id = _a_P_id;
            _frm._a_P_NoeReadWriteBarcode = _a_P_NoeReadWriteBarcode;
            _frm._a_P_DarsadMazad = _DarsadMazad;
            _frm._a_P_KarmozdMazad = _OjratMazad;
            _frm._a_P_CurrentGrid = _o_grid;
            _frm._a_e_Insert += _o_frmRizFactor__a_e_Insert;
            _frm._a_e_frmClose += _o_frmRizFactor__a_e_frmClose;
            _frm._a_e_frmDiplayMandeCode += _o_frmRizFactor__a_e_frmDiplayMandeCode;
            _frm.Text = "Invoice " + _a_P_NoeSanadTitle + "  No " + _a_P_CurrentSanad + " " + _a_P_OnvanHesab + _a_P_KolNo + " Date " + _a_P_Date;
            _frm.Location = new Point(Location.X + 5, Location.Y + _o_TxTSndNo.Location.Y + 1);
            return _frm;
        }

        #endregion
    }
}
