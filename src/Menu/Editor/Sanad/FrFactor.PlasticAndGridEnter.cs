/*
 * Holds the form's keyboard and grid-focus handlers for entering invoice rows. The plastic box's
 * key handler reads a weight from a scale helper on Down, runs the save handler on Enter, and on
 * Escape stores the current weight and returns focus to the grid. Entering the grid runs a chain
 * of checks: user access, a repeated document reference, and whether the account code is valid.
 * Only after these pass does it set the rate _a_P_Nerkh and then either finish the pending edit or
 * reset the row fields, ending with _f_EnterGrid. Row changes refresh the balance display, the row
 * time and a row counter.
 */
using System;
using System.Data.SqlClient;

using System.ComponentModel;
using System.Windows.Forms;

using System.Net.Sockets;

using System.Management;

using System.IO.Ports;


using Telbelio.Classes.PUB.CTRL;


using Stimulsoft;
using Stimulsoft.Report;
using Telbelio.Menu.Report;

using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;



using Telbelio.Classes.Db.Onvan;

using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.Db.Sanad.Factor;


using Telbelio.Classes.Db.Utils;
using Telbelio.Classes.Db.Utils.Ghimat;
using Telbelio.Menu.Utils;
using WelriBex;
using System.Runtime.InteropServices.ComTypes;
namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : Form
    {
        #region Event

        /// <summary>
        /// Handles keys typed in the plastic weight box; any key other than Down, Enter or Escape
        /// does nothing.
        /// </summary>
        private void _o_TxTPlastic_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:

                    // The scale is read only when FrParameters._isTarazzoo is set.
                    // _a_P_VaznPlastic is assigned only after the conversion succeeds, so a failed
                    // read keeps the previous weight and shows a warning instead.
                    if (FrParameters._isTarazzoo)
                    {
                        double _r = 0;
                        try
                        {
                            _r = Convert.ToDouble((new BelvaTro()._f_getVaznTarazoo(FrParameters._TarazzooModel, 3)));
                            _a_P_VaznPlastic = _r;
                        }
                        catch
                        {
                            new MsgBox()
                                   .ShowMessage(this.Handle.ToInt32(), "وزن را وارد نمایید", "!وزن ارسال نشد ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        }

                    }
                    break;
                case Keys.Enter:

                    // Enter reuses the save button's handler, passing null for both the sender and
                    // the event arguments.
                    _o_btnSabt_Click(null, null);

                    break;
                case Keys.Escape:

                // Escape saves whatever _a_P_VaznPlastic currently holds for the current document
                // and _a_P_id. That is the last successful scale read or the earlier value, and
                // focus then returns to the grid.
                new _a_C_Moein_db()
                    ._a_G_EditPelastic(_a_P_CurrentSanad
                                       , _a_P_VaznPlastic
                                       , _a_P_id);

                    _o_grid.Focus();
                    break;                 

                default: break;
            }
        }

        /// <summary>
        /// On a server, or when _showMande is set, the balance display gets true and the label
        /// shows the stored time for the current row ID. Otherwise the display gets _showMande,
        /// which is false here, and the time label is cleared.
        /// </summary>
        private void _o_grid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (Program.IsServer || _showMande)
            {   _o_frmRizFactor__a_e_frmDiplayMandeCode(_a_P_CurrentCodeKala, _a_P_CurrentAyar, _a_P_CurrentTaraf, true);
                _o_LblTime.Text = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()
                                    ._a_G_getTimeRizFactor(_a_P_CurrentID);
            }
            else {
                _o_frmRizFactor__a_e_frmDiplayMandeCode(_a_P_CurrentCodeKala, _a_P_CurrentAyar, _a_P_CurrentTaraf, _showMande);
                _o_LblTime.Text = "";
            }
             

            
            // Shows the total row count and the 1-based current row, so 12 rows with current index
            // 4 gives "12/5".
            _o_lblSumRadif.Text = _o_grid._a_p_RowCount.ToString()
                + "/" + (_o_grid._a_P_CurrentRow + 1).ToString();
        }

        /// <summary>
        /// Runs its checks in order, and each failed check moves focus to a field and stops. The
        /// rate and row setup below run only after all checks pass.
        /// </summary>
        private void _o_grid_Enter(object sender, EventArgs e)
        {
            _o_usCtrlList.Visible = false;
            // Without access to the chosen account, focus goes back to the account number box and
            // nothing else runs.
            if (!_isAcessThisHesab)
            {
                new MsgBox()
                    .ShowMessage(this.Handle.ToInt32(), "عنوان حساب انتخابی دسترسی ندارید "
                    , "! مشکل دسترسی کاربری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _o_TxTTafNo.Focus();
            }
            else {

                // The repeated-reference check runs only when the setting is on and the invoice is
                // not being edited for status. Answering No sends focus to the reference box and
                // returns, while Yes continues.
                if (FrParameters._isCtrlReMadrak && !_isFactorStatusEdit)
                {
                    if (new _a_C_Factor_db()
                        ._a_G_isCtrlReMadrakFactor(_a_P_KolNo, _a_P_Madrak, _a_P_CurrentSanad))
                    {
                        if (new MsgBox()
                              .ShowMessage(this.Handle.ToInt32(), "مدرک در حساب جاری تکراری است آیا ادامه می دهید؟"
                              , "! مدرک تکراری ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                        {
                            _o_TxTMadrak.Focus(); return;
                        }
                    }

                }

                // An account code that fails _a_G_isOnvJoz sends focus back to the account box and
                // skips the rate and row setup.
                if (!new _a_C_OnvJoz_db()
                         ._a_G_isOnvJoz(_a_P_KolNo))
                {
                    new MsgBox()
                    .ShowMessage(this.Handle.ToInt32(),
                     "عنوان حساب صحیح نمی باشد لطفا کدحساب صحیح وارد نمایید",
                     "! مشکل مشخصات حساب ",
                     "تایید",
                     "",
                     "",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.RightAlign
                      );
                    _o_TxTTafNo.Focus();

                }
                else {

                    // The rate is set only when Escape was not pressed and FrParameters._isMesghal
                    // is off; otherwise _a_P_Nerkh keeps its earlier value.
                    if (!_EscPress)
                    {

                        if (!FrParameters._isMesghal)
                        {
                            if (Program.NerkhUrlApi != "")
                            {
                                // A 20-element array of null strings, passed along with the URL to
                                // the online rate request.
                                string[] _i_curl = new string[20];
                                // Document types 2 and 3 take the second value of the online reply
                                // and all others take the first. Thousands separators are removed
                                // before conversion. A failed request or a bad number sets the
                                // rate to 0 and shows a warning to the user.
                                if (_a_P_NoeSanadIndex == 2 || _a_P_NoeSanadIndex == 3)
                                {
                                    try
                                    {
                                        _a_P_Nerkh = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(((new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _i_curl))[1])));
                                    }
                                    catch
                                    {

                                        _a_P_Nerkh = 0;
                                        new MsgBox()
                                            .ShowMessage(this.Handle.ToInt32(), "نرخ آنلاین دریافت نشد و نرخ صفر منظور شد", "! خطای دریافت نرخ ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        _a_P_Nerkh = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(((new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _i_curl))[0])));
                                    }
                                    catch
                                    {
                                        _a_P_Nerkh = 0;
                                        new MsgBox()
                                            .ShowMessage(this.Handle.ToInt32(), "نرخ آنلاین دریافت نشد و نرخ صفر منظور شد", "! خطای دریافت نرخ ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                    }
                                }
                            }
                            else
                            {
                                // With no online rate URL set, the last stored rate is used
                                // instead.
                                _a_P_Nerkh = new Telbelio.Classes.Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_getLastGhimat18();
                            }
                        }
                    }
                    // Checked again, so a pending Escape skips both the edit save and
                    // _f_EnterGrid.
                    if (!_EscPress)
                    {
                        // Edit path: updates the description and the entry, writes an "EDIT" log
                        // line under a fresh log ID, then clears _isEdit so the next grid entry
                        // takes the new-row path.
                        if (_isEdit)
                        {

                            _f_UP_SHARH_HAVALE();

                            _f_UP_ENTER();

                            new _a_C_Factor_db()
                              ._a_G_InsertLOG_ALL((_a_P_CurrentSanad)
                              , int.Parse(new _a_C_Moein_db()._a_G_getID_LOG()), "EDIT", _isPrintFactor.ToString(), _a_P_id);

                            _isEdit = false;
                        }
                        else
                        {

                            // New-row path: sets the automatic reference and clears the grid row.
                            // It resets the code fields to "0", the description to empty and the
                            // numeric fields to 0, then copies the document type title into
                            // _a_P_NoeFactor before _a_G_setDataKey.
                            _f_setAutoMadrak();
                            _f_setNullDataGrid();

                            _a_P_CodeKala = ("0");
                            _a_P_SharhKala = ("");
                            _a_P_Taraf = ("0");
                            _a_P_Ayar = (0);
                            _a_P_Vazn = (0);
                            _a_P_Ayar = (0);
                            _a_P_Vazn750 = (0);
                            _a_P_Karmozd = (0);
                            _a_P_Fee = (0);
                            _a_P_Jam = (0);
                            _a_P_KarmozdBarcode = (0);
                            _a_P_FeeBarcode = (0);
                            _a_P_NoeFactor = _a_P_NoeSanadTitle;
                            _o_grid._a_G_setDataKey();


                        }
                        // Both the edit path and the new-row path end here.
                        _f_EnterGrid();
                    }
                }
            }
        }
        #endregion
    }
}
