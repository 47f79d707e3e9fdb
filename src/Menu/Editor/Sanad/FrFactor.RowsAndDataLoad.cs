/*
 * Runs the invoice form's row workflow: it loads user permissions when the form is shown, and
 * turns row-editor insert and edit events into stored rows. It can also add an automatic extra row
 * on sales. Each insert, edit or delete leads to one of three reload routines, which refill the
 * grid from the database for _a_P_CurrentSanad, reselect a row and recompute totals. The same form
 * fields carry state between these steps: the _a_P_ properties hold the row being written, and
 * _typeTransaction and _a_P_isBinding steer how a reload behaves. A shared counter is sent to and
 * received from peers over UDP port 9876.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using WelriBex;
using Telbelio.Classes;
using Telbelio.Classes.Db.Admin;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Public;
using Telbelio.Properties;
using Telbelio.Menu.Editor.OnvanHes;
using Telbelio.Menu.Utils;
using Newtonsoft.Json.Linq;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using DataSet = Telbelio.Classes.Public.Db.DataSet;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : Form
    {
        /// <summary>
        /// Fills four permission tables for user _a_P_id, using the type codes "M", "H", "H" and
        /// "F", and only then calls _f_setViewAccessUser. The title is given the major OS version,
        /// and focus is put in the document-number box.
        /// </summary>
        private void FrFactor_Shown(object sender, EventArgs e)
        {
            _o_dtUserMenuPermissions = new DataSet._a_C_UserPermisionDataTable();
            // The result of the call replaces the empty table created just above, so the field
            // holds whatever the call returns.
            _o_dtUserMenuPermissions = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_id, _o_dtUserMenuPermissions, "M");

            _o_dtUserHesabPermissions = new DataSet._a_C_UserPermisionDataTable();
            _o_dtUserHesabPermissions = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_id, _o_dtUserHesabPermissions, "H");

            // The header of grid column 7 is a fixed label followed by FrParameters._ayarMabna, so
            // it follows that setting each time the form is shown.
            _o_grid.Columns[7].HeaderText = "وزن" + FrParameters._ayarMabna;

            _o_dtUserPermisions = new DataSet._a_C_UserPermisionDataTable();
            _o_dtUserPermisions = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_id, _o_dtUserPermisions, "H");

            _o_dtUserAccessMenuFactorPermisions = new DataSet._a_C_UserPermisionDataTable();
            _o_dtUserAccessMenuFactorPermisions = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_id, _o_dtUserAccessMenuFactorPermisions, "F");

            _f_setViewAccessUser();
            Text += "    " + Environment.OSVersion.Version.Major.ToString();
            _o_TxTSndNo.Focus();
        }


        /// <summary>
        /// Unless _isClose is already set, closing first runs the save handler with printing turned
        /// off. The close is cancelled and focus goes back to the grid when the save leaves
        /// _isOk2CloseFrm false.
        /// </summary>
        private void FrFactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_isClose)
                return;

            _isPrintFactor = false;
            _o_btnSabt_Click(null, null);

            if (!_isOk2CloseFrm)
            {
                e.Cancel = true;
                _o_grid.Focus();
            }
        }

        /// <summary>
        /// Handles a new row from the row editor. It checks save access and a positive document
        /// number, then copies every argument into the _a_P_ properties that _f_INS reads. The
        /// possible extra row's amount is computed before the insert, from those same properties.
        /// </summary>
        private void _o_frmRizFactor__a_e_Insert(double SerialFactNo, int ShoSanad, string TypeFactorTitle, string CodeKala, string SharhKala, string Taraf, string TarafOnv, string ShoChek, string StatusChek, string BankTitle, string BankCode, string Shobe, string Jari, string Sarresid, double Tedad, double Vazn, double Ayar, double Vazn750, double Darsad, double Karmozd, double Fee, double Jam, double KarmozdBarcode, double FeeBarcode, string TalaRey, double Radif, int ReadBarcode, string ReygiriTala, string SerialTala, string OnvTala, bool Marjoei, double Arz, string TypeArz, string DateHavale, double KarmozdFr, double DarsadFr, bool TypeFee, double Ayar2, double Vazn750_2, double SerialCode, string RFID)
        {
            if (!_isAccessSaveFactor)
            {
                new MsgBox().ShowMessage(Handle.ToInt32(),
                    "کاربر جاری مجاز به ثبت و اضافه کردن ردیف سند نمی باشد",
                    "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            _o_FactorDb = new _a_C_Factor_db();

            // A document number of 0 or less is refused before any property changes, and the
            // totals are recomputed, so the form shows the stored state.
            if (ShoSanad < 1)
            {
                new MsgBox().ShowMessage(Handle.ToInt32(),
                 "شماره سند جهت ثبت سند مجاز نمی باشد لطفا مجددا از فاکتور خارج و دوباره ثبت نمایید",
                 "! شماره سند نا معتبر ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _f_setSumBedBes();
                _o_grid.Focus();
                return;

            }
            // In network mode the incoming document number becomes the current one, so the insert
            // and the later reload aim at the same document.
            if (FrParameters._isNet)
            {
                if (_a_P_CurrentSanad != ShoSanad) _a_P_CurrentSanad = ShoSanad;
            }

            _a_P_TypeFee110 = TypeFee;
            _a_P_NoeFactor = TypeFactorTitle;
            _a_P_CodeKala = CodeKala;
            _a_P_SharhKala = SharhKala;
            _a_P_Taraf = Taraf;
            _a_P_TarafOnv = TarafOnv;
            _a_P_RecordNo = Radif;
            _a_P_NoeReadWriteBarcode = ReadBarcode;
            _a_P_ShoChek = ShoChek;
            _a_P_StatusChek = StatusChek;
            _a_P_BankTitle = BankTitle;
            _a_P_BankCode = BankCode;
            _a_P_Shobe = Shobe;
            _a_P_Jari = Jari;
            _a_P_Sarresid = Sarresid;
            _a_P_RFID = RFID;
            _a_P_ReyTala = TalaRey;
            _a_P_ReygiriTala = ReygiriTala;

            // Each title is matched in two spellings that differ by one character. For these
            // receive and purchase types, the gold title is taken from the current account, and a
            // new serial is drawn from _a_G_getIDENTFact instead of the passed SerialTala.
            if (_a_P_NoeFactor == "دریافت" || _a_P_NoeFactor == "دريافت" || _a_P_NoeFactor == "خرید" ||
                _a_P_NoeFactor == "خريد")
            {
                _a_P_OnvTala = _a_P_OnvanHesab;
                _a_P_SerialTala = new _a_C_Factor_db()._a_G_getIDENTFact().ToString();
            }
            else
            {
                _a_P_OnvTala = OnvTala;
                _a_P_SerialTala = SerialTala;
            }

            if (Marjoei) _a_P_Marjoei = 1;
            else _a_P_Marjoei = 0;
            _a_P_Tedad = Tedad;
            _a_P_Vazn = Vazn;
            _a_P_Ayar = Ayar;
            _a_P_Vazn750 = Vazn750;
            _a_P_Ayar2 = Ayar2;
            _a_P_Vazn750_2 = Vazn750_2;
            _a_P_Darsad = Darsad;
            _a_P_Arz = Arz;
            _a_P_TypeArz = TypeArz;
            _a_P_Karmozd = Karmozd;
            _a_P_Fee = Fee;
            _a_P_Jam = Jam;
            _a_P_DateHavale = DateHavale;
            _a_P_FeeBarcode = FeeBarcode;
            _a_P_KarmozdBarcode = KarmozdBarcode;
            _a_P_KarmozdForosh = KarmozdFr;
            _a_P_DarsadForosh = DarsadFr;

            _f_setSumBedBes();

            // Stays 0 when FrParameters._isNotAutoForosh is set. Otherwise it is 9/100 of
            // _f_sumForoshArzesh, rounded: a value of 2,000,000 gives 180,000 before rounding.
            // Rounding is skipped when _isNotRounding is set.
            double value107 = 0;
            if (!FrParameters._isNotAutoForosh)
                value107 = new AriaFormat()._a_G_RoundMablagh(_f_sumForoshArzesh(_a_P_CodeKala, _a_P_Tedad, _a_P_Vazn, _a_P_Karmozd, _a_P_Jam) * 9 / 100, FrParameters._isNotRounding, !_a_P_isRial);

            // _f_INS writes the row from the properties set above. _isDeleteAllItems is then
            // cleared, because the document has rows again.
            _f_INS();
            _isDeleteAllItems = false;

            // The extra row is written through _f_INS107 only when all of these hold: the document
            // and the row both carry the sale title, the computed amount is nonzero, the goods
            // type is not "سيستم", _isNotArzeshKhati is off and _isAutoCtrlArzesh107 is on.
            if (_a_P_NoeSanadTitle == "فروش")
                if (_a_P_NoeFactor == "فروش")
                {

                    if (value107 != 0)
                        if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) != "سيستم")
                            if (!FrParameters._isNotArzeshKhati)
                                if (FrParameters._isAutoCtrlArzesh107)
                                    _f_INS107(value107);
                }

            _f_setSumBedBes();
            _o_grid.Focus();
        }


        /// <summary>
        /// Handles an edited row in the same way as the insert handler, with these differences:
        /// there is no save-access check, SerialCode is kept in _a_P_SerialCode, and receive or
        /// purchase rows keep the passed SerialTala. _f_UP writes the update.
        /// </summary>
        private void _o_frmRizFactor__a_e_Edit(double SerialFactNo, int ShoSanad, string TypeFactorTitle, string CodeKala, string SharhKala, string Taraf, string TarafOnv, string ShoChek, string StatusChek, string BankTitle, string BankCode, string Shobe, string Jari, string Sarresid, double Tedad, double Vazn, double Ayar, double Vazn750, double Darsad, double Karmozd, double Fee, double Jam, double KarmozdBarcode, double FeeBarcode, string TalaRey, double Radif, int ReadBarcode, string ReygiriTala, string SerialTala, string OnvTala, bool Marjoei, double Arz, string TypeArz, string DateHavale, double KarmozdFr, double DarsadFr, bool TypeFee, double Ayar2, double Vazn750_2, double SerialCode, string RFID)
        {
            if (ShoSanad < 1)
            {
                new MsgBox().ShowMessage(Handle.ToInt32(),
                 "شماره سند جهت ثبت سند مجاز نمی باشد لطفا مجددا از فاکتور خارج و دوباره ثبت نمایید",
                 "! شماره سند نا معتبر ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _f_setSumBedBes();
                _o_grid.Focus();
                return;
            }
            _o_FactorDb = new _a_C_Factor_db();
            _a_P_TypeFee110 = TypeFee;
            _a_P_NoeFactor = TypeFactorTitle;
            _a_P_CodeKala = CodeKala;
            _a_P_SharhKala = SharhKala;
            _a_P_Taraf = Taraf;
            _a_P_TarafOnv = TarafOnv;
            _a_P_RecordNo = Radif;
            _a_P_NoeReadWriteBarcode = ReadBarcode;
            _a_P_ShoChek = ShoChek;
            _a_P_StatusChek = StatusChek;
            _a_P_BankTitle = BankTitle;
            _a_P_BankCode = BankCode;
            _a_P_Shobe = Shobe;
            _a_P_Jari = Jari;
            _a_P_Sarresid = Sarresid;
            _a_P_RFID = RFID;
            _a_P_ReyTala = TalaRey;
            _a_P_ReygiriTala = ReygiriTala;

            if (_a_P_NoeFactor == "دریافت" || _a_P_NoeFactor == "دريافت" || _a_P_NoeFactor == "خرید" ||
                _a_P_NoeFactor == "خريد")
            {
                _a_P_OnvTala = _a_P_OnvanHesab;
                _a_P_SerialTala = SerialTala;
            }
            else
            {
                _a_P_OnvTala = OnvTala;
                _a_P_SerialTala = SerialTala;
            }

            if (Marjoei) _a_P_Marjoei = 1;
            else _a_P_Marjoei = 0;
            _a_P_Tedad = Tedad;
            _a_P_Vazn = Vazn;
            _a_P_Ayar = Ayar;
            _a_P_Vazn750 = Vazn750;
            _a_P_Darsad = Darsad;
            _a_P_Ayar2 = Ayar2;
            _a_P_Vazn750_2 = Vazn750_2;
            _a_P_Arz = Arz;
            _a_P_TypeArz = TypeArz;
            _a_P_Karmozd = Karmozd;
            _a_P_Fee = Fee;
            _a_P_Jam = Jam;
            _a_P_DateHavale = DateHavale;
            _a_P_SerialCode = SerialCode;
            _a_P_FeeBarcode = FeeBarcode;
            _a_P_KarmozdBarcode = KarmozdBarcode;
            _a_P_KarmozdForosh = KarmozdFr;
            _a_P_DarsadForosh = DarsadFr;

            // For receive and purchase rows, when a current jewel code is set, the jewel record is
            // updated through _f_UpdateJew before _f_UP stores the row.
            if (_a_P_NoeFactor == "دریافت" || _a_P_NoeFactor == "دريافت" || _a_P_NoeFactor == "خرید" ||
                _a_P_NoeFactor == "خريد")
            {
                if (_a_P_CurrentJewCode != "")
                {
                    _f_UpdateJew(_a_P_SerialCode, _a_P_CodeKala, _a_P_SharhKala, _a_P_Taraf, _a_P_Tedad, _a_P_Vazn, _a_P_Ayar, _a_P_Vazn750, _a_P_Darsad, _a_P_Karmozd);
                }
            }
            _f_setSumBedBes();

            _f_UP();
            _f_setSumBedBes();
            // Setting _typeTransaction to true makes _f_setData and _f_setDataTrans select the
            // last grid row on their next reload, not the row that was current before.
            _typeTransaction = true;
            _o_grid.Focus();
        }





        /// <summary>
        /// Escape saves, F4 edits, Shift+Delete runs _o_BtnDel_Click and a plain Delete runs
        /// _o_BtnDelFact_Click. The Shift test must come before the plain Delete test, or
        /// Shift+Delete would also match the plain branch.
        /// </summary>
        private void KeyDown_BTN(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                _o_btnSabt_Click(null, null);
            }
            else if (e.KeyCode == Keys.F4)
            {
                _o_BtnEdit_Click(null, null);
            }
            else if (e.Shift && e.KeyCode == Keys.Delete)
            {
                _o_BtnDel_Click(null, null);
            }
            else if (e.KeyCode == Keys.Delete)
            {
                _o_BtnDelFact_Click(null, null);
            }
        }


        /// <summary>
        /// When the document date does not pass CtrlDateAll, it is replaced with today's date in
        /// format 5 and focus goes back to the box, so the user cannot leave with a bad date.
        /// </summary>
        private void _o_TxTDate_Leave(object sender, EventArgs e)
        {
            if (!new AriaFormat().CtrlDateAll(_a_P_Date))
            {
                _a_P_Date = new AriaDate().DateMbeSh(DateTime.Now, 5);
                _o_TxTDate.Focus();
            }
        }

        /// <summary>
        /// Works like the document-date check, but on _a_P_Date2 and its own text box.
        /// </summary>
        private void _o_TxTDateSabt_Leave(object sender, EventArgs e)
        {

            if (!new AriaFormat().CtrlDateAll(_a_P_Date2))
            {
                _a_P_Date2 = new AriaDate().DateMbeSh(DateTime.Now, 5);
                _o_TxTDateSabt.Focus();
            }
        }

        /// <summary>
        /// Guards _counter, which _f_sendMsg changes on the calling thread and _f_checkReciveMsg
        /// overwrites from its listening loop.
        /// </summary>
        private readonly object _counterLock = new object();

        /// <summary>
        /// On leaving the balance tab, _isEdit is set true only when the grid reports ID values,
        /// that is, when a stored row is selected.
        /// </summary>
        private void _o_TabMande_Leave(object sender, EventArgs e)
        {
            if (_o_grid._a_G_isIDValuesGrid())
                _isEdit = true;
            else
                _isEdit = false;
        }

        /// <summary>
        /// Sends the counter to each address in _ipNet on port 9876 as ASCII decimal text, using a
        /// new UdpClient per address. The counter is incremented once per address: starting at 5
        /// with three addresses, they receive "6", "7" and "8".
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (string addr in _ipNet)
            {
                _o_udp1 = new UdpClient();
                try
                {
                    _o_udp1.Connect(addr, 9876);
                    Byte[] senddata;
                    // The increment and the conversion to bytes happen under the lock, so a value
                    // arriving in the receive loop cannot slip in between them.
                    lock (_counterLock)
                    {
                        _counter++;
                        senddata = System.Text.Encoding.ASCII.GetBytes(_counter.ToString());
                    }
                    _o_udp1.Send(senddata, senddata.Length);
                }
                finally
                {
                    // The client is closed even when Connect or Send throws. The exception still
                    // leaves the loop, so later addresses are not sent to.
                    _o_udp1.Close();
                }
            }
        }

        /// <summary>
        /// Listens on port 9876 and never returns, so it must run off the UI thread. Any counter
        /// value received that differs from ours replaces it. Text that is not a 16-bit number is
        /// ignored.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Any, 9876);
                Byte[] receiveData = _o_udp2.Receive(ref remoteEP);
                var receivedString = System.Text.Encoding.ASCII.GetString(receiveData);
                short receivedCounter;
                if (!short.TryParse(receivedString, out receivedCounter))
                    continue;
                lock (_counterLock)
                {
                    if (receivedCounter != _counter)
                    {
                        _counter = receivedCounter;
                    }
                }
            }
        }


        /// <summary>
        /// On the grid's own thread, _isTrans is kept false while the top document is chosen
        /// through _f_setTopSnd. If that step fails, the account is marked as not accessible and a
        /// message is shown. Otherwise the grid is reloaded through _f_setData and _isTrans is set
        /// back to true.
        /// </summary>
        private void _f_Get4RefreshGrid()
        {

            if (_o_grid.InvokeRequired)
            {
            }
            else
            {
                _isTrans = false;
                if (!_f_setTopSnd())
                {
                    _isAcessThisHesab = false;
                    new MsgBox().ShowMessage(Handle.ToInt32(),
                      "عنوان حساب انتخابی دسترسی ندارید ",
                      "! مشکل دسترسی کاربری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    _isAcessThisHesab = true;
                    _f_setData();
                    _isTrans = true;
                }
            }
        }
        /// <summary>
        /// Full reload of the grid for _a_P_CurrentSanad. It clears the grid, checks display
        /// access, binds the stored rows, reselects a row and refreshes totals, the returned-row
        /// colors, the cheque due date and the balance panel.
        /// </summary>
        private void _f_setData()
        {
            // Marks the grid as binding for the length of the reload. It is cleared again after
            // the rows are reselected.
            _o_grid._a_P_isBinding = true;
            int rowIndex = 0;
            try
            {
                // With no current cell, the read throws, and the index falls back to 0.
                rowIndex = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                rowIndex = 0;
            }
            _o_FactorDb = new _a_C_Factor_db();

            _f_setNullDataGrid();
            // Without display access, no rows are loaded. The transaction is marked unconfirmed
            // and the controls are reset through _f_initCtrls.
            if (!_isAccessDisplayFactor)
            {
                new MsgBox().ShowMessage(Handle.ToInt32(),
                "کاربر جاری مجوز ورود یا اصلاح سند ندارد",
                 "! عدم مجوز دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _isConfirmTransaction = false;
                _f_initCtrls();
            }
            else
            {
                _o_ds = new DataSet();
                // The last argument is the inverse of _a_P_isRial, so the same query serves both
                // the rial view and the other view.
                _o_grid.DataSource = _o_FactorDb._a_G_ListAllFactor(_a_P_CurrentSanad, _o_ds._a_C_FactGrid, !_a_P_isRial);

                // An empty result clears the grid and turns off printing. Any rows turn printing
                // on.
                if (_o_grid._a_p_RowCount == 0)
                {
                    _f_setNullDataGrid();
                    _isPrintFactor = false;
                }
                else
                {
                    _isPrintFactor = true;
                }

                // When _typeTransaction is false, the row index saved earlier is reselected. When
                // it is true, the last row is chosen: 5 rows give index 4. If FindRows throws, for
                // example because the saved index is past the new row count, only the totals are
                // recomputed.
                if (!_typeTransaction)
                {
                    try
                    {
                        _o_grid._a_g_FindRows(rowIndex);
                        _currentRow4View = _o_grid._a_P_CurrentRow;
                        _o_grid._a_G_setDataKey();
                        _f_setSumBedBes();
                    }
                    catch
                    {
                        _f_setSumBedBes();
                    }
                }
                else
                {
                    try
                    {
                        _o_grid._a_g_FindRows(_o_grid._a_p_RowCount - 1);
                        _currentRow4View = _o_grid._a_P_CurrentRow;
                        _o_grid._a_G_setDataKey();
                        _f_setSumBedBes();
                    }
                    catch
                    {
                        _f_setSumBedBes();
                    }
                }

                _o_grid._a_P_isBinding = false;

                _f_setColorMarjoei();
                _f_setRaasChek();
                // Remembers which document is now on screen, in _oldShoSanad here and in
                // _showSanad at the end.
                _oldShoSanad = _a_P_CurrentSanad;

                // On the server the balance panel is always refreshed with the current goods code,
                // ayar and party. Elsewhere, _showMande decides.
                if (Program.IsServer)
                    _o_frmRizFactor__a_e_frmDiplayMandeCode(_a_P_CurrentCodeKala, _a_P_CurrentAyar, _a_P_CurrentTaraf, true);
                else
                    _o_frmRizFactor__a_e_frmDiplayMandeCode(_a_P_CurrentCodeKala, _a_P_CurrentAyar, _a_P_CurrentTaraf, _showMande);

                // For the "SYS" user type, fixed values are written into grid columns 1, 8 and 9
                // through _a_G_SetValueToTable.
                if (_a_P_TypeUsID == "SYS")
                {
                    new BelvaTro()._a_G_SetValueToTable(_o_grid, "1386 سکه امام", 1, "12");
                    new BelvaTro()._a_G_SetValueToTable(_o_grid, "", 8, "12");
                    new BelvaTro()._a_G_SetValueToTable(_o_grid, "", 9, "12");
                }

                _showSanad = _a_P_CurrentSanad;
            }
        }

        /// <summary>
        /// Reload used after a delete. It has no access check and does not read _typeTransaction.
        /// If the deleted row was the last one, the row above it is selected: with 4 rows and row 3
        /// current, row 2 is selected. With a single row the index becomes -1, and a throw from
        /// FindRows leaves only the totals recomputed.
        /// </summary>
        private void _f_setDataDelete()
        {
            _o_grid._a_P_isBinding = true;
            int rowIndex = 0;
            try
            {
                if (_o_grid._a_P_CurrentRow == _o_grid._a_p_RowCount - 1)
                    rowIndex = _o_grid._a_P_CurrentRow - 1;
                else
                    rowIndex = _o_grid._a_P_CurrentRow;
            }
            catch
            {
                rowIndex = 0;
            }
            _o_FactorDb = new _a_C_Factor_db();

            _f_setNullDataGrid();

            _o_ds = new DataSet();
            _o_grid.DataSource = _o_FactorDb._a_G_ListAllFactor(_a_P_CurrentSanad, _o_ds._a_C_FactGrid, !_a_P_isRial);

            if (_o_grid._a_p_RowCount == 0)
            {
                _f_setNullDataGrid();
                _isPrintFactor = false;
            }
            else
            {
                _isPrintFactor = true;
            }

            try
            {
                _o_grid._a_g_FindRows(rowIndex);
                _currentRow4View = _o_grid._a_P_CurrentRow;
                _o_grid._a_G_setDataKey();
                _f_setSumBedBes();
            }
            catch
            {
                _f_setSumBedBes();
            }

            _o_grid._a_P_isBinding = false;

            _f_setColorMarjoei();
            _f_setRaasChek();
            _oldShoSanad = _a_P_CurrentSanad;

            if (Program.IsServer)
                _o_frmRizFactor__a_e_frmDiplayMandeCode(_a_P_CurrentCodeKala, _a_P_CurrentAyar, _a_P_CurrentTaraf, true);
            else
                _o_frmRizFactor__a_e_frmDiplayMandeCode(_a_P_CurrentCodeKala, _a_P_CurrentAyar, _a_P_CurrentTaraf, _showMande);

            if (_a_P_TypeUsID == "SYS")
            {
                new BelvaTro()._a_G_SetValueToTable(_o_grid, "1386 سکه امام", 1, "12");
                new BelvaTro()._a_G_SetValueToTable(_o_grid, "", 8, "12");
            }

        }

        /// <summary>
        /// Reload used during transactions. Unlike _f_setData, it does not clear the grid first,
        /// check display access or update _currentRow4View and _showSanad. It picks the row with
        /// _typeTransaction in the same way.
        /// </summary>
        private void _f_setDataTrans()
        {

            _o_grid._a_P_isBinding = true;
            int rowIndex = 0;
            try
            {
                rowIndex = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                rowIndex = 0;
            }
            _o_FactorDb = new _a_C_Factor_db();
            _o_ds = new DataSet();
            _o_grid.DataSource = _o_FactorDb._a_G_ListAllFactor(_a_P_CurrentSanad, _o_ds._a_C_FactGrid, !_a_P_isRial);

            if (_o_grid._a_p_RowCount == 0)
            {
                _f_setNullDataGrid();
                _isPrintFactor = false;
            }
            else
            {
                _isPrintFactor = true;
            }


            if (!_typeTransaction)
            {
                try
                {
                    _o_grid._a_g_FindRows(rowIndex);
                    _o_grid._a_G_setDataKey();
                    _f_setSumBedBes();


                }
                catch
                {
                    _f_setSumBedBes();
                }
            }
            else
            {
                try
                {
                    _o_grid._a_g_FindRows(_o_grid._a_p_RowCount - 1);
                    _o_grid._a_G_setDataKey();
                    _f_setSumBedBes();

                }
                catch
                {
                    _f_setSumBedBes();
                }
            }

            _o_grid._a_P_isBinding = false;


            _f_setColorMarjoei();
            _f_setRaasChek();
            _oldShoSanad = _a_P_CurrentSanad;

            if (Program.IsServer)
                _o_frmRizFactor__a_e_frmDiplayMandeCode(_a_P_CurrentCodeKala, _a_P_CurrentAyar, _a_P_CurrentTaraf, true);
            else
                _o_frmRizFactor__a_e_frmDiplayMandeCode(_a_P_CurrentCodeKala, _a_P_CurrentAyar, _a_P_CurrentTaraf, _showMande);

            if (_a_P_TypeUsID == "SYS")
            {
                new BelvaTro()._a_G_SetValueToTable(_o_grid, "1386 سکه امام", 1, "12");
                new BelvaTro()._a_G_SetValueToTable(_o_grid, "", 8, "12");
            }

        }



        /// <summary>
        /// Opens the account popup, modal, only when _a_P_KolNo is a detail account. It fills the
        /// popup from the first row of _a_G_ListOnvJoz by fixed column positions, so that row must
        /// exist. _a_P_KolNo must be at least two characters long for Substring to work.
        /// </summary>
        private void _f_setViewEditOnvjoz()
        {
            if (new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_KolNo))
            {
                _o_frPopInsert = new FrPopInsertOnv();
                _isTrans = false;
                DataTable dtOnv = new DataTable();
                // The code range and the group come from the first two characters of the account:
                // "120345" gives "120000" to "129999" and the group "12".
                _o_frPopInsert._a_P_CodeCtrl1 = _a_P_KolNo.Substring(0, 2) + "0000";
                _o_frPopInsert._a_P_CodeCtrl2 = _a_P_KolNo.Substring(0, 2) + "9999";
                _o_frPopInsert._a_P_Grp = _a_P_KolNo.Substring(0, 2);
                _o_frPopInsert._a_P_id = _a_P_id;
                _o_frPopInsert._a_P_Code = _a_P_KolNo;
                dtOnv = new _a_C_OnvJoz_db()._a_G_ListOnvJoz(_a_P_KolNo, dtOnv);

                _o_frPopInsert._a_P_Onvan = dtOnv.Rows[0][1].ToString().Trim();
                _o_frPopInsert._a_P_TelNoMobile = dtOnv.Rows[0][7].ToString().Trim();
                _o_frPopInsert._a_P_TelNoOffice = dtOnv.Rows[0][8].ToString().Trim();
                _o_frPopInsert._a_P_TelNoHome = dtOnv.Rows[0][9].ToString().Trim();
                _o_frPopInsert._a_P_ZipCode = dtOnv.Rows[0][26].ToString().Trim();
                _o_frPopInsert._a_P_MeliNo = dtOnv.Rows[0][25].ToString().Trim();
                _o_frPopInsert._a_P_Address = dtOnv.Rows[0][27].ToString().Trim();
                _o_frPopInsert._a_P_Comment = dtOnv.Rows[0][6].ToString().Trim();
                _o_frPopInsert._a_P_Pic = dtOnv.Rows[0][29].ToString().Trim();

                // A numeric field that fails to convert is left at its default; the others are
                // still read.
                try
                {
                    _o_frPopInsert._a_P_SumVaznFactor = Convert.ToDouble(dtOnv.Rows[0][2].ToString().Trim());
                }
                catch
                {
                }
                try
                {
                    _o_frPopInsert._a_P_SumRialFactor = Convert.ToDouble(dtOnv.Rows[0][3].ToString().Trim());
                }
                catch
                {
                }
                try
                {
                    _o_frPopInsert._a_P_SumVaznCredit = Convert.ToDouble(dtOnv.Rows[0][15].ToString().Trim());
                }
                catch
                {
                }
                try
                {
                    _o_frPopInsert._a_P_SumRialCredit = Convert.ToDouble(dtOnv.Rows[0][16].ToString().Trim());
                }
                catch
                {
                }
                try
                {
                    _o_frPopInsert._a_P_KarmozdAdd = Convert.ToDouble(dtOnv.Rows[0][11].ToString().Trim());
                }
                catch
                {
                }
                try
                {
                    _o_frPopInsert._a_P_DarsadAdd = Convert.ToDouble(dtOnv.Rows[0][5].ToString().Trim());
                }
                catch
                {
                }
                try
                {
                    _o_frPopInsert._a_P_Rooz = Convert.ToInt32(dtOnv.Rows[0][4].ToString().Trim());
                }
                catch
                {
                }

                try
                {
                    _o_frPopInsert._a_P_IsMandePrn = new AriaFormat()._a_G_TrueFalseValueGetBoolean(dtOnv.Rows[0][10].ToString().Trim());
                }
                catch
                {
                }
                try
                {
                    _o_frPopInsert._a_P_IsActive = Convert.ToInt32(dtOnv.Rows[0][28].ToString().Trim());
                }
                catch
                {
                }
                _o_frPopInsert._a_P_Email = dtOnv.Rows[0][22].ToString().Trim();
                _o_frPopInsert._a_P_TypeHesab = dtOnv.Rows[0][21].ToString().Trim();
                _o_frPopInsert._a_P_TypeHesabKar = dtOnv.Rows[0][23].ToString().Trim();
                _o_frPopInsert._a_P_SupportHesabCode = dtOnv.Rows[0][24].ToString().Trim();
                _o_frPopInsert._a_P_DarjaryanHesabCode = dtOnv.Rows[0][20].ToString().Trim();
                _o_frPopInsert._a_P_SerialHesab = dtOnv.Rows[0][30].ToString().Trim();
                _o_frPopInsert._a_P_DateBirth = dtOnv.Rows[0][31].ToString().Trim();
                _o_frPopInsert._a_P_DateMarrage = dtOnv.Rows[0][32].ToString().Trim();
                _o_frPopInsert._a_P_PartnerAcountNo = dtOnv.Rows[0][33].ToString().Trim();
                // The partner's name is looked up again by the partner account number in column
                // 33.
                _o_frPopInsert._a_P_PartnerAcountName = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(dtOnv.Rows[0][33].ToString().Trim());
                // Unlike the fields above, a partner percent or fee that fails to convert is set
                // to 0 outright.
                try
                {
                    _o_frPopInsert._a_P_PartnerPercent = Convert.ToDouble(dtOnv.Rows[0][34].ToString().Trim());
                }
                catch
                {
                    _o_frPopInsert._a_P_PartnerPercent = 0;
                }
                try
                {
                    _o_frPopInsert._a_P_PartnerKarmozd = Convert.ToDouble(dtOnv.Rows[0][35].ToString().Trim());
                }
                catch
                {
                    _o_frPopInsert._a_P_PartnerKarmozd = 0;
                }
                _o_frPopInsert._a_G_setStatus(false);

                // The enter-key handler is attached to this new popup instance right before
                // ShowDialog, so it is in place for the whole time the dialog is open.
                _o_frPopInsert._a_e_enterKey += _o_frPopInsert__a_e_enterKey;
                _o_frPopInsert.ShowDialog();
            }
        }


        /// <summary>
        /// When the reference number is blank or "0", it is set to the last reference stored for
        /// _a_P_KolNo plus one: 57 becomes "58". Any other value is left as it is.
        /// </summary>
        private void _f_setAutoMadrak()
        {
            if (_a_P_Madrak.Trim() == "" || _a_P_Madrak.Trim() == "0")
            {
                double madrak = new _a_C_Daftar_db()._a_G_GetLastMadrak(_a_P_KolNo);
                madrak += 1;
                _a_P_Madrak = madrak.ToString();
            }
        }


        /// <summary>
        /// Shows the cheque due date for the current document. The day count from
        /// _a_G_GetRaAsCheque is added to the document date after it is converted to a Gregorian
        /// date, and the result is shown in format 5. Adding 30 days to that date shows the date 30
        /// days later. An empty grid or a document without cheques shows "----".
        /// </summary>
        private void _f_setRaasChek()
        {
            if (_o_grid._a_p_RowCount != 0)
            {
                using (DataSet ds = new DataSet())
                {
                    new _a_C_Cheques_db()._a_G_GetAllChekInSanad(_a_P_CurrentSanad, ds._a_C_ChekRaAs);
                    if (ds._a_C_ChekRaAs.Rows.Count != 0)
                    {
                        double sumDate = new _a_C_Cheques_db()._a_G_GetRaAsCheque(ds._a_C_ChekRaAs, _a_P_Date, 1, 2);
                        DateTime sumDateTime = new AriaDate()._a_G_GetMiladiDate(_a_P_Date);
                        sumDateTime = sumDateTime.AddDays(sumDate);
                        _o_lblSumRasChek.Text = new AriaDate().DateMbeSh(sumDateTime, 5);
                    }
                    else
                        _o_lblSumRasChek.Text = "----";
                }
            }
            else _o_lblSumRasChek.Text = "----";

        }

        /// <summary>
        /// Multiplies the current position by the factors, so repeated calls build on each other: X
        /// = 100 at 1.5 becomes 150. Convert.ToInt32 rounds halves to the nearest even number.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double newX = Convert.ToDouble(Location.X) * ZaribX;
            double newY = Convert.ToDouble(Location.Y) * ZaribY;

            Location = new Point(Convert.ToInt32(newX), Convert.ToInt32(newY));
        }

        /// <summary>
        /// Scales a fixed base of 1360 by 760, not the current size, so repeated calls do not build
        /// on each other: factors 1.25 and 1.0 give 1700 by 760.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double height = 760;
            double width = 1360;
            double newWidth = Convert.ToDouble(width) * ZaribX;
            double newHeight = Convert.ToDouble(height) * ZaribY;

            Size = new Size(Convert.ToInt32(newWidth), Convert.ToInt32(newHeight));
        }
    }
}
