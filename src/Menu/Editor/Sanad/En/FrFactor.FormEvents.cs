/*
 * Handles the invoice editor's events. Callbacks from child entry forms copy their arguments into
 * the form's shared _a_P_ properties and then call the row writers (_f_INS, _f_INS2, _f_UP,
 * _f_UP2, _f_INS107), which read those properties. Most of these paths call _f_setSumBedBes before
 * or after the write so the totals follow the rows. _f_setData rebinds the grid for
 * _a_P_CurrentSanad, picks a row and refreshes the balance labels. Closing the form first runs the
 * save handler and cancels the close unless _isOk2CloseFrm is set. When _isNetwork is set, a UDP
 * counter is exchanged with the addresses in _ipNet on port 9876.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using AForge;
using AForge.Video.DirectShow;
using WelriBex;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrFactor : Form
    {
        //Event
        void _o_frm__a_e_exitFrm(double VamNo, double Jam, double Karmozd, double JamVam, string Sharh)
        {
            // The helper is recreated and tagged with the document title before _a_G_DeleteGhest
            // runs for this document, VamNo and JamVam; that call comes before the two inserts
            // below.
            _o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            _o_FactorDb._a_G_DeleteGhest(_a_P_CurrentSanad, VamNo, JamVam, _a_P_id);
            // A blank or whitespace-only _a_P_SerialTala is filled from _a_G_getIDENTFact on a
            // fresh helper and stored as trimmed text.
            if (_a_P_SerialTala.Trim() == "")
                _a_P_SerialTala = new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim();
            // First row for the installment: item code "104", with Karmozd in the amount slot and
            // flag "1". The description and transaction title are fixed literals. VamNo ties it to
            // the loan.
            _o_FactorDb._a_G_Insert(_a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("104"),
                _a_P_Date, _a_P_Sharh, "104", "کارمزد فروش اقساطی", 0d, 0d, 0d, 0d, 0d, Karmozd, "1", 0, 0d, 0d, 0d, 0d, "0", 0, "", "", new WelriBex.AriaDate()._a_g_GetTimeNow()
                , 0d, 0d, "", null, 0d, 0d, "پرداخت", 0d, 0d, "", "", 0d, 0, "", "", _a_P_TypeArz, VamNo, "-", _a_P_Date2, "ريال", 0d, 0d, "false", 0d, 0d, -1, "", _us_id);

            // Second row: item code "105", with JamVam in the amount slot, flag "0" and the
            // caller's Sharh. It uses a different transaction title literal from the first row.
            _o_FactorDb._a_G_Insert(_a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("105"),
                _a_P_Date, _a_P_Sharh, "105", Sharh, 0d, 0d, 0d, 0d, 0d, JamVam, "0", 0, 0d, 0d, 0d, 0d, "0", 0, "", "", new WelriBex.AriaDate()._a_g_GetTimeNow()
                , 0d, 0d, "", null, 0d, 0d, "دريافت", 0d, 0d, "", "", 0d, 0, "", "", _a_P_TypeArz, VamNo, "-", _a_P_Date2, "ریال", 0d, 0d, "false", 0d, 0d, -1, "", _us_id);
            // The grid and totals are refreshed first because the _a_C_Moein_db delete below takes
            // _a_P_SumJam and _a_P_SumVazn. Those values would be stale if the order were swapped.
            _f_setDataTrans();
            _f_setSumBedBes();
            new Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn,
                0, 0d, 0d, 0d, _a_P_NoeSanadTitle, _a_P_id);
            // The _a_C_Moein_db rows for the document are rebuilt only after their delete call.
            _f_MoeinInsert();
            // Peers are told through a UDP counter only when the form runs in network mode.
            if (_isNetwork)
                _f_sendMsg();
            _f_setColorMarjoei();
        }
        /// <summary>
        /// The totals are recomputed for every Trans value, but only "DEL" acts. It runs the
        /// invoice delete handler and returns focus to the grid.
        /// </summary>
        void _o_grid__a_e_trans(string Trans)
        {
            _o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
            _f_setSumBedBes();
            switch (Trans)
            {
                case "DEL":
                    _o_BtnDelFact_Click(null, null);
                    _o_grid.Focus();
                    break;
                default:
                    break;
            }
        }

        void _o_grid__a_e_State(string Trans)
        {
        }

        /// <summary>
        /// Records which column was left in _LastColumn. Columns 0, 2–6, 8 and 10 are kept as they
        /// are, and any other column gives -1; for example, leaving column 7 stores -1.
        /// </summary>
        private void _o_grid_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!_isFirstFormLoad && _lastTrans != "DEL")
            {
                if (e.ColumnIndex == 0)
                    _LastColumn = 0;
                else if (e.ColumnIndex == 2)
                    _LastColumn = 2;
                else if (e.ColumnIndex == 3)
                    _LastColumn = 3;
                else if (e.ColumnIndex == 4)
                    _LastColumn = 4;
                else if (e.ColumnIndex == 5)
                    _LastColumn = 5;
                else if (e.ColumnIndex == 6)
                    _LastColumn = 6;
                else if (e.ColumnIndex == 8)
                    _LastColumn = 8;
                else if (e.ColumnIndex == 10)
                    _LastColumn = 10;
                else
                    _LastColumn = -1;
            }
            else
            {
                // On the first cell leave after load, or right after a "DEL" transaction, no
                // column is kept and _lastTrans is reset to "NULL".
                _LastColumn = -1;
                _lastTrans = "NULL";
            }
            // Only the very first leave after load takes the reset branch for this reason.
            _isFirstFormLoad = false;

            if (_lastTrans == "DEL")
                _lastTrans = "NULL";
        }

        /// <summary>
        /// Opens the report form modally for this document, passing Nerkh as its settlement rate.
        /// _a_G_setData is called after the properties are set and before ShowDialog.
        /// </summary>
        void _o_frm__a_e_enterKey(double Nerkh)
        {
            var frm = new Telbelio.Forms.Report1.Taraz.Rial.Factor.FrTarazFactor();
            frm._a_P_id = _a_P_id;
            frm._a_P_NerkhTasvieh = Nerkh;
            frm.Location = new Point(0, 0);
            frm._a_P_TypeForm = false;
            frm._a_G_setData();
            frm.ShowDialog();
        }

        /// <summary>
        /// Item-entry callback. Values go to different properties depending on the document title
        /// group. For the receive and purchase titles (each checked in two spellings that differ
        /// only in one letter), Karmozd2 and Darsad are used and Jam is recomputed. For the payment
        /// and sale titles, the passed Karmozd, Darsad2, Fee and Jam are used. Titles outside both
        /// groups change no properties but still reach the write below.
        /// </summary>
        void _o_frmJFactor__a_e_SabtJew(string JewCode, string CodeKala, string Sharh, double Vazn, double Ayar, double Vazn750, double Tedad,
            double Karmozd, double Karmozd2, double Fee, double Darsad, double Darsad2, double DarsadKhroj, double KarzmodKhroj, double Jam, double SerialCode
            , bool IsNewForosh, string Taraf, string RFID)
        {
            // Stays 0 unless the payment or sale branch computes it, so the first group never
            // passes a nonzero extra amount.
            double _tmpTip = 0;
            if (_a_P_NoeSanadTitle == "دريافت" || _a_P_NoeSanadTitle == "خريد" || _a_P_NoeSanadTitle == "دریافت" || _a_P_NoeSanadTitle == "خرید")
            {
                _a_P_SerialCode = SerialCode;
                _a_P_KarmozdBarcode = Karmozd;
                _a_P_FeeBarcode = Fee;
                _a_P_JewCode2 = JewCode;
                _a_P_Tedad = Tedad;
                _a_P_CodeKala = CodeKala;
                _a_P_SharhKala = Sharh;
                _a_P_RFID = RFID;
                _a_P_Taraf = Taraf;
                _a_P_Vazn = Vazn;
                _a_P_Ayar = Ayar;
                _a_P_Vazn750 = Vazn750;
                _a_P_Karmozd = Karmozd2;
                _a_P_Darsad = Darsad;
                // Jam = Vazn750 × current fee + Karmozd2 × Vazn, then rounded. Example: Vazn750 2,
                // fee 1000, Karmozd2 50 and Vazn 3 give 2000 + 150 = 2150 before rounding.
                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh((Vazn750 * _a_P_CurrentFee) + (Karmozd2 * Vazn),
                    FrParameters._isNotRounding, !_a_P_isRial);
            }
            else if (_a_P_NoeSanadTitle == "پرداخت" || _a_P_NoeSanadTitle == "فروش")
            {
                _a_P_SerialCode = SerialCode;
                _a_P_JewCode2 = JewCode;
                _a_P_CodeKala = CodeKala;
                _a_P_SharhKala = Sharh;
                _a_P_RFID = RFID;
                _a_P_Taraf = Taraf;
                _a_P_Vazn = Vazn;
                _a_P_Ayar = Ayar;
                _a_P_Vazn750 = Vazn750;
                _a_P_Tedad = Tedad;
                _a_P_Karmozd = Karmozd;
                _a_P_Darsad = Darsad2;
                _a_P_Fee = Fee;
                _a_P_Jam = Jam;
                _a_P_DateHavale = "-";
                // The extra amount is 9 percent of Jam unless _isNotAutoForosh is set. Example:
                // Jam 10000 gives 900 before rounding.
                if (!FrParameters._isNotAutoForosh)
                    _tmpTip = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam * 9 / 100, FrParameters._isNotRounding, !_a_P_isRial);
            }
            _f_setSumBedBes();
            // Chooses how the row is written. A new row is inserted when _ctrlF5 or IsNewForosh is
            // set, and _ctrlF5 is then cleared. An update is made when a row is selected
            // (_a_P_CurrentID not -1). Otherwise a new row is inserted.
            if (_ctrlF5 || IsNewForosh)
            {
                _f_INS2();
                // On a sale document, an extra row of _tmpTip is added unless the item type is the
                // literal checked here or _isNotArzeshKhati is set. Unlike the Insert callback,
                // this path does not check whether _tmpTip is 0.
                if (_a_P_NoeSanadTitle == "فروش" && new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) != "سيستم" && !FrParameters._isNotArzeshKhati)
                {
                    _f_INS107(_tmpTip);
                }
                _ctrlF5 = false;
            }
            else if (_a_P_CurrentID != -1)
                _f_UP2();
            else
            {
                _f_INS2();
                if (_a_P_NoeSanadTitle == "فروش" && new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) != "سيستم" && !FrParameters._isNotArzeshKhati)
                {
                    _f_INS107(_tmpTip);
                }
            }
            // Tries to reselect the row saved in _tmpLastRow. Any exception is swallowed, so a
            // missing row leaves the selection where it is.
            try
            {
                _o_grid._a_g_FindRows(_tmpLastRow);
            }
            catch
            {

            }
            _isExitF5 = true;
        }

        /// <summary>
        /// Copies the entry values into the shared properties and recomputes the totals without
        /// writing a row. The receive and purchase titles copy only the serial, barcode and jewel
        /// fields.
        /// </summary>
        void _o_frmJFactor2__a_e_SabtJew(string JewCode, string CodeKala, string Sharh, double Vazn, double Ayar, double Vazn750, double Karmozd, double Fee,
            double Jam, double SerialCode)
        {
            if (_a_P_NoeSanadTitle == "دريافت" || _a_P_NoeSanadTitle == "خريد" || _a_P_NoeSanadTitle == "دریافت" || _a_P_NoeSanadTitle == "خرید")
            {
                _a_P_SerialCode = SerialCode;
                _a_P_KarmozdBarcode = Karmozd;
                _a_P_FeeBarcode = Fee;
                _a_P_JewCode2 = JewCode;
            }
            else if (_a_P_NoeSanadTitle == "پرداخت" || _a_P_NoeSanadTitle == "فروش")
            {
                _a_P_SerialCode = SerialCode;
                _a_P_JewCode2 = JewCode;
                _a_P_CodeKala = CodeKala;
                _a_P_SharhKala = Sharh;
                // The counterparty is the account number of item code "113", whatever the caller
                // passed.
                _a_P_Taraf = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("113");
                _a_P_Vazn = Vazn;
                _a_P_Ayar = Ayar;
                _a_P_Vazn750 = Vazn750;
                _a_P_Karmozd = Karmozd;
                _a_P_Fee = Fee;
                _a_P_Jam = Jam;
                _a_P_DateHavale = "-";
            }
            _f_setSumBedBes();
        }

        void _o_frmKoore__a_e_enterKey(string Code, string Name, double Ayar, double Vazn)
        {
            // Acts only when _a_gToleReshteAdadi of the weight text is nonzero and the weight is
            // positive. A zero or negative weight adds nothing.
            if (new AriaFormat()._a_gToleReshteAdadi(Vazn.ToString()) != 0)
            {
                if (Vazn > 0)
                {
                    _o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
                    _a_P_NoeFactor = _a_P_NoeSanadTitle;
                    _a_P_CodeKala = Code;
                    _a_P_SharhKala = Name;
                    // Every check, bank and gold field is reset below because _f_INS reads these
                    // shared properties. Otherwise values from an earlier row would be written
                    // again.
                    _a_P_Taraf = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("113");
                    _a_P_TarafOnv = new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_Taraf);
                    _a_P_RecordNo = -1;
                    _a_P_NoeReadWriteBarcode = 0;
                    _a_P_ShoChek = "";
                    _a_P_StatusChek = "";
                    _a_P_BankTitle = "";
                    _a_P_BankCode = "";
                    _a_P_Shobe = "";
                    _a_P_Jari = "";
                    _a_P_Sarresid = "";
                    _a_P_ReyTala = "";
                    _a_P_ReygiriTala = "";
                    _a_P_OnvTala = "";
                    _a_P_SerialTala = "";
                    _a_P_Tedad = 0;
                    _a_P_Vazn = Vazn;
                    _a_P_Ayar = Ayar;
                    // Vazn750 = Vazn × Ayar / _ayarMabna, rounded. Example: Vazn 10, Ayar 900 and
                    // _ayarMabna 750 give 12.
                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Vazn * _a_P_Ayar) / FrParameters._ayarMabna, FrParameters._isNotRounding);
                    _a_P_Darsad = 0;
                    _a_P_Karmozd = 0;
                    _a_P_Fee = 0;
                    _a_P_Jam = 0;
                    _a_P_DateHavale = "-";
                    _a_P_FeeBarcode = 0;
                    _a_P_KarmozdBarcode = 0;
                    _f_setSumBedBes();
                    _f_INS();
                    _f_setSumBedBes();
                }
            }
        }
        /// <summary>
        /// Loads the factor rows of the document picked in _o_frmGetFactor into a fresh DataSet,
        /// copies them through _f_INSAllFactor, then rebinds. _a_P_isBinding is set true here and
        /// cleared at the end of _f_setData.
        /// </summary>
        void _o_frmGetFactor__a_e_enterKey()
        {
            _o_grid._a_P_isBinding = true;
            _o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
            _o_ds = new Classes.Public.Db.DataSet();
            _o_FactorDb._a_G_ListFactor(_o_frmGetFactor._a_P_CurrentSanad, _o_ds._a_C_Factor);
            _f_INSAllFactor();
            _f_setData();
        }
        /// <summary>
        /// In network mode, stops the listener thread and closes its socket. It then raises
        /// _a_e_escForm and calls _a_G_ExitUserSanad for this id and document.
        /// </summary>
        void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }

            _a_e_escForm.Invoke();
            new Classes.Db.Admin.Users._a_C_Users_db()._a_G_ExitUserSanad(_a_P_id, _a_P_CurrentSanad);
        }

        /// <summary>
        /// Recolors the returned-item rows when the detail form closes.
        /// </summary>
        void _o_frmRizFactor__a_e_frmClose()
        {
            _f_setColorMarjoei();
        }

        /// <summary>
        /// Fills the balance labels for an item code and counterparty. Both main labels are cleared
        /// first, but the two last-Karmozd and Darsad labels are only written in the code-above-109
        /// branch and otherwise keep earlier text. The branch order matters: the item-type check
        /// and "100" are tested before the numeric test. A code that Convert.ToInt32 cannot parse
        /// throws into the empty catch, which leaves the labels blank.
        /// </summary>
        void _o_frmRizFactor__a_e_frmDiplayMandeCode(string CodeKala, double Ayar, string Taraf)
        {
            string _Sign = "";
            string _Sign2 = "";
            double _tmpMand = 0;
            double _tmpMandVazn = 0;
            string _typeKala;
            _o_lblMande.Text = "";
            _o_lblMandeTedad.Text = "";
            _typeKala = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(CodeKala);
            try
            {
                if (_typeKala == "ارز")
                {
                    _o_lblMande.Text = new Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_GetMandeArz(Taraf,
                        new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala(CodeKala)).ToString();
                    _o_lblMandeTedad.Text = "";
                }
                else if (CodeKala == "100")
                {
                    _o_lblMande.Text = new AriaFormat()._a_g_SetSeprator(new _a_C_Daftar_db()._a_G_GetMandeRial(Taraf).ToString());
                    _o_lblMandeTedad.Text = "";
                }
                else if (Convert.ToInt32(CodeKala) > 109 && CodeKala != "115" && CodeKala != "119" && CodeKala != "117")
                {
                    _o_lblMande.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(
                        new AriaFormat()._a_G_Rounding(new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_getMandeVazn(CodeKala, Ayar, Taraf),
                        FrParameters._isNotRounding).ToString());
                    _o_lblMandeTedad.Text = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_getMandeTedad(CodeKala, Ayar, Taraf).ToString();
                    _o_lblKhKarmozd.Text = new AriaFormat()._a_g_SetSeprator(
                        new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_getLastKarmozdKar(CodeKala, Ayar, Taraf, _a_P_TypeArzSanad).ToString());
                    _o_lblKhDarsad.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(
                        new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_getLastDarsadKar(CodeKala, Ayar, Taraf).ToString());
                }
                else if (CodeKala == "10" || CodeKala == "101" || CodeKala == "102" || CodeKala == "103"
                    || CodeKala == "104" || CodeKala == "106" || CodeKala == "107" || CodeKala == "108")
                {
                    // Signed rial balance. A negative value gets the first prefix and is shown as
                    // positive, a positive value gets the second prefix, and zero gets "-".
                    // Example: -2500 is shown with the first prefix and 2500 with separators.
                    _tmpMand = new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetMandeJozRial(Taraf);
                    if (_tmpMand < 0)
                    {
                        _Sign = "بد";
                        _tmpMand *= -1;
                    }
                    else if (_tmpMand > 0)
                    {
                        _Sign = "بس";
                        _tmpMand *= 1;
                    }
                    else
                    {
                        _Sign = "-";
                        _tmpMand *= 1;
                    }
                    _o_lblMande.Text = _Sign + " " + new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(_tmpMand, FrParameters._isNotRounding, !_a_P_isRial).ToString());
                }
                else if (CodeKala == "117")
                {
                    // Same sign rule, applied to the weight balance from _a_G_GetMandeJoz and
                    // shown rounded rather than with separators.
                    _tmpMandVazn = new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetMandeJoz(Taraf);
                    if (_tmpMandVazn < 0)
                    {
                        _Sign2 = "بد";
                        _tmpMandVazn *= -1;
                    }
                    else if (_tmpMandVazn > 0)
                    {
                        _Sign2 = "بس";
                        _tmpMandVazn *= 1;
                    }
                    else
                    {
                        _Sign2 = "-";
                        _tmpMandVazn *= 1;
                    }
                    _o_lblMande.Text = _Sign2 + " " + new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding((_tmpMandVazn), FrParameters._isNotRounding).ToString());
                }
                else if (CodeKala == "119" || CodeKala == "115")
                {
                    // Codes 115 and 119 show both values: the signed rial balance in the main
                    // label and the signed weight balance in the count label. Each has its own
                    // prefix.
                    _tmpMand = new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetMandeJozRial(Taraf);
                    if (_tmpMand < 0)
                    {
                        _Sign = "بد";
                        _tmpMand *= -1;
                    }
                    else if (_tmpMand > 0)
                    {
                        _Sign = "بس";
                        _tmpMand *= 1;
                    }
                    else
                    {
                        _Sign = "-";
                        _tmpMand *= 1;
                    }
                    _tmpMandVazn = new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetMandeJoz(Taraf);
                    if (_tmpMandVazn < 0)
                    {
                        _Sign2 = "بد";
                        _tmpMandVazn *= -1;
                    }
                    else if (_tmpMandVazn > 0)
                    {
                        _Sign2 = "بس";
                        _tmpMandVazn *= 1;
                    }
                    else
                    {
                        _Sign2 = "-";
                        _tmpMandVazn *= 1;
                    }
                    _o_lblMande.Text = _Sign + " " + new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(_tmpMand, FrParameters._isNotRounding, !_a_P_isRial).ToString());
                    _o_lblMandeTedad.Text = _Sign2 + " " + new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding((_tmpMandVazn), FrParameters._isNotRounding).ToString());
                }
            }
            catch
            {

            }
        }

        private void FrFactor_Shown(object sender, EventArgs e)
        {
            // Appends _ayarMabna to the weight column header. For example, 750 gives "Weight750".
            _o_grid.Columns[7].HeaderText = "Weight" + FrParameters._ayarMabna.ToString();
            this.Text = this.Text + "    " + Environment.OSVersion.Version.Major.ToString();
        }

        private void FrFactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Once _isClose is set, closing proceeds with no save attempt.
            if (_isClose)
                return;
            // Saving on close turns printing off first. The close is cancelled unless the save
            // handler set _isOk2CloseFrm.
            _isPrintFactor = false;
            _o_btnSabt_Click(null, null);
            if (!_isOk2CloseFrm)
            {
                e.Cancel = true;
                _o_grid.Focus();
            }
        }

        /// <summary>
        /// Insert callback from the detail form. A document number below 1 is refused with a
        /// message and nothing is written.
        /// </summary>
        void _o_frmRizFactor__a_e_Insert(double SerialFactNo, int ShoSanad, string TypeFactorTitle, string CodeKala, string SharhKala, string Taraf, string TarafOnv,
            string ShoChek, string StatusChek, string BankTitle, string BankCode, string Shobe, string Jari, string Sarresid, double Tedad, double Vazn, double Ayar, double Vazn750,
            double Darsad, double Karmozd, double Fee, double Jam, double KarmozdBarcode, double FeeBarcode, string TalaRey, double Radif, int ReadBarcode, string ReygiriTala,
            string SerialTala, string OnvTala, bool Marjoei, double Arz, string TypeArz, string DateHavale, string RFID)
        {
            _o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
            if (ShoSanad < 1)
            {
                new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "Not Save This Invoice On Current Invoice No Please Exit This Invoice And Retry Again!", "Wrong Invoice No ", "Ok", "", "",
                     MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _f_setSumBedBes();
                _o_grid.Focus();
                return;
            }
            // Only in network mode is the caller's document number adopted as the current
            // document.
            if (FrParameters._isNet)
                if (_a_P_CurrentSanad != ShoSanad)
                    _a_P_CurrentSanad = ShoSanad;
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
            _a_P_ReyTala = TalaRey;
            _a_P_ReygiriTala = ReygiriTala;
            // For the receive and purchase titles, the gold account comes from _a_P_OnvanHesab and
            // a new serial from _a_G_getIDENTFact, ignoring OnvTala and SerialTala. Other titles
            // take the passed values.
            if (_a_P_NoeFactor == "دریافت" || _a_P_NoeFactor == "دريافت" || _a_P_NoeFactor == "خرید"
                || _a_P_NoeFactor == "خريد")
            {
                _a_P_OnvTala = _a_P_OnvanHesab;
                _a_P_SerialTala = new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getIDENTFact().ToString();
            }
            else
            {
                _a_P_OnvTala = OnvTala;
                _a_P_SerialTala = SerialTala;
            }

            if (Marjoei)
                _a_P_Marjoei = 1;
            else
                _a_P_Marjoei = 0;
            _a_P_Tedad = Tedad;
            _a_P_Vazn = Vazn;
            _a_P_Ayar = Ayar;
            _a_P_Vazn750 = Vazn750;
            _a_P_Darsad = Darsad;
            _a_P_Arz = Arz;
            _a_P_TypeArz = TypeArz;
            _a_P_Karmozd = Karmozd;
            _a_P_Fee = Fee;
            _a_P_Jam = Jam;
            _a_P_RFID = RFID;
            _a_P_DateHavale = DateHavale;
            _a_P_FeeBarcode = FeeBarcode;
            _a_P_KarmozdBarcode = KarmozdBarcode;
            _f_setSumBedBes();

            var _tmpTip = 0.00;
            // The extra amount is 9 percent of Jam unless _isNotAutoForosh is set. Example: Jam
            // 50000 gives 4500 before rounding.
            if (!FrParameters._isNotAutoForosh)
                _tmpTip = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam * 9 / 100, FrParameters._isNotRounding, !_a_P_isRial);
            _f_INS();
            // The extra row is added only when both the document and the row title are the sale
            // title and the amount is nonzero. It is also skipped for the excluded item type and
            // when _isNotArzeshKhati is set.
            if (_a_P_NoeSanadTitle == "فروش")
                if (_a_P_NoeFactor == "فروش" && _tmpTip != 0
                && new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_CodeKala) != "سيستم" &&
                !FrParameters._isNotArzeshKhati)
                {
                    _f_INS107(_tmpTip);
                }
            _f_setSumBedBes();
            _o_grid.Focus();
        }

        /// <summary>
        /// Edit callback. It copies the same fields as the Insert callback but calls _f_UP and
        /// never adds the extra row. It also does not adopt ShoSanad in network mode.
        /// </summary>
        void _o_frmRizFactor__a_e_Edit(double SerialFactNo, int ShoSanad, string TypeFactorTitle, string CodeKala, string SharhKala, string Taraf, string TarafOnv,
            string ShoChek, string StatusChek, string BankTitle, string BankCode, string Shobe, string Jari, string Sarresid, double Tedad, double Vazn, double Ayar, double Vazn750,
            double Darsad, double Karmozd, double Fee, double Jam, double KarmozdBarcode, double FeeBarcode, string TalaRey, double Radif, int ReadBarcode, string ReygiriTala,
            string SerialTala, string OnvTala, bool Marjoei, double Arz, string TypeArz, string DateHavale, string RFID)
        {
            if (ShoSanad < 1)
            {
                new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "Not Save This Invoice On Current Invoice No Please Exit This Invoice And Retry Again!", "Wrong Invoice No ", "Ok", "", "",
                     MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _f_setSumBedBes();
                _o_grid.Focus();
                return;
            }
            _o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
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
            if (_a_P_NoeFactor == "دریافت" || _a_P_NoeFactor == "دريافت" || _a_P_NoeFactor == "خرید"
                || _a_P_NoeFactor == "خريد")
            {
                _a_P_OnvTala = _a_P_OnvanHesab;
                _a_P_SerialTala = new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getIDENTFact().ToString();
            }
            else
            {
                _a_P_OnvTala = OnvTala;
                _a_P_SerialTala = SerialTala;
            }
            if (Marjoei)
                _a_P_Marjoei = 1;
            else
                _a_P_Marjoei = 0;
            _a_P_Tedad = Tedad;
            _a_P_Vazn = Vazn;
            _a_P_Ayar = Ayar;
            _a_P_Vazn750 = Vazn750;
            _a_P_Darsad = Darsad;
            _a_P_Arz = Arz;
            _a_P_TypeArz = TypeArz;
            _a_P_Karmozd = Karmozd;
            _a_P_Fee = Fee;
            _a_P_Jam = Jam;
            _a_P_DateHavale = DateHavale;
            _a_P_FeeBarcode = FeeBarcode;
            _a_P_KarmozdBarcode = KarmozdBarcode;
            _f_setSumBedBes();
            _f_UP();
            _f_setSumBedBes();
            // Setting _typeTransaction makes the next _f_setData select the last grid row instead
            // of the remembered one.
            _typeTransaction = true;
            _o_grid.Focus();
        }
        
        /// <summary>
        /// Escape saves and F4 edits. Delete is checked apart from the switch: with Shift it runs
        /// _o_BtnDel_Click, and alone it runs _o_BtnDelFact_Click.
        /// </summary>
        private void KeyDown_BTN(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    _o_btnSabt_Click(null, null);
                    break;
                case Keys.F4:
                    _o_BtnEdit_Click(null, null);
                    break;
                default:
                    break;
            }
            if (e.Shift && e.KeyCode == Keys.Delete)
                _o_BtnDel_Click(null, null);
            else if (e.KeyCode == Keys.Delete)
                _o_BtnDelFact_Click(null, null);
        }

        private void _o_TxTDate_Leave(object sender, EventArgs e)
        {
            // A date failing CtrlDateAll is replaced by DateMbeSh of the current time and focus is
            // returned to the box, so the user cannot leave with an invalid date.
            if (!new AriaFormat().CtrlDateAll(_a_P_Date))
            {
                _a_P_Date = new AriaDate().DateMbeSh(DateTime.Now, 5);
                _o_TxTDate.Focus();
            }
        }

        private void _o_TxTDateSabt_Leave(object sender, EventArgs e)
        {
            // Same check for the second date, _a_P_Date2.
            if (!new AriaFormat().CtrlDateAll(_a_P_Date2))
            {
                _a_P_Date2 = new AriaDate().DateMbeSh(DateTime.Now, 5);
                _o_TxTDateSabt.Focus();
            }
        }

        private void _o_TabMande_Leave(object sender, EventArgs e)
        {
            // Edit mode follows whether the grid currently holds id values.
            if (_o_grid._a_G_isIDValuesGrid())
                _isEdit = true;
            else
                _isEdit = false;
        }

        #region Netwrok

        void _f_sendMsg()
        {
            // A new UdpClient is opened and closed for each address. _counter is incremented
            // before each send, so with three addresses it rises by 3 and each peer gets a
            // different value.
            foreach (string _item in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(_item, 9876);

                _counter++;
                // The counter is sent as its decimal text in ASCII.
                Byte[] senddata = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(senddata, senddata.Length);
                _o_udp1.Close();
            }
        }

        void _f_checkReciveMsg()
        {
            // Binds the local listening port 9876, the same port the sender targets.
            _o_udp2 = new UdpClient(9876);

            while (true)
            {
                IPEndPoint _tmpObject = new IPEndPoint(IPAddress.Any, 9876);
                // Receive blocks this thread, so the loop ends only when the thread is aborted or
                // the socket is closed on form close. A payload that is not a short integer is ignored.
                Byte[] receivedBytes = _o_udp2.Receive(ref _tmpObject);
                var _tmpMsg = Encoding.ASCII.GetString(receivedBytes);
                short _tmpCounter;
                // A received value replaces _counter only if it parses as a short and differs from
                // it.
                if (short.TryParse(_tmpMsg, out _tmpCounter) && _tmpCounter != _counter)
                {
                    _counter = _tmpCounter;
                }
            }
        }

        /// <summary>
        /// The refresh runs only when called on the grid's own thread. _isTrans is cleared during
        /// the reload and set back afterwards.
        /// </summary>
        void _f_Get4RefreshGrid()
        {
            if (_o_grid.InvokeRequired)
            {
            }
            else
            {
                _isTrans = false;
                _f_setTopSnd();
                _f_setData();
                _isTrans = true;

            }
        }

        #endregion

        /// <summary>
        /// Rebinds the grid to the current document's rows and then restores a selection. It
        /// remembers the caret row first, using 0 when there is no current cell.
        /// </summary>
        void _f_setData()
        {
            _o_grid._a_P_isBinding = true;
            var row_Index = 0;
            try
            {
                row_Index = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                row_Index = 0;
            }

            _o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
            _f_setNullDataGrid();
            _o_ds = new Classes.Public.Db.DataSet();
            _o_grid.DataSource = _o_FactorDb._a_G_ListAllFactor(_a_P_CurrentSanad, _o_ds._a_C_FactGrid, !_a_P_isRial);
            // With no rows, printing is turned off. Otherwise it is allowed.
            if (_o_grid._a_p_RowCount == 0)
            {
                _f_setNullDataGrid();
                _isPrintFactor = false;
            }
            else
            {
                _isPrintFactor = true;
            }
            // When _typeTransaction is false, the remembered row is reselected. When it is true,
            // the last row is selected; for example, 5 rows select index 4. Failures in either
            // path still recompute the totals. _typeTransaction is not reset here.
            if (!_typeTransaction)
            {
                try
                {
                    _o_grid._a_g_FindRows(row_Index);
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
            // Binding is cleared before recoloring and the balance refresh so those steps see the
            // loaded rows.
            _o_grid._a_P_isBinding = false;
            _f_setColorMarjoei();
            _f_setRaasChek();
            _oldShoSanad = _a_P_CurrentSanad;
            // Refreshes the balance labels for the row now selected.
            _o_frmRizFactor__a_e_frmDiplayMandeCode(_a_P_CurrentCodeKala, _a_P_CurrentAyar, _a_P_CurrentTaraf);
            // For user type "SYS", BelvaTro._a_G_SetValueToTable writes fixed values into grid
            // columns 1, 8 and 9.
            if (_a_P_TypeUsID == "SYS")
            {
                new BelvaTro()._a_G_SetValueToTable(_o_grid, "Coin", 1, "12");
                new BelvaTro()._a_G_SetValueToTable(_o_grid, "", 8, "12");
                new BelvaTro()._a_G_SetValueToTable(_o_grid, "", 9, "12");
            }

            _showSanad = _a_P_CurrentSanad;
        }

    }
}
