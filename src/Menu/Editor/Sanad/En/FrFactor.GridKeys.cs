/*
 * Maps keystrokes on the invoice grid of the FrFactor form to actions: saving or exiting, printing
 * or sending the invoice, opening account, stock-card and price reports, installment and barcode
 * dialogs, showing profit totals, ticking a row, and returning items. One KeyDown handler does all
 * of this. It reads the form's current-row and current-invoice fields (_a_P_Current*, _a_P_KolNo,
 * _a_P_CurrentSanad and others) and copies them into a new child form, which it opens modally.
 * Some branches write form fields such as _EscPress, _tmpLastRow, _ctrlF5, _isExitF5 and
 * _isSpaceMarjoei. Several dialogs report back through events wired here before ShowDialog.
 */
using WelriBex;
using Telbelio.Classes.Db.Report.Kardex;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Public.Db;
using Telbelio.Forms.Admin.Utils;
using Telbelio.Forms.Report1.Daftar.Arz.Moein;
using Telbelio.Forms.Report1.Daftar.Rial.Moein;
using Telbelio.Forms.Report1.Taraz.Rial.Moein;
using Telbelio.Forms.Report2.Dirkard;
using Telbelio.Menu.Report.Kardex;
using System;
using System.Windows.Forms;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Menu.Utils;
using Telbelio.Utils.Ghimat;
using Telbelio.Forms.Report1.Taraz.Rial.Factor;
using Telbelio.Forms.Report1.Riz;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Forms.Report1.Daftar;
using Telbelio.Classes.Db.Sanad.Vam;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Menu.Editor;
using Telbelio.Menu.Editor.Sanad;
using System.ComponentModel;
using System.Data;
using Telbelio.Forms.Report1.Taraz.Rial;
using Telbelio.Forms;
using System.Drawing;
using static System.Net.Mime.MediaTypeNames;
using System.Runtime.Remoting.Contexts;
using System.Net.Http;
using Newtonsoft.Json;
using Telbelio.Classes.Public;
using DataTable = System.Data.DataTable;
using Telbelio.Menu.Editor.Sanad.En;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Tab;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrFactor : Form
    {
        #region helper
        /// <summary>
        /// Tests the keys in four separate groups, and more than one group can act on one
        /// keystroke: Escape/Ctrl+S/F1, then Ctrl+F2, then Shift+F2 or F2, then the chain that
        /// starts at F3. Within each chain, a combination with a modifier is tested before the same
        /// key alone, so Shift+F7 never reaches the plain F7 branch.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape calls the save button's click handler directly, passing null for both sender
            // and event args.
            if (e.KeyCode == Keys.Escape)
            {
                _o_btnSabt_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.S)
            {
                // Ctrl+S opens FrPicFactor at the screen origin for the current invoice number,
                // and subscribes _o_frmPic__a_e_Exit before the modal show so the exit event is
                // handled.
                FrPicFactor _o_frmPic = new FrPicFactor();
                _o_frmPic.Location = new Point(0, 0);
                _o_frmPic._a_P_CurrentSanad = this._a_P_CurrentSanad.ToString();
                _o_frmPic._a_e_Exit += _o_frmPic__a_e_Exit;
                _o_frmPic.ShowDialog();
            }
            else if (e.KeyCode == Keys.F1)
            {
                // F1 shows a static list of the grid's hot keys. It is text only, so changing a
                // key binding below does not update it.
                FrHelpHotKeys _o_frmHelp = new FrHelpHotKeys();
                _o_frmHelp._a_G_SetHotKeys(new string[] {
                "Insert Record Invoice // INSERT KEY",
                "Edit Recorde Invoice // ENTER KEY",
                "Delete Recorde Invoice // DELETE KEY",
                "Delete All Recorde This Invoice // SHIFT+DELETE KEYS",
                "Return Product Record // SPACE KEY",
                "Return All Product Records // CTRL+SPACE KEYS",
                "Get Weight Packing // F3 KEY",
                "Get Or Set RF Barcode Product // F5 KEY",
                "Exit Invoice // ESC KEY","Display Bottem Page Invoice // CTRL+RIGHT KEYS", "Display Top Page Invoice  // CTRL+LEFT KEYS"
                ,"Display Bill Customer // F9 KEY"
                ,"Melt Gold // F10 KEY"
                ,"Acount Turnover // F4 KEY"
                ,"Turnover Selected Product Code This Invoice  // F7 KEY"
                ,"Display Delay Acount // F12 KEY"
                ,"Turnonver This Products Acount , Current Fiscal Period // F11 KEY"
                ,"Installment Invoice // CTRL+F12 KEYS"
                ,"Turnonver This Products Acount , Last Fiscal Period // CTRL+F11 KEYS"
                ,"Tick Balance Acount To Invoice // SHIFT+SPACE KEY"
                ,"Profit Current Barcode // SHIFT+F5 KEYS"
                ,"Profit All Barcodes This Invoice // CTRL+SHIFT+F5 KEYS"


                });
                _o_frmHelp.ShowDialog();
            }

            // This is its own if, not part of the Escape/F1 chain, so it is still tested after
            // those branches run.
            if (e.Control == true && e.KeyCode == Keys.F2)
            {
                // ShowMessage's result is turned into a string and compared with DialogResult
                // names. Its three buttons map to Yes, No and Cancel in that order.
                string isDel = new MsgBox().ShowMessage(this.Handle.ToInt32(), "Sending PDF File's?", "PDF File's", "Print File", "Send Email", "No", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                // Each of the three answers returns, so for those answers a Ctrl+F2 press never
                // reaches the plain F2 branch below, which would also match KeyCode F2.
                if (isDel == DialogResult.Yes.ToString())
                {
                    _f_set4PDF();
                    return;
                }
                else if (isDel == DialogResult.No.ToString())
                {
                    _f_set4PDF_Email();
                    return;
                }
                else if (isDel == DialogResult.Cancel.ToString())
                {
                    // Cancel sets _EscPress and puts focus back on the grid before leaving the
                    // handler.
                    _EscPress = true;
                    _o_grid.Focus();
                    return;
                }
            }
            // Shift+F2 is tested before plain F2 because a Shift+F2 press also has KeyCode F2. Any
            // answer other than Yes does nothing.
            if (e.Shift == true && e.KeyCode == Keys.F2)
            {
                string isDel = new MsgBox().ShowMessage(this.Handle.ToInt32(), "Sending PDF Invoice File's To Telegram Number?", "Print Invoice To Telegram ", "Yes", "No", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                if (isDel == DialogResult.Yes.ToString())
                {
                    _f_set4PDF_TELEGRAM();
                }
                else
                {

                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                // A new FrParameters instance is created only to read _a_P_isPrintFactor. When it
                // is false, F2 does nothing at all.
                FrParameters _o_frmP = new FrParameters();
                if (_o_frmP._a_P_isPrintFactor)
                {
                    // Yes prints through _f_set4Prn. Cancel sets _EscPress and refocuses the grid.
                    // No is left empty and falls through to the F3 chain, which does not match F2.
                    string isDel = new MsgBox().ShowMessage(this.Handle.ToInt32(), "Print Invoice?", "Print", "Yes", "No", "Cancel", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                    if (isDel == DialogResult.Yes.ToString())
                    {
                        _f_set4Prn();
                    }
                    else if (isDel == DialogResult.Cancel.ToString())
                    {
                        _EscPress = true;
                        _o_grid.Focus();
                        return;
                    }
                    else
                    {

                    }
                }
            }
            // F3 only moves focus to _o_TxTPlastic. The chain starting here runs independently of
            // the F2 branches above.
            if (e.KeyCode == Keys.F3)
            {
                _o_TxTPlastic.Focus();
            }
            else if (e.Control == true && e.KeyCode == Keys.F4)
            {
                // For a user whose _a_P_TypeUsID equals this fixed value, Ctrl+F4 returns before
                // opening anything. The same check guards F4, F9, Ctrl+F9, Ctrl+F10, F11,
                // Ctrl+F11, F12 and the profit keys.
                if (_a_P_TypeUsID == "اپراتور") return;
                FrTarazMoein _o_frmTaraz = new FrTarazMoein();
                _o_frmTaraz._a_P_id = _a_P_id;
                _o_frmTaraz.Location = new Point(0, 0);
                _o_frmTaraz._a_P_TypeForm = false;
                _o_frmTaraz.ShowDialog();
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (_a_P_TypeUsID == "اپراتور") return;
                // Plain F4 opens FrRizHesab for the invoice's account number and title, and passes
                // the user type on.
                FrRizHesab _o_frmTaraz = new FrRizHesab();
                _o_frmTaraz._a_P_id = _a_P_id;
                _o_frmTaraz._a_P_TypeUsID = _a_P_TypeUsID;
                _o_frmTaraz.Location = new Point(0, 0);
                _o_frmTaraz._a_P_TypeForm = false;
                _o_frmTaraz._a_P_Code = _a_P_KolNo;
                _o_frmTaraz._a_P_Onvan = _a_P_OnvanHesab;
                // The date range comes from two separate _a_C_Factor_db calls: GetDate1 for the
                // start and GetDate2 for the end.
                _o_frmTaraz._a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
                _o_frmTaraz._a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
                _o_frmTaraz.ShowDialog();
            }
            else if (e.Shift == true && e.KeyCode == Keys.Delete)
            {
                // Shift+Delete delegates to the delete button's handler. Delete without Shift is
                // not handled in this method.
                _o_BtnDel_Click(null, null);
            }
            else if (e.Shift == true && e.KeyCode == Keys.F7)
            {
                // Shift+F7 opens the stock card of the current row's item code and purity, limited
                // to this invoice's account.
                FrKardexJoz _o_frmKardex = new FrKardexJoz();
                _o_frmKardex._a_P_id = _a_P_id;
                _o_frmKardex._a_P_CodeKala = _a_P_CurrentCodeKala;
                _o_frmKardex._a_P_Ayar = _a_P_CurrentAyar;
                _o_frmKardex._a_P_CodeTaraf = _a_P_KolNo;
                // The fixed bounds 0000/01/01 to 9999/12/30 cover every date string in that
                // format, so no date filter applies.
                _o_frmKardex._a_P_Date1 = "0000/01/01";
                _o_frmKardex._a_P_Date2 = "9999/12/30";
                _o_frmKardex._a_P_Title = " Last Fiscal Period Cardx " + _a_P_CurrentSharhKala + " Code " + _a_P_CurrentCodeKala;
                _o_frmKardex.Location = new Point(0, 0);
                _o_frmKardex._a_P_TypeForm = false;
                // Data is loaded from the database named by Frm1.dbNameOld rather than through
                // _a_G_SetData, which the Ctrl+F7 and F7 branches use.
                _o_frmKardex._a_G_SetDataOld(Frm1.dbNameOld);
                _o_frmKardex.ShowDialog();
            }
            else if (e.Control == true && e.KeyCode == Keys.F7)
            {
                FrKardexJoz _o_frmKardex = new FrKardexJoz();
                _o_frmKardex._a_P_id = _a_P_id;
                _o_frmKardex._a_P_CodeKala = _a_P_CurrentCodeKala;
                _o_frmKardex._a_P_Ayar = _a_P_CurrentAyar;
                // Ctrl+F7 passes "-1" where the plain F7 branch passes the account number. Its
                // title also leaves out the account.
                _o_frmKardex._a_P_CodeTaraf = "-1";
                _o_frmKardex._a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
                _o_frmKardex._a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
                _o_frmKardex._a_P_Title = " Cardx " + _a_P_CurrentSharhKala + " Code " + _a_P_CurrentCodeKala;
                _o_frmKardex.Location = new Point(0, 0);
                _o_frmKardex._a_P_TypeForm = false;
                _o_frmKardex._a_G_SetData();
                _o_frmKardex.ShowDialog();
            }
            else if (e.KeyCode == Keys.F7)
            {
                // Plain F7 shows the item's card for this invoice's account, within the range from
                // GetDate1 and GetDate2. The title adds the account number and name.
                FrKardexJoz _o_frmKardex = new FrKardexJoz();
                _o_frmKardex._a_P_id = _a_P_id;
                _o_frmKardex._a_P_CodeKala = _a_P_CurrentCodeKala;
                _o_frmKardex._a_P_Ayar = _a_P_CurrentAyar;
                _o_frmKardex._a_P_CodeTaraf = _a_P_KolNo;
                _o_frmKardex._a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
                _o_frmKardex._a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
                _o_frmKardex._a_P_Title = " Cardx " + _a_P_CurrentSharhKala + " Code " + _a_P_CurrentCodeKala + " From Acount " + _a_P_KolNo + " " + _a_P_OnvanHesab;
                _o_frmKardex.Location = new Point(0, 0);
                _o_frmKardex._a_P_TypeForm = false;
                _o_frmKardex._a_G_SetData();
                _o_frmKardex.ShowDialog();
            }
            else if (e.Control == true && e.KeyCode == Keys.F9)
            {
                if (_a_P_TypeUsID == "اپراتور") return;
                // Ctrl+F9 opens FrMoeinArz and plain F9 opens FrMoein. Both get the same id and
                // user type, and both open at the origin.
                FrMoeinArz _o_frmTaraz = new FrMoeinArz();
                _o_frmTaraz._a_P_id = _a_P_id;
                _o_frmTaraz._a_P_TypeUsID = _a_P_TypeUsID;
                _o_frmTaraz.Location = new Point(0, 0);
                _o_frmTaraz._a_P_TypeForm = false;
                _o_frmTaraz.ShowDialog();
            }
            else if (e.KeyCode == Keys.F9)
            {
                if (_a_P_TypeUsID == "اپراتور") return;
                FrMoein _o_frmTaraz = new FrMoein();
                _o_frmTaraz._a_P_id = _a_P_id;
                _o_frmTaraz._a_P_TypeUsID = _a_P_TypeUsID;
                _o_frmTaraz.Location = new Point(0, 0);
                _o_frmTaraz._a_P_TypeForm = false;
                _o_frmTaraz.ShowDialog();
            }
            else if (e.Control == true && e.KeyCode == Keys.F10)
            {
                if (_a_P_TypeUsID == "اپراتور") return;
                // Ctrl+F10 passes the current row's fee to FrPopNerkh. The value entered comes
                // back through _o_frm__a_e_enterKey.
                FrPopNerkh _o_frmTaraz = new FrPopNerkh();
                _o_frmTaraz._a_P_Nerkh = _a_P_CurrentFee;
                _o_frmTaraz.Location = new Point(0, 0);
                _o_frmTaraz._a_e_enterKey += _o_frm__a_e_enterKey;
                _o_frmTaraz.ShowDialog();
            }
            else if (e.KeyCode == Keys.F10)
            {
                // F10 stores the dialog in the form field _o_frmKoore, not a local, and passes the
                // average purity and the two weight totals. Results arrive through
                // _o_frmKoore__a_e_enterKey. This branch has no user-type check.
                _o_frmKoore = new FrKoorePop();
                _o_frmKoore._a_P_AyarAvg = _a_P_AyarAvg;
                _o_frmKoore._a_P_VaznKol = _a_P_SumVazn;
                _o_frmKoore._a_P_VaznKol750 = _a_P_SumVazn750;
                _o_frmKoore._a_e_enterKey += _o_frmKoore__a_e_enterKey;
                _o_frmKoore.ShowDialog();
            }
            else if (e.Control == true && e.KeyCode == Keys.F11)
            {
                if (_a_P_TypeUsID == "اپراتور") return;
                // Ctrl+F11 lists prices for the invoice's account across all dates, with
                // _a_P_IsOldSal true, from the database named by Frm1.dbNameOld.
                FrListGhimat _o_frmTaraz = new FrListGhimat();
                _o_frmTaraz._a_P_id = _a_P_id;
                _o_frmTaraz._a_P_IsFactShow = true;
                _o_frmTaraz.Location = new Point(0, 0);
                _o_frmTaraz._a_P_TypeForm = false;
                // The same open-ended range as Shift+F7 is used here, so no date filter applies.
                _o_frmTaraz._a_P_Date1 = "0000/01/01";
                _o_frmTaraz._a_P_Date2 = "9999/12/30";
                _o_frmTaraz._a_P_KolNo = _a_P_KolNo;
                _o_frmTaraz._a_P_IsOldSal = true;
                _o_frmTaraz._a_P_OnvanHesab = _a_P_OnvanHesab;
                _o_frmTaraz._a_G_SetDataOld(Frm1.dbNameOld);
                _o_frmTaraz.ShowDialog();
            }
            else if (e.KeyCode == Keys.F11)
            {
                if (_a_P_TypeUsID == "اپراتور") return;
                FrListGhimat _o_frmTaraz = new FrListGhimat();
                _o_frmTaraz._a_P_id = _a_P_id;
                _o_frmTaraz._a_P_IsFactShow = true;
                _o_frmTaraz.Location = new Point(0, 0);
                _o_frmTaraz._a_P_TypeForm = false;
                _o_frmTaraz._a_P_IsOldSal = false;
                // Plain F11 takes its range from _a_C_Daftar_db._a_G_MIN_MAX: element 0 is the
                // start date and element 1 is the end date. _a_P_IsOldSal is false and data comes
                // from _a_G_SetData.
                string[] tmpDate = new _a_C_Daftar_db()._a_G_MIN_MAX();
                _o_frmTaraz._a_P_Date1 = tmpDate[0];
                _o_frmTaraz._a_P_Date2 = tmpDate[1];
                _o_frmTaraz._a_P_KolNo = _a_P_KolNo;
                _o_frmTaraz._a_P_OnvanHesab = _a_P_OnvanHesab;
                _o_frmTaraz._a_G_SetData();
                _o_frmTaraz.ShowDialog();
            }
            else if (e.Control == true && e.KeyCode == Keys.F12)
            {
                // Ctrl+F12 has no user-type check. It opens the installment form either new or for
                // editing, depending on whether the current row already has an installment number.
                string indD = "0";
                Double currentVam = -1;
                try
                {
                    // If the lookup or the conversion throws, the catch sets 0. For example, a
                    // result of "12" gives 12 and the edit path, while a non-numeric result gives
                    // 0 and a new installment.
                    currentVam = Convert.ToDouble(new _a_C_Factor_db()._a_G_getVamNo(_a_P_CurrentID).ToString());
                }
                catch
                {
                    currentVam = 0;
                }
                // Both 0, from a failed lookup, and -1, the starting value, mean "no installment
                // yet". A new FrVam is then filled from this invoice's account, date and total.
                if (currentVam == 0 || currentVam == -1)
                {
                    FrVam _o_frmTaraz = new FrVam();
                    _o_frmTaraz._a_P_id = _a_P_id;
                    _o_frmTaraz._a_P_KolNo = _a_P_KolNo;
                    _o_frmTaraz._a_P_KolOnv = _a_P_OnvanHesab;
                    _o_frmTaraz._a_P_myDate = _a_P_Date;
                    _o_frmTaraz._a_P_Jam = _a_P_SumJam;
                    _o_frmTaraz._a_P_SanadNo = _a_P_CurrentSanad;
                    // A new installment number is taken from _a_C_Vam_db._a_G_getVamID.
                    // _a_P_IsEdit is false, and _o_frm__a_e_exitFrm handles the close.
                    _o_frmTaraz._a_P_VamNo = new _a_C_Vam_db()._a_G_getVamID();
                    _o_frmTaraz._a_P_VamType = _a_P_TypeArzSanad;
                    _o_frmTaraz.Text = " Installment Sell " + _a_P_CurrentSanad + " Name Acount " + _a_P_KolNo + " " + _a_P_OnvanHesab;
                    _o_frmTaraz.Location = new Point(0, 0);
                    _o_frmTaraz._a_P_TypeForm = false;
                    _o_frmTaraz._a_P_IsEdit = false;
                    _o_frmTaraz._a_e_exitFrm += _o_frm__a_e_exitFrm;
                    _o_frmTaraz.ShowDialog();
                }
                else
                {
                    try
                    {
                        // The master row for the existing installment is loaded into
                        // _a_C_MasterVam. Its columns are read by position: 2 account, 3 title, 9
                        // date, 5 total, 6 percent, 7 installment total, 10 installment count.
                        Telbelio.Classes.Public.Db.DataSet _o_Data = new Telbelio.Classes.Public.Db.DataSet();
                        new _a_C_Vam_db()._a_G_DescVam(currentVam, _o_Data._a_C_MasterVam);
                        FrVam _o_frmTaraz = new FrVam();
                        _o_frmTaraz._a_P_id = _a_P_id;
                        // Separators are removed from column 2 with _a_g_DeleteKama before it is
                        // used as the account number.
                        _o_frmTaraz._a_P_KolNo = new AriaFormat()._a_g_DeleteKama(_o_Data._a_C_MasterVam.Rows[0][2].ToString());
                        _o_frmTaraz._a_P_KolOnv = _o_Data._a_C_MasterVam.Rows[0][3].ToString();
                        _o_frmTaraz._a_P_myDate = _o_Data._a_C_MasterVam.Rows[0][9].ToString();
                        _o_frmTaraz._a_P_Jam = Convert.ToDouble(_o_Data._a_C_MasterVam.Rows[0][5].ToString());
                        _o_frmTaraz._a_P_SanadNo = _a_P_CurrentSanad;
                        _o_frmTaraz._a_P_VamNo = currentVam;
                        _o_frmTaraz._a_P_CurrentDarsad = Convert.ToDouble(_o_Data._a_C_MasterVam.Rows[0][6].ToString());
                        _o_frmTaraz._a_P_CurrentJamVam = Convert.ToDouble(_o_Data._a_C_MasterVam.Rows[0][7].ToString());
                        _o_frmTaraz._a_P_CurrentTedadGhest = Convert.ToInt32(_o_Data._a_C_MasterVam.Rows[0][10].ToString());
                        _o_frmTaraz._a_P_VamType = _a_P_TypeArzSanad;
                        _o_frmTaraz.Text = " Installment Sell " + _a_P_CurrentSanad + " Name Acount " + _a_P_KolNo + " " + _a_P_OnvanHesab;
                        _o_frmTaraz.Location = new Point(0, 0);
                        _o_frmTaraz._a_P_TypeForm = false;
                        _o_frmTaraz._a_P_IsEdit = true;
                        _o_frmTaraz._a_e_exitFrm += _o_frm__a_e_exitFrm;
                        _o_frmTaraz.ShowDialog();
                    }
                    catch
                    {
                        // A missing row or a failed conversion lands here. The form then opens as
                        // a new installment, built as in the first path.
                        FrVam _o_frmTaraz = new FrVam();
                        _o_frmTaraz._a_P_id = _a_P_id;
                        _o_frmTaraz._a_P_KolNo = _a_P_KolNo;
                        _o_frmTaraz._a_P_KolOnv = _a_P_OnvanHesab;
                        _o_frmTaraz._a_P_myDate = _a_P_Date;
                        _o_frmTaraz._a_P_Jam = _a_P_SumJam;
                        _o_frmTaraz._a_P_SanadNo = _a_P_CurrentSanad;
                        _o_frmTaraz._a_P_VamNo = new _a_C_Vam_db()._a_G_getVamID();
                        // This fallback uses the fixed currency value instead of
                        // _a_P_TypeArzSanad, which the other two paths use.
                        _o_frmTaraz._a_P_VamType = "ریال";
                        _o_frmTaraz.Text = " Installment Sell " + _a_P_CurrentSanad + " Name Acount " + _a_P_KolNo + " " + _a_P_OnvanHesab;
                        _o_frmTaraz.Location = new Point(0, 0);
                        _o_frmTaraz._a_P_TypeForm = false;
                        _o_frmTaraz._a_P_IsEdit = false;
                        _o_frmTaraz._a_e_exitFrm += _o_frm__a_e_exitFrm;
                        _o_frmTaraz.ShowDialog();
                    }

                }


            }
            else if (e.KeyCode == Keys.F12)
            {
                if (_a_P_TypeUsID == "اپراتور") return;
                // Plain F12 opens FrDirkardDaryaftTala for the invoice date and account number.
                FrDirkardDaryaftTala _o_frmTaraz = new FrDirkardDaryaftTala();
                _o_frmTaraz._a_P_id = _a_P_id;
                _o_frmTaraz.Location = new Point(0, 0);
                _o_frmTaraz._a_P_TypeForm = false;
                _o_frmTaraz._a_P_Date = _a_P_Date;
                _o_frmTaraz._a_P_CurrentIDFactor = _a_P_KolNo;
                // The mode passed to _a_G_SetDikardFactor is true only when
                // _o_lblTashkhisAlanTala's trimmed text is exactly "D". Any other text, including
                // empty, gives false.
                if (_o_lblTashkhisAlanTala.Text.Trim() == "D") _o_frmTaraz._a_G_SetDikardFactor(true);
                else _o_frmTaraz._a_G_SetDikardFactor(false);
                _o_frmTaraz.ShowDialog();
            }
            #region insert ctrl key
            else if (e.Control == true && e.KeyCode == Keys.Insert)
            {
                // Ctrl+Insert opens FrPopGetFactor with _a_P_Length 6. The entered value is
                // handled later by _o_frmGetFactor__a_e_enterKey, not in this method.
                _o_frmGetFactor = new FrPopGetFactor();
                _o_frmGetFactor._a_e_enterKey += _o_frmGetFactor__a_e_enterKey;
                _o_frmGetFactor._a_P_Length = 6;
                _o_frmGetFactor.ShowDialog();

            }
            #endregion
            #region insert key
            else if (e.KeyCode == Keys.Insert)
            {
                // Plain Insert, tested after Ctrl+Insert, calls the insert button handler with
                // null arguments.
                _o_BtnInsFact_Click(null, null);
            }
            #endregion
            #region enter Key
            else if (e.KeyCode == Keys.Return)
            {
                // Enter calls the edit button handler with null arguments.
                _o_BtnEditFact_Click(null, null);
            }
            #endregion
            else if (e.KeyCode == Keys.F5 && e.Control == true && e.Shift == true)
            {
                // Ctrl+Shift+F5 is tested before Shift+F5 and Ctrl+F5, since both of those would
                // also match this keystroke.
                if (_a_P_TypeUsID == "اپراتور") return;
                // Lists the barcodes of every row in the current invoice with
                // _a_G_GetListJewFactor, sums their profit with _a_G_GetSood, and shows the result
                // with thousand separators.
                MessageBox.Show("Sum Of Profit " + new AriaFormat()._a_g_SetSeprator(new _a_C_Kardex_db()._a_G_GetSood(new _a_C_Kardex_db()._a_G_GetListJewFactor(_a_P_CurrentSanad)).ToString()));
            }
            else if (e.KeyCode == Keys.F5 && e.Shift == true)
            {
                if (_a_P_TypeUsID == "اپراتور") return;
                // Shift+F5 looks up the single barcode code of the current row with
                // _a_G_GetJewCode and shows that row's profit.
                MessageBox.Show("This Item Profit " + new AriaFormat()._a_g_SetSeprator(new _a_C_Kardex_db()._a_G_GetSood(new _a_C_Factor_db()._a_G_GetJewCode(_a_P_CurrentID)).ToString()));
            }
            else if (e.KeyCode == Keys.F5 && e.Control == true)
            {
                // Both Ctrl+F5 and F5 stop with a message when
                // FrParameters._OP_OptionBarcodeVitrin is false.
                if (!FrParameters._OP_OptionBarcodeVitrin)
                {
                    MessageBox.Show("PLEASE ACTIVE BARCODE2 VERSION!!! BY CALL +15555550123");
                    return;
                }

                // Ctrl+F5 acts only for these two document titles. Any other title does nothing.
                // The dialog opens on side 2 (…2 fields) with a fresh barcode ID.
                if (_a_P_NoeSanadTitle == "پرداخت" || _a_P_NoeSanadTitle == "فروش")
                {
                    _o_frmJFactor = new FrJFactor();
                    _o_frmJFactor._a_e_SabtJew += _o_frmJFactor__a_e_SabtJew;
                    try
                    {
                        // The current grid row is saved in _tmpLastRow. If reading it throws, 0 is
                        // stored.
                        _tmpLastRow = _o_grid._a_P_CurrentRow;
                    }
                    catch
                    {
                        _tmpLastRow = 0;
                    }
                    _o_frmJFactor._a_P_NoeFactorIndex = _o_cmbTypeSnd.SelectedIndex;
                    _o_frmJFactor._a_P_JewCode = new _a_C_JFactor_db()._a_G_getJewID();
                    _o_frmJFactor._a_P_Date2 = _a_P_Date;
                    _o_frmJFactor._a_P_KolNo2 = _a_P_KolNo;
                    _o_frmJFactor._a_P_KolOnv2 = _a_P_OnvanHesab;
                    _o_frmJFactor._a_P_Madrak2 = _a_P_Madrak;
                    _o_frmJFactor._a_P_ShoSanad2 = _a_P_CurrentSanad;
                    _o_frmJFactor._a_P_TypeForm = false;
                    _o_frmJFactor._a_P_id = _a_P_id;
                    // _ctrlF5 is set before the modal show and is not cleared in this method.
                    _ctrlF5 = true;
                    _o_frmJFactor.ShowDialog();
                }
            }
            #region F5
            else if (e.KeyCode == Keys.F5)
            {
                if (!FrParameters._OP_OptionBarcodeVitrin)
                {
                    MessageBox.Show("PLEASE ACTIVE BARCODE2 VERSION!!! BY CALL +15555550123");
                    return;
                }
                // _isExitF5 is reset to false on every F5 press that gets past the option check,
                // before any dialog opens.
                _isExitF5 = false;
                try
                {
                    _tmpLastRow = _o_grid._a_P_CurrentRow;
                }
                catch
                {
                    _tmpLastRow = 0;
                }

                // Four title strings select the buying side. Two other titles select the selling
                // side below. Any other title does nothing.
                if (_a_P_NoeSanadTitle == "دريافت" || _a_P_NoeSanadTitle == "خريد"
                    || _a_P_NoeSanadTitle == "دریافت" || _a_P_NoeSanadTitle == "خرید")
                {
                    // A row can take a barcode only if it has a 750-purity weight and an item code
                    // above 200, or if its item type is counted-piece work or stone.
                    // A code that is empty or not numeric does not count as above 200.
                    int codeKalaNo;
                    if ((_a_P_CurrentVazn750 != 0 && int.TryParse(_a_P_CurrentCodeKala, out codeKalaNo) && codeKalaNo > 200) || (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_CurrentCodeKala) == "کار تعدادي" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_CurrentCodeKala) == "سنگ"))
                    {
                        _o_frmJFactor = new FrJFactor();
                        _o_frmJFactor._a_e_SabtJew += _o_frmJFactor__a_e_SabtJew;
                        _o_frmJFactor._a_P_NoeFactorIndex = _o_cmbTypeSnd.SelectedIndex;
                        // An empty result means the row has no barcode yet, so a new barcode ID
                        // and serial are taken. Otherwise the existing code and the row's serial
                        // are reused.
                        string jewSerialCode = new _a_C_Factor_db()._a_G_GetJewCode(_a_P_CurrentID);
                        if (jewSerialCode == "")
                        {
                            _o_frmJFactor._a_P_JewCode = new _a_C_JFactor_db()._a_G_getJewID();
                            _o_frmJFactor._a_P_SerialCode = new _a_C_JFactor_db()._a_G_getIDENTJFact();
                        }
                        else
                        {
                            // For an existing barcode, the buy-side wage, fee and total are read
                            // back from _a_C_JFactor_db with the code and serial pair. The row's
                            // own wage and percent are also passed in.
                            _o_frmJFactor._a_P_JewCode = jewSerialCode;

                            _o_frmJFactor._a_P_SerialCode = _a_P_CurrentSerialCode;
                            _o_frmJFactor._a_P_KarmozdKharid2_01 = _a_P_CurrentKarmozd;
                            _o_frmJFactor._a_P_DarsadKharid01 = _a_P_CurrentDarsad;


                            _o_frmJFactor._a_P_KarmozdKharid_01 = new _a_C_JFactor_db()._a_G_GetKarmozdKh(jewSerialCode, _a_P_CurrentSerialCode);
                            _o_frmJFactor._a_P_FeeKharid01 = new _a_C_JFactor_db()._a_G_GetFeeKh(jewSerialCode, _a_P_CurrentSerialCode);
                            _o_frmJFactor._a_P_JamKharid01 = new _a_C_JFactor_db()._a_G_GetJamKh(jewSerialCode, _a_P_CurrentSerialCode);
                        }
                        _o_frmJFactor._a_P_Date1 = _a_P_Date;
                        _o_frmJFactor._a_P_KolNo1 = _a_P_KolNo;
                        _o_frmJFactor._a_P_KolOnv1 = _a_P_OnvanHesab;
                        _o_frmJFactor._a_P_Madrak1 = _a_P_Madrak;
                        _o_frmJFactor._a_P_ShoSanad1 = _a_P_CurrentSanad;
                        _o_frmJFactor._a_P_codeKala1 = _a_P_CurrentCodeKala;
                        _o_frmJFactor._a_P_OnvKala1 = _a_P_CurrentSharhKala;
                        _o_frmJFactor._a_P_Tedad1 = _a_P_CurrentTedad;
                        _o_frmJFactor._a_P_Vazn1 = _a_P_CurrentVazn;
                        _o_frmJFactor._a_P_Ayar1 = _a_P_CurrentAyar;
                        _o_frmJFactor._a_P_Vazn750_1 = _a_P_CurrentVazn750;
                        _o_frmJFactor._a_P_KarmozdKharid2_01 = _a_P_CurrentKarmozd;
                        _o_frmJFactor._a_P_DarsadKharid01 = _a_P_CurrentDarsad;
                        _o_frmJFactor._a_P_SerialFactNo = _a_P_CurrentID;
                        _o_frmJFactor._a_P_id = _a_P_id;
                        // The buying path fills side 1 (…1 fields) with the full item details,
                        // links the row through _a_P_SerialFactNo, and sets _a_P_TypeForm true.
                        _o_frmJFactor._a_P_TypeForm = true;
                        _o_frmJFactor.ShowDialog();
                    }
                    else
                    {
                        // Shown when the row fails the barcode condition above, for example a code
                        // of 150, or a 750-purity weight of 0, with an item type not in the two
                        // listed kinds.
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "Please Fill All Of Item Product Before Barcoding This Item", "Fill Data ", "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    }
                }
                else if (_a_P_NoeSanadTitle == "پرداخت" || _a_P_NoeSanadTitle == "فروش")
                {
                    // The selling path fills side 2, and _a_P_TypeForm is false. Its barcode
                    // lookup is the same as on the buying path.
                    _o_frmJFactor = new FrJFactor();
                    _o_frmJFactor._a_e_SabtJew += _o_frmJFactor__a_e_SabtJew;
                    _o_frmJFactor._a_P_NoeFactorIndex = _o_cmbTypeSnd.SelectedIndex;
                    // When no barcode exists, only a new ID and serial are set. The dialog then
                    // gets no item details from the row.
                    string jewSerialCode = new _a_C_Factor_db()._a_G_GetJewCode(_a_P_CurrentID);
                    if (jewSerialCode == "")
                    {
                        _o_frmJFactor._a_P_JewCode = new _a_C_JFactor_db()._a_G_getJewID();
                        _o_frmJFactor._a_P_SerialCode = new _a_C_JFactor_db()._a_G_getIDENTJFact();
                    }
                    else
                    {
                        _o_frmJFactor._a_P_JewCode = jewSerialCode;
                        // For an existing barcode, the wage and percent shown on the buy side come
                        // from the database, not from the current row's fields as on the buying
                        // path.
                        _o_frmJFactor._a_P_KarmozdKharid2_01 = new _a_C_Factor_db()._a_G_GetKarmozdKharJewFact(jewSerialCode, _a_P_CurrentSerialCode);
                        _o_frmJFactor._a_P_DarsadKharid01 = new _a_C_JFactor_db()._a_G_GetDarsadKh(jewSerialCode, _a_P_CurrentSerialCode);


                        _o_frmJFactor._a_P_KarmozdKharid_01 = new _a_C_JFactor_db()._a_G_GetKarmozdKh(jewSerialCode, _a_P_CurrentSerialCode);
                        _o_frmJFactor._a_P_FeeKharid01 = new _a_C_JFactor_db()._a_G_GetFeeKh(jewSerialCode, _a_P_CurrentSerialCode);
                        _o_frmJFactor._a_P_JamKharid01 = new _a_C_JFactor_db()._a_G_GetJamKh(jewSerialCode, _a_P_CurrentSerialCode);

                        // Sale-side wage, fee and total, plus the row's item code, description,
                        // weights, purity and count, are passed only when _a_G_isJewForosh returns
                        // true for this code and serial.
                        if (new _a_C_JFactor_db()._a_G_isJewForosh(jewSerialCode, _a_P_CurrentSerialCode))
                        {
                            _o_frmJFactor._a_P_KarmozdForo01 = new _a_C_JFactor_db()._a_G_GetKarmozdForo(jewSerialCode, _a_P_CurrentSerialCode);
                            _o_frmJFactor._a_P_FeeForo01 = new _a_C_JFactor_db()._a_G_GetFeeForo(jewSerialCode, _a_P_CurrentSerialCode);
                            _o_frmJFactor._a_P_JamForo01 = new _a_C_JFactor_db()._a_G_GetJamForo(jewSerialCode, _a_P_CurrentSerialCode);
                            _o_frmJFactor._a_P_codeKala1 = _a_P_CurrentCodeKala;
                            _o_frmJFactor._a_P_OnvKala1 = _a_P_CurrentSharhKala;
                            _o_frmJFactor._a_P_Vazn1 = _a_P_CurrentVazn;
                            _o_frmJFactor._a_P_Ayar1 = _a_P_CurrentAyar;
                            _o_frmJFactor._a_P_Vazn750_1 = _a_P_CurrentVazn750;
                            _o_frmJFactor._a_P_Tedad1 = _a_P_CurrentTedad;
                        }
                    }
                    // The side-2 date, account and invoice number are set on every selling path,
                    // new or existing.
                    _o_frmJFactor._a_P_Date2 = _a_P_Date;
                    _o_frmJFactor._a_P_KolNo2 = _a_P_KolNo;
                    _o_frmJFactor._a_P_KolOnv2 = _a_P_OnvanHesab;
                    _o_frmJFactor._a_P_Madrak2 = _a_P_Madrak;
                    _o_frmJFactor._a_P_ShoSanad2 = _a_P_CurrentSanad;
                    _o_frmJFactor._a_P_TypeForm = false;
                    _o_frmJFactor._a_P_id = _a_P_id;
                    _o_frmJFactor.ShowDialog();

                }


            }
            #endregion
            #region F6
            else if (e.KeyCode == Keys.F6)
            {
                // F6 is handled by leaving the method at once, so it never reaches a branch
                // further down the chain.
                return;
            }
            #endregion
            #region SHIFT SPACE

            else if (e.Shift == true && e.KeyCode == Keys.Space)
            {
                // Shift+Space toggles the row's tick. A stored value of "*", after trimming, is
                // cleared to "", and anything else, including empty, becomes "*". A message then
                // reports which way it went.
                if (new _a_C_Factor_db()._a_G_GetTikFactor(_a_P_CurrentID).Trim() == "*")
                {
                    new _a_C_Factor_db()._a_G_EditTik(_a_P_CurrentID, _a_P_CurrentSanad, "", "", "", _a_P_id);
                    new MsgBox().ShowMessage(this.Handle.ToInt32(), "Untik Balance Current Acount", "Untik ", "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                }
                else
                {
                    // The same _a_G_EditTik call is made on both paths, with only the tick
                    // argument changed.
                    new _a_C_Factor_db()._a_G_EditTik(_a_P_CurrentID, _a_P_CurrentSanad, "", "", "*", _a_P_id);
                    new MsgBox().ShowMessage(this.Handle.ToInt32(), "Tik Balance Current Acount", "Tik", "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }

            }
            #endregion
            #region CTRL SPACE

            else if (e.Control == true && e.KeyCode == Keys.Space)
            {
                // _isSpaceMarjoei is raised only while _f_UP_MarjoeiAll runs. This branch must
                // come before plain Space, which would also match Ctrl+Space.
                _isSpaceMarjoei = true;
                _f_UP_MarjoeiAll();
                _isSpaceMarjoei = false;

            }
            #endregion
            #region SPACE
            else if (e.KeyCode == Keys.Space)
            {
                // Plain Space returns the current row through _f_UP_Marjoei and raises the same
                // flag for the length of the call.
                _isSpaceMarjoei = true;
                _f_UP_Marjoei();
                _isSpaceMarjoei = false;
            }
            #endregion

        }

        #endregion
    }
}
