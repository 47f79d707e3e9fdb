/*
 * Holds two dozen yes/no settings in text boxes as "1" or "0" and writes one settings row to the
 * moases table. Each bool property reads its box through int.Parse, so only the integer 1 reads as
 * true and any bad text reads as false. _f_insMoasese builds one INSERT from these properties and
 * from other string, numeric and bool properties of the class, then hands it to a fresh _a_C_mydb.
 * Bools reach the database as the text "True" or "False" from ToString. _f_convStringToBool reads
 * that form back: only "False" means false.
 */
using System;
using System.Windows.Forms;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Utils {
    public partial class UsParameters : UserControl {
        #region Property for save and load database

        /// <summary>
        /// The value lives only in the text box's Text, with no backing field. The setter writes
        /// "1" or "0", and the getter reads true just when that text parses to exactly 1.
        /// _f_insMoasese saves this property as column res63.
        /// </summary>
        public bool _a_P_isNotGetSharhHavaleCode {
            get {
                try {
                    // int.Parse accepts surrounding whitespace, a leading sign and leading zeros,
                    // so " 1", "+1" and "01" all give true, while "2", "-1" and "0" give false.
                    if (int.Parse(_o_txtIsNotGetSharhHavaleCode.Text) == 1) return true;
                    else return false;
                } catch {
                    // Empty text, letters, "1.0" or a number too large for int throw
                    // FormatException or OverflowException. Those land here and read as false, so
                    // an unreadable box looks the same as an unset flag.
                    return false;
                }
            }
            set {
                // Setting the property replaces whatever text the user typed in the box with the
                // canonical "1" or "0".
                if (value) _o_txtIsNotGetSharhHavaleCode.Text = "1";
                else _o_txtIsNotGetSharhHavaleCode.Text = "0";
            }
        }
        /// <summary>
        /// Saved as res64. Uses the same "1"/"0" encoding: after setting false the box holds "0",
        /// which parses to 0, so the getter returns false.
        /// </summary>
        public bool _a_P_isNotGetSharhKarCode {
            get {
                try {
                    if (int.Parse(_o_txtIsNotGetSharhKarCode.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_txtIsNotGetSharhKarCode.Text = "1";
                else _o_txtIsNotGetSharhKarCode.Text = "0";
            }
        }
        /// <summary>
        /// Saved as res65. A box showing "true" or "yes" reads as false, because int.Parse throws
        /// on non-numeric text and the catch turns that into false.
        /// </summary>
        public bool _a_P_isNotGetSharhTalaCode {
            get {
                try {
                    if (int.Parse(_o_txtIsNotGetSharhTalaCode.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_txtIsNotGetSharhTalaCode.Text = "1";
                else _o_txtIsNotGetSharhTalaCode.Text = "0";
            }
        }
        /// <summary>
        /// Backed by _o_TxTisCtrlKarmozdNull and saved as res66. The box name differs from the
        /// property name, so any rename must touch both.
        /// </summary>
        public bool _a_P_isCtrlKarmozdKarNull {
            get {
                try {
                    if (int.Parse(_o_TxTisCtrlKarmozdNull.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTisCtrlKarmozdNull.Text = "1";
                else _o_TxTisCtrlKarmozdNull.Text = "0";
            }
        }
        /// <summary>
        /// Backed by _o_TxTisCtrlDarsadNull and saved as res67. Whitespace-only text such as " "
        /// throws in int.Parse and reads as false.
        /// </summary>
        public bool _a_P_isCtrlDarsadKarNull {
            get {
                try {
                    if (int.Parse(_o_TxTisCtrlDarsadNull.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTisCtrlDarsadNull.Text = "1";
                else _o_TxTisCtrlDarsadNull.Text = "0";
            }
        }
        /// <summary>
        /// Saved as res68. A value of "1" with trailing spaces, e.g. "1  ", still parses to 1 and
        /// reads as true.
        /// </summary>
        public bool _a_P_isNotSendTarazDaily {
            get {
                try {
                    if (int.Parse(_o_TxTIsNotSendTarazDaily.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTIsNotSendTarazDaily.Text = "1";
                else _o_TxTIsNotSendTarazDaily.Text = "0";
            }
        }
        /// <summary>
        /// Saved as res69. The getter never throws, because every parse failure is swallowed and
        /// returns false.
        /// </summary>
        public bool _a_P_isNotSendBkupDaily {
            get {
                try {
                    if (int.Parse(_o_TxTIsNotSendBkupDaily.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTIsNotSendBkupDaily.Text = "1";
                else _o_TxTIsNotSendBkupDaily.Text = "0";
            }
        }
        /// <summary>
        /// Backed by _o_TxTisNotTajmiei and saved as res70. The box name drops the "Dirkard" part
        /// of the property name.
        /// </summary>
        public bool _a_P_isNotDirkardTajmiei {
            get {
                try {
                    if (int.Parse(_o_TxTisNotTajmiei.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTisNotTajmiei.Text = "1";
                else _o_TxTisNotTajmiei.Text = "0";
            }
        }
        /// <summary>
        /// Backed by _o_TxTCtrlDarsad and saved as res71. "10" parses to 10, not 1, so it reads as
        /// false.
        /// </summary>
        public bool _a_P_isCtrlDarsad {
            get {
                try {
                    if (int.Parse(_o_TxTCtrlDarsad.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTCtrlDarsad.Text = "1";
                else _o_TxTCtrlDarsad.Text = "0";
            }
        }
        /// <summary>
        /// Backed by _o_TxTIsNotDirkardFactorPrn and saved as res72. The box name puts the words in
        /// a different order from the property name.
        /// </summary>
        public bool _a_P_isNotPrnDirkardFactor {
            get {
                try {
                    if (int.Parse(_o_TxTIsNotDirkardFactorPrn.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTIsNotDirkardFactorPrn.Text = "1";
                else _o_TxTIsNotDirkardFactorPrn.Text = "0";
            }
        }
        /// <summary>
        /// Saved as res73. True is written as "1", read back as 1 and saved by _f_insMoasese as the
        /// text "True".
        /// </summary>
        public bool _a_P_isQuestionMande {
            get {
                try {
                    if (int.Parse(_o_TxTIsQuestionMande.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTIsQuestionMande.Text = "1";
                else _o_TxTIsQuestionMande.Text = "0";
            }
        }
        /// <summary>
        /// Saved as res74. Uses the same parse-or-false rule, so "00001" reads as true.
        /// </summary>
        public bool _a_P_isNotComplexCode {
            get {
                try {
                    if (int.Parse(_o_TxTIsNotComplexCode.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTIsNotComplexCode.Text = "1";
                else _o_TxTIsNotComplexCode.Text = "0";
            }
        }
        /// <summary>
        /// Saved as res75. A value large enough to overflow int, e.g. "99999999999", throws
        /// OverflowException and reads as false.
        /// </summary>
        public bool _a_P_isSumArzeshAfzode {
            get {
                try {
                    if (int.Parse(_o_TxTIsSumArzeshAfzode.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTIsSumArzeshAfzode.Text = "1";
                else _o_TxTIsSumArzeshAfzode.Text = "0";
            }
        }
        /// <summary>
        /// Backed by _o_TxTisNotRFID and saved as res76.
        /// </summary>
        public bool _a_P_isNotRFID {
            get {
                try {
                    if (int.Parse(_o_TxTisNotRFID.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTisNotRFID.Text = "1";
                else _o_TxTisNotRFID.Text = "0";
            }
        }
        /// <summary>
        /// Backed by _o_TxTisPrnShoSanadBarcode and saved as res77. The box name omits "In" from
        /// the property name.
        /// </summary>
        public bool _a_P_isPrnShoSanadInBarcode {
            get {
                try {
                    if (int.Parse(_o_TxTisPrnShoSanadBarcode.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTisPrnShoSanadBarcode.Text = "1";
                else _o_TxTisPrnShoSanadBarcode.Text = "0";
            }
        }
        /// <summary>
        /// Saved as res78. Setting false writes "0", which an INSERT then records as "False".
        /// </summary>
        public bool _a_P_isNotGetRfidAfterPrnBarcode {
            get {
                try {
                    if (int.Parse(_o_TxTIsNotGetRfidAfterPrnBarcode.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTIsNotGetRfidAfterPrnBarcode.Text = "1";
                else _o_TxTIsNotGetRfidAfterPrnBarcode.Text = "0";
            }
        }
        /// <summary>
        /// Saved as res79. Negative one, "-1", parses but is not 1, so it reads as false.
        /// </summary>
        public bool _a_P_isSystemSms {
            get {
                try {
                    if (int.Parse(_o_TxTIsSystemSms.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTIsSystemSms.Text = "1";
                else _o_TxTIsSystemSms.Text = "0";
            }
        }
        /// <summary>
        /// Saved as res80.
        /// </summary>
        public bool _a_P_isNotArzeshSang {
            get {
                try {
                    if (int.Parse(_o_TxTIsNotArzeshSang.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTIsNotArzeshSang.Text = "1";
                else _o_TxTIsNotArzeshSang.Text = "0";
            }
        }
        /// <summary>
        /// Saved as res81.
        /// </summary>
        public bool _a_P_isNotGetTedadKargah {
            get {
                try {
                    if (int.Parse(_o_TxTIsNotGetTedadKargah.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTIsNotGetTedadKargah.Text = "1";
                else _o_TxTIsNotGetTedadKargah.Text = "0";
            }
        }
        /// <summary>
        /// Saved as res82.
        /// </summary>
        public bool _a_P_isNotGetPoorsant {
            get {
                try {
                    if (int.Parse(_o_TxTIsNotGetPoorsant.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTIsNotGetPoorsant.Text = "1";
                else _o_TxTIsNotGetPoorsant.Text = "0";
            }
        }
        /// <summary>
        /// Saved as res83.
        /// </summary>
        public bool _a_P_isPrnBarcodeInSharhFactor {
            get {
                try {
                    if (int.Parse(_o_TxTIsPrnBarcodeInSharhFactor.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTIsPrnBarcodeInSharhFactor.Text = "1";
                else _o_TxTIsPrnBarcodeInSharhFactor.Text = "0";
            }
        }
        /// <summary>
        /// Saved as res84.
        /// </summary>
        public bool _a_P_isPrnDarsadInSharhFactor {
            get {
                try {
                    if (int.Parse(_o_TxTIsPrnDarsadInSharhFactor.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTIsPrnDarsadInSharhFactor.Text = "1";
                else _o_TxTIsPrnDarsadInSharhFactor.Text = "0";
            }
        }
        /// <summary>
        /// Backed by _o_TxTIsPatternSms, whose word order differs from the property name. Saved as
        /// res85.
        /// </summary>
        public bool _a_P_isSmsPattern {
            get {
                try {
                    if (int.Parse(_o_TxTIsPatternSms.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTIsPatternSms.Text = "1";
                else _o_TxTIsPatternSms.Text = "0";
            }
        }
        /// <summary>
        /// Saved as res86, the last column of the INSERT and the only value there with no trailing
        /// comma.
        /// </summary>
        public bool _a_P_isNotGetPriceFromProductTable {
            get {
                try {
                    if (int.Parse(_o_TxTIsNotGetPriceFromProductTable.Text) == 1) return true;
                    else return false;
                } catch {
                    return false;
                }
            }
            set {
                if (value) _o_TxTIsNotGetPriceFromProductTable.Text = "1";
                else _o_TxTIsNotGetPriceFromProductTable.Text = "0";
            }
        }

        /// <summary>
        /// Treats only the exact text "False" as false, after trimming; anything else is true. For
        /// example, "True", "", "false" in lower case and "0" all give true. Its rule matches the
        /// "True"/"False" text that bool.ToString writes into the res columns.
        /// </summary>
        private bool _f_convStringToBool(string myValue) {
            // A null argument makes Trim throw NullReferenceException, because the method does not
            // check for null before trimming.
            if (myValue.Trim() == "False") return false;
            else return true;
        }
        #endregion
        
        #region Save

        /// <summary>
        /// Builds one INSERT whose column list and value list must stay in the same order and
        /// count. There are 123 of each: four header columns, nine identity columns, address, tel1
        /// to tel3, serial and tar, par1 to par10, npar1, par11 to par17, then res1 to res86.
        /// Adding a setting means adding both a column name and a value at the same position. The
        /// method returns true whenever _a_G_Trans and _a_G_Close return without throwing.
        /// </summary>
        private bool _f_insMoasese()
        {
            // Replaces the _o_cmd field with a new connection object on every call, so each save
            // uses its own instance rather than one left from an earlier call.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Every property is read while this string is built, before anything is sent. An
            // exception here, for example _LastTOKENtELEGRAM having fewer than two entries, stops
            // the method before _a_G_Trans runs. Most values are wrapped in quotes and passed
            // through _f_sqlText. _a_P_AyarMabna, _a_P_HododeMazane and the bools are quoted
            // directly from ToString, so a bool lands as 'True' or 'False'.
            // _a_P_getDefaultIndexFactor goes into npar1 unquoted, as a bare literal.
            string _a_L_Code="INSERT INTO moases (" +
                "par_sys," +
                "TELE_TELEGRAM," +
                "TOKEN_TELEGRAM," +
                "APP_MOB_REG," +
                "mark," +
                "mark2," +
                "moasese," +
                "code_eghtesadi," +
                "code_sabt," +
                "province," +
                "city," +
                "town," +
                "zip_code," +
                "address,tel1,tel2,tel3,serial,tar,par1,par2,par3,par4,par5,par6," +
                "par7,par8,par9,par10,npar1,par11,par12,par13,par14,par15,par16," +
                "par17,res1,res2,res3,res4,res5,res6,res7,res8,res9,res10,res11,res12,res13,res14," +
                "res15,res16,res17,res18,res19,res20,res21,res22,res23,res24,res25,res26,res27,res28," +
                "res29,res30,res31,res32,res33,res34,res35,res36,res37,res38,res39,res40,res41,res42," +
                "res43,res44,res45,res46,res47,res48,res49,res50,res51,res52,res53,res54,res55,res56," +
                "res57,res58,res59,res60,res61,res62,res63,res64,res65,res66,res67,res68,res69,res70," +
                "res71,res72,res73,res74,res75,res76,res77,res78,res79,res80,res81,res82,res83,res84,res85,res86) " +

                "values(" +

                 "'" + _f_sqlText(_LastOption) + "'," +
                 "'" + _f_sqlText(_LastTOKENtELEGRAM[0]) + "'," +
                 "'" + _f_sqlText(_LastTOKENtELEGRAM[1]) + "'," +
                 "'" + _f_sqlText(_LastAppRegSupportDate) + "'," +
                    "'" + _f_sqlText(_a_P_mark) + "'," +
                    "'" + _f_sqlText(_a_P_mark2) + "'," +
                    "'" + _f_sqlText(_a_P_moasese) + "'," +
                    "'" + _f_sqlText(_a_P_code_eghtesadi) + "'," +
                    "'" + _f_sqlText(_a_P_code_sabt) + "'," +
                    "'" + _f_sqlText(_a_P_province) + "'," +
                    "'" + _f_sqlText(_a_P_city) + "'," +
                    "'" + _f_sqlText(_a_P_town) + "'," +
                    "'" + _f_sqlText(_a_P_zipCode) + "'," +
                    "'" + _f_sqlText(_a_P_Address) + "'," +
                    "'" + _f_sqlText(_a_P_Tel1) + "'," +
                    "'" + _f_sqlText(_a_P_Tel2) + "'," +
                    "'" + _f_sqlText(_a_P_Tel3) + "'," +
                    "'" + _f_sqlText(_a_P_SerialNsb) + "'," +
                    "'" + _f_sqlText(_a_P_TarNsb) + "'," +
                    "'" + _f_sqlText(_a_P_pcName) + "'," +
                    "'" + _f_sqlText(_a_P_CpyPrn) + "'," +
                    "'" + _f_sqlText(_a_P_JewCodeTitle) + "'," +
                    "'" + _f_sqlText(_a_P_Tarazzoo) + "'," +
                    "'" + _f_sqlText(_a_P_TypeFactor) + "'," +
                    "'" + _f_sqlText(_a_P_BankNo) + "'," +
                    "'" + _a_P_AyarMabna.ToString() + "'," +
                    "'" + _a_P_HododeMazane.ToString() + "'," +
                    "'" + _f_sqlText(_a_P_BkupURL.ToString()) + "'," +
                    "'" + _f_sqlText(_a_P_Matn) + "'," +
                    "" + _a_P_getDefaultIndexFactor + " ," +
                    "'" + _f_sqlText(_a_P_TypeFactorForosh) + "'," +
                    "'" + _f_sqlText(_a_P_AdminEmail) + "'," +
                    "'" + _f_sqlText(_a_P_TimeAutoBkup) + "'," +
                    "'" + _f_sqlText(_a_P_TypeBarcode1) + "'," +
                    "'" + _f_sqlText(_a_P_PortRFID) + "'," +
                    "'" + _f_sqlText(_a_P_BR_RFID) + "'," +
                    "'" + _f_sqlText(_a_P_SmsSender) + "'," +
                    
                    "'" + _a_P_isSabtExit.ToString() + "'," +
                    "'" + _a_P_isNet.ToString() + "'," +
                    "'" + _a_P_isNotRounding.ToString() + "'," +
                    "'" + _a_P_isGetTedad.ToString() + "'," +
                    "'" + _a_P_isGetAyar.ToString() + "'," +
                    "'" + _a_P_isGetRey.ToString() + "'," +
                    "'" + _a_P_isJozBJoz.ToString() + "'," +
                    "'" + _a_P_isCtrlTala.ToString() + "'," +
                    "'" + _a_P_isCtrlKar.ToString() + "'," +
                    "'" + _a_P_isCtrlRiali.ToString() + "'," +
                    "'" + _a_P_isMesghali.ToString() + "'," +
                    "'" + _a_P_isCtrl110.ToString() + "'," +
                    "'" + _a_P_isPrintFactor.ToString() + "'," +
                    "'" + _a_P_FeeDarVazn.ToString() + "'," +
                    "'" + _a_P_GetPlastic.ToString() + "'," +
                    "'" + _a_P_isShoshtar.ToString() + "'," +
                    "'" + _a_P_isNotSabtNull.ToString() + "'," +
                    "'" + _a_P_isNotEditLastDay.ToString() + "'," +
                    "'" + _a_P_isKarmozdShoshtar.ToString() + "'," +
                    "'" + _a_P_isShoKarmozdPrn.ToString() + "'," +
                    "'" + _a_P_isNotSilver.ToString() + "'," +
                    "'" + _a_P_isJozBJozKala.ToString() + "'," +
                    "'" + _a_P_isTarazoo.ToString() + "'," +
                    "'" + _a_P_isNotShowDirkard.ToString() + "'," +
                    "'" + _a_P_isIsShowSanadNoPrn.ToString() + "'," +
                    "'" + _a_P_isBarcodeSang.ToString() + "'," +
                    "'" + _a_P_isCtrlKarmozd.ToString() + "'," +
                    "'" + _a_P_isEscFact.ToString() + "'," +
                    "'" + _a_P_isNotKhFr.ToString() + "'," +
                    "'" + _a_P_isNotQuickCHK.ToString() + "'," +
                    "'" + _a_P_isNotAutoForosh.ToString() + "'," +
                    "'" + _a_P_isNotArzeshKhati.ToString() + "'," +
                    "'" + _a_P_isNotSekeForoshJoda.ToString() + "'," +
                    "'" + _a_P_isNotQuickHavale.ToString() + "'," +
                    "'" + _a_P_isNotKarmozdPooli.ToString() + "'," +
                    "'" + _a_P_isNotDateSabt.ToString() + "'," +
                    "'" + _a_P_isNotSendSmsFact.ToString() + "'," +
                    "'" + _a_P_isNotSendSmsBilanRooz.ToString() + "'," +
                    "'" + _a_P_isSelectAll.ToString() + "'," +
                    "'" + _a_P_isNotCtrlEftetah.ToString() + "'," +
                    "'" + _a_P_isNotReqRound.ToString() + "'," +
                    "'" + _a_P_isNotSepEnterExit.ToString() + "'," +
                    "'" + _a_P_isNotKhFrHava.ToString() + "'," +
                    "'" + _a_P_isNotQuickFact.ToString() + "'," +
                    "'" + _a_P_isShamsiDate.ToString() + "'," +
                    "'" + _a_P_isNotArziFee.ToString() + "'," +
                    "'" + _a_P_isAllChekVosolNashode.ToString() + "'," +
                    "'" + _a_P_isNotBkupAdmin.ToString() + "'," +
                    "'" + _a_P_isCtrlKarzomdForosh.ToString() + "'," +
                    "'" + _a_P_isTakhfifLowerArzesh.ToString() + "'," +
                    "'" + _a_P_isNotSetFeeForoshInDaryaft.ToString() + "'," +
                    "'" + _a_P_isEnteghalSeke.ToString() + "'," +
                    "'" + _a_P_isNullFee.ToString() + "'," +
                    "'" + _a_P_isJumpSekeCode.ToString() + "'," +
                    "'" + _a_P_isPrintDateTime.ToString() + "'," +
                    "'" + _a_P_isNotPrnHavaleName.ToString() + "'," +
                    "'" + _a_P_isTypeFee110.ToString() + "'," +
                    "'" + _a_P_isNotSmSTelegram.ToString() + "'," +
                    "'" + _a_P_isAutoCtrlArzesh.ToString() + "'," +
                    "'" + _a_P_isNotGetAyar2.ToString() + "'," +
                    "'" + _a_P_isPrnTitleFactorQuestion.ToString() + "'," +
                    "'" + _a_P_isCtrlReMadrak.ToString() + "'," +
                    "'" + _a_P_isNotGetSharhHavaleCode.ToString() + "'," +
                    "'" + _a_P_isNotGetSharhKarCode.ToString() + "'," +
                    "'" + _a_P_isNotGetSharhTalaCode.ToString() + "'," +
                    "'" + _a_P_isCtrlKarmozdKarNull.ToString() + "'," +
                    "'" + _a_P_isCtrlDarsadKarNull.ToString() + "'," +
                    "'" + _a_P_isNotSendTarazDaily.ToString() + "'," +
                    "'" + _a_P_isNotSendBkupDaily.ToString() + "'," +
                    "'" + _a_P_isNotDirkardTajmiei.ToString() + "'," +
                    "'" + _a_P_isCtrlDarsad.ToString() + "'," +
                    "'" + _a_P_isNotPrnDirkardFactor.ToString() + "'," +
                    "'" + _a_P_isQuestionMande.ToString() + "'," +
                    "'" + _a_P_isNotComplexCode.ToString() + "'," +
                    "'" + _a_P_isSumArzeshAfzode.ToString() + "'," +
                    "'" + _a_P_isNotRFID.ToString() + "'," +
                    "'" + _a_P_isPrnShoSanadInBarcode.ToString() + "'," +
                    "'" + _a_P_isNotGetRfidAfterPrnBarcode.ToString() + "'," +
                    "'" + _a_P_isSystemSms.ToString() + "'," +
                    "'" + _a_P_isNotArzeshSang.ToString() + "'," +
                    "'" + _a_P_isNotGetTedadKargah.ToString() + "'," +
                    "'" + _a_P_isNotGetPoorsant.ToString() + "'," +
                    "'" + _a_P_isPrnBarcodeInSharhFactor.ToString() + "'," +
                    "'" + _a_P_isPrnDarsadInSharhFactor.ToString() + "'," +
                    "'" + _a_P_isSmsPattern.ToString() + "'," +
                    "'" + _a_P_isNotGetPriceFromProductTable.ToString() + "'" +
                    ")";
            // The whole statement is passed as a single string to _a_G_Trans on the new _o_cmd.
            // Nothing here checks a result from it.
            _o_cmd._a_G_Trans(_a_L_Code);
            // The close call comes only after _a_G_Trans returns. If _a_G_Trans throws, the
            // exception leaves the method before this line runs, since there is no try/finally.
            _o_cmd._a_G_Close();
            // No path in this method returns false. Failures show up only as exceptions thrown
            // from the string building or from the two _o_cmd calls.
            return true;
        }
    #endregion
    }
}
