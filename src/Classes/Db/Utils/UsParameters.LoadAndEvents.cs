/*
 * Loads the most recent row of the moases table into the control's _a_P_ fields and pushes the
 * option, Telegram token and mobile-date values into FrParameters. It also handles the control's
 * buttons and keys. _f_setDataToTable must run first, because it fills _o_tmpTable, which
 * _f_setAllDataToCtrls then reads by fixed column positions. The event handlers save details
 * through _f_insMoasese and store the Telegram and mobile tokens through the _a_G_TOKEN and
 * _a_G_DATE_ACTIVE_MOBILE setters. They can also start an upgrade through FrLogin and, after a
 * token check, renumber document numbers across several tables.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.Db.Sanad.Havale;
using Telbelio.Classes.Db.Sanad.Vam;
using Telbelio.Classes.Db.Sanad.Malgardani;
using Telbelio.Classes.PUB.DB;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Classes.Db.ZMD.Mobile;
using Telbelio.Forms.Admin.Login;
using Telbelio.Menu.Utils;

namespace Telbelio.Classes.Db.Utils
{
    public partial class UsParameters : UserControl
    {
        #region SUB
        /// <summary>
        /// Copies the options, the Telegram token pair and the mobile activation date into static
        /// FrParameters members. It then reads the last row of _o_tmpTable by column position into
        /// the _a_P_ fields and finally snapshots the three source values into the _Last fields. It
        /// depends on _f_setDataToTable having filled _o_tmpTable; if the table is null or has no
        /// rows, the indexer throws inside the outer try and every _a_P_ field keeps its previous
        /// value.
        /// </summary>
        private void _f_setAllDataToCtrls()
        {
            FrParameters._OP_Options = this._a_G_Options;
            // The token array is read once: index 0 goes to _TELE_TELEGRAM and index 1 to
            // _TOKEN_TELEGRAM, the same order _o_btnToken_Click builds it in (phone text, then
            // code text). These lines sit outside the try, so an exception here reaches the
            // caller.
            string[] tmpObj1 = _a_G_TOKEN;
            FrParameters._TELE_TELEGRAM = tmpObj1[0];
            FrParameters._TOKEN_TELEGRAM = tmpObj1[1];
            FrParameters._DATE_MOBILE_TOKEN = _a_G_DATE_ACTIVE_MOBILE;
            try
            {
                // Rows.Count - 1 picks the last row, and the query in _f_setDataToTable returns
                // the row with the largest serial_moases, so this is that record. Columns are read
                // in blocks: 0 to 7, then 203 to 209, then 8 onward.
                _a_P_mark = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][0].ToString().Trim();
                _a_P_moasese = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][1].ToString().Trim();
                _a_P_Address = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][2].ToString().Trim();
                _a_P_Tel1 = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][3].ToString().Trim();
                _a_P_Tel2 = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][4].ToString().Trim();
                _a_P_Tel3 = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][5].ToString().Trim();
                _a_P_SerialNsb = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][6].ToString().Trim();
                _a_P_TarNsb = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][7].ToString().Trim();
                _a_P_mark2 = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][203].ToString().Trim();
                _a_P_code_eghtesadi = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][204].ToString().Trim();
                _a_P_province = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][205].ToString().Trim();
                _a_P_city = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][206].ToString().Trim();
                _a_P_town = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][207].ToString().Trim();
                _a_P_code_sabt = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][208].ToString().Trim();
                _a_P_zipCode = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][209].ToString().Trim();
                _a_P_pcName = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][8].ToString().Trim();
                _a_P_CpyPrn = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][9].ToString().Trim();
                _a_P_JewCodeTitle = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][10].ToString().Trim();
                _a_P_JewCodeTitle = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][10].ToString().Trim();
                _a_P_Tarazzoo = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][11].ToString().Trim();
                _a_P_TypeFactor = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][12].ToString().Trim();
                _a_P_BankNo = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][13].ToString().Trim();
                _a_P_AyarMabna = Convert.ToDouble(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][14].ToString().Trim());
                // Falls back to 0 when column 15 cannot be read or is not a number, for example an
                // empty string.
                try
                {
                    _a_P_HododeMazane = Convert.ToDouble(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][15].ToString().Trim());
                }
                catch
                {
                    _a_P_HododeMazane =0;
                }
                // Falls back to the fixed folder path when column 16 cannot be read.
                try
                {
                    _a_P_BkupURL = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][16].ToString().Trim();
                }
                catch
                {
                    _a_P_BkupURL ="c:\\ariaback";
                }

                try
                {
                    _a_P_Matn = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][17].ToString().Trim();
                }
                catch
                {
                    _a_P_Matn = "";
                }
                // Column 18 must be an integer string: "2" gives 2, while "2.5" or "" falls back
                // to 0.
                try
                {
                    _a_P_getDefaultIndexFactor = Convert.ToInt32(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][18].ToString().Trim());
                }
                catch
                {
                    _a_P_getDefaultIndexFactor = 0;
                }

                // Columns 28 to 113 are flag columns, each trimmed and passed through
                // _f_convStringToBool, so how a stored string maps to true or false depends on
                // that helper. Columns 19 to 27 and 114 to 149 are not read here.
                _a_P_isSabtExit = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][28].ToString().Trim());
                _a_P_isNet = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][29].ToString().Trim());
                _a_P_isNotRounding = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][30].ToString().Trim());
                _a_P_isGetTedad = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][31].ToString().Trim());
                _a_P_isGetAyar = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][32].ToString().Trim());
                _a_P_isGetRey = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][33].ToString().Trim());
                _a_P_isJozBJoz = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][34].ToString().Trim());
                _a_P_isCtrlTala = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][35].ToString().Trim());
                _a_P_isCtrlKar = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][36].ToString().Trim());
                _a_P_isCtrlRiali = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][37].ToString().Trim());
                _a_P_isMesghali = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][38].ToString().Trim());
                _a_P_isCtrl110 = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][39].ToString().Trim());
                _a_P_isPrintFactor = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][40].ToString().Trim());
                _a_P_FeeDarVazn = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][41].ToString().Trim());
                _a_P_GetPlastic = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][42].ToString().Trim());
                _a_P_isShoshtar = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][43].ToString().Trim());
                _a_P_isNotSabtNull = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][44].ToString().Trim());
                _a_P_isNotEditLastDay = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][45].ToString().Trim());
                _a_P_isKarmozdShoshtar = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][46].ToString().Trim());
                _a_P_isShoKarmozdPrn = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][47].ToString().Trim());
                _a_P_isNotSilver = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][48].ToString().Trim());
                _a_P_isJozBJozKala = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][49].ToString().Trim());
                _a_P_isTarazoo = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][50].ToString().Trim());
                _a_P_isNotShowDirkard = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][51].ToString().Trim());
                _a_P_isIsShowSanadNoPrn = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][52].ToString().Trim());
                _a_P_isBarcodeSang = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][53].ToString().Trim());
                _a_P_isCtrlKarmozd = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][54].ToString().Trim());
                _a_P_isEscFact = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][55].ToString().Trim());
                _a_P_isNotKhFr = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][56].ToString().Trim());
                _a_P_isNotQuickCHK = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][57].ToString().Trim());
                _a_P_isNotAutoForosh = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][58].ToString().Trim());
                _a_P_isNotArzeshKhati = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][59].ToString().Trim());
                _a_P_isNotSekeForoshJoda = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][60].ToString().Trim());
                _a_P_isNotQuickHavale = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][61].ToString().Trim());
                _a_P_isNotKarmozdPooli = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][62].ToString().Trim());
                _a_P_isNotDateSabt = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][63].ToString().Trim());
                _a_P_isNotSendSmsFact = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][64].ToString().Trim());
                _a_P_isNotSendSmsBilanRooz = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][65].ToString().Trim());
                _a_P_isSelectAll = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][66].ToString().Trim());
                _a_P_isNotCtrlEftetah = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][67].ToString().Trim());
                _a_P_isNotReqRound = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][68].ToString().Trim());
                _a_P_isNotSepEnterExit = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][69].ToString().Trim());
                _a_P_isNotKhFrHava = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][70].ToString().Trim());
                _a_P_isNotQuickFact = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][71].ToString().Trim());
                _a_P_isShamsiDate = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][72].ToString().Trim());
                _a_P_isNotArziFee = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][73].ToString().Trim());
                _a_P_isAllChekVosolNashode = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][74].ToString().Trim());
                _a_P_isNotBkupAdmin = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][75].ToString().Trim());
                _a_P_isCtrlKarzomdForosh = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][76].ToString().Trim());
                _a_P_isTakhfifLowerArzesh = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][77].ToString().Trim());
                _a_P_isNotSetFeeForoshInDaryaft = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][78].ToString().Trim());
                _a_P_isEnteghalSeke = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][79].ToString().Trim());
                _a_P_isNullFee = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][80].ToString().Trim());
                _a_P_isJumpSekeCode = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][81].ToString().Trim());
                _a_P_isPrintDateTime = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][82].ToString().Trim());
                _a_P_isNotPrnHavaleName = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][83].ToString().Trim());
                _a_P_isTypeFee110 = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][84].ToString().Trim());
                _a_P_isNotSmSTelegram = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][85].ToString().Trim());
                _a_P_isAutoCtrlArzesh = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][86].ToString().Trim());
                _a_P_isNotGetAyar2 = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][87].ToString().Trim());
                _a_P_isPrnTitleFactorQuestion = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][88].ToString().Trim());
                _a_P_isCtrlReMadrak = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][89].ToString().Trim());
                _a_P_isNotGetSharhHavaleCode = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][90].ToString().Trim());
                _a_P_isNotGetSharhKarCode = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][91].ToString().Trim());
                _a_P_isNotGetSharhTalaCode = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][92].ToString().Trim());
                _a_P_isCtrlKarmozdKarNull = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][93].ToString().Trim());
                _a_P_isCtrlDarsadKarNull = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][94].ToString().Trim());
                _a_P_isNotSendTarazDaily = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][95].ToString().Trim());
                _a_P_isNotSendBkupDaily = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][96].ToString().Trim());
                _a_P_isNotDirkardTajmiei = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][97].ToString().Trim());
                _a_P_isCtrlDarsad = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][98].ToString().Trim());
                _a_P_isNotPrnDirkardFactor = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][99].ToString().Trim());
                _a_P_isQuestionMande = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][100].ToString().Trim());
                _a_P_isNotComplexCode = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][101].ToString().Trim());
                _a_P_isSumArzeshAfzode = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][102].ToString().Trim());
                _a_P_isNotRFID = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][103].ToString().Trim());
                _a_P_isPrnShoSanadInBarcode = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][104].ToString().Trim());
                _a_P_isNotGetRfidAfterPrnBarcode = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][105].ToString().Trim());
                _a_P_isSystemSms = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][106].ToString().Trim());
                _a_P_isNotArzeshSang = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][107].ToString().Trim());
                _a_P_isNotGetTedadKargah = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][108].ToString().Trim());
                _a_P_isNotGetPoorsant = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][109].ToString().Trim());
                _a_P_isPrnBarcodeInSharhFactor = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][110].ToString().Trim());
                _a_P_isPrnDarsadInSharhFactor = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][111].ToString().Trim());
                _a_P_isSmsPattern = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][112].ToString().Trim());
                _a_P_isNotGetPriceFromProductTable = _f_convStringToBool(_o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][113].ToString().Trim());
                // Columns 150 and 151 have no local fallback, so a failure on either one also
                // skips columns 152 to 156.
                _a_P_TypeFactorForosh = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][150].ToString().Trim();
                _a_P_AdminEmail = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][151].ToString().Trim();
                // Columns 152 to 156 each have a default, so a failed read still leaves a value.
                // The defaults are empty strings, "0" for the first barcode type and "115200" for
                // column 155.
                try
                {
                    _a_P_TimeAutoBkup = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][152].ToString().Trim();
                }
                catch
                {
                    _a_P_TimeAutoBkup = "";
                }
                try
                {
                    _a_P_TypeBarcode1 = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][153].ToString().Trim();
                }
                catch
                {
                    _a_P_TypeBarcode1 = "0";
                }
                try
                {
                    _a_P_PortRFID = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][154].ToString().Trim();
                }
                catch
                {
                    _a_P_PortRFID = "";
                }
                try
                {
                    _a_P_BR_RFID = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][155].ToString().Trim();
                }
                catch
                {
                    _a_P_BR_RFID = "115200";
                }
                try
                {
                    _a_P_SmsSender = _o_tmpTable.Rows[_o_tmpTable.Rows.Count - 1][156].ToString().Trim();
                }
                catch
                {
                    _a_P_SmsSender = "";
                }
            }
            catch
            {
            }
            // Records the values that were just pushed into FrParameters. These lines run after
            // the outer catch, so they are set even when reading the table failed.
            _LastOption = this._a_G_Options;
            _LastTOKENtELEGRAM = this._a_G_TOKEN;
            _LastAppRegSupportDate = this._a_G_DATE_ACTIVE_MOBILE;
        }
        /// <summary>
        /// Opens a _a_C_mydb command and runs a reader query that fills a fresh _o_tmpTable with
        /// the moases row whose serial_moases equals the maximum, then closes it. A new table
        /// replaces any previous one, so _f_setAllDataToCtrls reads only the latest query result.
        /// </summary>
        private void _f_setDataToTable()
        {
            _o_cmd = new _a_C_mydb();
            _o_tmpTable = new DataTable();
            _o_cmd._a_G_selectReader("SELECT * FROM moases WHERE serial_moases=(SELECT MAX(serial_moases) FROM MOASES)", _o_tmpTable);
            _o_cmd._a_G_Close();
        }
        #endregion

        #region EVENT

        /// <summary>
        /// Shows the confirmation text only when _f_insMoasese returns true; on false nothing is
        /// shown here.
        /// </summary>
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            if (_f_insMoasese()) MessageBox.Show("مشخصات ثبت گردید");
        }
        /// <summary>
        /// Fills _o_TxTOP with the string returned by WelriBex.aria._a_G_GetSerial.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            _o_TxTOP.Text = new WelriBex.aria()._a_G_GetSerial();
        }
        /// <summary>
        /// F10 runs the save handler with a null sender and null args, which that handler does not
        /// use, and Escape calls _a_e_closeFrm. Other keys are ignored.
        /// </summary>
        private void _f_KeyDwonCtrl(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                _o_btnSabt_Click(null, null);
            }
            else if(e.KeyCode==Keys.Escape)
                _a_e_closeFrm();
        }

        /// <summary>
        /// Builds the two-element array in the order _f_setAllDataToCtrls reads it: index 0 from
        /// _o_TxTTokenTel and index 1 from _o_TxTTokenCode. The array is passed to the _a_G_TOKEN
        /// setter of a new UsParameters instance, not this one. The text boxes are then cleared and
        /// the confirmation is shown without checking any result.
        /// </summary>
        private void _o_btnToken_Click(object sender, EventArgs e)
        {
            string[] tmpOBJ = new string[]
            {
                this._o_TxTTokenTel.Text.Trim(),
                _o_TxTTokenCode.Text.Trim()
            };

            UsParameters objc = new UsParameters();
            objc._a_G_TOKEN = tmpOBJ;
            _o_TxTTokenTel.Text = "";
            _o_TxTTokenCode.Text = "";



            MessageBox.Show("اطلاعات توکن تلگرام در سیستم ثبت گردید");
        }

        private void _o_btnDateMobile_Click(object sender, EventArgs e)
        {
            if (new TokenMobileGen()._a_G_GetToken(Convert.ToDouble(this._o_TxTTokenGet.Text.Trim())) == _o_TxTTokenMobile.Text.Trim())
            {
                UsParameters objc = new UsParameters();
                objc._a_G_DATE_ACTIVE_MOBILE = _o_TxTDateMobile.Text.Trim();
                _o_TxTTokenGet.Text = "";
                _o_TxTTokenMobile.Text = "";
                MessageBox.Show("اطلاعات توکن موبایل بروز رسانی شد و در سیستم ثبت گردید");
            }
            else
            {
                MessageBox.Show("اطلاعات توکن نامعتبر است لطفا با پشتیبانی تماس بگیرید 09120000000");
            }
        }

        /// <summary>
        /// Pressing Down fills the box with a number from _a_G_GetRandom. That number is the input
        /// the token checks in _o_btnDateMobile_Click and _o_Btn_sms_reserv_Click parse.
        /// </summary>
        private void _o_TxTTokenGet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                _o_TxTTokenGet.Text = new TokenMobileGen()._a_G_GetRandom().ToString().Trim();
        }

        /// <summary>
        /// Pressing Up shows the date in FrParameters._DATE_MOBILE_TOKEN, set by
        /// _f_setAllDataToCtrls from _a_G_DATE_ACTIVE_MOBILE. It appears in a right-aligned
        /// WelriBex.MsgBox tied to this control's handle.
        /// </summary>
        private void _o_TxTDateMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                WelriBex.MsgBox mbox = new WelriBex.MsgBox();
                mbox.ShowMessage(this.Handle.ToInt32(), "اعتبار تاریخ پشتیبانی " + FrParameters._DATE_MOBILE_TOKEN, "اعتبار پشتیبانی", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }

        }

        /// <summary>
        /// The default button is No, so pressing Enter cancels; only Yes calls
        /// _a_G_setUpgradeVersion(true) on a new FrLogin.
        /// </summary>
        private void _o_btnUp_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are You Sure To Update And Upgrade Your Current Data?", "Upgrade Current Period Data",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) ==
                        DialogResult.Yes)
            {
                new FrLogin()._a_G_setUpgradeVersion(true);
            }
        }

        /// <summary>
        /// Uses the same token check as _o_btnDateMobile_Click, this time against
        /// _o_TxTTokenAppendSanad, then asks for two Yes confirmations before renumbering. Each
        /// table's update gets the same constant, users' reserved numbers are deleted, and the
        /// distinct numbers listed by _a_C_Moein_db are paired with 1, 2, 3 and so on. The clearing
        /// of the boxes and the final message happen whenever the token matched, even if a
        /// confirmation was answered No.
        /// </summary>
        private void _o_Btn_sms_reserv_Click(object sender, EventArgs e)
        {

            if (new TokenMobileGen()._a_G_GetToken(Convert.ToDouble(this._o_TxTTokenGet.Text.Trim())) == _o_TxTTokenAppendSanad.Text.Trim())
            {
                if (MessageBox.Show("اطلاعات حسابداری شما ادغام گردد؟", "ادغام اطلاعات", MessageBoxButtons.YesNo) ==DialogResult.Yes)
                {
                    if (MessageBox.Show("کلیه شماره سند های شما به ترتیب تاریخ از نو چیده خواهد شد و لاگ سیستم حذف و شماره سند جدید به سند های قبلی تخصیص می یابد ، عملیات فوق انجام گردد؟", "حذف لاگ و ادغام ", MessageBoxButtons.YesNo) ==DialogResult.Yes)
                    {
                        DataTable tbl = new DataTable();
                        double vv = new _a_C_Factor_db()._a_G_getIDSnd();
                        // max is taken from _a_C_Moein_db before any update runs, and it sets how
                        // many numbers the renumbering loop assigns.
                        double max = new _a_C_Moein_db()._a_G_getNumberSanad();

                        // The same constant 10000000 goes to every update here and to
                        // _a_G_DeleteUpShoSanad below, so these calls must agree on it.
                        new _a_C_Factor_db()._a_G_UpdateAddAllShoSanad(10000000);
                        new _a_C_Cheques_db()._a_G_UpdateAddAllShoSanad(10000000);
                        new _a_C_Factor_db()._a_G_UpdateAddAllShoSanad_LOG(10000000);
                        new _a_C_Factor_db()._a_G_UpdateAddAllShoSanad_FLOG(10000000);
                        new _a_C_Havale_db()._a_G_UpdateAddAllShoSanad(10000000);
                        new _a_C_JFactor_db()._a_G_UpdateAddAllShoSanad(10000000);
                        new _a_C_Malgardani_db()._a_G_UpdateAddAllShoSanad(10000000);
                        new _a_C_Moein_db()._a_G_UpdateAddAllShoSanad(10000000);
                        new _a_C_Moein_db()._a_G_UpdateAddAllShoSanad_LOG(10000000);
                        new _a_C_Users_db()._a_G_DeleteUseSanadAllUser();
                        new _a_C_Vam_db()._a_G_UpdateAddAllShoSanad(10000000);
                        // The list is read after all the updates, so it reflects the updated
                        // numbers. tmpval starts at -1 so that the first row is not compared
                        // against a real previous value.
                        tbl = new _a_C_Moein_db()._a_G_ListShoSanad(tbl); double tmpval = -1; int cc = 0;

                        // Removes consecutive duplicates by comparing each row with the previous
                        // kept value, so equal numbers must be adjacent in the list. For example,
                        // 5, 5, 7 becomes 5, 7: at i = 1 the second 5 is removed, i steps back to
                        // 0, and the row now at index 0 is read again before the loop moves on.
                        for (int i = 0; i < tbl.Rows.Count; i++)
                        {
                            if (tmpval == Convert.ToDouble(tbl.Rows[i][0].ToString()))
                            {
                                tbl.Rows.RemoveAt(i);
                                i--;
                            }
                            tmpval = Convert.ToDouble(tbl.Rows[i][0].ToString());
                        }



                        cc = 0;
                        // Pairs the cc-th distinct value with xx, so the first listed number goes
                        // with 1, the second with 2, and so on up to max. The table must hold at
                        // least max rows after deduplication, or Rows[cc] throws.
                        for (int xx = 1; xx <= max; xx++)
                        {
                            tmpval = Convert.ToDouble(tbl.Rows[cc][0].ToString());

                            new _a_C_Factor_db()._a_G_UpdateShoSanad1ToShoSanad2(tmpval, xx);
                            cc++;
                        }
                        // Runs once after every pairing is done, with the same constant and the
                        // "SYS_ADMIN" argument.
                        new _a_C_Factor_db()._a_G_DeleteUpShoSanad(10000000, "SYS_ADMIN");

                        // A third, separate confirmation decides whether _a_G_DeleteLOG runs.
                        // Answering No keeps the log and still keeps the renumbering done above.
                        if (MessageBox.Show("اطلاعات وقایع سیستم حذف گردد؟", "حذف لاگ تراکنش های قبلی سیستم ", MessageBoxButtons.YesNo) ==DialogResult.Yes)
                        {

                            new _a_C_Users_db()._a_G_DeleteLOG();}
                    }

                }
                _o_TxTTokenGet.Text = "";
                _o_TxTTokenAppendSanad.Text = "";
                MessageBox.Show("اطلاعات اصلاح گردید");
            }
            else
            {
                MessageBox.Show("اطلاعات توکن نامعتبر است لطفا با پشتیبانی تماس بگیرید 09120000000");
            }
        }

        /// <summary>
        /// Defaults to No. On Yes it deletes every user's reserved number through
        /// _a_G_DeleteUseSanadAllUser, the same call the renumbering handler makes.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are You Sure To Remove User Reserved InvoiceNo ? Please Left Invoice Immidiately",
                "Remove Reserved Number",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                        DialogResult.Yes)
            {
                new _a_C_Users_db()._a_G_DeleteUseSanadAllUser();
                MessageBox.Show("All User Reserved Number Deleted!!!");
            }
        }
        #endregion

        private void _a_C_AriaTxt132_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
            
        }

        /// <summary>
        /// Disposes components only when disposing is true and components exists, then lets the
        /// base UserControl release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
