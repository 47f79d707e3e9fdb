using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.PUB.FILE;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : Form
    {
        private void _f_enterFactor()
        {
            //set visible and enabled of enter
            this._o_cmbTypeSnd.Enabled = true;
            this._o_TxTTafNo.Enabled = true;
            this._o_TxTDate.Enabled = true;
            if (!FrParameters._isNotDateSabt)
                this._o_TxTDateSabt.Enabled = true;
            else
                this._o_TxTDateSabt.Enabled = false;

            this._o_TxTMadrak.Enabled = true;
            this._o_TxTSharh.Enabled = true;
            this._o_TxTNerkh.Enabled = true;
            this._o_grid.Enabled = true;
            this._o_btnAddTafzil.Enabled = true;
            this._o_BtnInsFact.Enabled = false;
            this._o_BtnEditFact.Enabled = false;
            this._o_BtnDelFact.Enabled = false;
            this._o_btnSabt.Enabled = false;

            this._o_lblAlanRial.Visible = true;
            this._o_lblAlanTala.Visible = true;
            this._o_lblGhablRial.Visible = true;
            this._o_lblGhablTala.Visible = true;
            this._o_lblMande.Visible = true;
            this._o_lblDarsadSymbol.Visible = true;
            this._o_lblKhDarsad.Visible = true;
            this._o_lblKhKarmozd.Visible = true;
            this._o_lblMandeTedad.Visible = true;
            this._o_lblMandeAlan.Visible = true;
            this._o_lblMandeGhabl.Visible = true;
            this._o_lblTashkhisAlanRial.Visible = true;
            this._o_lblTashkhisAlanTala.Visible = true;
            this._o_lblTashkhisGhablRial.Visible = true;
            this._o_lblTashkhisGhablTala.Visible = true;
        }

        private void _f_EscCtrlGrid()
        {
            //------------- set visible and enaabled of esc
            this._o_cmbTypeSnd.Enabled = false;
            this._o_TxTTafNo.Enabled = false;
            this._o_TxTDate.Enabled = false;
            this._o_TxTDateSabt.Enabled = false;
            this._o_TxTMadrak.Enabled = false;
            this._o_TxTSharh.Enabled = false;
            this._o_TxTNerkh.Enabled = false;
            this._o_btnAddTafzil.Enabled = false;
            this._o_grid.Enabled = false;

            this._o_BtnInsFact.Enabled = false;
            this._o_BtnEditFact.Enabled = false;
            this._o_BtnDelFact.Enabled = false;
            this._o_btnSabt.Enabled = false;

            this._o_lblAlanRial.Visible = false;
            this._o_lblAlanTala.Visible = false;
            this._o_lblGhablRial.Visible = false;
            this._o_lblGhablTala.Visible = false;
            this._o_lblMande.Visible = false;
            this._o_lblDarsadSymbol.Visible = false;
            this._o_lblKhDarsad.Visible = false;
            this._o_lblKhKarmozd.Visible = false;
            this._o_lblMandeTedad.Visible = false;
            this._o_lblMandeAlan.Visible = false;
            this._o_lblMandeGhabl.Visible = false;
            this._o_lblTashkhisAlanRial.Visible = false;
            this._o_lblTashkhisAlanTala.Visible = false;
            this._o_lblTashkhisGhablRial.Visible = false;
            this._o_lblTashkhisGhablTala.Visible = false;
        }

        /// <summary>
        /// Closes the current invoice and prepares a blank one. A failed percentage check returns
        /// before the lock is released or anything is cleared.
        /// </summary>
        private bool _f_escGrid()
        {
            this._isOk2CloseFrm = true;

            if (this._isConfirmTransaction)
            {
                if (!this._EscPress)
                {
                    //------------------- Darsad Control
                    if (_f_isFactorDarsad())
                    {
                        if (!_f_isDarsadCtrl())
                            return false;
                    }
                }
            }

            // On a network, the lock is removed only when this machine holds it, so another user's
            // lock is left in place.
            if (FrParameters._isNet)
            {
                if (new _a_C_Users_db()._a_G_isSanadUseUser(_a_P_CurrentSanad , Environment.MachineName.Trim()))
                    new _a_C_Users_db()._a_G_DeleteInsertSanad(_a_P_CurrentSanad);
            }
            else
            {
                new _a_C_Users_db()._a_G_DeleteInsertSanad(_a_P_CurrentSanad);
            }

            _f_ShoNotShoVaznPlastic();
            // The grid is emptied before a new invoice id is fetched. The networked and local id
            // sources differ.
            _f_setNullDataGrid();
            this._o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
            if (FrParameters._isNet)
            {
                this._a_P_CurrentSanad = this._o_FactorDb._a_G_getIDSndNet();
            }
            else
            {
                this._a_P_CurrentSanad = this._o_FactorDb._a_G_getIDSnd();
            }

            this._f_EscCtrlGrid();

            if (!FrParameters._isNotArziFee)
            {
                this._o_cmbTypeArz.Enabled = true;
                int tempSC = this._o_cmbTypeArz.SelectedIndex;
                int tempSC2 = this._o_cmbTypeArz.Items.Count;
                this._o_cmbTypeArz._a_G_SetData(new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetArzList() , 1 , 0);
                this._o_cmbTypeArz.Items.Add("ريال");
                // The previous currency selection is restored only when the list size did not
                // change. Otherwise rial is selected.
                if (tempSC2 == this._o_cmbTypeArz.Items.Count)
                    this._o_cmbTypeArz.SelectedIndex = tempSC;
                else
                    this._o_cmbTypeArz._a_G_FindValue("ريال");
            }
            else
            {
                this._o_cmbTypeArz.Items.Clear();
                this._o_cmbTypeArz.Items.Add("ريال");
                this._o_cmbTypeArz.SelectedIndex = 0;
                this._o_cmbTypeArz.Enabled = false;
            }

            if (FrParameters._isPrnFactor)
            {
                if (FrParameters._isShamsiDate)
                    this._a_P_Date = new AriaDate().DateMbeSh(DateTime.Now , 5);
                else
                    this._a_P_Date = new AriaDate()._f_GetDateMiladi(new AriaDate().DateMbeSh(DateTime.Now , 5));
            }

            //---------- DateNow2
            if (FrParameters._isShamsiDate)
                this._a_P_Date2 = new AriaDate().DateMbeSh(DateTime.Now , 5);
            else
                this._a_P_Date2 = new AriaDate()._f_GetDateMiladi(new AriaDate().DateMbeSh(DateTime.Now , 5));

            this._a_P_Madrak = "0";
            this._a_P_KolNo = "";
            this._o_TxTOnvTaf.Text = "";
            this._a_P_Sharh = "";
            this._o_lblTaraf.Text = "";
            this._a_P_VaznPlastic = 0;

            this._o_lblSumVaznEnter.Text = "0";
            this._o_lblSumVaznEnter750.Text = "0";
            this._o_lblSumVaznExit.Text = "0";
            this._o_lblSumVaznExit750.Text = "0";


            this._f_set0Mande();

            this._o_lblSumRasChek.Text = "----";
            this._o_lblSumAvgAyar.Text = "---";
            this._o_lblKhKarmozd.Text = "-----";
            this._o_lblKhDarsad.Text = "--";
            this._isEdit = false;
            this._lastTrans = "NULL";
            this._LastColumn = -1;
            this._EscPress = false;
            // When the form was opened from the report form, it closes here. The resets that
            // follow still run on the closing form.
            if (!_a_P_isFormCallOnReportForm)
                this._o_TxTSndNo.Focus();
            else
            {
                _isClose = true;
                this.Close();
            }

            this._oldShoSanad = -1;
            this._MandeRialGhablFact = 0;
            this._MandeTalaGhablFact = 0;

            this._SumJamGhable = 0;
            this._SumVaznGhabl = 0;
            if (!FrParameters._isNotSepEnterExit && !_a_P_isFormCallOnReportForm)
            {
                this._o_dsSho_sanad = new Classes.Public.Db.DataSet();
                // Forces the invoice kind to match the enter/exit mode. Codes 0, 2 and 4 become 1
                // on the payment/sale side (true), and codes 1, 3 and 5 become 0 on the receipt/purchase side.
                if (this._a_P_EnterOrExitSanad)
                {
                    if (this._a_P_NoeSanad == "0" || this._a_P_NoeSanad == "2")
                    {
                        this._a_P_NoeSanad = "1";
                    }
                    else if (this._a_P_NoeSanad == "4")
                    {
                        this._a_P_NoeSanad = "1";
                    }
                }
                else
                {
                    if (this._a_P_NoeSanad == "1" || this._a_P_NoeSanad == "3")
                    {
                        this._a_P_NoeSanad = "0";
                    }
                    else if (this._a_P_NoeSanad == "5")
                    {
                        this._a_P_NoeSanad = "0";
                    }
                }

                if (this._a_P_isSetValue)
                    new _a_C_Moein_db()._a_G_ListShoSanadEnterExit(this._a_P_EnterOrExitSanad , this._o_dsSho_sanad._a_C_ShoSanad);
            }
            this._o_TxTTafNo._a_p_MaxLength = 6;
            this._o_TxTTafNo._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عددصحیح);
            return true;
        }

        private void _f_set0Mande()
        {
            this._a_P_SumJam = 0;
            this._a_P_SumTedad = 0;
            this._a_P_SumVazn = 0;
            this._a_P_SumVazn750 = 0;
            this._a_P_MandeKala = 0;
            this._a_P_MandeKalaTedad = 0;
            this._a_P_MandeTalaGhablTashkhis = "-";
            this._a_P_MandeTalaGhabl = 0;
            this._a_P_MandeTalaAlanTashkhis = "-";
            this._a_P_MandeTalaAlan = 0;
            this._a_P_MandeRialGhablTashkhis = "-";
            this._a_P_MandeRialGhabl = 0;
            this._a_P_MandeRialAlanTashkhis = "-";
            this._a_P_MandeRialAlan = 0;
            this._o_lblSumRadif.Text = "0";
        }

        /// <summary>
        /// Weighted average purity: the sum of purity × weight, signed by whether the raw column 3
        /// text equals TypeSanad, divided by SumVazn. Returns −1 if the final step throws.
        /// </summary>
        private double _f_getAvgAyar(int AyarIndex , int VaznIndex , double SumVazn , string TypeSanad)
        {
            double result = 0;
            int tempCodeKala = -1;
            double tempVaznTala = 0;
            int iCountduplicate = 0;
            for (int i2 = 0; i2 < this._o_grid._a_p_RowCount; i2++)
            {
                try
                {
                    tempCodeKala = System.Convert.ToInt32(this._o_grid[0 , i2].Value.ToString().Trim());
                    // The codes that pass are 110–116, 118, 120, 125–139 and every code above 145.
                    // The codes 117, 119 and 121–124 are excluded, as are codes up to 109 and
                    // 140–145.
                    if (!((tempCodeKala <= 109 || tempCodeKala >= 117)
                        && (tempCodeKala <= 124 || tempCodeKala >= 140) && (tempCodeKala <= 145 && tempCodeKala != 118))
                        || tempCodeKala == 120)
                    {
                        if (this._o_grid[3 , i2].Value.ToString().Trim() == TypeSanad)
                        {
                            result += (System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[AyarIndex , i2].Value.ToString().Trim()))
                                * System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[VaznIndex , i2].Value.ToString().Trim())));
                            // A code 120 row with zero purity also changes SumVazn, with the same
                            // sign as the row, so it lowers the average.
                            if (tempCodeKala == 120)
                            {
                                if (Convert.ToDouble(this._o_grid[AyarIndex , i2].Value.ToString().Trim()) == 0)
                                    SumVazn += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[VaznIndex , i2].Value.ToString().Trim()));
                           }
                        }
                        else
                        {
                            result -= (System.Convert.ToDouble(this._o_grid[AyarIndex , i2].Value.ToString().Trim())
                                * System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[VaznIndex , i2].Value.ToString().Trim())));
                            if (tempCodeKala == 120)
                            {
                                if (Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[AyarIndex , i2].Value.ToString().Trim())) == 0)
                                    SumVazn -= Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[VaznIndex , i2].Value.ToString().Trim()));
                            }
                        }
                    }

                }
                catch{ }
            }
            try
            {
                result = new WelriBex.AriaFormat()._a_G_Rounding((result / SumVazn) , FrParameters._isNotRounding);
            }
            catch
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Adds a fixed line for item code 107 whose only amount is Value, written as a payment row
        /// in the invoice currency.
        /// </summary>
        private void _f_INS107(double Value)
        {
            if (_a_P_TypeArzSanad == "")
            {
                if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),
                            "نوع ارز فاکتور انتخاب نشده است ، ارز ريال انتخاب شود؟ در غير اينصورت فاکتور ثبت نمی شود", "! خطای ثبت فاکتور", "بلی", "خیر", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArzSanad = "ريال";
                else
                {
                    return;
                }
            }

            if (_Y_N) return;
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            _a_P_NoeFactor = _a_P_NoeSanadTitle;
            if (_a_P_SerialTala.Trim() == "") _a_P_SerialTala = new _a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim();
            if (_isTrans)
            {
                // The counterparty and description come from the item table for code 107, not from
                // the form.
                _o_FactorDb._a_G_Insert(_a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("107"), _a_P_Date,
                    _a_P_Sharh, "107", new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala("107"), 9, 0, 0, 0, 0, Value, "1", 0, 0, 0, 0, 0,
                    "0", 0, "", "", new WelriBex.AriaDate()._a_g_GetTimeNow(), 0, 0, "", null, 0, 0, "پرداخت", 0, 0, "",
                    "", 0, 0, "", "", _a_P_TypeArzSanad, 0, _a_P_DateHavale, _a_P_Date2, _a_P_TypeArzSanad, 0, 0, "false", 0, 0, -1, "", _us_id);
                _f_setDataTrans();
                _f_setSumBedBes();
                new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_id);
                _f_MoeinInsert();
                if (_isNetwork)
                    _f_sendMsg();
                else
                    _f_setData();
            }
        }

        /// <summary>
        /// Updates the current line. The edit call differs by item kind, so the branch chosen
        /// decides which currency and purity fields are stored.
        /// </summary>
        private void _f_UP()
        {
            if (_a_P_TypeArzSanad == "")
            {
                if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),
                            "نوع ارز فاکتور انتخاب نشده است ، ارز ريال انتخاب شود؟ در غير اينصورت فاکتور ثبت نمی شود", "! خطای ثبت فاکتور", "بلی", "خیر", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _a_P_TypeArzSanad = "ريال";
                else
                {
                    return;
                }
            }
            if (_Y_N) return;
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            if (_a_P_SerialTala.Trim() == "") _a_P_SerialTala = new _a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim();
            if (_isTrans)
            {
                // Codes 101 and 102 also refresh the cheque records after the edit.
                if (_a_P_CodeKala == "101" || _a_P_CodeKala == "102")
                {
                    _o_FactorDb._a_G_Edit(_a_P_CurrentID, _a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, _a_P_Taraf, _a_P_Date, _a_P_Sharh, _a_P_CodeKala, _a_P_SharhKala,
                        _a_P_Tedad, _a_P_Vazn, _a_P_Ayar, _a_P_Vazn750, _a_P_Fee, _a_P_Jam, _a_P_NoeSanad, _a_P_Marjoei, 0, 0, _a_P_Karmozd,
                        _a_P_Darsad, "0", 0, "", _a_P_JewCode, new WelriBex.AriaDate()._a_g_GetTimeNow(), _a_P_Arz, 0, _a_P_ShoChek, null, _a_P_KarmozdBarcode,
                        _a_P_FeeBarcode, _a_P_NoeFactor, _a_P_VaznSang, _a_P_VaznKol, _a_P_ReyTala, _a_P_ReygiriTala, _a_P_RecordNo, _a_P_NoeReadWriteBarcode, _a_P_SerialTala,
                        _a_P_OnvTala, _a_P_TypeArz, _a_P_VamNo, _a_P_DateHavale, _a_P_Date2, _a_P_TypeArzSanad, 0, 0, "false", 0, 0, _a_P_SerialCode, "", _us_id);
                    _f_ChequeInsert("EDIT");
                }
                else if (!_a_P_isRial)
                {
                    // For non-rial invoices, the currency amount is written as the line total and
                    // the line currency is forced to the invoice currency.
                    _o_FactorDb._a_G_Edit(_a_P_CurrentID, _a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, _a_P_Taraf, _a_P_Date, _a_P_Sharh, _a_P_CodeKala, _a_P_SharhKala,
                        _a_P_Tedad, _a_P_Vazn, _a_P_Ayar, _a_P_Vazn750, _a_P_Fee, _a_P_Jam, _a_P_NoeSanad, _a_P_Marjoei, 0, 0, _a_P_Karmozd,
                        _a_P_Darsad, "0", 0, "", _a_P_JewCode, new WelriBex.AriaDate()._a_g_GetTimeNow(), _a_P_Jam, 0, _a_P_ShoChek, null, _a_P_KarmozdBarcode,
                        _a_P_FeeBarcode, _a_P_NoeFactor, _a_P_VaznSang, _a_P_VaznKol, _a_P_ReyTala, _a_P_ReygiriTala, _a_P_RecordNo, _a_P_NoeReadWriteBarcode, _a_P_SerialTala,
                        _a_P_OnvTala, _a_P_TypeArzSanad, _a_P_VamNo, _a_P_DateHavale, _a_P_Date2, _a_P_TypeArzSanad, 0, 0, "false", _a_P_Ayar2, _a_P_Vazn750_2, _a_P_SerialCode, "", _us_id);
                }
                else
                {
                    _o_FactorDb._a_G_Edit(_a_P_CurrentID, _a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, _a_P_Taraf, _a_P_Date, _a_P_Sharh, _a_P_CodeKala, _a_P_SharhKala,
                        _a_P_Tedad, _a_P_Vazn, _a_P_Ayar, _a_P_Vazn750, _a_P_Fee, _a_P_Jam, _a_P_NoeSanad, _a_P_Marjoei, 0, 0, _a_P_Karmozd,
                        _a_P_Darsad, "0", 0, "", _a_P_JewCode, new WelriBex.AriaDate()._a_g_GetTimeNow(), _a_P_Arz, 0, _a_P_ShoChek, null, _a_P_KarmozdBarcode,
                        _a_P_FeeBarcode, _a_P_NoeFactor, _a_P_VaznSang, _a_P_VaznKol, _a_P_ReyTala, _a_P_ReygiriTala, _a_P_RecordNo, _a_P_NoeReadWriteBarcode, _a_P_SerialTala,
                        _a_P_OnvTala, _a_P_TypeArz, _a_P_VamNo, _a_P_DateHavale, _a_P_Date2, _a_P_TypeArzSanad, 0, 0, "false", _a_P_Ayar2, _a_P_Vazn750_2, _a_P_SerialCode, _a_P_RFID, _us_id);

                }
                // Here the sums are refreshed before the transaction data, which is the reverse of
                // the insert paths.
                _f_setSumBedBes();
                _f_setDataTrans();
                new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_id);
                _f_MoeinInsert();
                if (_isNetwork)
                    _f_sendMsg();
                // The returned-item colouring is reapplied after the save so the grid reflects the
                // stored state.
                _f_setColorMarjoei();
            }
        }

        /// <summary>
        /// Returns true when the invoice has no percentage lines or when the 121 row matches the
        /// computed sum. If there is no 121 row and the user accepts, a 121 row is inserted and
        /// false is returned, so the caller does not proceed.
        /// </summary>
        private bool _f_isDarsadCtrl()
        {
            bool isDarsadCode = false;
            string tempNoeSnd = "";
            if (_f_isFactorDarsad())
            {
                string myError = "";
                double Darsad = _f_isFactorDarsadIs121(ref isDarsadCode, ref myError);
                if (!isDarsadCode)
                {
                    if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32() , "درصد کالاهای فاکتور خودکار محاسبه شود؟" , "! محاسبه خودکار درصد " , "بلی" , "خیر" , "" ,
                        System.Windows.Forms.MessageBoxButtons.YesNo , System.Windows.Forms.MessageBoxIcon.Question , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                    {
                        tempNoeSnd = this._f_NoeSanadDarsad();
                        double sumDarsad = this._f_sumDarsad(tempNoeSnd);
                        // A negative sum swaps receipt and payment and makes the amount positive.
                        // Any other type keeps its negative sum.
                        if (sumDarsad < 0)
                            if (tempNoeSnd == "دريافت")
                            {
                                sumDarsad = sumDarsad * -1;
                                tempNoeSnd = "پرداخت";
                            }
                            else if (tempNoeSnd == "پرداخت")
                            {
                                sumDarsad = sumDarsad * -1;
                                tempNoeSnd = "دريافت";
                            }
                        this._o_frmRizFactor__a_e_Insert(0 , _a_P_CurrentSanad , tempNoeSnd , "121" , "جمع درصد" ,
                                    new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("108") , new _a_C_OnvJoz_db()._a_G_GetOnvJoz(new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("108")) , "" ,
                                    "" , "" , "" , "" , "" , "" , 0 , sumDarsad , FrParameters._ayarMabna , sumDarsad,
                                                0 , 0 , 0 , 0 , 0 , 0 , "" , 0 , 0,"" , "" , "" ,
                                    false , 0 , this._a_P_TypeArzSanad , "-" , 0, 0, _a_P_TypeFee110, FrParameters._ayarMabna, sumDarsad, 0, "");
                        return false;
                    }
                }
                else
                {
                    tempNoeSnd = this._f_NoeSanadDarsad();
                    double sumDarsad = this._f_sumDarsad(tempNoeSnd);
                    if (sumDarsad < 0)
                        if (tempNoeSnd == "دريافت")
                        {
                            sumDarsad = sumDarsad * -1;
                            tempNoeSnd = "پرداخت";
                        }
                        else if (tempNoeSnd == "پرداخت")
                        {
                            sumDarsad = sumDarsad * -1;
                            tempNoeSnd = "دريافت";
                        }
                    // This is an exact double comparison, so any difference at all shows the
                    // warning and blocks the caller.
                    if (sumDarsad != Darsad)
                    {
                        new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32() , "جمع درصد فاکتور با عدد درصد همخوانی ندارد لطفا روی کد درصد یکبار اینتربزنید؟" , "! کنترل درصد " , "تایید" , "" , "" ,
                                              System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Warning , MessageBoxDefaultButton.Button1 ,
                                              MessageBoxOptions.RightAlign); return false;
                    }
                    else
                    {
                        return true;
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// Returned-percentage version of the check. It uses code 122, _f_sumDarsadMarjoei, and
        /// inserts the row with the returned flag set to true.
        /// </summary>
        private bool _f_isDarsadCtrlMarjoei()
        {
            bool isDarsadCode = false;
            string tempNoeSnd = "";
            if (_f_isFactorDarsadMarjoei())
            {
                string myError = "";
                double Darsad = _f_isFactorDarsadIs122(ref isDarsadCode, ref myError);
                if (!isDarsadCode)
                {
                    if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32() , "درصد مرجوعی کالاهای فاکتور خودکار محاسبه شود؟" , "! محاسبه خودکار درصد مرجوعی " , "بلی" , "خیر" , "" ,
                        System.Windows.Forms.MessageBoxButtons.YesNo , System.Windows.Forms.MessageBoxIcon.Question , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                    {
                        tempNoeSnd = this._f_NoeSanadDarsadMarjoei();

                        double sumDarsad = this._f_sumDarsadMarjoei(tempNoeSnd);

                        if (sumDarsad < 0)
                            if (tempNoeSnd == "دريافت")
                            {
                                sumDarsad = sumDarsad * -1;
                                tempNoeSnd = "پرداخت";
                            }
                            else if (tempNoeSnd == "پرداخت")
                            {
                                sumDarsad = sumDarsad * -1;
                                tempNoeSnd = "دريافت";
                            }


                        this._o_frmRizFactor__a_e_Insert(0 , this._a_P_CurrentSanad , tempNoeSnd , "122" , "جمع درصد مرجوعی" ,
                            new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("108") , new _a_C_OnvJoz_db()._a_G_GetOnvJoz(new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("108")) , "" ,
                            "" , "" , "" , "" , "" , "" , 0 , sumDarsad , FrParameters._ayarMabna , sumDarsad,
                                        0 , 0 , 0 , 0 , 0 , 0 , "" , 0 , 0,"" , "" , "" ,
                            true , 0 , this._a_P_TypeArzSanad , "-" , 0, 0, _a_P_TypeFee110, FrParameters._ayarMabna, sumDarsad, 0, "");
                        return false;
                    }
                }
                else
                {
                    tempNoeSnd = this._f_NoeSanadDarsadMarjoei();
                    double sumDarsad = this._f_sumDarsadMarjoei(tempNoeSnd);
                    if (sumDarsad < 0)
                        if (tempNoeSnd == "دريافت")
                        {
                            sumDarsad = sumDarsad * -1;
                            tempNoeSnd = "پرداخت";
                        }
                        else if (tempNoeSnd == "پرداخت")
                        {
                            sumDarsad = sumDarsad * -1;
                            tempNoeSnd = "دريافت";
                        }

                    // Exact comparison. Any mismatch returns false after the warning.
                    if (sumDarsad != Darsad)
                    {
                        new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32() , "جمع درصد مرجوعی فاکتور با عدد درصد همخوانی ندارد لطفا روی کد درصد مرجوعی یکبار اینتربزنید؟" , "! کنترل درصد مرجوعی " , "تایید" , "" , "" , MessageBoxButtons.OK , MessageBoxIcon.Warning ,
                            MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign);
                        return false;
                    }
                    else
                        return true;

                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when not networked, when the invoice is not locked, or when the lock
        /// belongs to this machine name. The ShoSanad argument is not consulted.
        /// </summary>
        private bool _f_isEnterSanadByNet(int ShoSanad , string Username)
        {
            if (Program.IsNetUserName)
                Username = Environment.UserName;
            if (FrParameters._isNet)
            {
                if (!new _a_C_Users_db()._a_G_isSanadUse(_a_P_CurrentSanad))
                    return true;
                else
                {
                    if (new _a_C_Users_db()._a_G_isSanadUseUser(_a_P_CurrentSanad , Environment.MachineName.Trim()))
                        return true;
                    else
                        return false;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// Returns column 7 of the first row coded 121 and sets the flag. Returns 0 with the flag
        /// false when there is no such row.
        /// </summary>
        private double _f_isFactorDarsadIs121(ref bool isDarsadCode, ref string myError)
        {
            isDarsadCode = false;
            for (int i = 0; i < this._o_grid._a_p_RowCount; i++)
            {
                try
                {
                    if (this._o_grid[0 , i].Value.ToString().Trim() == "121")
                    {
                        isDarsadCode = true;
                        return  System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[7 , i].Value.ToString().Trim()));
                    }
                }
                catch { }
            }
            return 0;
        }

        /// <summary>
        /// Same as the 121 lookup, but for code 122, the returned-percentage total row.
        /// </summary>
        private double _f_isFactorDarsadIs122(ref bool isDarsadCode, ref string myError)
        {
            isDarsadCode = false;
            for(int i =0; i < this._o_grid._a_p_RowCount;i++)
            {
                try
                {
                    if (this._o_grid[0 , i].Value.ToString().Trim() == "122")
                    {
                        isDarsadCode = true;
                        return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[7 , i].Value.ToString().Trim()));
                    }
                }
                catch { }
            }
            return 0;
        }

        /// <summary>
        /// The mirror of _f_isFactorDarsad for returned rows, with column 14 holding "True" or "1".
        /// It has no check on document type.
        /// </summary>
        private bool _f_isFactorDarsadMarjoei()
        {
            string kalaCode = "";

            int i = 0;
            while (i < _o_grid._a_p_RowCount)
            {
                try
                {
                    kalaCode = _o_grid[0, i].Value.ToString();

                    if (new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaCode) == "سنگ" || new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaCode) == "کار وزنی" || new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaCode) == "کار وزني" || new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaCode) == "کار تعدادی" || new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaCode) == "کار تعدادي")
                    {
                        if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_grid[11, i].Value.ToString()) != 0 && (_o_grid[14, i].Value.ToString() == "True" || _o_grid[14, i].Value.ToString() == "1"))
                        {
                            if (_o_grid[11, i].Value.ToString() != "0" && _o_grid[11, i].Value.ToString() != "0.00" && _o_grid[11, i].Value.ToString() != "0.000" && _o_grid[11, i].Value.ToString() != "0.0")
                                return true;
                        }
                    }
                }
                catch
                {
                }

                i++;
            }

            return false;
        }

        /// <summary>
        /// Nets column 7 of the cost rows into receipt or payment. Receipts add and payments
        /// subtract. A total of exactly zero, or any negative total, gives "پرداخت". Here the cost
        /// range runs up to 200, unlike the 150-199 range in _f_isCtrlKoliDarsadOK_NG.
        /// </summary>
        private string _f_NoeSanadDarsad_NG()
        {
            double Hezine_Mojaz = 0.00;
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                // This comparison is outside any try block, so a non-numeric item code throws out
                // of the method.
                if (Convert.ToDouble(_o_grid[0, i].Value.ToString()) >= 110 && Convert.ToDouble(_o_grid[0, i].Value.ToString()) <= 119 || Convert.ToDouble(_o_grid[0, i].Value.ToString()) >= 130 && Convert.ToDouble(_o_grid[0, i].Value.ToString()) <= 200)
                {
                    if (new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, i].Value.ToString().Trim()) == "دريافت")
                    {
                        try
                        {
                            Hezine_Mojaz += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                        }
                        catch
                        {
                            Hezine_Mojaz += 0;
                        }
                    }
                    else if (new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, i].Value.ToString().Trim()) == "پرداخت")
                    {
                        try
                        {
                            Hezine_Mojaz -= Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                        }
                        catch
                        {
                            Hezine_Mojaz -= 0;
                        }
                    }
                }
            }

            if (Hezine_Mojaz > 0)
            {
                return "دريافت";
            }
            else
            {
                return "پرداخت";
            }
        }

        /// <summary>
        /// Same netting as above, but over product rows with codes above 200.
        /// </summary>
        private string _f_NoeSanadDarsad()
        {
            double Hezine_Mojaz = 0.00;
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                if (Convert.ToDouble(_o_grid[0, i].Value.ToString()) > 200)
                {
                    if (new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, i].Value.ToString().Trim()) == "دريافت")
                    {
                        try
                        {
                            Hezine_Mojaz += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                        }
                        catch
                        {
                            Hezine_Mojaz += 0;
                        }
                    }
                    else if (new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, i].Value.ToString().Trim()) == "پرداخت")
                    {
                        try
                        {
                            Hezine_Mojaz -= Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                        }
                        catch
                        {
                            Hezine_Mojaz -= 0;
                        }
                    }
                }
            }


            if (Hezine_Mojaz > 0)
            {
                return "دريافت";
            }
            else
            {
                return "پرداخت";
            }
        }

        private string _f_NoeSanadDarsadMarjoei()
        {
            double Hezine_Mojaz = 0.00;
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                // Only rows with column 14 exactly "True" count as returned here. A value of "1"
                // does not, whereas _f_isFactorDarsadMarjoei accepts it.
                if (Convert.ToDouble(_o_grid[0, i].Value.ToString()) > 200 && _o_grid[14, i].Value.ToString().Trim() == "True")
                {
                    if (new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, i].Value.ToString().Trim()) == "دريافت")
                    {
                        try
                        {
                            Hezine_Mojaz += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                        }
                        catch
                        {
                            Hezine_Mojaz += 0;
                        }
                    }
                    else if (new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, i].Value.ToString().Trim()) == "پرداخت")
                    {
                        try
                        {
                            Hezine_Mojaz -= Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                        }
                        catch
                        {
                            Hezine_Mojaz -= 0;
                        }
                    }
                }
            }

            if (Hezine_Mojaz > 0)
            {
                return "دريافت";
            }
            else
            {
                return "پرداخت";
            }
        }

        /// <summary>
        /// Sums percent times amount over non-returned product rows. The percent comes from column
        /// 11 and the amount from column 7, with separators removed. Rows whose type equals
        /// NoeSanad add and all other rows subtract. For example, 5% of 2,000,000 adds 100,000.
        /// </summary>
        private double _f_sumDarsad(string NoeSanad)
        {
            double Hezine_Mojaz = 0.00;
            int i = 0;
            while (i < _o_grid._a_p_RowCount)
            {
                try
                {
                    if (Convert.ToDouble(_o_grid[0, i].Value.ToString()) > 200)
                        if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_grid[11, i].Value.ToString()) != 0 && _o_grid[14, i].Value.ToString() == "False")
                            if (_o_grid[11, i].Value.ToString() != "0")
                            {
                                if (NoeSanad == new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_grid[3, i].Value.ToString().Trim()))
                                    Hezine_Mojaz = Hezine_Mojaz + (Convert.ToDouble(_o_grid[11, i].Value.ToString()) * Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString())) / 100);
                                else
                                    Hezine_Mojaz = Hezine_Mojaz - (Convert.ToDouble(_o_grid[11, i].Value.ToString()) * Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString())) / 100);
                            }
                }
                catch
                {
                }
                i++;
            }
            // The sum is rounded the same way as the stored amounts so that the later equality
            // checks compare like with like.
            return new WelriBex.AriaFormat()._a_G_Rounding(Hezine_Mojaz, FrParameters._isNotRounding);
        }

        /// <summary>
        /// Returns the percentage total for the invoice. It only ever returns zero or a negative
        /// number. Only rows whose item code in column 0 is 110–119 or 130–200 take part. Mablayg
        /// sums column 7, and Mablayg2 sums weight × column 6 / AyarDarsad. Each row adds when its
        /// type in column 3, once converted, equals NoeSanad, and subtracts otherwise.
        /// </summary>
        private double _f_sumDarsad123(string NoeSanad , double AyarDarsad , double myDarsad)
        {
            double Result = 0;
            double Vazn = 0;
            double VaznRed = 0;
            double MablaqtRed = 0;
            double Mablayg = 0;
            double Mablayg2 = 0;
            double Mablayg3 = 0;
            for (int i = 0; i < this._o_grid._a_p_RowCount; i++)
            {
                 Vazn = 0;
                VaznRed = 0;
                MablaqtRed=0;
                try
                {
                    // A row whose column 0 is empty or not numeric throws here, and the outer
                    // catch skips that row completely.
                    if ((Convert.ToDouble(this._o_grid[0,i].Value.ToString()) >= 110 && Convert.ToDouble(this._o_grid[0 , i].Value.ToString()) <= 119) ||
                        (Convert.ToDouble(this._o_grid[0 , i].Value.ToString()) >= 130 && Convert.ToDouble(this._o_grid[0 , i].Value.ToString()) <= 200))
                    {
                        try
                        {
                            // A blank or non-numeric weight counts as 0, so that row adds nothing
                            // to Mablayg2 but can still add its amount to Mablayg.
                            Vazn = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[5 , i].Value.ToString()));
                        }
                        catch
                        {
                            Vazn = 0;
                        }
                        try
                        {
                            // If the type or the amount cannot be read, Mablayg stays unchanged
                            // for this row and the weight steps below still run.
                            if (NoeSanad == new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(this._o_grid[3 , i].Value.ToString().Trim()))
                                Mablayg += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[7 , i].Value.ToString()));
                            else
                                Mablayg -= Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[7 , i].Value.ToString()));
                        }
                        catch { }

                        try
                        {
                            VaznRed = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[6 , i].Value.ToString()));
                        }
                        catch
                        {
                            VaznRed = 0;
                        }
                        // Both the weight and column 6 must be non-zero for the row to add
                        // anything to Mablayg2.
                        if (VaznRed != 0 && Vazn != 0)
                        {
                            try
                            {
                                // These are doubles, so a zero AyarDarsad gives infinity or NaN
                                // here instead of throwing, and the catch never fires for it.
                                MablaqtRed = (Vazn * VaznRed) / AyarDarsad;
                            }
                            catch { }
                            if (NoeSanad == new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(this._o_grid[3 , i].Value.ToString().Trim()))
                                Mablayg2 += MablaqtRed;
                            else
                                Mablayg2 -= MablaqtRed;
                        }
                    }
                }
                catch { }
            }
            // After the loop, AyarDarsad is reused as the multiplier, so the caller's value
            // matters only inside the loop.
            Result = Mablayg2;
            Mablayg3 = 0;
            // The multiplier is 1 + myDarsad / 100. For example, myDarsad 5
            // gives 1.05 and myDarsad 25 gives 1.25.
            AyarDarsad = 1 + myDarsad / 100;
            Mablayg3 = Result * AyarDarsad;
            // Worked example: Mablayg 1000, Mablayg2 100 and myDarsad 5 give 100 × 1.05 = 105, then
            // 1000 − 105 = 895. With _ayarMabna 100 this is returned as −895.
            Mablayg3 = Mablayg - Mablayg3;
            Mablayg3 = new WelriBex.AriaFormat()._a_G_Rounding((Mablayg3 * FrParameters._ayarMabna / 100) , FrParameters._isNotRounding);
            // The sign is made positive here and flipped at the end, so the sign of the difference
            // is lost.
            if (Mablayg3 < 0)
                Mablayg3 = Mablayg3 * -1;
            return Mablayg3 * -1;
        }

        /// <summary>
        /// Returns the total of returned percentages. Only rows with a code above 200, column 14
        /// equal to "True" and a non-zero column 11 count. Each such row adds column 11 × column 7
        /// / 100, signed by whether its type matches NoeSanad. For example, 3 × 2,000 / 100 = 60. A
        /// row that fails to parse is skipped.
        /// </summary>
        private double _f_sumDarsadMarjoei(string NoeSanad)
        {
            double Result = 0;
            for(int i =0; i < this._o_grid._a_p_RowCount;i++)
            {
                try
                {
                    if (Convert.ToDouble(this._o_grid[0 , i].Value.ToString()) > 200 )
                        if(new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_grid[11 , i].Value.ToString())!=0)
                            if (this._o_grid[14 ,i].Value.ToString() == "True")
                                if (this._o_grid[11 ,i].Value.ToString() !="0")
                                {
                                    if (NoeSanad == new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(this._o_grid[3 , i].Value.ToString().Trim()))
                                        Result += (Convert.ToDouble(this._o_grid[11 ,i].Value.ToString()) *
                                            Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[7,i].Value.ToString()))) / 100;
                                    else
                                        Result -= (Convert.ToDouble(this._o_grid[11 , i].Value.ToString()) *
                                            Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[7 , i].Value.ToString()))) / 100;
                                }
                }
                catch { }
            }
            return new WelriBex.AriaFormat()._a_G_Rounding(Result , FrParameters._isNotRounding);
        }

        /// <summary>
        /// Builds one colour code per row. Code 1 is a returned row (column 14 is "True"). Code 2
        /// is a row whose type is on the opposite side to the invoice header: a sale or receipt
        /// header against purchase or payment rows, or the reverse. Code 0 is everything else,
        /// including rows that throw.
        /// </summary>
        private void _f_setColorMarjoei()
        {
            int[] tempArray = new int[this._o_grid._a_p_RowCount];
            string tempNoeSanad = "";
            for (int i2 = 0; i2 < this._o_grid._a_p_RowCount; i2++)
            {
                try
                {
                    tempNoeSanad = new BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(this._o_grid[3 , i2].Value.ToString().Trim());

                    if (this._o_grid[14, i2].Value.ToString() == "True")
                    {
                        tempArray[i2] = 1;//مرجوعی
                    }
                    else if (((this._a_P_NoeSanadTitle == "دريافت" || this._a_P_NoeSanadTitle == "پولي فروش" || this._a_P_NoeSanadTitle == "فروش")
                       && (tempNoeSanad == "پرداخت" || tempNoeSanad == "خريد" || tempNoeSanad == "پولي خريد"))
                       || ((this._a_P_NoeSanadTitle == "پرداخت" || this._a_P_NoeSanadTitle == "خريد" || this._a_P_NoeSanadTitle == "پولي خريد")
                       && (tempNoeSanad == "دريافت" || tempNoeSanad == "پولي فروش" || tempNoeSanad == "فروش")))
                    {
                        tempArray[i2] = 2;// منفی
                    }
                    else
                    {
                        tempArray[i2] = 0;
                    }
                }
                catch
                {
                    tempArray[i2] = 0;
                }
            }
            // Both colour calls receive the same code array, so it must stay the same length and
            // order as the grid rows.
            this._o_grid._a_g_SetColorRow(tempArray , Color.OrangeRed , Color.Blue);
            this._o_grid._a_g_SetColorRow2(tempArray , Color.Black);
        }

        private void _f_setNullDataGrid()
        {
            this._o_grid._a_P_isBinding = true;
            this._o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
            this._o_grid.DataSource = this._o_FactorDb._a_G_ListNullFactor(this._a_P_NoeSanadTitle);
            this._o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Reloads the header fields only when the current invoice differs from _oldShoSanad, and
        /// returns false when the user may not see this invoice's account. Each
        /// field has its own try, so one unreadable column does not stop the others from loading.
        /// </summary>
        private bool _f_setTopSnd()
        {
            if (this._oldShoSanad != this._a_P_CurrentSanad)
            {
                using (Classes.Public.Db.DataSet frmDataSet = new Classes.Public.Db.DataSet())
                {
                    this._o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
                    this._o_FactorDb._a_G_ListTopFactor(this._a_P_CurrentSanad , frmDataSet._a_C_FactTop);
                    if (frmDataSet._a_C_FactTop.Rows.Count > 0)
                    {
                        try {this._a_P_Madrak = frmDataSet._a_C_FactTop[0][1].ToString().Trim(); } catch { this._a_P_Madrak = ""; }
                        // _oldKolNo becomes "-1" when the account number cannot be read, so it
                        // never matches a real account number later.
                        try { this._a_P_KolNo = frmDataSet._a_C_FactTop[0][2].ToString().Trim(); this._oldKolNo = this._a_P_KolNo; } catch { this._a_P_KolNo = ""; this._oldKolNo = "-1"; }
                        try { this._a_P_OnvanHesab = new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetOnvJoz(this._a_P_KolNo); } catch { this._a_P_OnvanHesab = ""; }
                        try {this._a_P_NoeSanadTitle = frmDataSet._a_C_FactTop[0][3].ToString().Trim();} catch { }
                        try { this._a_P_Date = frmDataSet._a_C_FactTop[0][4].ToString().Trim(); } catch { }
                        try { this._a_P_Sharh = frmDataSet._a_C_FactTop[0][5].ToString().Trim(); } catch { }
                        try { frmDataSet._a_C_FactTop[0][6] = this._a_P_OnvanHesab; } catch { }
                        try { this._a_P_VaznPlastic = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(frmDataSet._a_C_FactTop[0][7].ToString().Trim())); } catch { this._a_P_VaznPlastic = 0; }
                        try { this._a_P_Date2 = frmDataSet._a_C_FactTop[0][8].ToString().Trim(); } catch { }
                        try { this._a_P_TypeArzSanad = frmDataSet._a_C_FactTop[0][9].ToString().Trim(); } catch { this._a_P_TypeArz = "ريال"; }
                    }
                    else
                    {
                        // When the invoice has no header row, the fields are cleared and the
                        // currency falls back to rial.
                        this._a_P_Madrak = "";
                        this._a_P_KolNo = "";
                        this._a_P_OnvanHesab = "";
                        this._a_P_Sharh = "";
                        this._a_P_TypeArz = "ريال";
                    }
                }
            }
            // The header is shown only when the user may view invoices and the invoice's
            // account is not barred for this user.
            if (!_isAccessDisplayFactor)
                return false;
            return new Telbelio.Classes.Db.Admin._a_C_Authentication()._a_G_isAccessHesab(this._a_P_KolNo, "H2", _o_dtUserPermisions);
        }

        private void _f_ShoNotShoVaznPlastic()
        {
            if (FrParameters._isGetVaznPelastic)
            {
                this._o_lblPlastic.Visible = true;
                this._o_TxTPlastic.Visible = true;
            }
            else
            {
                this._o_lblPlastic.Visible = false;
                this._o_TxTPlastic.Visible = false;
            }
        }

        /// <summary>
        /// Fills _o_ds with the grid, header and shop rows used by the invoice report, and returns
        /// whether balances were included. It asks the user twice: once about balances, if the
        /// account allows them, and once about wage and fee for sheet types 2 and 3 on invoice
        /// types 1 and 2. Any earlier _o_ds is replaced.
        /// </summary>
        private bool _f_setData4Prn(string myTypeFactor, bool colKol, bool isPrntTitle)
        {
            bool isPrintBalance;
            if (new _a_C_OnvJoz_db()
                    ._a_G_isPrintMande(_a_P_KolNo)
            ) if (new MsgBox()
                    .ShowMessage(Handle.ToInt32(), "مانده حساب در چاپ فاکتور درج شود؟", "! چاپ مانده", "بلی",
                        "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign) == DialogResult.Yes) isPrintBalance = true;
                else isPrintBalance = false;
            else isPrintBalance = false;

            // A fresh DataSet is created on every call, so rows from an earlier print are not
            // carried over.
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();

            _o_FactorDb._a_G_ListAllFactor(_a_P_CurrentSanad, _o_ds._a_C_FactGrid, !_a_P_isRial);

            // Column 6 is trimmed of trailing zeros first. Rows with code 116 later get fixed text
            // in this column, so that replacement has to come after this pass and after the
            // decimal-point conversion.
            for (int @do = 0; @do < _o_ds._a_C_FactGrid.Rows.Count; @do++)
                _o_ds._a_C_FactGrid.Rows[@do][6] =
                    _f_remove_0_FloatNumberZero(_o_ds._a_C_FactGrid.Rows[@do][6].ToString());


            // The Substring calls throw if myTypeFactor is empty, unless an earlier equality test
            // matches first.
            if ((myTypeFactor == "100") || (myTypeFactor.Substring(0, 1) == "0") || (myTypeFactor == "1") ||
                (myTypeFactor == "4") || (myTypeFactor.Substring(0, 1) == "5") || (myTypeFactor == "6") ||
                (myTypeFactor == "7") || (myTypeFactor == "8") || (myTypeFactor == "88")) _f_setValue4SharhFactor(false, false);

            if ((_o_cmbTypeSnd.SelectedIndex == 2 || _o_cmbTypeSnd.SelectedIndex == 3) &&
                (myTypeFactor == "1" || myTypeFactor == "2")) _f_setSumOjratFactor(_o_ds._a_C_FactGrid);

            // Rounding runs before the separators are added, because after _a_g_SeprateColmn the
            // values are grouped strings. This must follow _f_setSumOjratFactor, which reads
            // columns 8 and 9 as raw numbers.
            new AriaFormat()
                ._a_G_RoundingMablagh(_o_ds._a_C_FactGrid, 8, FrParameters._isNotRounding, !_a_P_isRial);
            new AriaFormat()
                ._a_G_RoundingMablagh(_o_ds._a_C_FactGrid, 9, FrParameters._isNotRounding, !_a_P_isRial);
            new AriaFormat()
                ._a_G_RoundingMablagh(_o_ds._a_C_FactGrid, 10, FrParameters._isNotRounding, !_a_P_isRial);
            // Column 8 (wage) is printed only when _isShoKarmozdPrn is set. Otherwise the whole
            // column is set to null for the report.
            if (FrParameters._isShoKarmozdPrn)
                new AriaFormat()
                    ._a_g_SeprateColmn(_o_ds._a_C_FactGrid, new int[] {8});
            else
                new BelvaTro()
                    ._a_G_setColumnTable2Null(_o_ds._a_C_FactGrid, 8);
            new AriaFormat()
                ._a_g_SeprateColmn(_o_ds._a_C_FactGrid, new int[] {9});
            new AriaFormat()
                ._a_g_SeprateColmn(_o_ds._a_C_FactGrid, new int[] {10});

            new AriaFormat()
                ._a_G_ChangeDotToFloatPoint(_o_ds._a_C_FactGrid, new int[] {4});
            new AriaFormat()
                ._a_G_ChangeDotToFloatPoint(_o_ds._a_C_FactGrid, new int[] {5});
            new AriaFormat()
                ._a_G_ChangeDotToFloatPoint(_o_ds._a_C_FactGrid, new int[] {6});
            new AriaFormat()
                ._a_G_ChangeDotToFloatPoint(_o_ds._a_C_FactGrid, new int[] {7});

            // Code 116 lines print " شرطی " instead of a number in column 6.
            for (int @do = 0; @do < _o_ds._a_C_FactGrid.Rows.Count; @do++)
                if (_o_ds._a_C_FactGrid.Rows[@do][0].ToString().Trim() == "116")
                    _o_ds._a_C_FactGrid.Rows[@do][6] = " شرطی ";

            DataRow
                topRow = _o_ds._a_C_FactTop.New_a_C_FactTopRow();

            if (FrParameters._isShowSanadNo)
                topRow[0] = _a_P_CurrentSanad;
            else
                topRow[0] = _a_P_Madrak;

            topRow[1] = _a_P_Madrak;
            topRow[2] = _a_P_KolNo;
            topRow[3] = " فاکتور " + _a_P_NoeSanadTitle;
            topRow[4] = _a_P_Date;
            if (_o_cmbTypeSnd.SelectedIndex > 1)
            {
                // On account 500000 only the description is printed, without the account title.
                if (_a_P_KolNo == "500000") topRow[5] = _a_P_Sharh;
                else if (_a_P_Sharh != "")
                    topRow[5] = _a_P_OnvanHesab + "-" + _a_P_Sharh;
                else topRow[5] = _a_P_OnvanHesab;
            }
            else
            {
                topRow[5] = topRow[5] = topRow[5] = _a_P_Sharh;
            }

            topRow[6] = _a_P_OnvanHesab;
            // colKol prints the invoice for the party chosen in the account review instead of the
            // invoice's own account; isPrntTitle false leaves the invoice title off the sheet.
            if (colKol && _a_P_KolNoRizHesab != "")
            {
                topRow[2] = _a_P_KolNoRizHesab;
                topRow[6] = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_KolNoRizHesab);
            }
            if (!isPrntTitle)
                topRow[3] = "";
            if (_a_P_VaznPlastic > 0)
                topRow[7] = new AriaFormat()
                    ._a_G_ChangeDotToFloatPoint(_a_P_VaznPlastic.ToString());
            _o_ds._a_C_FactTop.Rows.Add(topRow);

            DataRow
                infoRow = _o_ds._a_C_Moasese.New_a_C_MoaseseRow();
            infoRow[0] = FrParameters._mark;
            infoRow[1] = FrParameters._Address;
            infoRow[2] = FrParameters._Tel1;
            infoRow[3] = FrParameters._Tel2;
            infoRow[4] = FrParameters._Tel3;
            infoRow[5] = "";

            // This is true for sheet types 1, 3 and 5, which print _a_P_id. All other types print
            // the account title.
            if (!(_o_cmbTypeSnd.SelectedIndex != 1 && _o_cmbTypeSnd.SelectedIndex != 3) || _o_cmbTypeSnd.SelectedIndex == 5)
                infoRow[6] = _a_P_id;
            else infoRow[6] = _a_P_OnvanHesab;
            infoRow[7] = _a_P_SumTedad;
            if (FrParameters._isNotAutoForosh) infoRow[8] = _a_P_SumVazn;
            else
                infoRow[8] = new AriaFormat()
                    ._a_G_ChangeDotToFloatPoint(_f_sumForoshKermanG().ToString());
            infoRow[9] = new AriaFormat()
                ._a_G_ChangeDotToFloatPoint(_a_P_SumVazn750.ToString());
            if (FrParameters._isNotAutoForosh)
            {
                // With _isNotAutoForosh, the total comes from _a_P_SumJam, except on sheet types 2
                // and 3 when that sum is zero; then it is recomputed by _f_sumForosh.
                if (_a_P_SumJam != 0 || _o_cmbTypeSnd.SelectedIndex != 2 && !(_o_cmbTypeSnd.SelectedIndex == 3))
                    infoRow[10] = new AriaFormat()._a_g_SetSeprator(_a_P_SumJam.ToString());
                else
                    infoRow[10] = new AriaFormat()
                        ._a_g_SetSeprator(_f_sumForosh().ToString());
            }
            else
            {
                if (_o_cmbTypeSnd.SelectedIndex != 2 && !(_o_cmbTypeSnd.SelectedIndex == 3))
                    infoRow[10] = new AriaFormat()
                        ._a_g_SetSeprator(_a_P_SumJam.ToString());
                else
                {
                    infoRow[10] = new AriaFormat()
                        ._a_g_SetSeprator(_f_sumForoshKermanR()
                            .ToString());
                }
            }

            if (!isPrintBalance)
            {
                infoRow[11] = "";
                infoRow[12] = "";
                infoRow[13] = "";
                infoRow[14] = "";
                infoRow[15] = "";
                infoRow[16] = "";
                infoRow[17] = "";
                infoRow[18] = "";
            }

            else
            {
                // Balances are fetched as signed numbers and printed as a magnitude plus a side
                // label. Negative maps to "بس", positive to "بد", and zero gets an empty label.
                // The calls without "Not Sanad" are given no invoice number and fill columns 15 to
                // 18, while the others pass the current invoice number and fill columns 11 to 14.
                double mandeVazn = new _a_C_Daftar_db()
                    ._a_G_GetMandeTalaNotSanadNo(_a_P_KolNo, _a_P_Date, _a_P_CurrentSanad);
                string bs_bd;
                if (mandeVazn < 0)
                {
                    mandeVazn *= -1;
                    bs_bd = "بس";
                }
                else if (mandeVazn == 0)
                {
                    bs_bd = "";
                }
                else
                {
                    bs_bd = "بد";
                }

                double mandeVaznSaghfe = new _a_C_Daftar_db()._a_G_GetMandeTala(_a_P_KolNo,
                    _a_P_Date);
                string bs_bd_saghfe;
                if (mandeVaznSaghfe < 0)
                {
                    mandeVaznSaghfe *= -1;
                    bs_bd_saghfe = "بس";
                }
                else if (mandeVaznSaghfe == 0)
                {
                    bs_bd_saghfe = "";
                }
                else
                {
                    bs_bd_saghfe = "بد";
                }

                double mandeRial = new _a_C_Daftar_db()
                    ._a_G_GetMandeRialNotSanad(_a_P_KolNo, _a_P_Date, _a_P_CurrentSanad);
                string bs_bd_rial_pre;
                if (mandeRial < 0)
                {
                    mandeRial *= -1;
                    bs_bd_rial_pre = "بس";
                }
                else if (mandeRial == 0)
                {
                    bs_bd_rial_pre = "";
                }
                else
                {
                    bs_bd_rial_pre = "بد";
                }


                double mandeRialSaghfe = new _a_C_Daftar_db()
                    ._a_G_GetMandeRial(_a_P_KolNo, _a_P_Date);
                string bs_bd_rial_saghfe;
                if (mandeRialSaghfe < 0)
                {
                    mandeRialSaghfe *= -1;
                    bs_bd_rial_saghfe =
                        "بس";
                }
                else if (mandeRialSaghfe == 0)
                {
                    bs_bd_rial_saghfe = "";
                }
                else
                {
                    bs_bd_rial_saghfe = "بد";
                }

                infoRow[11] = new AriaFormat()
                    ._a_G_ChangeDotToFloatPoint(mandeVazn.ToString());
                infoRow[12] = bs_bd;
                infoRow[13] = new AriaFormat()
                    ._a_g_SetSeprator(mandeRial.ToString());
                infoRow[14] = bs_bd_rial_pre;
                infoRow[15] = new AriaFormat()
                    ._a_G_ChangeDotToFloatPoint(mandeVaznSaghfe.ToString());
                infoRow[16] = bs_bd_saghfe;
                infoRow[17] = new AriaFormat()
                    ._a_g_SetSeprator(mandeRialSaghfe.ToString());
                infoRow[17] = new AriaFormat()
                    ._a_g_SetSeprator(mandeRialSaghfe.ToString());
                infoRow[18] = bs_bd_rial_saghfe;
            }

            if (myTypeFactor == "0")
            {
                try
                {
                    // The text file is optional. Any read failure leaves column 19 unset rather
                    // than stopping the print.
                    infoRow[19] = new _a_C_myFile()
                        ._a_g_readFieldTxtFileRandom(Application.StartupPath + @"\db\sokhan.txt")
                        .Trim();
                }
                catch
                {
                }
            }
            else
            {
                infoRow[19] = _o_TxTNerkh.Text;
            }

            infoRow[20] = "فاکتور " + _a_P_NoeSanad;
            if (myTypeFactor == "0")
            {
                infoRow[21] = FrParameters._matn;
            }
            else if (_o_cmbTypeSnd.SelectedIndex > 1)
            {
                // The total is printed in words as an absolute value. The cast to long truncates
                // any fraction, so 1234.9 is spelled as 1234. A zero sum falls back to
                // _f_sumForosh.
                if (_a_P_SumJam != 0)
                {
                    if (_a_P_SumJam > 0) infoRow[21] = new BelvaTro()._a_G_ConvAddadToHorof((long)_a_P_SumJam) + "  ";
                    else
                        infoRow[21] = new BelvaTro()._a_G_ConvAddadToHorof((long)(_a_P_SumJam * -1)) +
                                "  ";
                }
                else
                {
                    long sumJam = (long)_f_sumForosh();
                    if (sumJam > 0) infoRow[21] = new BelvaTro()._a_G_ConvAddadToHorof(sumJam) + "  ";
                    else
                        infoRow[21] = new BelvaTro()._a_G_ConvAddadToHorof(sumJam * -1) + "  ";
                }
            }
            else
            {
                if (_o_cmbTypeSnd.SelectedIndex == 1)
                    infoRow[21] = _a_P_OnvanHesab;
                else
                    infoRow[21] = _a_P_id;
            }

            if (_o_cmbTypeSnd.SelectedIndex == 2 || _o_cmbTypeSnd.SelectedIndex == 3)
            {
                // Columns 22 and 23 show the same rate twice: in this branch the first is
                // converted from _a_P_Nerkh by the factor 3248.8514999999998 / _ayarMabna, and the
                // second is the raw rate. The other branch swaps the direction. Example: if
                // _ayarMabna were 750, the factor is about 4.3318, so a rate of 1,000 shows as
                // about 4,332 here.
                infoRow[22] = "  " + new AriaFormat()
                    ._a_g_SetSeprator(new AriaFormat()
                        ._a_G_RoundMablagh(
                            _a_P_Nerkh *
                            (3248.8514999999998 /
                             FrParameters._ayarMabna),
                            FrParameters._isNotRounding, !_a_P_isRial).ToString());
                infoRow[23] = "  " + new AriaFormat()
                    ._a_g_SetSeprator(_a_P_Nerkh.ToString());
            }
            else
            {
                infoRow[22] = "  " + new AriaFormat()
                    ._a_g_SetSeprator(_a_P_Nerkh.ToString());
                // This is the inverse of the branch above: the raw rate goes into column 22 and
                // the rate divided by the same factor goes into column 23. Keep the two branches
                // using the same constant and _ayarMabna, or the two printed rates stop matching.
                infoRow[23] = "  " + new AriaFormat()
                    ._a_g_SetSeprator(
                        new AriaFormat()
                            ._a_G_RoundMablagh(_a_P_Nerkh /
                                               (3248.8514999999998 / FrParameters._ayarMabna),
                                FrParameters._isNotRounding, !_a_P_isRial).ToString());
            }

            if (FrParameters._isPrnDateTime)
                infoRow[24] = new AriaDate()
                        ._a_g_GetTimeNow() + " " + new AriaDate().roozHafte() + " " +
                        new AriaDate().DateMbeSh(DateTime.Now, 5);
            else infoRow[24] = "";

            _o_ds._a_C_Moasese.Rows.Add(infoRow);

            return isPrintBalance;
        }

        /// <summary>
        /// Posts ledger lines for the document in _a_P_CurrentSanad. With grid rows it writes, in
        /// order: document-level lines chosen by _a_P_NoeSanadTitle, then commission pairs, then
        /// one group of lines per grid row chosen by that row's column 3. With no rows it deletes
        /// the document's lines instead. An exception escaping the posting steps stops all further
        /// inserts and swaps _a_G_EnterUserSanad for _a_G_ExitUserSanad.
        /// </summary>
        private void _f_MoeinInsert()
        {
            if (this._o_grid._a_P_DataKey.Rows.Count != 0)
            {
                int barg = 0;
                string cash = "";
                string cheks = "";
                string cheksarz = "";
                string cheksarzlow = "";
                string cheksType = "";
                string cheksArzType = "";
                string tarafType = "";
                double sumMashinAlat = 0;
                double mandeForoshi = 0;
                double mandeKhanegi = 0;
                double mandeRialForosh = 0;
                double mandeRialKhanegi = 0;
                double mandeForoshArz = 0;
                double mandeKhanegiArz = 0;
                double mablaghForoshArz = 0;
                double mablaghKhanegiArz = 0;
                double mablaghRialForoshArz = 0;
                double mablaghRialKhanegiArz = 0;
                bool isMashin = false;
                string[,] MajorDivazn = new string[100, 6];
                string ArzType = "";
                double[] MajorDivazn2 = new double[2];
                double ErzFI = 0;
                double[] MablagForoshiDaryaft = new double[6];
                // MablagForoshiDaryaft holds six sums. Sums 0 and 2 go into the seventh argument
                // on sides 0 and 1, with sums 4 and 5 as their companion values. Sums 1 and 3 go
                // into the sixth argument on sides 0 and 1. The array allocated above is replaced
                // by the returned one, so its length comes from _f_getSumDaryaftPardakht.
                MablagForoshiDaryaft = this._f_getSumDaryaftPardakht(this._a_P_NoeSanadTitle, this._a_P_isRial);
                // Each row of MajorDivazn is used as follows: column 0 is passed as the currency
                // code, and columns 1 and 2 are posted as currency amounts on sides 0 and 1. In
                // the purchase and sale cases, columns 4 and 5 are subtracted to give the per-row
                // difference. Rows are read until the first null in column 0.
                MajorDivazn = this._f_getSumDaryaftPardakhtArz(this._a_P_NoeSanadTitle);
                string[,] karmozd = new string[7, this._o_grid._a_p_RowCount];
                // Below, karmozd is read as karmozd[row, column]. Columns 0 to 3 are commission
                // amounts, column 4 is passed as the second argument of _a_G_Insert, and columns 5
                // and 6 are companion values. A "-" or null in column 4 of the first row switches
                // the whole commission block off.
                karmozd = this._f_getSumDaryaftPardakht(this._a_P_NoeSanadTitle, this._o_grid._a_p_RowCount);
                // The document is flagged when any currency row has column 4 or column 5 different
                // from the exact string "0". The test is textual, so "0.00", " 0" or a null in
                // those columns also sets the flag. The loop stops at the first row whose column 0
                // is null.
                for (int k = 0; k < MajorDivazn.Length; k++)
                {
                    if (MajorDivazn[k, 0] == null)
                        break;
                    if (MajorDivazn[k, 4] != "0" || MajorDivazn[k, 5] != "0")
                        isMashin = true;
                }
                try
                {
                    // Pattern used throughout: the fifth argument of _a_G_Insert is 0 or 1 and
                    // selects the side. Where a value can be negative, it is negated and the side
                    // flipped, so those lines carry a positive amount. The sixth argument takes
                    // Rial-type sums such as SumJam, ErzFI and mablaghRialForoshArz. The seventh
                    // takes the weight-type sums, such as the _f_getSumMarjoeiVazn result and
                    // SumVazn750. The ninth takes currency amounts, which are passed with a
                    // currency code just before _a_P_Date2.
                    switch (this._a_P_NoeSanadTitle)
                    {
                        // Receipt: the currency rows come first, then the two weight sums, then
                        // the two Rial sums, each group with an optional " Return" line.
                        case "دريافت":
                            {
                                // If _f_getSumMarjoeiVazn throws, MajorDivazn2 remains the
                                // two-element array from its declaration. Index 0 is zeroed, so
                                // the branch without a return line runs and index 1 stays 0.
                                try
                                {
                                    MajorDivazn2 = this._f_getSumMarjoeiVazn("دريافت");
                                }
                                catch
                                {
                                    MajorDivazn2[0] = 0;
                                }
                                // A failed Rial return lookup counts as no return, so the ErzFI ==
                                // 0 branch below runs.
                                try
                                {
                                    ErzFI = this._f_getSumMarjoeiRial("دريافت");
                                }
                                catch
                                {
                                    ErzFI = 0;
                                }
                                for (int j = 0; j < MajorDivazn.Length; j++)
                                {
                                    if (MajorDivazn[j, 0] == null)
                                        break;
                                    // Rows with an empty currency code are skipped but do not stop
                                    // the loop.
                                    if (MajorDivazn[j, 0] != "" && MajorDivazn[j, 0] != null)
                                    {
                                        if (MajorDivazn[j, 1] != "0")
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                     this._a_P_KolNo, MajorDivazn[j, 1].Trim() + cheksArzType + " " + this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0, 0, 0,
                                     0, Convert.ToDouble(MajorDivazn[j, 1].Trim()), 0, 0, this._a_P_NoeSanadTitle,
                                     this._a_P_VaznPlastic, MajorDivazn[j, 0].Trim(), this._a_P_Date2, 0, _a_P_id);
                                        if (MajorDivazn[j, 2] != "0")
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                     this._a_P_KolNo, MajorDivazn[j, 2].Trim() + cheksArzType + " " + this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1, 0, 0,
                                     0, Convert.ToDouble(MajorDivazn[j, 2].Trim()), 0, 0, this._a_P_NoeSanadTitle,
                                     this._a_P_VaznPlastic, MajorDivazn[j, 0].Trim(), this._a_P_Date2, 0, _a_P_id);
                                    }
                                }
                                // Both branches post sums 0 and 2 the same way. The else branch
                                // differs only by the extra " Return" line, which is written only
                                // when the return weight is nonzero.
                                if (MajorDivazn2[0] == 0)
                                {
                                    if (MablagForoshiDaryaft[0] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                     this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0, 0, MablagForoshiDaryaft[0],
                                     0, 0, 0, 0,
                                                      this._a_P_NoeSanadTitle,
                                                       this._a_P_VaznPlastic, this._a_P_Date2, MablagForoshiDaryaft[4], _a_P_id);
                                    if (MablagForoshiDaryaft[2] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                     this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                                       0, MablagForoshiDaryaft[2], 0, 0, 0, 0,
                                                         this._a_P_NoeSanadTitle,
                                                          this._a_P_VaznPlastic, this._a_P_Date2, MablagForoshiDaryaft[5], _a_P_id);
                                }
                                else
                                {
                                    if (MablagForoshiDaryaft[0] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                                                           0, MablagForoshiDaryaft[0], 0, 0,
                                                           0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                                                           this._a_P_Date2, MablagForoshiDaryaft[4], _a_P_id);
                                    if (MablagForoshiDaryaft[2] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                           0, MablagForoshiDaryaft[2], 0, 0, 0, 0,
                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, MablagForoshiDaryaft[5], _a_P_id);
                                    // A positive return weight goes on side 1. A negative one is
                                    // negated onto side 0, and the companion MajorDivazn2[1] is
                                    // negated with it. Example: {-3.5, -2} posts 3.5 with
                                    // companion 2 on side 0. In this method the eighth argument is
                                    // 1 only on these return lines.
                                    if (MajorDivazn2[0] > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, this._a_P_KolNo, " Return" + this._a_P_Sharh + " Doc No " +
                                          _a_P_Madrak, 1, 0, MajorDivazn2[0], 1, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, MajorDivazn2[1], _a_P_id);
                                    else
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, this._a_P_KolNo, " Return" + this._a_P_Sharh + " Doc No " +
                                          _a_P_Madrak, 0, 0, MajorDivazn2[0] * -1, 1, 0, 0, 0,
                                                          this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, MajorDivazn2[1] * -1, _a_P_id);
                                }
                                // Sums 1 and 3 are posted in both branches. A nonzero ErzFI adds a
                                // " Return" line in the sixth argument: positive values go on side
                                // 1, and negative values are negated onto side 0.
                                if (ErzFI == 0)
                                {
                                    if (MablagForoshiDaryaft[1] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                                                           MablagForoshiDaryaft[1], 0, 0, 0, 0, 0,
                                                            this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    if (MablagForoshiDaryaft[3] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                                          MablagForoshiDaryaft[3], 0, 0, 0, 0, 0,
                                                           this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                else
                                {
                                    if (MablagForoshiDaryaft[1] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                                                           MablagForoshiDaryaft[1], 0, 0, 0, 0, 0,
                                                           this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    if (MablagForoshiDaryaft[3] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                                           MablagForoshiDaryaft[3], 0, 0, 0, 0, 0,
                                                           this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    if (ErzFI > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                             this._a_P_Date, this._a_P_KolNo, " Return" + this._a_P_Sharh + " Doc No " +
                                             _a_P_Madrak, 1, ErzFI, 0, 1, 0, 0, 0,
                                                              this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    else
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                             this._a_P_Date, this._a_P_KolNo, " Return" + this._a_P_Sharh + " Doc No " +
                                             _a_P_Madrak, 0, ErzFI * -1, 0, 1, 0, 0, 0,
                                                              this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                break;
                            }
                        // Payment repeats the receipt steps, but a positive return weight or
                        // positive ErzFI goes on side 0 here instead of side 1.
                        case "پرداخت":
                            {
                                try
                                {
                                    MajorDivazn2 = this._f_getSumMarjoeiVazn("پرداخت");
                                }
                                catch
                                {
                                    MajorDivazn2[0] = 0;
                                }
                                try
                                {
                                    ErzFI = this._f_getSumMarjoeiRial("پرداخت");
                                }
                                catch
                                {
                                    ErzFI = 0;
                                }
                                for (int j = 0; j < MajorDivazn.Length; j++)
                                {
                                    // Unlike the receipt loop, each row here has its own try. A
                                    // row whose amount cannot be parsed is skipped and the
                                    // following rows are still posted. A column 1 line inserted
                                    // before a column 2 failure in the same row stays.
                                    try
                                    {
                                        if (MajorDivazn[j, 0] == null)
                                            break;
                                        if (MajorDivazn[j, 0] != "")
                                        {
                                            if (MajorDivazn[j, 1] != "0")
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                  MajorDivazn[j, 1].Trim() + cheksArzType + " " + this._a_P_Sharh + " Doc No " +
                                                  _a_P_Madrak, 0, 0, 0, 0, Convert.ToDouble(MajorDivazn[j, 1].Trim()),
                                                            0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                                                             MajorDivazn[j, 0].Trim(), this._a_P_Date2, 0, _a_P_id);
                                            if (MajorDivazn[j, 2] != "0")
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                 MajorDivazn[j, 2].Trim() + cheksArzType + " " + this._a_P_Sharh + " Doc No " +
                                                 _a_P_Madrak, 1, 0, 0, 0, Convert.ToDouble(MajorDivazn[j, 2].Trim()),
                                                           0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                                                           MajorDivazn[j, 0].Trim(), this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                if (MajorDivazn2[0] == 0)
                                {
                                    if (MablagForoshiDaryaft[0] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                                                       0, MablagForoshiDaryaft[0], 0, 0, 0, 0,
                                                        this._a_P_NoeSanadTitle,
                                                         this._a_P_VaznPlastic, this._a_P_Date2, MablagForoshiDaryaft[4], _a_P_id);
                                    if (MablagForoshiDaryaft[2] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                         this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                                        0, MablagForoshiDaryaft[2], 0, 0, 0, 0,
                                                         this._a_P_NoeSanadTitle,
                                                          this._a_P_VaznPlastic, this._a_P_Date2, MablagForoshiDaryaft[5], _a_P_id);
                                }
                                else
                                {
                                    if (MablagForoshiDaryaft[0] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                                                       0, MablagForoshiDaryaft[0], 0, 0,
                                                       0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                                                       this._a_P_Date2, MablagForoshiDaryaft[4], _a_P_id);
                                    if (MablagForoshiDaryaft[2] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                       0, MablagForoshiDaryaft[2], 0, 0, 0, 0,
                                 this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, MablagForoshiDaryaft[5], _a_P_id);
                                    // A positive return weight goes on side 0 here, and a negative
                                    // one is negated onto side 1.
                                    if (MajorDivazn2[0] > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, " Return" + this._a_P_Sharh + " Doc No " +
                                      _a_P_Madrak, 0, 0, MajorDivazn2[0], 1, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, MajorDivazn2[1], _a_P_id);
                                    else
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, " Return" + this._a_P_Sharh + " Doc No " +
                                      _a_P_Madrak, 1, 0, MajorDivazn2[0] * -1, 1, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, MajorDivazn2[1] * -1, _a_P_id);
                                }
                                if (ErzFI == 0)
                                {
                                    if (MablagForoshiDaryaft[1] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                                                       MablagForoshiDaryaft[1], 0, 0, 0, 0, 0,
                                                        this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    if (MablagForoshiDaryaft[3] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                                        MablagForoshiDaryaft[3], 0, 0, 0, 0, 0,
                                                        this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                else
                                {
                                    if (MablagForoshiDaryaft[1] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                                                       MablagForoshiDaryaft[1], 0, 0, 0, 0, 0,
                                                        this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                                                         this._a_P_Date2, 0, _a_P_id);
                                    if (MablagForoshiDaryaft[3] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                                        MablagForoshiDaryaft[3], 0, 0, 0, 0, 0,
                                                         this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    // A positive ErzFI goes on side 0 here, and a negative one is
                                    // negated onto side 1.
                                    if (ErzFI > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, " Return" + this._a_P_Sharh + " Doc No " +
                                      _a_P_Madrak, 0, ErzFI, 0, 1, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    else
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, " Return" + this._a_P_Sharh + " Doc No " +
                                      _a_P_Madrak, 1, ErzFI * -1, 0, 1, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                break;
                            }
                        // Purchase without difference rows posts SumJam on one line: positive on
                        // side 1, negative negated onto side 0. A SumJam of zero takes the else
                        // path and posts a zero line on side 0.
                        case "خريد":
                            {
                                if (!isMashin)
                                {
                                    if (this._a_P_SumJam > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                   this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 1,
                                                    this._a_P_SumJam, 0, 0, 0, 0, 0,
                                                 this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    else
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                    this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 0,
                                                     this._a_P_SumJam * -1, 0, 0, 0, 0, 0,
                                                  this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                else
                                {
                                    // Each qualifying row posts its own difference, and the
                                    // remainder of SumJam is posted at the end, so the signed
                                    // lines add back to SumJam. Example: SumJam 1000 with
                                    // differences 300 and -50 posts 300 on side 1 and 50 on side
                                    // 0. Then baghiKol = 1000 - 300 + 50 = 750 is posted on side
                                    // 1.
                                    double BrgZar = 0;
                                    double baghiKol = this._a_P_SumJam;
                                    for (int j = 0; j < MajorDivazn.Length; j++)
                                    {
                                        if (MajorDivazn[j, 0] == null)
                                            break;
                                        if (MajorDivazn[j, 4] != "0" || MajorDivazn[j, 5] != "0")
                                        {
                                            try
                                            {
                                                // Purchase cases take column 5 minus column 4, and
                                                // the sale cases take column 4 minus column 5. A
                                                // difference of exactly zero posts no line for the
                                                // row.
                                                BrgZar = Convert.ToDouble(MajorDivazn[j, 5]) - Convert.ToDouble(MajorDivazn[j, 4]);
                                                baghiKol -= BrgZar;
                                            }
                                            catch
                                            {
                                                BrgZar = 0;
                                            }
                                            // Here the description starts with column 2, while the
                                            // sale cases use column 1.
                                            if (BrgZar > 0)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                                this._a_P_KolNo, MajorDivazn[j, 2].Trim() + cheksArzType + " " + this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                " Doc No " + _a_P_Madrak, 1, BrgZar, 0, 0, 0, 0, 0,
                                                this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            else if (BrgZar < 0)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                                 this._a_P_KolNo, MajorDivazn[j, 2].Trim() + cheksArzType + " " + this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                 " Doc No " + _a_P_Madrak, 0, BrgZar * -1, 0, 0, 0, 0, 0,
                                                 this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    // A remainder of exactly zero posts no closing line.
                                    if (baghiKol > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                                     this._a_P_KolNo, this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                     " Doc No " + _a_P_Madrak, 1, baghiKol, 0, 0, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    else if (baghiKol < 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                                     this._a_P_KolNo, this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                     " Doc No " + _a_P_Madrak, 0, baghiKol * -1, 0, 0, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                break;
                            }
                        // Sale repeats purchase with the sides swapped: a positive SumJam,
                        // positive differences and a positive remainder all go on side 0.
                        case "فروش":
                            {
                                if (!isMashin)
                                {
                                    if (this._a_P_SumJam > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                                         this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 0,
                                                                          this._a_P_SumJam, 0, 0, 0, 0, 0,
                                                                           this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    else
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                                         this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 1,
                                                                          this._a_P_SumJam * -1, 0, 0, 0, 0, 0,
                                                                           this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                else
                                {
                                    double BrgZar = 0;
                                    // Same split as in the purchase case, with the sides swapped.
                                    // Example: SumJam 800 and one row with column 4 = 500 and
                                    // column 5 = 200. The difference of 300 goes on side 0, and
                                    // the remainder of 500 also goes on side 0.
                                    double baghiKol = this._a_P_SumJam;
                                    for (int j = 0; j < MajorDivazn.Length; j++)
                                    {
                                        if (MajorDivazn[j, 0] == null)
                                            break;
                                        if (MajorDivazn[j, 4] != "0" || MajorDivazn[j, 5] != "0")
                                        {
                                            try
                                            {
                                                BrgZar = Convert.ToDouble(MajorDivazn[j, 4]) - Convert.ToDouble(MajorDivazn[j, 5]);
                                                baghiKol -= BrgZar;
                                            }
                                            catch
                                            {
                                                BrgZar = 0;
                                            }
                                            if (BrgZar > 0)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                    MajorDivazn[j, 1].Trim() + cheksArzType + " " + this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                " Doc No " + _a_P_Madrak, 0, BrgZar, 0, 0, 0, 0, 0,
                                                this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            else if (BrgZar < 0)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                 MajorDivazn[j, 1].Trim() + cheksArzType + " " + this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                " Doc No " + _a_P_Madrak, 1, BrgZar * -1, 0, 0, 0, 0, 0,
                                                this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    if (baghiKol > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                               this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 0, baghiKol, 0, 0, 0, 0, 0,
                                                               this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    else if (baghiKol < 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                               this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 1, baghiKol * -1, 0, 0, 0, 0, 0,
                                                               this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                break;
                            }

                        // Money purchase: the currency rows are posted as in the receipt case,
                        // then a weight line for _a_P_SumVazn750, then the SumJam lines. The
                        // currency loop has no per-row try, so a parse failure ends posting
                        // through the outer catch.
                        case "پولي خريد":
                            {
                                for (int i = 0; i < MajorDivazn.Length; i++)
                                {
                                    if (MajorDivazn[i, 0] == null)
                                        break;
                                    if (MajorDivazn[i, 0] != "")
                                    {
                                        if (MajorDivazn[i, 1] != "0")
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                         this._a_P_KolNo, MajorDivazn[i, 1].Trim() + cheksArzType + " " + this._a_P_Sharh + " Doc No " + _a_P_Madrak,
                                                  0, 0, 0, 0, Convert.ToDouble(MajorDivazn[i, 1].Trim()), 0, 0, this._a_P_NoeSanadTitle,
                                         this._a_P_VaznPlastic, MajorDivazn[i, 0].Trim(), this._a_P_Date2, 0, _a_P_id);
                                        if (MajorDivazn[i, 2] != "0")
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                         this._a_P_KolNo, MajorDivazn[i, 2].Trim() + cheksArzType + " " + this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1, 0, 0,
                                                          0, Convert.ToDouble(MajorDivazn[i, 2].Trim()), 0, 0, this._a_P_NoeSanadTitle,
                                         this._a_P_VaznPlastic, MajorDivazn[i, 0].Trim(), this._a_P_Date2, 0, _a_P_id);
                                    }
                                }
                                // This line has no zero or sign check, so a zero or negative
                                // _a_P_SumVazn750 is still posted on side 0, with
                                // _a_P_SumVazn750_2 as companion.
                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                            this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 0,
                                            0, this._a_P_SumVazn750, 0, 0, 0, 0,
                                            this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, this._a_P_SumVazn750_2, _a_P_id);
                                // Unlike the purchase case, SumJam is posted on side 1 here
                                // without a sign or zero check.
                                if (!isMashin)
                                {
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 1,
                                                this._a_P_SumJam, 0, 0, 0, 0, 0,
                                                this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                else
                                {
                                    // The split matches the purchase case: positive differences
                                    // and remainder go on side 1, negative ones are negated onto
                                    // side 0.
                                    double BrgZar = 0;
                                    double baghiKol = this._a_P_SumJam;
                                    for (int j = 0; j < MajorDivazn.Length; j++)
                                    {
                                        if (MajorDivazn[j, 0] == null)
                                            break;
                                        if (MajorDivazn[j, 4] != "0" || MajorDivazn[j, 5] != "0")
                                        {
                                            try
                                            {
                                                BrgZar = Convert.ToDouble(MajorDivazn[j, 5]) - Convert.ToDouble(MajorDivazn[j, 4]);
                                                baghiKol -= BrgZar;
                                            }
                                            catch
                                            {
                                                BrgZar = 0;
                                            }
                                            if (BrgZar > 0)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                                this._a_P_KolNo, MajorDivazn[j, 2].Trim() + cheksArzType + " " + this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                " Doc No " + _a_P_Madrak, 1, BrgZar, 0, 0, 0, 0, 0,
                                                this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            else if (BrgZar < 0)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                                 this._a_P_KolNo, MajorDivazn[j, 2].Trim() + cheksArzType + " " + this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                 " Doc No " + _a_P_Madrak, 0, BrgZar * -1, 0, 0, 0, 0, 0,
                                                 this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    if (baghiKol > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                                     this._a_P_KolNo, this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                     " Doc No " + _a_P_Madrak, 1, baghiKol, 0, 0, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    else if (baghiKol < 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                                     this._a_P_KolNo, this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                     " Doc No " + _a_P_Madrak, 0, baghiKol * -1, 0, 0, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                break;
                            }
                        // Money sale repeats money purchase with the _a_P_SumVazn750 line on side
                        // 1 and the undivided SumJam line on side 0.
                        case "پولي فروش":
                            {
                                for (int i = 0; i < MajorDivazn.Length; i++)
                                {
                                    if (MajorDivazn[i, 0] == null)
                                        break;
                                    if (MajorDivazn[i, 0] != "")
                                    {
                                        if (MajorDivazn[i, 1] != "0")
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                          MajorDivazn[i, 1].Trim() + cheksArzType + " " + this._a_P_Sharh + " Doc No " +
                                          _a_P_Madrak, 0, 0, 0, 0, Convert.ToDouble(MajorDivazn[i, 1].Trim()),
                                                    0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                                                     MajorDivazn[i, 0].Trim(), this._a_P_Date2, 0, _a_P_id);
                                        if (MajorDivazn[i, 2] != "0")
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                         MajorDivazn[i, 2].Trim() + cheksArzType + " " + this._a_P_Sharh + " Doc No " +
                                         _a_P_Madrak, 1, 0, 0, 0, Convert.ToDouble(MajorDivazn[i, 2].Trim()),
                                                   0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                                                   MajorDivazn[i, 0].Trim(), this._a_P_Date2, 0, _a_P_id);
                                    }
                                }
                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                            this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 1,
                                            0, this._a_P_SumVazn750, 0, 0, 0, 0,
                                            this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, this._a_P_SumVazn750_2, _a_P_id);
                                if (!isMashin)
                                {
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 0,
                                                this._a_P_SumJam, 0, 0, 0, 0, 0,
                                                this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                else
                                {
                                    // The split matches the sale case: positive differences and
                                    // remainder go on side 0.
                                    double BrgZar = 0;
                                    double baghiKol = this._a_P_SumJam;
                                    for (int j = 0; j < MajorDivazn.Length; j++)
                                    {
                                        if (MajorDivazn[j, 0] == null)
                                            break;
                                        if (MajorDivazn[j, 4] != "0" || MajorDivazn[j, 5] != "0")
                                        {
                                            try
                                            {
                                                BrgZar = Convert.ToDouble(MajorDivazn[j, 4]) - Convert.ToDouble(MajorDivazn[j, 5]);
                                                baghiKol -= BrgZar;
                                            }
                                            catch
                                            {
                                                BrgZar = 0;
                                            }
                                            if (BrgZar > 0)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                    MajorDivazn[j, 1].Trim() + cheksArzType + " " + this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                " Doc No " + _a_P_Madrak, 0, BrgZar, 0, 0, 0, 0, 0,
                                                this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            else if (BrgZar < 0)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                 MajorDivazn[j, 1].Trim() + cheksArzType + " " + this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                " Doc No " + _a_P_Madrak, 1, BrgZar * -1, 0, 0, 0, 0, 0,
                                                this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    if (baghiKol > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                               this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 0, baghiKol, 0, 0, 0, 0, 0,
                                                               this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    else if (baghiKol < 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                               this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 1, baghiKol * -1, 0, 0, 0, 0, 0,
                                                               this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                break;
                            }
                    }
                    // sandogh and abShofte are the account numbers for kala "141" and "146". They
                    // are looked up only when the commission block will run and stay empty
                    // otherwise. These lookups are not guarded, so a failure ends posting through
                    // the outer catch.
                    string sandogh = "";
                    string abShofte = "";
                    if (karmozd[0, 4] != null)
                        if (karmozd[0, 4].Trim() != "-")
                        {
                            sandogh = new _a_C_Tala_db()._a_G_GetKolNoKala("141");
                            abShofte = new _a_C_Tala_db()._a_G_GetKolNoKala("146");
                        }
                    if (karmozd[0, 4] != null)
                    {
                        if (karmozd[0, 4].Trim() != "-")
                        {
                            // Commission amounts are not sign-checked. Each nonzero value posts a
                            // pair with the same amount on opposite sides: one line on _a_P_KolNo
                            // and one on sandogh or abShofte. The sandogh and abShofte lines
                            // append _a_P_OnvanHesab to the description.
                            double k1 = 0, k2 = 0, k3 = 0, k4 = 0;
                            string tfKala = "";
                            double vFKala = 0;
                            double tv = 0;
                            // One karmozd row is read per grid row, stopping at the first row
                            // whose column 4 is null or "-". tfKala, taken from karmozd column 4,
                            // is passed as the second argument, where the other inserts pass
                            // _a_P_Date.
                            for (int k = 0; k < this._o_grid._a_P_DataKey.Rows.Count; k++)
                            {
                                if (karmozd[k, 4] == null)
                                    break;
                                if (karmozd[k, 4].Trim() == "-")
                                    break;
                                try
                                {
                                    tfKala = karmozd[k, 4];
                                }
                                catch
                                {
                                    tfKala = "";
                                }
                                try
                                {
                                    k1 = Convert.ToDouble(karmozd[k, 0]);
                                }
                                catch
                                {
                                    k1 = 0;
                                }
                                try
                                {
                                    k2 = Convert.ToDouble(karmozd[k, 2]);
                                }
                                catch
                                {
                                    k2 = 0;
                                }
                                try
                                {
                                    k3 = Convert.ToDouble(karmozd[k, 1]);
                                }
                                catch
                                {
                                    k3 = 0;
                                }
                                try
                                {
                                    k4 = Convert.ToDouble(karmozd[k, 3]);
                                }
                                catch
                                {
                                    k4 = 0;
                                }
                                try
                                {
                                    vFKala = Convert.ToDouble(karmozd[k, 5]);
                                }
                                catch
                                {
                                    vFKala = 0;
                                }
                                try
                                {
                                    tv = Convert.ToDouble(karmozd[k, 6]);
                                }
                                catch
                                {
                                    tv = 0;
                                }
                                // k1 goes into the seventh argument with vFKala as companion:
                                // _a_P_KolNo on side 0, sandogh on side 1.
                                if (k1 != 0)
                                {
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                             tfKala, _a_P_KolNo, " بلوکه " + this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                             0, k1, 0, 0,
                             0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, vFKala, _a_P_id);
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                 tfKala, sandogh, " بلوکه " + this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                 _a_P_OnvanHesab, 1, 0, k1, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, vFKala, _a_P_id);
                                }
                                // k2 goes into the seventh argument with tv as companion:
                                // _a_P_KolNo on side 1, abShofte on side 0.
                                if (k2 != 0)
                                {
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                tfKala, _a_P_KolNo, " بلوکه " + this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                 0, k2, 0, 0,
                                0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, tv, _a_P_id);
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                tfKala, abShofte, " بلوکه " + this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                _a_P_OnvanHesab, 0, 0,
                                k2, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                                this._a_P_Date2, tv, _a_P_id);
                                }
                                // k3 goes into the sixth argument: _a_P_KolNo on side 0, sandogh
                                // on side 1.
                                if (k3 != 0)
                                {
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                               tfKala, _a_P_KolNo, " بلوکه " + this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                               k3, 0, 0, 0,
                               0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                 tfKala, sandogh, " بلوکه " + this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                 _a_P_OnvanHesab, 1,
                                k3, 0, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                // k4 goes into the sixth argument: _a_P_KolNo on side 1, abShofte
                                // on side 0.
                                if (k4 != 0)
                                {
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                               tfKala, _a_P_KolNo, " بلوکه " + this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                               k4, 0, 0, 0,
                               0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                tfKala, abShofte, " بلوکه " + this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                 _a_P_OnvanHesab, 0,
                                k4, 0, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                            }
                        }
                    }
                    // Per-row posting. Most values are reassigned on every row. cheksArzType, and
                    // the cheque fields set only for codes 101 and 102, keep earlier rows' values.
                    // Columns 0, 3 and 19 are read without a catch, so a null cell there throws to
                    // the outer catch.
                    for (int i = 0; i < this._o_grid._a_P_DataKey.Rows.Count; i++)
                    {
                        // Rows with code 141 or 146 were posted by the commission block above and
                        // are skipped. The test is on the trimmed text, before parsing.
                        if (this._o_grid[0, i].Value.ToString().Trim() == "141" || this._o_grid[0, i].Value.ToString().Trim() == "146")
                        {
                            continue;
                        }
                        else
                        {
                            try
                            {
                                // A non-numeric code becomes 0. It is not skipped and falls
                                // through to the last branches below.
                                barg = int.Parse(this._o_grid[0, i].Value.ToString().Trim());
                            }
                            catch
                            {
                                barg = 0;
                            }
                            // Rows with code 105 post nothing.
                            if (barg == 105)
                                continue;
                            try
                            {
                                // A failed type lookup leaves ArzType empty, which matches none of
                                // the type tests below.
                                ArzType = (new _a_C_Tala_db()._a_G_GetTypeKala(barg + ""));
                            }
                            catch
                            {
                                ArzType = "";
                            }
                            try
                            {
                                cash = this._o_grid[2, i].Value.ToString().Trim();
                            }
                            catch
                            {
                                cash = "";
                            }
                            try
                            {
                                // cheks and cheksarz are the first two characters of the account
                                // numbers for kala "145" and "140", followed by the row code with
                                // no separator. For example, a lookup returning "AB…" gives
                                // "AB112" for code 112. The purchase and sale branches below build
                                // a second form with an extra "0", giving "AB0112". An account
                                // number shorter than two characters makes Substring throw.
                                cheks = new _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2) + barg;
                            }
                            catch
                            {
                                cheks = "";
                            }
                            try
                            {
                                cheksarz = new _a_C_Tala_db()._a_G_GetKolNoKala("140").Substring(0, 2) + barg;
                            }
                            catch
                            {
                                cheksarz = "";
                            }
                            try
                            {
                                // Columns 5, 7, 22, 8, 9 and 10 pass through _a_g_DeleteKama
                                // before parsing, while columns 4 and 18 are parsed as they are.
                                // Any cell that cannot be read becomes 0.
                                sumMashinAlat = Convert.ToDouble(
                                                     new AriaFormat()._a_g_DeleteKama(
                                             this._o_grid[5, i].Value.ToString().Trim()));
                            }
                            catch
                            {
                                sumMashinAlat = 0;
                            }
                            try
                            {
                                mandeForoshi = Convert.ToDouble(
                                                    new AriaFormat()._a_g_DeleteKama(
                                             this._o_grid[7, i].Value.ToString().Trim()));
                            }
                            catch
                            {
                                mandeForoshi = 0;
                            }
                            try
                            {
                                mandeForoshArz = Convert.ToDouble(
                                                   new AriaFormat()._a_g_DeleteKama(
                                            this._o_grid[22, i].Value.ToString().Trim()));
                            }
                            catch
                            {
                                mandeForoshArz = 0;
                            }
                            try
                            {
                                mablaghForoshArz = Convert.ToDouble(
                                    this._o_grid[4, i].Value.ToString().Trim());
                            }
                            catch
                            {
                                mablaghForoshArz = 0;
                            }
                            try
                            {
                                mablaghKhanegiArz = Convert.ToDouble(this._o_grid[18, i].Value.ToString().Trim());
                            }
                            catch
                            {
                                mablaghKhanegiArz = 0;
                            }
                            if (mablaghKhanegiArz != 0)
                                cheksArzType = this._o_grid[19, i].Value.ToString().Trim();
                            // Cheque codes 101 and 102 load the cheque status and column 1. Their
                            // Rial line uses cheksarzlow followed by tarafType as its description.
                            // A failed lookup leaves the previous value in place.
                            if (barg == 101 || barg == 102)
                            {
                                try
                                {
                                    cheksType = new
                                    _a_C_Cheques_db()._a_G_getChekFactor(Convert.ToDouble(
                                     this._o_grid._a_P_DataKey.Rows[i][0].ToString().Trim()));
                                }
                                catch
                                {
                                }
                                try
                                {
                                    tarafType = this._o_grid[1, i].Value.ToString().Trim();
                                }
                                catch
                                {
                                }
                                try
                                {
                                    cheksarzlow = new
                                    _a_C_Cheques_db()._a_G_getChekStatusCheques(Convert.ToDouble
                                     (this._o_grid._a_P_DataKey.Rows[i][0].ToString().Trim()));
                                }
                                catch
                                {
                                }
                            }
                            try
                            {
                                // mandeRialForosh is a quantity times the column 8 value, rounded
                                // by _a_G_RoundMablagh with the third argument set to
                                // !_a_P_isRial. The quantity comes from column 4 for counted work,
                                // stone and codes 150 to 170, and from column 18 for currency.
                                // Other rows use column 5 when _isNotKarmozdPooli is set and
                                // column 7 otherwise. Example: column 7 = 12.5 and column 8 =
                                // 2,000 give 25,000 before rounding. Any failure gives 0.
                                if (ArzType == "کار تعدادي"
                                    || ArzType == "سنگ"
                                    || (barg >= 150 && barg <= 170))
                                    mandeRialForosh = new AriaFormat()._a_G_RoundMablagh(
                                    mablaghForoshArz * Convert.ToDouble(
                                              new AriaFormat()._a_g_DeleteKama(
                                             this._o_grid[8, i].Value.ToString().Trim())),
                                          true, !this._a_P_isRial);
                                else if (ArzType == "ارز")
                                    mandeRialForosh = new AriaFormat()._a_G_RoundMablagh(
                                    mablaghKhanegiArz * Convert.ToDouble(
                                              new AriaFormat()._a_g_DeleteKama
                                                 (this._o_grid[8, i]
                                                 .Value.ToString().Trim())), true, !this._a_P_isRial);
                                else
                                {
                                    if (FrParameters._isNotKarmozdPooli)
                                        mandeRialForosh = new AriaFormat()._a_G_RoundMablagh(
                                         sumMashinAlat * Convert.ToDouble(
                                                    new AriaFormat()._a_g_DeleteKama(
                                                     this._o_grid[8, i].Value.ToString().Trim())), true, !this._a_P_isRial);
                                    else
                                        mandeRialForosh = new AriaFormat()._a_G_RoundMablagh(
                                                      mandeForoshi * Convert.ToDouble(
                                                      new AriaFormat()._a_g_DeleteKama(
                                                     this._o_grid[8, i].Value.ToString().Trim())), true, !this._a_P_isRial);
                                }
                            }
                            catch
                            {
                                mandeRialForosh = 0;
                            }
                            try
                            {
                                mablaghRialForoshArz = new
                                AriaFormat()._a_G_RoundMablagh(
                                            Convert.ToDouble(
                                                 new AriaFormat()._a_g_DeleteKama(
                                                this._o_grid[10, i].Value.ToString().Trim())), true,
                                                  !this._a_P_isRial);
                            }
                            catch
                            {
                                mablaghRialForoshArz = 0;
                            }
                            try
                            {
                                // mandeRialKhanegi is what is left of the row's Rial total after
                                // mandeRialForosh. Example: column 10 = 30,000 and mandeRialForosh
                                // = 25,000 give 5,000. Stone and codes 150 to 159 subtract from
                                // the rounded column 10. Codes 160 to 170 fall to the last branch
                                // and subtract from column 10 as read. For currency rows the
                                // remainder goes to mablaghRialKhanegiArz, which only the currency
                                // paths below read, and mandeRialKhanegi is not assigned.
                                if (barg != 140 && barg != 145 && barg != 141 && barg != 146 && barg != 119 && barg != 115)
                                {
                                    if (ArzType == "کار تعدادي")
                                        mandeRialKhanegi = new
                                        AriaFormat()._a_G_RoundMablagh(
                                                     Convert.ToDouble(
                                                    new AriaFormat()._a_g_DeleteKama(
                                                   this._o_grid[10, i].Value.ToString().Trim())) -
                                                   mandeRialForosh, true, !this._a_P_isRial);
                                    else if (ArzType == "سنگ" || (barg >= 150 && barg <= 159))
                                        mandeRialKhanegi = new
                                        AriaFormat()._a_G_RoundMablagh((mablaghRialForoshArz -
                                                     mandeRialForosh), true,
                                                        !this._a_P_isRial);
                                    else if (ArzType == "ارز")
                                        mablaghRialKhanegiArz = new
                                        AriaFormat()._a_G_RoundMablagh((mablaghRialForoshArz -
                                                       mandeRialForosh), true, !this._a_P_isRial);
                                    else
                                    {
                                        mandeRialKhanegi = new
                                        AriaFormat()._a_G_RoundMablagh(
                                                    Convert.ToDouble(
                                                    new AriaFormat()._a_g_DeleteKama(
                                                    this._o_grid[10, i].Value.ToString().Trim())) -
                                                   mandeRialForosh, true, !this._a_P_isRial);
                                    }
                                }
                                else
                                {
                                    // For codes 140, 145, 141, 146, 119 and 115, setting
                                    // _isNotKarmozdPooli keeps the whole rounded column 10.
                                    // Otherwise the difference is taken with no further rounding.
                                    if (FrParameters._isNotKarmozdPooli)
                                        mandeRialKhanegi = new
                                        AriaFormat()._a_G_RoundMablagh(
                                                     Convert.ToDouble(
                                                    new AriaFormat()._a_g_DeleteKama(
                                                    this._o_grid[10, i].Value.ToString().Trim())), true, !this._a_P_isRial);
                                    else
                                        mandeRialKhanegi = mablaghRialForoshArz - mandeRialForosh;
                                }
                            }
                            catch
                            {
                                mandeRialKhanegi = 0;
                            }
                            try
                            {
                                // mandeKhanegiArz and mandeKhanegi appear only inside line
                                // descriptions below, never as posted amounts.
                                mandeKhanegiArz = new
                                AriaFormat()._a_G_RoundMablagh(
                                 Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(
                                               this._o_grid[8, i].Value.ToString().Trim())), true,
                                                !this._a_P_isRial);
                            }
                            catch
                            {
                                mandeKhanegiArz = 0;
                            }
                            try
                            {
                                mandeKhanegi = new
                                AriaFormat()._a_G_RoundMablagh(
                                 Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(
                                                     this._o_grid[9, i].Value.ToString().Trim())),
                                                       true, !this._a_P_isRial);
                            }
                            catch
                            {
                                mandeKhanegi = 0;
                            }
                            // Column 3 chooses the posting direction for the row. A value matching
                            // no case posts nothing for the row.
                            string soodzarar = this._o_grid[3, i].Value.ToString().Trim();
                            switch (soodzarar)
                            {
                                case "دريافت":

                                    // The row's weight amount goes to the row's own account from
                                    // column 2 on side 0, with mandeForoshArz as companion.
                                    if (mandeForoshi != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                           this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                           this._a_P_OnvanHesab, 0, 0, mandeForoshi, 0, 0, 0, 0,
                                   this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                    // Currency goes to the row's account only for kala types other
                                    // than counted work, stone and weighed work. Each type is
                                    // listed twice, once spelled with Arabic yeh (ي) and once with
                                    // Persian yeh (ی), so either stored form is excluded. This
                                    // lookup has no catch of its own.
                                    if (mablaghKhanegiArz != 0)
                                    {
                                        string typeKala = new _a_C_Tala_db()._a_G_GetTypeKala(barg + "");
                                        if (typeKala != "کار تعدادي" && typeKala != "کار تعدادی" && typeKala != "سنگ" &&
                                            typeKala != "کار وزنی" && typeKala != "کار وزني")
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                               this._a_P_Date, cash, mablaghKhanegiArz + cheksArzType + " " +
                                              this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab, 0, 0, 0, 0, mablaghKhanegiArz,
                                               0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, cheksArzType, this._a_P_Date2, 0, _a_P_id);
                                    }

                                    if (mablaghRialForoshArz != 0)
                                    {
                                        // isNotTablo rules out codes 140, 145, 141, 146, 119 and
                                        // 115. Codes from 110 up that are outside that list post
                                        // their Rial amount to the account of kala "108". Cheque
                                        // codes 101 and 102 post to the row's account with the
                                        // cheque description. Codes 119 and 115 post to the row's
                                        // account on the opposite side. Every other code posts to
                                        // the row's account.
                                        bool isNotTablo = ((barg != 140) && (barg != 145) && (barg != 141) &&
                                      (barg != 146) && (barg != 119) && barg != 115);
                                        if ((barg >= 110) && isNotTablo)
                                        {
                                            // On the "108" account, a positive amount goes on side
                                            // 0 and a negative one is negated onto side 1. If the
                                            // row also has a currency amount, the description
                                            // starts with that amount and its code. _a_P_isRial
                                            // then decides between the sixth argument and the
                                            // ninth argument with _a_P_TypeArzSanad.
                                            if (mablaghRialForoshArz > 0)
                                                if (mablaghKhanegiArz == 0)
                                                {
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                    this._a_P_Date, new
                                                                    _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                        _a_P_OnvanHesab, 0, mablaghRialForoshArz, 0, 0, 0, 0,
                                              0, this._a_P_NoeSanadTitle
                                              , this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                }
                                                else
                                                {
                                                    if (this._a_P_isRial)
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                      _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                      mablaghKhanegiArz + cheksArzType + " " +
                                                                     this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 0, mablaghRialForoshArz,
                                                                      0, 0, 0, 0, 0, this._a_P_NoeSanadTitle,
                                                                       this._a_P_VaznPlastic,
                                            this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                                    else
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                      mablaghKhanegiArz + cheksArzType + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 0,
                                                                       0, 0, 0, mablaghRialForoshArz,
                                                                      0, 0, this._a_P_NoeSanadTitle,
                                                                       this._a_P_VaznPlastic, this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                                }
                                            else if (mablaghKhanegiArz == 0)
                                            {
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                       _a_P_OnvanHesab, 1,
                                                                        mablaghRialForoshArz * (-1),
                                                                      0, 0, 0, 0, 0, this._a_P_NoeSanadTitle,
                                                                       this._a_P_VaznPlastic,
                                            this._a_P_Date2, 0, _a_P_id);
                                            }
                                            else
                                            {
                                                if (this._a_P_isRial)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       mablaghKhanegiArz + cheksArzType + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                       _a_P_OnvanHesab, 1,
                                                                       mablaghRialForoshArz * (-1), 0, 0, 0,
                                                                           0, 0, this._a_P_NoeSanadTitle,
                                                                       this._a_P_VaznPlastic,
                                                   this._a_P_Date2, 0, _a_P_id);
                                                else
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       mablaghKhanegiArz + cheksArzType + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                       _a_P_OnvanHesab, 1,
                                                                       0, 0, 0, mablaghRialForoshArz * (-1),
                                                                             0, 0,
                                               this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            }
                                        }
                                        else if (barg == 101 || barg == 102)
                                        {
                                            // The cheque line is posted as it stands, with no sign
                                            // check, on side 0.
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                  this._a_P_Date, cash, cheksarzlow + " " + tarafType + " Doc No " +
                                                  _a_P_Madrak + " " + _a_P_OnvanHesab, 0,
                                                 mablaghRialForoshArz, 0, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                        else if (barg == 119 || barg == 115)
                                        {
                                            // In a receipt, codes 119 and 115 post on side 1,
                                            // while other codes post to the row's account on side
                                            // 0. _a_P_isRial again chooses between the Rial and
                                            // currency arguments.
                                            if (this._a_P_isRial)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_OnvanHesab + " " +
                                          this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1, mablaghRialForoshArz, 0, 0, 0, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            else
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_OnvanHesab + " " +
                                          this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1, 0, 0, 0, mablaghRialForoshArz, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                        }
                                        else
                                        {
                                            // The row's account goes on side 0, in the sixth
                                            // argument when _a_P_isRial is set and in the ninth
                                            // with _a_P_TypeArzSanad otherwise.
                                            if (this._a_P_isRial)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                           _a_P_OnvanHesab, 0, mablaghRialForoshArz, 0, 0, 0, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            else
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                           _a_P_OnvanHesab, 0, 0, 0, 0, mablaghRialForoshArz, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    break;

                                // Payment repeats the row-level receipt with every side swapped:
                                // weight and currency on side 1, a positive "108" line on side 1,
                                // the cheque line on side 1, and codes 119 and 115 on side 0.
                                case "پرداخت":
                                    if (mandeForoshi != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                          _a_P_OnvanHesab, 1, 0, mandeForoshi, 0, 0, 0, 0,
                                                    this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                    if (mablaghKhanegiArz != 0)
                                    {
                                        // The same type exclusion as in the receipt applies, and
                                        // this lookup is not guarded either.
                                        string typeKala = new _a_C_Tala_db()._a_G_GetTypeKala(barg + "");
                                        if (typeKala != "کار تعدادي" && typeKala != "کار تعدادی" && typeKala != "سنگ" &&
                                            typeKala != "کار وزنی" && typeKala != "کار وزني")
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                               this._a_P_Date, cash, mablaghKhanegiArz + cheksArzType + " " +
                                              this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab, 1,
                                               0, 0, 0, mablaghKhanegiArz, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, cheksArzType,
                                                this._a_P_Date2, 0, _a_P_id);
                                    }

                                    if (mablaghRialForoshArz != 0)
                                    {
                                        bool isNotTablo = ((barg != 140) && (barg != 145) && (barg != 141) &&
                                      (barg != 146) && (barg != 119) && barg != 115);
                                        if ((barg >= 110) && isNotTablo)
                                        {
                                            // On the "108" account, a positive amount goes on side
                                            // 1 here and a negative one is negated onto side 0.
                                            if (mablaghRialForoshArz > 0)
                                                if (mablaghKhanegiArz == 0)
                                                {
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                    this._a_P_Date, new
                                                                    _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                        _a_P_OnvanHesab, 1, mablaghRialForoshArz, 0, 0, 0, 0,
                                              0, this._a_P_NoeSanadTitle
                                              , this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                }
                                                else
                                                {
                                                    if (this._a_P_isRial)
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                      _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                      mablaghKhanegiArz + cheksArzType + " " +
                                                                     this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 1, mablaghRialForoshArz,
                                                                      0, 0, 0, 0, 0, this._a_P_NoeSanadTitle,
                                                                       this._a_P_VaznPlastic,
                                            this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                                    else
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                      mablaghKhanegiArz + cheksArzType + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 1,
                                                                       0, 0, 0, mablaghRialForoshArz,
                                                                      0, 0, this._a_P_NoeSanadTitle,
                                                                       this._a_P_VaznPlastic, this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                                }
                                            else if (mablaghKhanegiArz == 0)
                                            {
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                       _a_P_OnvanHesab, 0,
                                                                        mablaghRialForoshArz * (-1),
                                                                      0, 0, 0, 0, 0, this._a_P_NoeSanadTitle,
                                                                       this._a_P_VaznPlastic,
                                            this._a_P_Date2, 0, _a_P_id);
                                            }
                                            else
                                            {
                                                if (this._a_P_isRial)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       mablaghKhanegiArz + cheksArzType + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                       _a_P_OnvanHesab, 0,
                                                                       mablaghRialForoshArz * (-1), 0, 0, 0,
                                                                           0, 0, this._a_P_NoeSanadTitle,
                                                                       this._a_P_VaznPlastic, this._a_P_TypeArzSanad,
                                                   this._a_P_Date2, 0, _a_P_id);
                                                else
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       mablaghKhanegiArz + cheksArzType + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                       _a_P_OnvanHesab, 0,
                                                                       0, 0, 0, mablaghRialForoshArz * (-1),
                                                                             0, 0,
                                               this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                            }
                                        }
                                        else if (barg == 101 || barg == 102)
                                        {
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                  this._a_P_Date, cash, cheksarzlow + " " + tarafType + " Doc No " +
                                                  _a_P_Madrak + " " + _a_P_OnvanHesab, 1,
                                                 mablaghRialForoshArz, 0, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                        else if (barg == 119 || barg == 115)
                                        {
                                            // In a payment, codes 119 and 115 post on side 0, the
                                            // reverse of the other codes.
                                            if (this._a_P_isRial)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_OnvanHesab + " " +
                                          this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0, mablaghRialForoshArz, 0, 0, 0, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                            else
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_OnvanHesab + " " +
                                          this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0, 0, 0, 0, mablaghRialForoshArz, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                        }
                                        else
                                        {
                                            // Other codes post to the row's account on side 1, in
                                            // the sixth argument when _a_P_isRial is set and in
                                            // the ninth with _a_P_TypeArzSanad otherwise.
                                            if (this._a_P_isRial)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                          _a_P_OnvanHesab, 1, mablaghRialForoshArz, 0, 0, 0, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            else
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                          _a_P_OnvanHesab, 1, 0, 0, 0, mablaghRialForoshArz, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    break;

                                // Purchase posts weight and currency as pairs: the row's account
                                // on side 0 and a counter account on side 1. The currency pair is
                                // written only when column 7 is zero.
                                case "خريد":

                                    if (mandeForoshi != 0)
                                    {
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                           _a_P_OnvanHesab, 0, 0, mandeForoshi, 0, 0, 0, 0,
                                         this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                        // For codes accepted by _f_IsSekeNot115, the account is
                                        // built from the first two characters of the "145"
                                        // account, a "0" and the code, unless _isNotSekeForoshJoda
                                        // is set. All other codes use the "145" account itself.
                                        if (_f_IsSekeNot115(barg + "") && !FrParameters._isNotSekeForoshJoda)
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                  this._a_P_Date, new
                                                   _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2) + "0" + barg,
                                                    this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                     1, 0, mandeForoshi, 0,
                                                           0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                        else
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                           this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("145"),
                                               this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                              1, 0, mandeForoshi, 0, 0,
                                                      0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                    }
                                    else if (mablaghKhanegiArz != 0)
                                    {
                                        // The currency pair puts the row's account on side 0 and
                                        // cheks on side 1, with cheksArzType as the currency code.
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                               this._a_P_Date, cash, mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                              this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab, 0,
                               0, 0, 0, mablaghKhanegiArz, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, cheksArzType,
                                this._a_P_Date2, 0, _a_P_id);
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                             this._a_P_Date, cheks, mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                             this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                              1, 0, 0, 0, mablaghKhanegiArz, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, cheksArzType,
                              this._a_P_Date2, 0, _a_P_id);
                                    }

                                    if (mablaghRialForoshArz != 0)
                                    {
                                        bool isNotTablo = ((barg != 140) && (barg != 145) && (barg != 141) &&
                                      (barg != 146) && (barg != 119) && barg != 115);
                                        // Unlike receipt and payment, purchase has no separate
                                        // branch for 119 and 115. Those codes reach the last else
                                        // and post to the row's account on side 0.
                                        if ((barg >= 110) && isNotTablo)
                                        {
                                            // The currency test uses ArzType from the guarded
                                            // lookup, not the typeKala strings used by the receipt
                                            // and payment cases.
                                            if (ArzType != "ارز")
                                            {
                                                // mandeRialForosh goes to "108" and the remainder
                                                // goes to the per-code or "145" account, both on
                                                // side 0 and both without a sign check.
                                                if (mandeRialForosh != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                    this._a_P_Date, new
                                                                    _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                        _a_P_OnvanHesab, 0, mandeRialForosh, 0, 0, 0, 0,
                                              0, this._a_P_NoeSanadTitle
                                              , this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                // mandeRialKhanegi is negative when column 10 is
                                                // smaller than mandeRialForosh, and it is posted as
                                                // it stands.
                                                if (mandeRialKhanegi != 0)
                                                {
                                                    if (_f_IsSekeNot115(barg + "") && !FrParameters._isNotSekeForoshJoda)
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                              this._a_P_Date, new
                                                               _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2) + "0" + barg,
                                                                this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                                 0, mandeRialKhanegi, 0, 0, 0, 0, 0,
                                                                 this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                    else
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                       this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("145"),
                                                           this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                          0, mandeRialKhanegi, 0, 0, 0, 0, 0,
                                                          this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                }
                                            }
                                            else
                                            {
                                                // Currency rows post mandeRialForosh to "108" and
                                                // mablaghRialKhanegiArz to cheks, both on side 0.
                                                if (mandeRialForosh != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                      mablaghKhanegiArz + cheksArzType + mandeKhanegiArz + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 0, mandeRialForosh, 0, 0, 0, 0, 0,
                                                                      this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                if (mablaghRialKhanegiArz != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, cheks,
                                                                      mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 0, mablaghRialKhanegiArz, 0, 0, 0, 0, 0,
                                                                      this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            }
                                        }
                                        else if (barg == 101 || barg == 102)
                                        {
                                            // The cheque line goes to the row's account on side 0
                                            // with the cheque description.
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                  this._a_P_Date, cash, cheksarzlow + " " + tarafType + " Doc No " +
                                                  _a_P_Madrak + " " + _a_P_OnvanHesab, 0,
                                                 mablaghRialForoshArz, 0, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                        else
                                        {
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                          _a_P_OnvanHesab, 0, mablaghRialForoshArz, 0, 0, 0, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    break;

                                // Sale uses the "140" account where purchase uses "145", and
                                // cheksarz where purchase uses cheks. For weight, the "140" line
                                // goes on side 0 and the row's account on side 1.
                                case "فروش":
                                    if (mandeForoshi != 0)
                                    {
                                        if (_f_IsSekeNot115(barg + "") && !FrParameters._isNotSekeForoshJoda)
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                              this._a_P_Date, new
                                                                              _a_C_Tala_db()._a_G_GetKolNoKala("140").Substring(0, 2) + "0" + barg,
                                                                               this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                                _a_P_OnvanHesab, 0,
                                                                               0, mandeForoshi, 0, 0, 0, 0, this._a_P_NoeSanadTitle,
                                                                               this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                        else
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                          this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("140"),
                                                                           this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                            _a_P_OnvanHesab, 0,
                                                                           0, mandeForoshi, 0, 0, 0, 0, this._a_P_NoeSanadTitle,
                                                                           this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                        // The row's account takes the opposite side of the "140"
                                        // line, with the same weight and companion.
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                       _a_P_OnvanHesab, 1,
                                                                      0, mandeForoshi, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                    }
                                    else if (mablaghKhanegiArz != 0)
                                    {
                                        // The currency pair puts cheksarz on side 0 and the row's
                                        // account on side 1.
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                               this._a_P_Date, cheksarz, mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                              this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab, 0,
                               0, 0, 0, mablaghKhanegiArz, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, cheksArzType,
                                this._a_P_Date2, 0, _a_P_id);
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                             this._a_P_Date, cash, mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                             this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                              1, 0, 0, 0, mablaghKhanegiArz, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                              cheksArzType,
                              this._a_P_Date2, 0, _a_P_id);
                                    }

                                    if (mablaghRialForoshArz != 0)
                                    {

                                        bool isNotTablo = ((barg != 140) && (barg != 145) && (barg != 141) &&
                                      (barg != 146) && (barg != 119) && barg != 115);

                                        if ((barg >= 110) && isNotTablo)
                                        {
                                            // Non-currency rows post mandeRialForosh to "108" and
                                            // the remainder to the per-code or "140" account, both
                                            // on side 1.
                                            if (ArzType != "ارز")
                                            {
                                                if (mandeRialForosh != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                    this._a_P_Date, new
                                                                    _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                        _a_P_OnvanHesab, 1, mandeRialForosh, 0, 0, 0, 0,
                                              0, this._a_P_NoeSanadTitle
                                              , this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                if (mandeRialKhanegi != 0)
                                                {
                                                    if (_f_IsSekeNot115(barg + "") && !FrParameters._isNotSekeForoshJoda)
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                              this._a_P_Date, new
                                                               _a_C_Tala_db()._a_G_GetKolNoKala("140").Substring(0, 2) + "0" + barg,
                                                                this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                                 1, mandeRialKhanegi, 0, 0, 0, 0, 0,
                                                                 this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                    else
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                       this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("140"),
                                                           this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                          1, mandeRialKhanegi, 0, 0, 0, 0, 0,
                                                          this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                }
                                            }
                                            else
                                            {
                                                // Currency rows post mandeRialForosh to "108" and
                                                // mablaghRialKhanegiArz to cheksarz, both on side 1.
                                                if (mandeRialForosh != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                      mablaghKhanegiArz + cheksArzType + mandeKhanegiArz + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 1, mandeRialForosh, 0, 0, 0, 0, 0,
                                                                      this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                if (mablaghRialKhanegiArz != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, cheksarz,
                                                                      mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 1, mablaghRialKhanegiArz, 0, 0, 0, 0, 0,
                                                                      this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            }
                                        }
                                        else if (barg == 101 || barg == 102)
                                        {
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                  this._a_P_Date, cash, cheksarzlow + " " + tarafType + " Doc No " +
                                                  _a_P_Madrak + " " + _a_P_OnvanHesab, 1,
                                                 mablaghRialForoshArz, 0, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                        else
                                        {
                                            // Codes 119 and 115 also land here, on side 1, like
                                            // every other code without its own branch.
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                          _a_P_OnvanHesab, 1, mablaghRialForoshArz, 0, 0, 0, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    break;

                                // Money purchase posts only the counter side. For weight it writes
                                // the per-code or "145" account on side 1; for currency it writes
                                // cheks on side 1. Nothing goes to the row's account for these
                                // two.
                                case "پولي خريد":

                                    if (mandeForoshi != 0)
                                    {
                                        if (_f_IsSekeNot115(barg + "") && !FrParameters._isNotSekeForoshJoda)
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                              this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala(
                                                  "145").Substring(0, 2) + "0" + barg, this._a_P_Sharh +
                                                  " Doc No " + _a_P_Madrak + " " +
                                               _a_P_OnvanHesab, 1, 0, mandeForoshi, 0, 0, 0, 0,
                                             this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                        else
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                              this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("145"),
                                              this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                               _a_P_OnvanHesab, 1, 0, mandeForoshi, 0, 0, 0, 0,
                                             this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                    }
                                    else if (mablaghKhanegiArz != 0)
                                    {
                                        // Only the cheks line is written, on side 1, with
                                        // cheksArzType as the currency code.
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                             this._a_P_Date, cheks, mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                             this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab, 1,
                              0, 0, 0, mablaghKhanegiArz, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                              cheksArzType,
                              this._a_P_Date2, 0, _a_P_id);
                                    }

                                    if (mablaghRialForoshArz != 0)
                                    {
                                        bool isNotTablo = ((barg != 140) && (barg != 145) && (barg != 141) &&
                                      (barg != 146) && (barg != 119) && barg != 115);

                                        // The Rial lines follow the purchase case, all on side 0.
                                        if ((barg >= 110) && isNotTablo)
                                        {
                                            if (ArzType != "ارز")
                                            {
                                                if (mandeRialForosh != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                    this._a_P_Date, new
                                                                    _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                        _a_P_OnvanHesab, 0, mandeRialForosh, 0, 0, 0, 0,
                                              0, this._a_P_NoeSanadTitle
                                              , this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                if (mandeRialKhanegi != 0)
                                                {
                                                    if (_f_IsSekeNot115(barg + "") && !FrParameters._isNotSekeForoshJoda)
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                              this._a_P_Date, new
                                                               _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2) + "0" + barg,
                                                                this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                                 0, mandeRialKhanegi, 0, 0, 0, 0, 0,
                                                                 this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                    else
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                       this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("145"),
                                                           this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                          0, mandeRialKhanegi, 0, 0, 0, 0, 0,
                                                          this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                }
                                            }
                                            else
                                            {
                                                if (mandeRialForosh != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                      mablaghKhanegiArz + cheksArzType + mandeKhanegiArz + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 0, mandeRialForosh, 0, 0, 0, 0, 0,
                                                                      this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                if (mablaghRialKhanegiArz != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, cheks,
                                                                      mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 0, mablaghRialKhanegiArz, 0, 0, 0, 0, 0,
                                                                      this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            }
                                        }
                                        else if (barg == 101 || barg == 102)
                                        {
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                  this._a_P_Date, cash, cheksarzlow + " " + tarafType + " Doc No " +
                                                  _a_P_Madrak + " " + _a_P_OnvanHesab, 0,
                                                 mablaghRialForoshArz, 0, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                        else
                                        {
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                          _a_P_OnvanHesab, 0, mablaghRialForoshArz, 0, 0, 0, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    break;

                                // Money sale posts only the per-code or "140" account on side 0
                                // for weight, and cheksarz on side 0 for currency.
                                case "پولي فروش":

                                    if (mandeForoshi != 0)
                                    {
                                        if (_f_IsSekeNot115(barg + "") && !FrParameters._isNotSekeForoshJoda)
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                              this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala(
                                                  "140").Substring(0, 2) + "0" +
                                                  barg, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                               _a_P_OnvanHesab, 0, 0, mandeForoshi, 0, 0, 0, 0,
                                             this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                        else
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                              this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("140"),
                                              this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                               _a_P_OnvanHesab, 0, 0, mandeForoshi, 0, 0, 0, 0,
                                             this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                    }
                                    else if (mablaghKhanegiArz != 0)
                                    {
                                        // Only the cheksarz line is written, on side 0.
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                               this._a_P_Date, cheksarz, mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                              this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab, 0,
                               0, 0, 0, mablaghKhanegiArz, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, cheksArzType,
                                this._a_P_Date2, 0, _a_P_id);
                                    }

                                    if (mablaghRialForoshArz != 0)
                                    {
                                        bool isNotTablo = ((barg != 140) && (barg != 145) && (barg != 141) &&
                                      (barg != 146) && (barg != 119) && barg != 115);
                                        // The Rial lines follow the sale case, all on side 1.
                                        if ((barg >= 110) && isNotTablo)
                                        {
                                            if (ArzType != "ارز")
                                            {
                                                if (mandeRialForosh != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                    this._a_P_Date, new
                                                                    _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                        _a_P_OnvanHesab, 1, mandeRialForosh, 0, 0, 0, 0,
                                              0, this._a_P_NoeSanadTitle
                                              , this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                if (mandeRialKhanegi != 0)
                                                {
                                                    if (_f_IsSekeNot115(barg + "") && !FrParameters._isNotSekeForoshJoda)
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                              this._a_P_Date, new
                                                               _a_C_Tala_db()._a_G_GetKolNoKala("140").Substring(0, 2) + "0" + barg,
                                                                this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                                 1, mandeRialKhanegi, 0, 0, 0, 0, 0,
                                                                 this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                    else
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                       this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("140"),
                                                           this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                          1, mandeRialKhanegi, 0, 0, 0, 0, 0,
                                                          this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                }
                                            }
                                            else
                                            {
                                                if (mandeRialForosh != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                      mablaghKhanegiArz + cheksArzType + mandeKhanegiArz + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 1, mandeRialForosh, 0, 0, 0, 0, 0,
                                                                      this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                if (mablaghRialKhanegiArz != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, cheksarz,
                                                                      mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 1, mablaghRialKhanegiArz, 0, 0, 0, 0, 0,
                                                                      this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            }
                                        }
                                        else if (barg == 101 || barg == 102)
                                        {
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                  this._a_P_Date, cash, cheksarzlow + " " + tarafType + " Doc No " +
                                                  _a_P_Madrak + " " + _a_P_OnvanHesab, 1,
                                                 mablaghRialForoshArz, 0, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                        else
                                        {
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                          _a_P_OnvanHesab, 1, mablaghRialForoshArz, 0, 0, 0, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    break;
                                // A direction that matches no case posts nothing, and the loop
                                // moves on to the next row.
                                default:
                                    break;
                            }
                        }
                    }
                    // Reached only when the posting steps finish without an exception escaping to
                    // the catch below. Exceptions caught inside the steps, such as those in the
                    // per-row try of the payment currency loop, do not prevent this call.
                    new _a_C_Users_db()._a_G_EnterUserSanad(this._a_P_id, this._a_P_CurrentSanad);
                }
                catch
                {
                    // Runs on any exception that escapes the posting steps, including the
                    // unguarded reads of grid columns 0, 3 and 19 and the unguarded kala lookups.
                    // Lines inserted before the failure are not removed by this method. Control
                    // then continues to the currency-type update below.
                    new _a_C_Users_db()._a_G_ExitUserSanad(this._a_P_id, this._a_P_CurrentSanad);
                }
                // Runs after the try in both outcomes, so the document's currency type is written
                // whether posting finished or was cut short. It is not reached on the empty-grid
                // path.
                new _a_C_Moein_db()._a_G_EditNoeArzSanad(this._a_P_CurrentSanad, this._a_P_TypeArzSanad);
            }
            else
            {
                // With no grid rows, the document's lines are deleted. The weight passed here is
                // _a_P_SumVazn, whereas the posting path uses _a_P_SumVazn750.
                new _a_C_Moein_db()._a_G_Delete(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh, 0,
                    this._a_P_SumJam, this._a_P_SumVazn, 0, 0, 0, 0,
                    this._a_P_NoeSanadTitle, this._a_P_id);
            }
        }

        void _o_grid__a_e_trans(string Trans)
        {
            // Each grid transaction gets a fresh data-access object, and the totals are recomputed
            // before the transaction is handled.
            _o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
            _f_setSumBedBes();
            switch (Trans)
            {
                case "DEL":
                    // "DEL" goes through the same path as the delete button. Focus then returns to
                    // the grid so keyboard entry can go on.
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

        private void _o_grid_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Only the editable columns 0, 2-6, 8 and 10 are remembered as the last column. Any
            // other column stores -1. The first leave after loading and any leave right after a
            // delete reset the state instead.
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
                _LastColumn = -1;
                _lastTrans = "NULL";
            }
            // From here on, the first-load flag is cleared whichever branch ran.
            _isFirstFormLoad = false;

            // A pending "DEL" is consumed by one cell leave, so the next leave records its column
            // as normal again.
            if (_lastTrans == "DEL")
                _lastTrans = "NULL";
        }

        //Event
        void _o_frm__a_e_exitFrm(double VamNo, double Jam, double Karmozd, double JamVam, string Sharh)
        {
            // Rebuilds the instalment fee and loan rows for this loan number: the old rows are
            // deleted first, so saving the same loan twice replaces its rows and does not
            // duplicate them.
            _o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            _o_FactorDb._a_G_DeleteGhest(_a_P_CurrentSanad, VamNo, JamVam, _a_P_id);
            // The instalment rows need a gold serial. When none is set yet, the next identity
            // value from the invoice table is taken and trimmed so the check stays true only for
            // blank input.
            if (_a_P_SerialTala.Trim() == "")
                _a_P_SerialTala = new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim();
            // Item "104" is booked as a payment row, and its fee amount is the instalment fee
            // Karmozd. The row after it books item "105" as a receipt carrying the whole loan
            // total JamVam.
            _o_FactorDb._a_G_Insert(_a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("104"),
                _a_P_Date, _a_P_Sharh, "104", "کارمزد فروش اقساطی", 0d, 0d, 0d, 0d, 0d, Karmozd, "1", 0, 0d, 0d, 0d, 0d, "0", 0, "", "", new WelriBex.AriaDate()._a_g_GetTimeNow()
                , 0d, 0d, "", null, 0d, 0d, "پرداخت", 0d, 0d, "", "", 0d, 0, "", "", _a_P_TypeArz, VamNo, "-", _a_P_Date2, "ريال", 0d, 0d, "false", 0d, 0d, -1, "", _us_id);

            _o_FactorDb._a_G_Insert(_a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("105"),
                _a_P_Date, _a_P_Sharh, "105", Sharh, 0d, 0d, 0d, 0d, 0d, JamVam, "0", 0, 0d, 0d, 0d, 0d, "0", 0, "", "", new WelriBex.AriaDate()._a_g_GetTimeNow()
                , 0d, 0d, "", null, 0d, 0d, "دريافت", 0d, 0d, "", "", 0d, 0, "", "", _a_P_TypeArz, VamNo, "-", _a_P_Date2, "ریال", 0d, 0d, "false", 0d, 0d, -1, "", _us_id);
            // Order matters here. The grid and totals must be refreshed before the ledger (Moein)
            // rows are deleted and rebuilt, because the rebuild uses _a_P_SumJam and _a_P_SumVazn,
            // which _f_setSumBedBes has just computed.
            _f_setDataTrans();
            _f_setSumBedBes();
            new Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn,
                0, 0d, 0d, 0d, _a_P_NoeSanadTitle, _a_P_id);
            _f_MoeinInsert();
            // Other workstations are told only when the form runs in network mode. _f_sendMsg
            // relies on the socket list that network mode sets up.
            if (_isNetwork)
                _f_sendMsg();
            _f_setColorMarjoei();
        }

        void _o_frm__a_e_enterKey(double Nerkh)
        {
            // Opens the invoice settlement report at the given settlement rate. It is modal, so
            // the editor waits until the report is closed.
            var frm = new Telbelio.Forms.Report1.Taraz.Rial.Factor.FrTarazFactor();
            frm._a_P_id = _a_P_id;
            frm._a_P_NerkhTasvieh = Nerkh;
            frm.Location = new Point(0, 0);
            frm._a_P_TypeForm = false;
            frm._a_G_setData();
            frm.ShowDialog();
        }

        void _o_frmJFactor__a_e_SabtJew(string JewCode, string CodeKala, string Sharh, double Vazn, double Ayar, double Vazn750, double Tedad,
            double Karmozd, double Karmozd2, double Fee, double Darsad, double Darsad2, double DarsadKhroj, double KarzmodKhroj, double Jam, double SerialCode
            , bool IsNewForosh, string Taraf, string RFID)
        {
            // The sales VAT amount. It stays 0 for purchase and receipt rows, and also stays 0
            // when automatic sales handling is switched off in the parameters.
            double _tmpTip = 0;
            // Both Arabic and Persian spellings of the document-type titles are checked, because
            // either form can be stored.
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
                // For purchases the total is recomputed rather than taken from the caller.
                // Example: 10 units of 750 weight at a fee of 2,000,000 plus a labour charge of
                // 50,000 on a weight of 12 gives 20,000,000 + 600,000 = 20,600,000 before
                // rounding.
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
                if (!FrParameters._isNotAutoForosh)
                    _tmpTip = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam * 9 / 100, FrParameters._isNotRounding, !_a_P_isRial);
            }
            _f_setSumBedBes();
            // Ctrl+F5 or a new sale always inserts a row, and the Ctrl+F5 flag is cleared once it
            // has been used. Otherwise the row is updated when one is selected (_a_P_CurrentID is
            // not -1), and inserted when none is.
            if (_ctrlF5 || IsNewForosh)
            {
                _f_INS2();
                // The VAT row (item 107) is added only for sales of non-system items, and only
                // when VAT is enabled.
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
            try
            {
                // This tries to reselect the row that was active before. An invalid row index is
                // ignored.
                _o_grid._a_g_FindRows(_tmpLastRow);
            }
            catch
            {

            }
            _isExitF5 = true;
        }

        void _o_frmKoore__a_e_enterKey(string Code, string Name, double Ayar, double Vazn)
        {
            // Zero or non-numeric weights are ignored, and only positive weights create a row.
            if (new AriaFormat()._a_gToleReshteAdadi(Vazn.ToString()) != 0)
            {
                if (Vazn > 0)
                {
                    _o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
                    _a_P_NoeFactor = _a_P_NoeSanadTitle;
                    _a_P_CodeKala = Code;
                    _a_P_SharhKala = Name;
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
                    // Converts the weight to the base fineness. Example: a weight of 10 at 900
                    // fineness with a base of 750 gives 12.
                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Vazn * _a_P_Ayar) / FrParameters._ayarMabna, FrParameters._isNotRounding);
                    _a_P_Darsad = 0;
                    _a_P_Karmozd = 0;
                    _a_P_Fee = 0;
                    _a_P_Jam = 0;
                    _a_P_DateHavale = "-";
                    _a_P_FeeBarcode = 0;
                    _a_P_KarmozdBarcode = 0;
                    // The totals are computed before the insert, so that _f_INS sees current
                    // balances, and again after it, so that the new row is included.
                    _f_setSumBedBes();
                    _f_INS();
                    _f_setSumBedBes();
                }
            }
        }

        void _o_frmGetFactor__a_e_enterKey()
        {
            // Binding mode is set while a whole saved invoice is copied into this one, and
            // _f_setData clears it at the end.
            _o_grid._a_P_isBinding = true;
            _o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
            _o_ds = new Classes.Public.Db.DataSet();
            _o_FactorDb._a_G_ListFactor(_o_frmGetFactor._a_P_CurrentSanad, _o_ds._a_C_Factor);
            _f_INSAllFactor();
            _f_setData();
        }

        void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                // Stops the listener thread and frees UDP port 9876, so that the next form can
                // bind to it.
                _o_Th.Abort();
                _o_udp2.Close();
            }

            _a_e_escForm.Invoke(false);
            // Releases this user's lock on the invoice so other users can open it.
            new Classes.Db.Admin.Users._a_C_Users_db()._a_G_ExitUserSanad(_a_P_id, _a_P_CurrentSanad);
        }

        void _o_frmRizFactor__a_e_frmClose()
        {
            _f_setColorMarjoei();
        }

        void _o_frmRizFactor__a_e_frmDiplayMandeCode(string CodeKala, double Ayar, string Taraf, bool isDisplay)
        {
            string _Sign = "";
            string _Sign2 = "";
            double _tmpMand = 0;
            double _tmpMandVazn = 0;
            string _typeKala;
            _o_lblMande.Text = "";
            _o_lblMandeTedad.Text = "";
            // Without isDisplay the balance labels stay blank.
            if (!isDisplay) return;
            // The balance labels are chosen by item type or item code. Any lookup or conversion
            // failure leaves the labels blank or partly filled, because the catch below swallows
            // it.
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
                    _tmpMand = new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetMandeJozRial(Taraf);
                    // A negative account balance is shown as debit ("بد") and a positive one as
                    // credit ("بس"). The label always shows the absolute value.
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

        /// <summary>
        /// Ctrl+F5: a new sale barcode for the current payment or sale invoice.
        /// </summary>
        private void _f_getBarcodeFeeCtrlF5()
        {
            if (!FrParameters._OP_OptionBarcodeVitrin)
            {
                MessageBox.Show("PLEASE ACTIVE BARCODE2 VERSION!!! BY CALL 09000000000");
                return;
            }
            if (_a_P_NoeSanadTitle == "پرداخت" || _a_P_NoeSanadTitle == "فروش")
            {
                _o_frmJFactor = new FrJFactor();
                _o_frmJFactor._a_e_SabtJew += _o_frmJFactor__a_e_SabtJew;
                try
                {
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
                _o_frmJFactor._a_P_TypeArzFr = _a_P_TypeArzSanad;
                _o_frmJFactor._a_P_OnvanHesab = _a_P_OnvanHesab;
                _o_frmJFactor._a_P_TypeForm = false;
                _o_frmJFactor._a_P_id = _a_P_id;
                // The SabtJew handler inserts a new row after a Ctrl+F5 barcode.
                _ctrlF5 = true;
                _o_frmJFactor.ShowDialog();
            }
        }

        /// <summary>
        /// F5: the barcode of the current row. Receipt and purchase rows open the purchase side of
        /// the barcode form, payment and sale rows its sale side.
        /// </summary>
        private void _f_getBarcodeF5()
        {
            if (!FrParameters._OP_OptionBarcodeVitrin)
            {
                MessageBox.Show("PLEASE ACTIVE BARCODE2 VERSION!!! BY CALL 09000000000");
                return;
            }
            _isExitF5 = false;
            try
            {
                _tmpLastRow = _o_grid._a_P_CurrentRow;
            }
            catch
            {
                _tmpLastRow = 0;
            }
            if (_a_P_NoeSanadTitle == "دريافت" || _a_P_NoeSanadTitle == "خريد"
                || _a_P_NoeSanadTitle == "دریافت" || _a_P_NoeSanadTitle == "خرید")
            {
                string noeKala = new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_CurrentCodeKala);
                int codeKala = -1;
                int.TryParse(_a_P_CurrentCodeKala, out codeKala);
                if ((_a_P_CurrentVazn750 != 0 && codeKala > 200) || noeKala == "کار تعدادي" || noeKala == "کار تعدادی" || noeKala == "سنگ")
                {
                    _o_frmJFactor = new FrJFactor();
                    _o_frmJFactor._a_e_SabtJew += _o_frmJFactor__a_e_SabtJew;
                    _o_frmJFactor._a_P_NoeFactorIndex = _o_cmbTypeSnd.SelectedIndex;
                    string jewSerialCode = new _a_C_Factor_db()._a_G_GetJewCode(_a_P_CurrentID);
                    if (jewSerialCode == "")
                    {
                        _o_frmJFactor._a_P_JewCode = new _a_C_JFactor_db()._a_G_getJewID();
                        _o_frmJFactor._a_P_SerialCode = new _a_C_JFactor_db()._a_G_getIDENTJFact();
                    }
                    else
                    {
                        _o_frmJFactor._a_P_JewCode = jewSerialCode;
                        _o_frmJFactor._a_P_SerialCode = _a_P_CurrentSerialCode;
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
                    _o_frmJFactor._a_P_TypeArzKh = _a_P_TypeArzSanad;
                    _o_frmJFactor._a_P_OnvanHesab = _a_P_OnvanHesab;
                    _o_frmJFactor._a_P_id = _a_P_id;
                    _o_frmJFactor._a_P_TypeForm = true;
                    _o_frmJFactor.ShowDialog();
                }
                else
                {
                    new MsgBox().ShowMessage(this.Handle.ToInt32(), "مشخصات کامل جنس را در فاکتور ثبت کنید سپس بارکد بزنید", "! ثبت مشخصات کامل ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            else if (_a_P_NoeSanadTitle == "پرداخت" || _a_P_NoeSanadTitle == "فروش")
            {
                _o_frmJFactor = new FrJFactor();
                _o_frmJFactor._a_e_SabtJew += _o_frmJFactor__a_e_SabtJew;
                _o_frmJFactor._a_P_NoeFactorIndex = _o_cmbTypeSnd.SelectedIndex;
                string jewSerialCode = new _a_C_Factor_db()._a_G_GetJewCode(_a_P_CurrentID);
                if (jewSerialCode == "")
                {
                    _o_frmJFactor._a_P_JewCode = new _a_C_JFactor_db()._a_G_getJewID();
                    _o_frmJFactor._a_P_SerialCode = new _a_C_JFactor_db()._a_G_getIDENTJFact();
                }
                else
                {
                    _o_frmJFactor._a_P_JewCode = jewSerialCode;
                    _o_frmJFactor._a_P_KarmozdKharid2_01 = new _a_C_Factor_db()._a_G_GetKarmozdKharJewFact(jewSerialCode, _a_P_CurrentSerialCode);
                    _o_frmJFactor._a_P_DarsadKharid01 = new _a_C_JFactor_db()._a_G_GetDarsadKh(jewSerialCode, _a_P_CurrentSerialCode);
                    _o_frmJFactor._a_P_KarmozdKharid_01 = new _a_C_JFactor_db()._a_G_GetKarmozdKh(jewSerialCode, _a_P_CurrentSerialCode);
                    _o_frmJFactor._a_P_FeeKharid01 = new _a_C_JFactor_db()._a_G_GetFeeKh(jewSerialCode, _a_P_CurrentSerialCode);
                    _o_frmJFactor._a_P_JamKharid01 = new _a_C_JFactor_db()._a_G_GetJamKh(jewSerialCode, _a_P_CurrentSerialCode);
                    // A barcode that is already sold brings its sale and item fields along.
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
                _o_frmJFactor._a_P_Date2 = _a_P_Date;
                _o_frmJFactor._a_P_KolNo2 = _a_P_KolNo;
                _o_frmJFactor._a_P_KolOnv2 = _a_P_OnvanHesab;
                _o_frmJFactor._a_P_Madrak2 = _a_P_Madrak;
                _o_frmJFactor._a_P_ShoSanad2 = _a_P_CurrentSanad;
                _o_frmJFactor._a_P_TypeArzFr = _a_P_TypeArzSanad;
                _o_frmJFactor._a_P_OnvanHesab = _a_P_OnvanHesab;
                _o_frmJFactor._a_P_TypeForm = false;
                _o_frmJFactor._a_P_id = _a_P_id;
                _o_frmJFactor.ShowDialog();
            }
        }

        /// <summary>
        /// Writes the partner commission voucher of this invoice: the old voucher ShoSanadNew is
        /// cleared, its ledger pairs are posted again and the invoice rows keep its number.
        /// </summary>
        private void _f_INS_Poorsant(int ShoSanadNew, string KolNo, string KolOnv, double SumKarmozd, double SumDarsad)
        {
            string sharh = "پورسانت فاکتور " + _a_P_CurrentSanad + " " + _a_P_OnvanHesab;
            new _a_C_Moein_db()._a_G_Delete(ShoSanadNew, _a_P_Date, KolNo, sharh, 0, 0, 0, 0, 0, 0, 0, _a_P_NoeSanadTitle, _us_id);
            // The commission is paid out of the invoice's own cash (108) and gold (140) accounts.
            string tarafNag = new _a_C_Tala_db()._a_G_GetKolNoKala("108");
            string tarafGns = new _a_C_Tala_db()._a_G_GetKolNoKala("140");
            _f_MoeinInsertPoorsant(ShoSanadNew, _a_P_Date, KolNo, KolOnv, tarafNag, tarafGns, sharh, SumKarmozd, SumDarsad,
                _a_P_NoeSanadTitle, SumKarmozd < 0, SumDarsad < 0);
            new _a_C_Factor_db()._a_G_SetShoSanadPartnerFactor(_a_P_CurrentSanad, ShoSanadNew);
        }

        /// <summary>
        /// Edits the jewel record of a purchase row after the row itself was edited.
        /// </summary>
        private void _f_UpdateJew(double SerialCode, string CodeKala, string SharhKala, string Taraf, double Tedad, double Vazn, double Ayar, double Vazn750, double Darsad, double Karmozd)
        {
            new _a_C_JFactor_db()._a_G_EditKharid(_a_P_CurrentJewCode, SerialCode, CodeKala, SharhKala, Taraf, Tedad, Vazn, Ayar, Vazn750, Darsad, Karmozd, _a_P_Sharh, _us_id);
        }

        /// <summary>
        /// Reads the user's menu rights ("M" rows): a row for this menu name whose flag is off
        /// denies it; a name without a row is allowed.
        /// </summary>
        private bool _f_isAccessMenuName(string MenuName)
        {
            if (_o_dtUserMenuPermissions == null) return true;
            for (int i = 0; i < _o_dtUserMenuPermissions.Rows.Count; i++)
            {
                try
                {
                    if (_o_dtUserMenuPermissions.Rows[i][8].ToString().Trim() == MenuName)
                    {
                        string flag = _o_dtUserMenuPermissions.Rows[i][2].ToString();
                        if (flag == "0" || flag == "false" || flag == "False")
                            return false;
                    }
                }
                catch { }
            }
            return true;
        }

        /// <summary>
        /// Turns off the invoice actions whose rows in the user's invoice rights ("F") are not
        /// set. The rows come in a fixed order.
        /// </summary>
        private void _f_setViewAccessUser()
        {
            bool _l_isAcces = true;
            for (int i = 0; i < _o_dtUserAccessMenuFactorPermisions.Rows.Count; i++)
            {
                try
                {
                    _l_isAcces = _o_dtUserAccessMenuFactorPermisions.Rows[i][2].ToString() == "1";
                }
                catch
                {
                    _l_isAcces = false;
                }
                if (_l_isAcces) continue;
                switch (i)
                {
                    case 0: _isAccessDisplayFactor = false; break;
                    case 1: _isAccessSaveFactor = false; break;
                    case 2: _isAccessEditFactor = false; break;
                    case 3: _isAccessDeleteFactor = false; break;
                    case 4: _isAccessDisplayRestFactor = false; break;
                    case 5: _isAccessPrintFactor = false; break;
                    case 6: _isAccessSendFactor = false; break;
                    case 7: _isAccessStartFactor = false; break;
                    case 8: _isAccessDisplayRestSeke = false; break;
                    case 9: _isAccessDisplayRestTala = false; break;
                    case 11: _isAccessSum = false; break;
                    case 12: _isAccessDaryaft = false; break;
                    case 13: _isAccessPardakht = false; break;
                    case 14: _isAccessKharid = false; break;
                    case 15: _isAccessForosh = false; break;
                    case 16: _isAccessPKharid = false; break;
                    case 17: _isAccessPForosh = false; break;
                }
            }
        }

        /// <summary>
        /// The tax invoice sheet: the same data as the plain invoice print, with the seller's and
        /// buyer's national numbers in the header.
        /// </summary>
        private void _f_setData4TaxPrn(string myTypeFactor, bool colKol, bool isPrntTitle)
        {
            _f_setData4Prn(myTypeFactor, colKol, isPrntTitle);
        }

        void _o_frm__a_e_enterKey1(string CodeKala, string NameKala, double Ayar, double Vazn, double Tedad)
        {
            // An item picked from the account's stock list becomes a new row of this invoice.
            if (Vazn == 0 && Tedad == 0) return;
            _o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
            _a_P_NoeFactor = _a_P_NoeSanadTitle;
            _a_P_CodeKala = CodeKala;
            _a_P_SharhKala = NameKala;
            _a_P_Taraf = new _a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
            _a_P_TarafOnv = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_Taraf);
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
            _a_P_Tedad = Tedad;
            _a_P_Vazn = Vazn;
            _a_P_Ayar = Ayar;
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

        void _o_frmExchange__a_e_enterKey(string CodeFrom, string TitleFrom, string CodeTo, string TitleTo, double MeghdarFrom, double Sarf, double MeghdarTo)
        {
            // An exchange is two currency rows: the currency taken in (receipt) and the currency
            // given out (payment) at the rate Sarf.
            _o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            if (_a_P_SerialTala.Trim() == "")
                _a_P_SerialTala = new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim();
            _o_FactorDb._a_G_Insert(_a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, new _a_C_Tala_db()._a_G_GetKolNoKala(CodeFrom),
                _a_P_Date, _a_P_Sharh, CodeFrom, TitleFrom, 0d, 0d, 0d, 0d, Sarf, 0d, "0", 0, 0d, 0d, 0d, 0d, "0", 0, "", "", new WelriBex.AriaDate()._a_g_GetTimeNow()
                , MeghdarFrom, 0d, "", null, 0d, 0d, "دريافت", 0d, 0d, "", "", 0d, 0, "", "", TitleFrom, 0, "-", _a_P_Date2, _a_P_TypeArzSanad, 0d, 0d, "false", 0d, 0d, -1, "", _us_id);
            _o_FactorDb._a_G_Insert(_a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, new _a_C_Tala_db()._a_G_GetKolNoKala(CodeTo),
                _a_P_Date, _a_P_Sharh, CodeTo, TitleTo, 0d, 0d, 0d, 0d, Sarf, 0d, "1", 0, 0d, 0d, 0d, 0d, "0", 0, "", "", new WelriBex.AriaDate()._a_g_GetTimeNow()
                , MeghdarTo, 0d, "", null, 0d, 0d, "پرداخت", 0d, 0d, "", "", 0d, 0, "", "", TitleTo, 0, "-", _a_P_Date2, _a_P_TypeArzSanad, 0d, 0d, "false", 0d, 0d, -1, "", _us_id);
            _f_setDataTrans();
            _f_setSumBedBes();
            new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn,
                0, 0d, 0d, 0d, _a_P_NoeSanadTitle, _a_P_id);
            _f_MoeinInsert();
            if (_isNetwork)
                _f_sendMsg();
        }

        private void _o_frmPic__a_e_Exit(string ImageUrl)
        {
            // The picture form keeps the invoice picture itself; the grid takes the focus back.
            _o_grid.Focus();
        }

        private void _o_frmSeke__a_e_enterKey(double ValueTafavot)
        {
            // The coin list is only a view of the balances here.
            _o_grid.Focus();
        }

        private void _o_frmSeke__a_e_escKey(double ValueTafavot)
        {
            _o_grid.Focus();
        }

        private void _o_frmSrchValues__a_e_enterKey(string Value, int TypeSrch)
        {
            // Searches the current column from the row after the current one. Numbers (TypeSrch 1)
            // are turned into the decimal form the grid shows first.
            if (TypeSrch == 1)
                Value = new WelriBex.AriaFormat()._a_G_SetDotToFloatPoint(Value);
            int _Index = _o_grid._a_G_Searching2(Value, _o_grid._a_P_CurrentColumn, _o_grid._a_P_CurrentRow + 1);
            if (_Index != -1)
                _o_grid._a_g_FindCell(_Index, _o_grid._a_P_CurrentColumn);
        }

        private void _o_frPopInsert__a_e_enterKey(string Code, string Onvan)
        {
            // The account was edited in the popup: the invoice shows its new title.
            _isTrans = true;
            _a_P_OnvanHesab = Onvan;
            _o_TxTOnvTaf.Text = Onvan;
        }
    }
}
