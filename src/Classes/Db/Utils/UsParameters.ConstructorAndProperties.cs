/*
 * Exposes a settings screen's values as typed properties, most backed by a text box or combo box
 * on the control and a few by columns of the MOASES table. The constructor builds the controls,
 * allocates a two-slot string array, then calls _f_setDataToTable and _f_setAllDataToCtrls in that
 * order. Each database-backed property assigns a new _a_C_mydb to the shared _o_cmd field, runs
 * its statements against the row with the largest serial_moases, and closes it before returning.
 * Boolean settings are held as the text "1" or "0", and numeric and path settings fall back to
 * fixed defaults when their text is empty, zero or unparsable.
 */
using WelriBex;
using Telbelio.Classes.PUB.DB;
using System;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Utils
{
    public partial class UsParameters : UserControl
    {
        /// <summary>
        /// Both start as empty strings rather than null.
        /// </summary>
        private string _LastOption = "";
        private string _LastAppRegSupportDate = "";
        private System.ComponentModel.IContainer components = null;

        public UsParameters()
        {
            // Must run first, because it creates the text boxes and combo box that every property
            // below reads and writes, so anything after it that goes through these properties
            // finds the controls in place.
            InitializeComponent();
            // Allocated with two null slots before the loading calls run; two elements is also the
            // shape that _a_G_TOKEN returns and expects.
            _LastTOKENtELEGRAM = new string[2];

            // Called before _f_setAllDataToCtrls, and the two run in this fixed order on every
            // construction.
            _f_setDataToTable();
            _f_setAllDataToCtrls();
        }

        public event _delegate1 _a_e_closeFrm;

        /// <summary>
        /// Prepares a value for embedding between single quotes in the SQL built below: each single
        /// quote is doubled, so a'b becomes a''b and the literal ends only where the surrounding
        /// code closes it.
        /// </summary>
        private static string _f_sqlText(string _value)
        {
            // A null value maps to an empty string, so a null passed to a setter writes '' to the
            // column instead of throwing here.
            if (_value == null)
                return "";
            return _value.Replace("'", "''");
        }

        ///////////////////////////////////////////////////////////////////
        /////////////////////////                 /////////////////////////
        ///////////////////////// Prop for Options /////////////////////////
        /////////////////////////                 /////////////////////////
        ///////////////////////////////////////////////////////////////////
        public string _a_G_Options
        {
            // Reads par_sys from the row whose serial_moases equals the table's maximum and trims
            // it; every read makes its own _a_C_mydb and closes it before returning.
            get
            {
                _o_cmd = new _a_C_mydb();
                string _par = _o_cmd._a_G_selectMax("SELECT par_sys FROM MOASES WHERE serial_moases=(SELECT MAX(serial_moases) FROM MOASES)").Trim();
                _o_cmd._a_G_Close();
                return _par;
            }
            set
            {
                _o_cmd = new _a_C_mydb();
                // Targets the same highest-numbered row the getter reads. On an empty table MAX
                // yields NULL, the WHERE matches nothing, and no row changes.
                string _smt = "UPDATE  MOASES SET par_sys='" + _f_sqlText(value) + "'  WHERE serial_moases=(SELECT MAX(serial_moases) FROM MOASES)";
                // _a_G_Trans runs the statement, and Close follows, so the object created for this
                // one write is closed before the setter returns.
                _o_cmd._a_G_Trans(_smt);
                _o_cmd._a_G_Close();
            }
        }

        /// <summary>
        /// Exchanges two MOASES columns as one string array.
        /// </summary>
        public string[] _a_G_TOKEN
        {
            get
            {
                _o_cmd = new _a_C_mydb();
                string[] _response = new string[2];
                // Two separate queries run on the same _o_cmd before a single Close; slot 0 holds
                // TELE_TELEGRAM and slot 1 holds TOKEN_TELEGRAM, each trimmed.
                _response[0] = _o_cmd._a_G_selectMax("SELECT TELE_TELEGRAM FROM MOASES WHERE serial_moases=(SELECT MAX(serial_moases) FROM MOASES)").Trim();
                _response[1] = _o_cmd._a_G_selectMax("SELECT TOKEN_TELEGRAM FROM MOASES WHERE serial_moases=(SELECT MAX(serial_moases) FROM MOASES)").Trim();
                _o_cmd._a_G_Close();
                return _response;
            }
            set
            {
                _o_cmd = new _a_C_mydb();
                // value needs at least two elements: index 0 goes to TELE_TELEGRAM and index 1 to
                // TOKEN_TELEGRAM in one UPDATE, so both columns change together; any extra
                // elements are ignored.
                string _smt = "UPDATE  MOASES SET TELE_TELEGRAM='" + _f_sqlText(value[0]) + "',TOKEN_TELEGRAM='" + _f_sqlText(value[1]) + "'  WHERE serial_moases=(SELECT MAX(serial_moases) FROM MOASES)";
                _o_cmd._a_G_Trans(_smt);
                _o_cmd._a_G_Close();
            }
        }

        public string _a_G_DATE_ACTIVE_MOBILE
        {
            get
            {
                _o_cmd = new _a_C_mydb();
                string _response = "NULL";
                // Reads APP_MOB_REG from the highest-numbered row as trimmed text, with no date
                // parsing here.
                _response = _o_cmd._a_G_selectMax("SELECT APP_MOB_REG FROM MOASES WHERE serial_moases=(SELECT MAX(serial_moases) FROM MOASES)").Trim();
                _o_cmd._a_G_Close();

                return _response;
            }
            set
            {
                _o_cmd = new _a_C_mydb();
                // The value is written as quoted text in whatever format the caller passes, after
                // quote doubling by _f_sqlText.
                string _smt = "UPDATE  MOASES SET APP_MOB_REG='" + _f_sqlText(value) + "' WHERE serial_moases=(SELECT MAX(serial_moases) FROM MOASES)";
                _o_cmd._a_G_Trans(_smt);
                _o_cmd._a_G_Close();
            }
        }
        /// <summary>
        /// Plain pass-throughs: reading gives the box's current Text and writing replaces it, with
        /// no trimming on these fifteen (this line through _a_P_TarNsb).
        /// </summary>
        public string _a_P_mark { get { return _o_txtMark.Text; } set { _o_txtMark.Text = value; } }
        public string _a_P_mark2 { get { return _o_TxTMark2.Text; } set { _o_TxTMark2.Text = value; } }
        public string _a_P_moasese { get { return _o_txtMoasese.Text; } set { _o_txtMoasese.Text = value; } }
        public string _a_P_code_eghtesadi { get { return _o_TxTCodeEghtesadi.Text; } set { _o_TxTCodeEghtesadi.Text = value; } }
        public string _a_P_code_sabt { get { return _o_TxTCodeSabt.Text; } set { _o_TxTCodeSabt.Text = value; } }
        public string _a_P_province { get { return _o_TxTProvince.Text; } set { _o_TxTProvince.Text = value; } }
        public string _a_P_city { get { return _o_TxTCity.Text; } set { _o_TxTCity.Text = value; } }
        public string _a_P_town { get { return _o_TxTTown.Text; } set { _o_TxTTown.Text = value; } }
        public string _a_P_zipCode { get { return _o_TxTZipCode.Text; } set { _o_TxTZipCode.Text = value; } }
        public string _a_P_Address { get { return _o_txtAddress.Text; } set { _o_txtAddress.Text = value; } }
        public string _a_P_Tel1 { get { return _o_txtTel1.Text; } set { _o_txtTel1.Text = value; } }
        public string _a_P_Tel2 { get { return _o_txtTel2.Text; } set { _o_txtTel2.Text = value; } }
        public string _a_P_Tel3 { get { return _o_txtTel3.Text; } set { _o_txtTel3.Text = value; } }
        public string _a_P_SerialNsb { get { return _o_txtSerial.Text; } set { _o_txtSerial.Text = value; } }
        public string _a_P_TarNsb { get { return _o_txtTar.Text; } set { _o_txtTar.Text = value; } }
        /// <summary>
        /// From here the pass-throughs trim in both directions, so "  PC1 " is stored and read back
        /// as "PC1"; a null value makes the setter's Trim throw.
        /// </summary>
        public string _a_P_pcName { get { return _o_txtPcname.Text.Trim(); } set { _o_txtPcname.Text = value.Trim(); } }
        public string _a_P_CpyPrn { get { return _o_txtCopyPrn.Text.Trim(); } set { _o_txtCopyPrn.Text = value.Trim(); } }
        public string _a_P_JewCodeTitle { get { return _o_TxTJewCode.Text.Trim(); } set { _o_TxTJewCode.Text = value.Trim(); } }
        public string _a_P_Tarazzoo { get { return _o_TxTTarazzoo.Text.Trim(); } set { _o_TxTTarazzoo.Text = value.Trim(); } }
        public string _a_P_TypeFactor { get { return _o_TxTFactorType.Text.Trim(); } set { _o_TxTFactorType.Text = value.Trim(); } }
        public string _a_P_BankNo { get { return _o_TxTBankNo.Text.Trim(); } set { _o_TxTBankNo.Text = value.Trim(); } }
        public double _a_P_AyarMabna
        {
            get
            {
                try
                {
                    double _AyarMabaUser = Convert.ToDouble(_o_TxTAyarMabna.Text.Trim());
                    if (_AyarMabaUser == 0)
                        return 750;
                    return _AyarMabaUser;
                }
                catch { return 750; }
            }
            set
            {
                try
                {
                    // The box receives the number's current-culture text, for example 18.5 becomes
                    // "18.5"; the catch writes the same 750 that the getter falls back to.
                    _o_TxTAyarMabna.Text = value.ToString().Trim();
                }
                catch
                {
                    _o_TxTAyarMabna.Text = "750";
                }
            }
        }
        public double _a_P_HododeMazane
        {
            get
            {
                try
                {
                    WelriBex.AriaFormat _onum = new AriaFormat();
                    double _mazane = Convert.ToDouble(_onum._a_g_DeleteKama(_o_TxTCtrlMazane.Text.Trim()));
                    if (_mazane == 0)
                        return 0;
                    return _mazane;
                }
                catch { return 0; }
            }
            set
            {
                try
                {
                    WelriBex.AriaFormat _onum = new AriaFormat();
                    // The number's text is passed through AriaFormat._a_g_SetSeprator before
                    // display, so the box holds that method's output; if it throws, the box is set
                    // to "0".
                    _o_TxTCtrlMazane.Text = _onum._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    _o_TxTCtrlMazane.Text = "0";
                }
            }
        }
        public string _a_P_BkupURL
        {
            get
            {
                try
                {
                    // Blank or whitespace-only text falls back to c:\ariaback, so the getter
                    // always returns a non-empty path.
                    string _bkupPath = _o_TxTBkupAddress.Text.Trim();
                    if (_bkupPath == "")
                        return @"c:\ariaback";
                    return _bkupPath;
                }
                catch { return @"c:\ariaback"; }
            }
            set
            {
                try
                {
                    // A null value makes ToString throw, which the catch turns into an empty box;
                    // the getter then reports c:\ariaback again.
                    _o_TxTBkupAddress.Text = value.ToString().Trim();
                }
                catch
                {
                    _o_TxTBkupAddress.Text = "";
                }
            }
        }

        public string _a_P_Matn
        {
            get
            {
                try
                {
                    // Returns the trimmed text; the catch supplies an empty string.
                    return _o_TxTMatn.Text.Trim();
                }
                catch { return ""; }
            }
            set
            {
                try
                {
                    // A null value lands in the catch and clears the box instead of leaving the
                    // old text in place.
                    _o_TxTMatn.Text = value.ToString().Trim();
                }
                catch
                {
                    _o_TxTMatn.Text = "";
                }
            }
        }

        public string _a_P_TypeFactorForosh { get { return _o_TxTFactorTypeForosh.Text.Trim(); } set { _o_TxTFactorTypeForosh.Text = value.Trim(); } }
        public string _a_P_AdminEmail { get { return _o_TxTAdminEmail.Text.Trim(); } set { _o_TxTAdminEmail.Text = value.Trim(); } }
        public string _a_P_TimeAutoBkup { get { return _o_TxTTimeAutoBkup.Text.Trim(); } set { _o_TxTTimeAutoBkup.Text = value.Trim(); } }
        public string _a_P_TypeBarcode1 { get { return _o_TxTTypeBarcode1.Text.Trim(); } set { _o_TxTTypeBarcode1.Text = value.Trim(); } }
        public string _a_P_PortRFID { get { return _o_TxTPortRFID.Text.Trim(); } set { _o_TxTPortRFID.Text = value.Trim(); } }
        public string _a_P_BR_RFID { get { return _o_TxTBrRFID.Text.Trim(); } set { _o_TxTBrRFID.Text = value.Trim(); } }
        public string _a_P_SmsSender { get { return _o_TxTSenderSmsNo.Text.Trim(); } set { _o_TxTSenderSmsNo.Text = value.Trim(); } }
        public int _a_P_getDefaultIndexFactor
        {
            get
            {
                try
                {
                    // SelectedIndex is -1 when nothing is selected, and that -1 is returned
                    // unchanged; the catch supplies 0 only if reading the property throws.
                    return _o_cmbDefaultIndexFactor.SelectedIndex;
                }
                catch { return 0; }
            }
            set
            {
                try
                {
                    AriaFormat ariaFormat = new AriaFormat();
                    // The value's text is checked with AriaFormat._a_gToleReshteAdadi: a result
                    // above zero applies the index as given, anything else selects item 0. An
                    // index past the last item makes SelectedIndex throw
                    // ArgumentOutOfRangeException, and the catch then selects item 0 as well.
                    if (ariaFormat._a_gToleReshteAdadi(value.ToString()) > 0)
                        _o_cmbDefaultIndexFactor.SelectedIndex = value;
                    else
                        _o_cmbDefaultIndexFactor.SelectedIndex = 0;
                }
                catch { _o_cmbDefaultIndexFactor.SelectedIndex = 0; }
            }
        }

        /// <summary>
        /// Flags in this group parse with int.Parse and have no catch, so blank or non-numeric text
        /// throws out of the getter to the caller. Only the integer 1 reads as true, so "2" reads
        /// false, and int.Parse accepts surrounding spaces, so " 1 " reads true.
        /// </summary>
        public bool _a_P_isSabtExit { get { if (int.Parse(_o_txtIsExitSabt.Text) == 1) return true; else return false; } set { if (value == true) _o_txtIsExitSabt.Text = "1"; else _o_txtIsExitSabt.Text = "0"; } }
        public bool _a_P_isNet { get { if (int.Parse(_o_txtIsNet.Text) == 1) return true; else return false; } set { if (value == true) _o_txtIsNet.Text = "1"; else _o_txtIsNet.Text = "0"; } }
        public bool _a_P_isNotRounding { get { if (int.Parse(_o_TxTNotRounding.Text) == 1) return true; else return false; } set { if (value == true) _o_TxTNotRounding.Text = "1"; else _o_TxTNotRounding.Text = "0"; } }
        public bool _a_P_isGetTedad { get { if (int.Parse(_o_TxTGetTedad.Text) == 1) return true; else return false; } set { if (value == true) _o_TxTGetTedad.Text = "1"; else _o_TxTGetTedad.Text = "0"; } }
        public bool _a_P_isGetAyar { get { if (int.Parse(_o_TxTGetAyar.Text) == 1) return true; else return false; } set { if (value == true) _o_TxTGetAyar.Text = "1"; else _o_TxTGetAyar.Text = "0"; } }
        public bool _a_P_isGetRey { get { if (int.Parse(_o_TxTGetRey.Text) == 1) return true; else return false; } set { if (value == true) _o_TxTGetRey.Text = "1"; else _o_TxTGetRey.Text = "0"; } }
        public bool _a_P_isJozBJoz
        {
            get
            {
                // Unlike the flags above, parsing here is guarded: text that int.Parse rejects,
                // such as an empty box, reads as true.
                try
                {
                    if (int.Parse(_o_TxTJozBJozHsb.Text) == 1) return true; else return false;
                }
                catch
                {
                    return true;
                }
            }
            // Writes "1" or "0", the only two texts the setters in this file produce.
            set { if (value == true) _o_TxTJozBJozHsb.Text = "1"; else _o_TxTJozBJozHsb.Text = "0"; }
        }
        public bool _a_P_isCtrlTala
        {
            get
            {
                try
                {
                    // The fallback is the opposite of the previous flag: unparsable text reads as
                    // false, so a blank box means off.
                    if (int.Parse(_o_TxTCtrlTala.Text) == 1) return true; else return false;
                }
                catch { return false; }
            }
            set { if (value == true) _o_TxTCtrlTala.Text = "1"; else _o_TxTCtrlTala.Text = "0"; }
        }
        public bool _a_P_isCtrlKar
        {
            get
            {
                try
                {
                    // Same false fallback as the preceding flag; only text that parses to 1 turns
                    // it on.
                    if (int.Parse(_o_TxTCtrlKar.Text) == 1) return true; else return false;
                }
                catch
                {
                    return false;
                }
            }
            set { if (value == true) _o_TxTCtrlKar.Text = "1"; else _o_TxTCtrlKar.Text = "0"; }
        }
        public bool _a_P_isCtrlRiali
        {
            get
            {
                try
                {
                    // Also falls back to false, so an unset box leaves this flag off.
                    if (int.Parse(_o_TxTCtrlRiali.Text) == 1) return true; else return false;
                }
                catch { return false; }
            }
            set { if (value == true) _o_TxTCtrlRiali.Text = "1"; else _o_TxTCtrlRiali.Text = "0"; }
        }
        public bool _a_P_isMesghali
        {
            get
            {
                try
                {
                    // Falls back to false on unparsable text, like the three flags just above.
                    if (int.Parse(_o_TxTMesghali.Text) == 1) return true; else return false;
                }
                catch { return false; }
            }

            set { if (value == true) _o_TxTMesghali.Text = "1"; else _o_TxTMesghali.Text = "0"; }
        }
        /// <summary>
        /// Another unguarded group that runs through _a_P_isNotEditLastDay: non-numeric text throws
        /// from the getter, and the setters write only "1" or "0".
        /// </summary>
        public bool _a_P_isCtrl110 { get { if (int.Parse(_o_TxTCtrl110.Text) == 1) return true; else return false; } set { if (value == true) _o_TxTCtrl110.Text = "1"; else _o_TxTCtrl110.Text = "0"; } }
        public bool _a_P_isPrintFactor { get { if (int.Parse(_o_TxTChapFact.Text) == 1) return true; else return false; } set { if (value == true) _o_TxTChapFact.Text = "1"; else _o_TxTChapFact.Text = "0"; } }
        public bool _a_P_FeeDarVazn { get { if (int.Parse(_o_TxTFeeDarVazn.Text) == 1) return true; else return false; } set { if (value == true) _o_TxTFeeDarVazn.Text = "1"; else _o_TxTFeeDarVazn.Text = "0"; } }
        public bool _a_P_GetPlastic { get { if (int.Parse(_o_TxTGetPelastic.Text) == 1) return true; else return false; } set { if (value == true) _o_TxTGetPelastic.Text = "1"; else _o_TxTGetPelastic.Text = "0"; } }
        public bool _a_P_isShoshtar { get { if (int.Parse(_o_TxTFeeShoshtar.Text) == 1) return true; else return false; } set { if (value == true) _o_TxTFeeShoshtar.Text = "1"; else _o_TxTFeeShoshtar.Text = "0"; } }
        public bool _a_P_isKarmozdShoshtar { get { if (int.Parse(_o_TxTKarmozdShoshtar.Text) == 1) return true; else return false; } set { if (value == true) _o_TxTKarmozdShoshtar.Text = "1"; else _o_TxTKarmozdShoshtar.Text = "0"; } }
        public bool _a_P_isNotSabtNull { get { if (int.Parse(_o_TxTNotSabtNull.Text) == 1) return true; else return false; } set { if (value == true) _o_TxTNotSabtNull.Text = "1"; else _o_TxTNotSabtNull.Text = "0"; } }
        public bool _a_P_isNotEditLastDay { get { if (int.Parse(_o_TxTNotEditLastDay.Text) == 1) return true; else return false; } set { if (value == true) _o_TxTNotEditLastDay.Text = "1"; else _o_TxTNotEditLastDay.Text = "0"; } }
        public bool _a_P_isShoKarmozdPrn
        {
            get
            {
                try
                {
                    // Guarded again, but the fallback is true, so an empty box reads as on.
                    if (int.Parse(_o_TxTisShoKarmozdPrn.Text) == 1) return true;
                    else return false;
                }
                catch { return true; }
            }
            set { if (value == true) _o_TxTisShoKarmozdPrn.Text = "1"; else _o_TxTisShoKarmozdPrn.Text = "0"; }
        }
        /// <summary>
        /// Unguarded, like the earlier groups: the getter throws if the box holds text that
        /// int.Parse rejects.
        /// </summary>
        public bool _a_P_isNotSilver { get { if (int.Parse(_o_TxTNoghre.Text) == 1) return true; else return false; } set { if (value == true) _o_TxTNoghre.Text = "1"; else _o_TxTNoghre.Text = "0"; } }

        public bool _a_P_isJozBJozKala
        {
            get
            {
                try
                {
                    // Falls back to false, so a blank box reads as off, whereas _a_P_isJozBJoz
                    // reads the same blank box as true.
                    if (int.Parse(_o_TxTJozBJozKala.Text) == 1)
                        return true;
                    else return false;
                }
                catch { return false; }
            }
            set
            {
                if (value == true)
                    _o_TxTJozBJozKala.Text = "1";
                else
                    _o_TxTJozBJozKala.Text = "0";
            }
        }
        public bool _a_P_isTarazoo
        {
            get
            {
                try
                {
                    // From here to the end, every flag uses the same guarded pattern with a true
                    // fallback: text that parses to 1 is true, any other integer is false, and
                    // text that int.Parse rejects is true.
                    if (int.Parse(_o_TxTIsTarazoo.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsTarazoo.Text = "1";
                else
                    _o_TxTIsTarazoo.Text = "0";
            }
        }
        public bool _a_P_isNotShowDirkard
        {
            get
            {
                try
                {
                    // Trace: "01" parses to 1 and reads true, and "0" reads false.
                    if (int.Parse(_o_TxTIsNotDirkard.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotDirkard.Text = "1";
                else
                    _o_TxTIsNotDirkard.Text = "0";
            }
        }
        public bool _a_P_isIsShowSanadNoPrn
        {
            get
            {
                try
                {
                    // "1.0" is not an integer, so int.Parse throws FormatException and the catch
                    // reports true; setting the property replaces the box text with "1" or "0".
                    if (int.Parse(_o_TxTShowSanadNo.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTShowSanadNo.Text = "1";
                else
                    _o_TxTShowSanadNo.Text = "0";
            }
        }
        public bool _a_P_isBarcodeSang
        {
            get
            {
                try
                {
                    // A number too large for int, such as "99999999999", raises OverflowException,
                    // which the bare catch also turns into true.
                    if (int.Parse(_o_TxTIsBarcodeSang.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsBarcodeSang.Text = "1";
                else
                    _o_TxTIsBarcodeSang.Text = "0";
            }
        }
        public bool _a_P_isCtrlKarmozd
        {
            get
            {
                try
                {
                    // "+1" parses to 1 and reads true; "-1" parses but is not 1, so it reads
                    // false.
                    if (int.Parse(_o_TxTCtrlKarmozd.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTCtrlKarmozd.Text = "1";
                else
                    _o_TxTCtrlKarmozd.Text = "0";
            }
        }
        public bool _a_P_isEscFact
        {
            get
            {
                try
                {
                    // The word "true" typed into the box is not an integer, so it reads true only
                    // through the catch, and "false" would read true as well.
                    if (int.Parse(_o_TxTIsEsc.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsEsc.Text = "1";
                else
                    _o_TxTIsEsc.Text = "0";
            }
        }
        public bool _a_P_isNotKhFr
        {
            get
            {
                try
                {
                    // Setting false writes "0", which reads back false here, while every text
                    // int.Parse rejects reads true.
                    if (int.Parse(_o_TxTIsNotKhFr.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotKhFr.Text = "1";
                else
                    _o_TxTIsNotKhFr.Text = "0";
            }
        }
        public bool _a_P_isNotQuickCHK
        {
            get
            {
                try
                {
                    // Any exception inside the try, parse failure or otherwise, ends in the catch
                    // and returns true, so this getter does not throw.
                    if (int.Parse(_o_TxTNotQuickCHK.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTNotQuickCHK.Text = "1";
                else
                    _o_TxTNotQuickCHK.Text = "0";
            }
        }
        public bool _a_P_isNotAutoForosh
        {
            get
            {
                try
                {
                    // The setter tests the value and writes one of two fixed strings, so a false
                    // write stores "0" and reads back false.
                    if (int.Parse(_o_TxTIsNotAutoForosh.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotAutoForosh.Text = "1";
                else
                    _o_TxTIsNotAutoForosh.Text = "0";
            }
        }
        public bool _a_P_isNotArzeshKhati
        {
            get
            {
                try
                {
                    // " 0 " with surrounding spaces parses to 0 and reads false, because int.Parse
                    // allows leading and trailing white space.
                    if (int.Parse(_o_TxTIsNotArzeshAfzodeKhati.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotArzeshAfzodeKhati.Text = "1";
                else
                    _o_TxTIsNotArzeshAfzodeKhati.Text = "0";
            }
        }
        public bool _a_P_isNotSekeForoshJoda
        {
            get
            {
                try
                {
                    // "1,000" fails under int.Parse's default integer style, which does not allow
                    // group separators, so it reads true.
                    if (int.Parse(_o_TxTIsNotSekeCodeForosh.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotSekeCodeForosh.Text = "1";
                else
                    _o_TxTIsNotSekeCodeForosh.Text = "0";
            }
        }
        public bool _a_P_isNotQuickHavale
        {
            get
            {
                try
                {
                    // Round trip: true writes "1", and "1" parses back to true, so setting and
                    // reading agree for both values.
                    if (int.Parse(_o_TxTIsNotQuickHavale.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotQuickHavale.Text = "1";
                else
                    _o_TxTIsNotQuickHavale.Text = "0";
            }
        }
        public bool _a_P_isNotKarmozdPooli
        {
            get
            {
                try
                {
                    // "2" is a valid integer that is not 1, so it reads false even though it is
                    // neither "0" nor blank.
                    if (int.Parse(_o_TxTIsNotKarmozdPooli.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotKarmozdPooli.Text = "1";
                else
                    _o_TxTIsNotKarmozdPooli.Text = "0";
            }
        }
        public bool _a_P_isNotDateSabt
        {
            get
            {
                try
                {
                    // An empty box reads true through FormatException, so a screen whose box holds
                    // no text reports this flag as set.
                    if (int.Parse(_o_TxTIsNotDateSabt.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotDateSabt.Text = "1";
                else
                    _o_TxTIsNotDateSabt.Text = "0";
            }
        }
        public bool _a_P_isNotSendSmsFact
        {
            get
            {
                try
                {
                    // A successful parse gives true only for exactly 1; every other parsed
                    // integer, negatives included, gives false.
                    if (int.Parse(_o_TxTIsNotSmsFact.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotSmsFact.Text = "1";
                else
                    _o_TxTIsNotSmsFact.Text = "0";
            }
        }
        public bool _a_P_isNotSendSmsBilanRooz
        {
            get
            {
                try
                {
                    // "-0" parses to 0 and so reads false.
                    if (int.Parse(_o_TxTIsNotSmsBilanRooz.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotSmsBilanRooz.Text = "1";
                else
                    _o_TxTIsNotSmsBilanRooz.Text = "0";
            }
        }
        public bool _a_P_isSelectAll
        {
            get
            {
                try
                {
                    // Reading leaves the box untouched; whatever text it holds stays until the
                    // setter overwrites it.
                    if (int.Parse(_o_TxTSelectAll.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTSelectAll.Text = "1";
                else
                    _o_TxTSelectAll.Text = "0";
            }
        }
        public bool _a_P_isNotCtrlEftetah
        {
            get
            {
                try
                {
                    // Whitespace-only text such as "  " fails to parse and reads true.
                    if (int.Parse(_o_TxTIsNotCtrlEftetah.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotCtrlEftetah.Text = "1";
                else
                    _o_TxTIsNotCtrlEftetah.Text = "0";
            }
        }
        public bool _a_P_isNotReqRound
        {
            get
            {
                try
                {
                    // "00001" parses to 1 and reads true, so leading zeros don't change the
                    // result.
                    if (int.Parse(_o_TxTIsNotReqRound.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotReqRound.Text = "1";
                else
                    _o_TxTIsNotReqRound.Text = "0";
            }
        }
        public bool _a_P_isNotSepEnterExit
        {
            get
            {
                try
                {
                    // The getter does not trim before parsing, but int.Parse tolerates surrounding
                    // spaces, so "1 " still reads true.
                    if (int.Parse(_o_TxTIsNotSepVorodKhroj.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotSepVorodKhroj.Text = "1";
                else
                    _o_TxTIsNotSepVorodKhroj.Text = "0";
            }
        }
        public bool _a_P_isNotKhFrHava
        {
            get
            {
                try
                {
                    // The setter assigns the box's Text directly, so the stored value changes as
                    // soon as the assignment runs.
                    if (int.Parse(_o_TxTIsNotKhFrHavale.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotKhFrHavale.Text = "1";
                else
                    _o_TxTIsNotKhFrHavale.Text = "0";
            }
        }
        public bool _a_P_isNotQuickFact
        {
            get
            {
                try
                {
                    // Writing the same value twice leaves the box at the same "1" or "0".
                    if (int.Parse(_o_TxTIsNotQuickFact.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotQuickFact.Text = "1";
                else
                    _o_TxTIsNotQuickFact.Text = "0";
            }
        }
        public bool _a_P_isShamsiDate
        {
            get
            {
                try
                {
                    // Unparsable text reads true, so this flag reports set until the box holds an
                    // integer other than 1.
                    if (int.Parse(_o_TxTisShamsiDate.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTisShamsiDate.Text = "1";
                else
                    _o_TxTisShamsiDate.Text = "0";
            }
        }
        public bool _a_P_isNotArziFee
        {
            get
            {
                try
                {
                    // A decimal such as "0.5" fails int.Parse and so reads true, not false.
                    if (int.Parse(_o_TxTisNotArziFee.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTisNotArziFee.Text = "1";
                else
                    _o_TxTisNotArziFee.Text = "0";
            }
        }
        public bool _a_P_isAllChekVosolNashode
        {
            get
            {
                try
                {
                    // Hex text such as "0x1" is rejected by int.Parse under its default style and
                    // reads true.
                    if (int.Parse(_o_TxTIsAllVosolNashodeChek.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsAllVosolNashodeChek.Text = "1";
                else
                    _o_TxTIsAllVosolNashodeChek.Text = "0";
            }
        }
        public bool _a_P_isNotBkupAdmin
        {
            get
            {
                try
                {
                    // The catch takes every exception type, so FormatException and
                    // OverflowException both end in true.
                    if (int.Parse(_o_TxTIsNotBkupAdmin.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotBkupAdmin.Text = "1";
                else
                    _o_TxTIsNotBkupAdmin.Text = "0";
            }
        }
        public bool _a_P_isCtrlKarzomdForosh
        {
            get
            {
                try
                {
                    // The setter produces only "1" or "0", so a value written here reads back
                    // unchanged.
                    if (int.Parse(_o_TxTIsCtrlKarmozdDarsadForosh.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsCtrlKarmozdDarsadForosh.Text = "1";
                else
                    _o_TxTIsCtrlKarmozdDarsadForosh.Text = "0";
            }
        }
        public bool _a_P_isTakhfifLowerArzesh
        {
            get
            {
                try
                {
                    // "1a" fails to parse and therefore reads true, the same result as "1" but
                    // reached through the catch.
                    if (int.Parse(_o_TxTIsCtrlTakhfifLowerArzesh.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsCtrlTakhfifLowerArzesh.Text = "1";
                else
                    _o_TxTIsCtrlTakhfifLowerArzesh.Text = "0";
            }
        }
        public bool _a_P_isNotSetFeeForoshInDaryaft
        {
            get
            {
                try
                {
                    // For a box holding "3", the parse succeeds, the comparison with 1 fails, and
                    // the getter returns false.
                    if (int.Parse(_o_TxTIsNotFeeForoshInDaryaft.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotFeeForoshInDaryaft.Text = "1";
                else
                    _o_TxTIsNotFeeForoshInDaryaft.Text = "0";
            }
        }
        public bool _a_P_isEnteghalSeke
        {
            get
            {
                try
                {
                    // Because parse failures read true, turning this flag off takes a write of
                    // false so that the box holds "0".
                    if (int.Parse(_o_TxTisEnteghalSeke.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTisEnteghalSeke.Text = "1";
                else
                    _o_TxTisEnteghalSeke.Text = "0";
            }
        }
        public bool _a_P_isNullFee
        {
            get
            {
                try
                {
                    // "1 1" contains an inner space, which int.Parse rejects, so it reads true
                    // through the catch.
                    if (int.Parse(_o_TxTisNullFee.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTisNullFee.Text = "1";
                else
                    _o_TxTisNullFee.Text = "0";
            }
        }
        public bool _a_P_isJumpSekeCode
        {
            get
            {
                try
                {
                    // Assigning true writes "1", and a later read parses it to 1 and returns true
                    // without reaching the catch.
                    if (int.Parse(_o_TxTisJumpSekeCode.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTisJumpSekeCode.Text = "1";
                else
                    _o_TxTisJumpSekeCode.Text = "0";
            }
        }
        public bool _a_P_isPrintDateTime
        {
            get
            {
                try
                {
                    // "10" parses to ten, not 1, and reads false.
                    if (int.Parse(_o_TxTIsPrnDateTime.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsPrnDateTime.Text = "1";
                else
                    _o_TxTIsPrnDateTime.Text = "0";
            }
        }
        public bool _a_P_isNotPrnHavaleName
        {
            get
            {
                try
                {
                    // Any text that int.Parse rejects reads true, so an empty box leaves this flag
                    // on.
                    if (int.Parse(_o_TxTIsNotHavaleNamePrn.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotHavaleNamePrn.Text = "1";
                else
                    _o_TxTIsNotHavaleNamePrn.Text = "0";
            }
        }
        public bool _a_P_isTypeFee110
        {
            get
            {
                try
                {
                    // For "-1" the parse succeeds with a negative value, and the getter returns
                    // false.
                    if (int.Parse(_o_TxTIsTypeFee110.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsTypeFee110.Text = "1";
                else
                    _o_TxTIsTypeFee110.Text = "0";
            }
        }
        public bool _a_P_isNotSmSTelegram
        {
            get
            {
                try
                {
                    // An empty box reads true here, while "0" reads false.
                    if (int.Parse(_o_TxTIsNotSmSTelegram.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotSmSTelegram.Text = "1";
                else
                    _o_TxTIsNotSmSTelegram.Text = "0";
            }
        }
        public bool _a_P_isAutoCtrlArzesh
        {
            get
            {
                try
                {
                    // "1" followed by a newline still parses, since trailing white space is
                    // allowed, and reads true.
                    if (int.Parse(_o_TxTisAutoCtrlArzesh107.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTisAutoCtrlArzesh107.Text = "1";
                else
                    _o_TxTisAutoCtrlArzesh107.Text = "0";
            }
        }
        public bool _a_P_isNotGetAyar2
        {
            get
            {
                try
                {
                    // Unlike the MOASES-backed properties above, reading and writing here touch
                    // only the text box, with no database call.
                    if (int.Parse(_o_TxTIsNotGetAyar2.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTIsNotGetAyar2.Text = "1";
                else
                    _o_TxTIsNotGetAyar2.Text = "0";
            }
        }
        public bool _a_P_isPrnTitleFactorQuestion
        {
            get
            {
                try
                {
                    // "1." with a trailing dot fails to parse under the integer style and reads
                    // true.
                    if (int.Parse(_o_TxTisPrnTitleFactorQuestion.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTisPrnTitleFactorQuestion.Text = "1";
                else
                    _o_TxTisPrnTitleFactorQuestion.Text = "0";
            }
        }
        public bool _a_P_isCtrlReMadrak
        {
            get
            {
                try
                {
                    // Like every flag since _a_P_isTarazoo, this getter cannot throw, and the
                    // setter writes only "1" or "0".
                    if (int.Parse(_o_TxTisCtrlReMadrak.Text) == 1)
                        return true;
                    else
                        return false;
                }
                catch { return true; }
            }
            set
            {
                if (value == true)
                    _o_TxTisCtrlReMadrak.Text = "1";
                else
                    _o_TxTisCtrlReMadrak.Text = "0";
            }
        }

    }
}
