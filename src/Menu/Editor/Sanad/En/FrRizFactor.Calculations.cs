/*
 * Recomputes a form row's values (_a_P_Vazn, _a_P_Vazn750, _a_P_Fee, _a_P_Karmozd, _a_P_Darsad,
 * _a_P_sharhKala and a KolNo) from data looked up through _a_C_Tala_db, _a_C_Ghimat_db,
 * _a_C_Factor_db and _a_C_JFactor_db. The methods return nothing and instead read and write shared
 * _a_P_ properties, so call order matters. _f_AutoForosh runs _f_calcVazn750 first so that the
 * _a_P_Vazn750 it passes on is current. _f_calcVazn750 and _f_calcVazn convert in opposite
 * directions between _a_P_Vazn and _a_P_Vazn750. Type checks compare _a_G_GetTypeKala's string
 * with literals, several written with both the Arabic and the Persian yeh so either stored
 * spelling matches. Branches also depend on FrParameters flags, the factor type index and title,
 * _cuurentTabIndex and _o_cmbTypeSnd.SelectedIndex.
 */
using WelriBex;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Utils;
using Telbelio.Classes.Db.Utils.Ghimat;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrRizFactor : Form
    {
        #region M_L_T



        /// <summary>
        /// Sets _a_P_Vazn750 = _a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna, rounded per
        /// _isNotRounding. For example, with _ayarMabna 1000, a Vazn of 10 at Ayar 750 gives 7.5.
        /// On tab 14, for the matched codes, it first rebuilds _a_P_Vazn as _a_P_Tedad times the
        /// stored unit value.
        /// </summary>
        private void _f_calcVazn750()
        {
            try
            {
                // The type comparisons run first, so a matching type never reaches int.Parse. A
                // non-matching, non-numeric code makes int.Parse throw, and the catch absorbs it,
                // leaving _a_P_Vazn unchanged. The conversion below still runs in its own try.
                // Code 115 sits outside the inner parentheses but joins the same OR chain.
                if ((new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادی"
                    || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "سنگ"
                    || (int.Parse(_a_P_codeKala) >= 150 && int.Parse(_a_P_codeKala) <= 170))
                    || int.Parse(_a_P_codeKala) == 115)
                {
                    // A stored unit value of 0 keeps the entered _a_P_Vazn; for example, Tedad 3
                    // with a unit value of 2.5 gives Vazn 7.5.
                    if (_a_G_getVazn(_a_P_codeKala) != 0 && _cuurentTabIndex == 14)
                        _a_P_Vazn = (_a_P_Tedad * _a_G_getVazn(_a_P_codeKala));
                }
            }
            catch
            {
                //Not is Number
            }
            // Any exception from the rounding step sets _a_P_Vazn750 to 0 rather than leaving a
            // stale value.
            try
            {
                _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna, FrParameters._isNotRounding);
            }
            catch { _a_P_Vazn750 = 0; }
        }

        /// <summary>
        /// Inverse of _f_calcVazn750, computing _a_P_Vazn = Vazn750 * _ayarMabna / Ayar. With
        /// _ayarMabna 1000, a Vazn750 of 7.5 at Ayar 750 gives 10 again. Any exception sets
        /// _a_P_Vazn to 0.
        /// </summary>
        private void _f_calcVazn()
        {
            try
            {
                _a_P_Vazn = new AriaFormat()._a_G_Rounding(_a_P_Vazn750 * FrParameters._ayarMabna / _a_P_Ayar, FrParameters._isNotRounding);
            }
            catch { _a_P_Vazn = 0; }
        }

        /// <summary>
        /// Scales _a_P_Vazn in place by 4.6083 and rounds it, so a second call scales an already
        /// scaled value again. Call it once per entered value.
        /// </summary>
        private void _f_calcVaznMesghal()
        {
            try
            {
                _a_P_Vazn = new AriaFormat()._a_G_Rounding(_a_P_Vazn * 4.6083, FrParameters._isNotRounding);
            }
            catch { _a_P_Vazn = 0; }
        }

        private void _f_setAppendData()
        {
        }

        /// <summary>
        /// Refreshes _a_P_Vazn750 on every call. Fee, karmozd and jam are recalculated only when
        /// FrParameters._isNotAutoForosh is false; otherwise they keep their current values.
        /// </summary>
        private void _f_AutoForosh()
        {
            _f_calcVazn750();
            if (!FrParameters._isNotAutoForosh)
            {
                double[] _a_G_;

                // This array is replaced by the one _a_G_AutoForosh returns, so its size here does
                // not limit the result.
                _a_G_ = new double[4];
                // For these two type strings, an _a_P_Ayar of exactly 833 takes
                // _a_G_getLastGhimat20 and any other value takes _a_G_getLastGhimat18. Other types
                // follow the same rule unless _isMesghal selects _a_G_getLastGhimatMESGHAL17. The
                // fee chosen here is an input to _a_G_AutoForosh and is overwritten by its result.
                if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزني" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                {
                    if (_a_P_Ayar != 833)
                        _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimat18();
                    else _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimat20();
                }
                else
                {
                    if (FrParameters._isMesghal)
                    {
                        _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17();
                    }
                    else
                    {
                        if (_a_P_Ayar != 833)
                            _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimat18();
                        else _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimat20();
                    }
                }
                double _x_darsadKalaTala = new _a_C_Tala_db()._a_G_GetDarsadKala(_a_P_codeKala);
                double _x_feeKharidKala = new _a_C_Tala_db()._a_G_GetFeeKharidKala(_a_P_codeKala);

                // The result is read by position: element 0 feeds karmozd, element 2 the fee and
                // element 3 jam. Element 1 is not read here.
                _a_G_ = new _a_C_JFactor_db()._a_G_AutoForosh(_a_P_codeKala, _a_P_Vazn, _a_P_Ayar, _a_P_Vazn750, _a_P_Tedad, _x_feeKharidKala, _a_P_Fee, _x_darsadKalaTala, _a_P_DarsadSoodForosh);
                // Karmozd is kept only for factor type index 3, and only when _a_gToleReshteAdadi
                // of its text is above 0. Every other case sets karmozd to 0.
                if (_a_P_typeFactorIndex == 3)
                {
                    if (new AriaFormat()._a_gToleReshteAdadi(_a_G_[0].ToString()) > 0)
                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_G_[0], FrParameters._isNotRounding, !_a_P_isRial);
                    else _a_P_Karmozd = 0;
                }
                else _a_P_Karmozd = 0;
                // The third argument to _a_G_RoundMablagh is the negation of _a_P_isRial, and the
                // same flags apply to fee and jam.
                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_G_[2], FrParameters._isNotRounding, !_a_P_isRial);
                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_G_[3], FrParameters._isNotRounding, !_a_P_isRial);
            }
        }

        /// <summary>
        /// For factor type indexes below 4, returns the KolNo stored for the CodeKala parameter.
        /// Otherwise the switch and the type lookup read the _codeKala field, while each lookup
        /// uses the argument written at that call. "0" is returned if no branch assigns a value.
        /// </summary>
        public string _a_G_getCodeKalaKolNo(string CodeKala)
        {
            string _a_L_KolNo = "0";

            string _x_type = new _a_C_Tala_db()._a_G_GetTypeKala(_codeKala);

            if (_a_P_typeFactorIndex < 4)
            {
                _a_L_KolNo = new _a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);

            }
            else
            {
                // Codes 100 to 104 and 106 to 108 take their own stored KolNo; any other code, 105
                // included, goes to default.
                switch (_codeKala)
                {
                    case "100":
                         _a_L_KolNo = new _a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
                        break;
                    case "101":
                        _a_L_KolNo = new _a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
                        break;
                    case "102":
                        _a_L_KolNo = new _a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
                        break;
                    case "103":
                        _a_L_KolNo = new _a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
                        break;
                    case "104":
                        _a_L_KolNo = new _a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
                        break;
                    case "106":
                        _a_L_KolNo = new _a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
                        break;
                    case "107":
                        _a_L_KolNo = new _a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
                        break;
                    case "108":
                        _a_L_KolNo = new _a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
                        break;
                    default:
                        // The prefix is the first two characters of the KolNo stored for "145"
                        // (type index 5) or "140" (other indexes). Here "0" and _a_P_codeKala
                        // follow it, so if "140" had "2301", code "120" would give "230120".
                        // Substring(0, 2) needs a stored value at least two characters long.
                        if (_f_IsSekeNot115(_a_P_codeKala) && !FrParameters._isNotSekeForoshJoda)
                        {
                            if (_a_P_typeFactorIndex == 5)
                                _a_L_KolNo = new _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2) + "0" + _a_P_codeKala;

                            else _a_L_KolNo = new _a_C_Tala_db()._a_G_GetKolNoKala("140").Substring(0, 2) + "0" + _a_P_codeKala; ;
                        }
                        else
                        {
                            // Type "ارز" gets the same two-character prefix followed directly by
                            // _codeKala, with no "0". Other types get the full KolNo of "145" or
                            // "140".
                            if (_x_type == "ارز")
                            {
                                if (_a_P_typeFactorIndex == 5)
                                    _a_L_KolNo = new _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2) + _codeKala;

                                else _a_L_KolNo = new _a_C_Tala_db()._a_G_GetKolNoKala("140").Substring(0, 2) + _codeKala; ;
                            }
                            else
                            {
                                if (_a_P_typeFactorIndex == 5)
                                    _a_L_KolNo = new _a_C_Tala_db()._a_G_GetKolNoKala("145");

                                else _a_L_KolNo = new _a_C_Tala_db()._a_G_GetKolNoKala("140");
                            }
                        }
                        break;
                }
                try
                {
                    // After the switch, numeric codes above 200 whose type is not "ارز" take their
                    // own stored KolNo, overriding the result above. A non-numeric code makes
                    // Convert.ToInt32 throw, and the empty catch keeps the switch result.
                    if (Convert.ToInt32(_codeKala) > 200 && _x_type != "ارز")
                    {
                        _a_L_KolNo = new _a_C_Tala_db()._a_G_GetKolNoKala(_codeKala);
                    }
                }
                catch { }
            }

            return _a_L_KolNo;
        }

        public double _a_G_getAyar(string Code)
        {
            double _a_L_Ayar = 0;
            _a_L_Ayar = new _a_C_Tala_db()._a_G_GetAyarKala(Code);
            return _a_L_Ayar;
        }

        /// <summary>
        /// For the three listed titles and the listed stone and work types, _a_P_Ayar is replaced
        /// by the value _a_C_Factor_db stores for this KolNo and code. For other titles or types it
        /// stays unchanged.
        /// </summary>
        private void _f_setAyarMoshtariKar()
        {
            if (_a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "دريافت" || _a_P_typeFactorTitle == "پرداخت")
            {
                if ((new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "سنگ" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزنی" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزني" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادی") || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                {
                    _a_P_Ayar = new _a_C_Factor_db()._a_G_getAyarKala(_a_P_KolNo, _a_P_codeKala);
                }
            }
        }
        
        /// <summary>
        /// The first block refreshes _a_P_Fee by the same 833 and _isMesghal rules as
        /// _f_AutoForosh. It runs only off tab 22, with _isNotAutoForosh false and a factor type
        /// index above 1. The later branches may overwrite that fee.
        /// </summary>
        private void _f_SetValueOldFactor()
        {
            if (_cuurentTabIndex != 22 && (!FrParameters._isNotAutoForosh && _a_P_typeFactorIndex > 1))
            {
                if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزني"
                        || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                {
                    if (_a_P_Ayar != 833)
                        _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimat18();
                    else _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimat20();
                }
                else
                {
                    if (FrParameters._isMesghal)
                    {
                        _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17();
                    }
                    else
                    {
                        if (_a_P_Ayar != 833)
                            _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimat18();
                        else _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimat20();
                    }
                }

            }
            if (_a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "دريافت" || _a_P_typeFactorTitle == "پرداخت")
            {
                // With _isKarmozdShoshtar, for index 0 or 1 _a_P_Darsad becomes the stored percent
                // plus _a_P_DarsadMazad. Karmozd adds _a_P_KarmozdMazad to _a_G_GetFeeKharidKala
                // for index 0 and to _a_G_GetFeeForoshKala for index 1; _a_P_Marjoei swaps the
                // two. Any other index leaves karmozd unchanged.
                if (FrParameters._isKarmozdShoshtar)
                {
                    if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "سنگ" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزنی" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزني" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادی" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                    {
                        if (_o_cmbTypeSnd.SelectedIndex < 2)
                            _a_P_Darsad = new _a_C_Tala_db()._a_G_GetDarsadKala(_a_P_codeKala) + _a_P_DarsadMazad;
                        if (!_a_P_Marjoei)
                        {
                            if (_o_cmbTypeSnd.SelectedIndex == 0)
                                _a_P_Karmozd = new _a_C_Tala_db()._a_G_GetFeeKharidKala(_a_P_codeKala) + _a_P_KarmozdMazad;
                            else if (_o_cmbTypeSnd.SelectedIndex == 1)
                                _a_P_Karmozd = new _a_C_Tala_db()._a_G_GetFeeForoshKala(_a_P_codeKala) + _a_P_KarmozdMazad;
                        }
                        else
                        {
                            if (_o_cmbTypeSnd.SelectedIndex == 0)
                                _a_P_Karmozd = new _a_C_Tala_db()._a_G_GetFeeForoshKala(_a_P_codeKala) + _a_P_KarmozdMazad;
                            else if (_o_cmbTypeSnd.SelectedIndex == 1)
                                _a_P_Karmozd = new _a_C_Tala_db()._a_G_GetFeeKharidKala(_a_P_codeKala) + _a_P_KarmozdMazad;
                        }
                    }
                }
                else if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "سنگ" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزنی" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزني" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادی" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                {
                    // A record matching KolNo, code, Ayar and _a_P_TypeArz supplies karmozd and
                    // description, and also _a_P_Darsad when the index is 0 or 1.
                    if (new _a_C_Factor_db()._a_G_isKalaMoshtari(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, _a_P_TypeArz))
                    {
                        _a_P_Karmozd = new _a_C_Factor_db()._a_G_GetFeeMoshtari(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, _a_P_TypeArz);
                        _a_P_sharhKala = new _a_C_Factor_db()._a_G_GetSharhKalaMoshtari(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, _a_P_TypeArz);
                        if (_o_cmbTypeSnd.SelectedIndex < 2)
                            _a_P_Darsad = new _a_C_Factor_db()._a_G_GetDarsadMoshtari(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, _a_P_TypeArz);
                    }
                    else
                    {
                        // KolNo "900000" skips every fallback below, so its values stay as they
                        // were.
                        if (_a_P_KolNo != "900000")
                        {
                            // When Frm1.dbNameOld is "NULL", no other database is checked; a
                            // message is shown and the code's stored values are used. In this
                            // fallback, index 0 takes _a_G_GetFeeKharidKala and 1 or 3 take
                            // _a_G_GetFeeForoshKala. Index 2 keeps the current karmozd.
                            if (Frm1.dbNameOld == "NULL")
                            {
                                new MsgBox().ShowMessage(Handle.ToInt32(), "Set Fee Product From Products List", "Product Fee ", "Ok", "", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                                if (_o_cmbTypeSnd.SelectedIndex < 2)
                                    _a_P_Darsad = new _a_C_Tala_db()._a_G_GetDarsadKala(_a_P_codeKala);
                                if (_o_cmbTypeSnd.SelectedIndex == 0)
                                    _a_P_Karmozd = new _a_C_Tala_db()._a_G_GetFeeKharidKala(_a_P_codeKala);
                                else if (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3)
                                    _a_P_Karmozd = new _a_C_Tala_db()._a_G_GetFeeForoshKala(_a_P_codeKala);
                            }
                            else
                            {
                                // Repeats the record lookup against the database named by
                                // Frm1.dbNameOld. If a record exists, the user chooses whether to
                                // copy its fee, description and percent. Choosing No, or finding
                                // no record, leads to a message and the same stored-value fallback
                                // as above.
                                if (new _a_C_Factor_db()._a_G_isKalaMoshtari(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, _a_P_TypeArz, Frm1.dbNameOld))
                                {
                                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "Transfer Fee And Description Product From Last Fiscal Period? ",
                                        "Last Fiscal Period Fee ", "Yes", "No", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                    {
                                        _a_P_Karmozd = new _a_C_Factor_db()._a_G_GetFeeMoshtari(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, _a_P_TypeArz, Frm1.dbNameOld);
                                        _a_P_sharhKala = new _a_C_Factor_db()._a_G_GetSharhKalaMoshtari(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, _a_P_TypeArz, Frm1.dbNameOld);
                                        if (_o_cmbTypeSnd.SelectedIndex < 2)
                                            _a_P_Darsad = new _a_C_Factor_db()._a_G_GetDarsadMoshtari(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, _a_P_TypeArz, Frm1.dbNameOld);
                                    }
                                    else
                                    {
                                        new MsgBox().ShowMessage(Handle.ToInt32(), "Set Fee Product From Products List", "Product Fee ", "Ok", "", "",
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                                        if (_o_cmbTypeSnd.SelectedIndex < 2)
                                            _a_P_Darsad = new _a_C_Tala_db()._a_G_GetDarsadKala(_a_P_codeKala);
                                        if (_o_cmbTypeSnd.SelectedIndex == 0)
                                            _a_P_Karmozd = new _a_C_Tala_db()._a_G_GetFeeKharidKala(_a_P_codeKala);
                                        else if (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3)
                                            _a_P_Karmozd = new _a_C_Tala_db()._a_G_GetFeeForoshKala(_a_P_codeKala);
                                    }
                                }
                                else
                                {
                                    new MsgBox().ShowMessage(Handle.ToInt32(), "Set Fee Product From Products List", "Product Fee ", "Ok", "", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                                    if (_o_cmbTypeSnd.SelectedIndex < 2)
                                        _a_P_Darsad = new _a_C_Tala_db()._a_G_GetDarsadKala(_a_P_codeKala);
                                    if (_o_cmbTypeSnd.SelectedIndex == 0)
                                        _a_P_Karmozd = new _a_C_Tala_db()._a_G_GetFeeKharidKala(_a_P_codeKala);
                                    else if (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3)
                                        _a_P_Karmozd = new _a_C_Tala_db()._a_G_GetFeeForoshKala(_a_P_codeKala);
                                }
                            }
                        }
                    }
                }
                // For codes 140, 141, 145 and 146 under _isShoshtar, off tab 21, the fee comes
                // from _a_G_GetFeeGhablTala for _a_P_Date. This overrides any fee set earlier in
                // the method.
                if ((_a_P_codeKala == "140" || _a_P_codeKala == "145" || _a_P_codeKala == "141" || _a_P_codeKala == "146") && FrParameters._isShoshtar && !(_cuurentTabIndex == 21))
                {
                    _a_P_Fee = new _a_C_Factor_db()._a_G_GetFeeGhablTala(_a_P_Date, _a_P_codeKala);
                }
            }
            else
            {
                // Other titles act only when _isShoshtar or _isKarmozdShoshtar is set. The dated
                // fee also needs _isShoshtar and is skipped on tab 22.
                if (FrParameters._isShoshtar || FrParameters._isKarmozdShoshtar)
                {
                    if (_cuurentTabIndex != 22 && FrParameters._isShoshtar)
                        _a_P_Fee = new _a_C_Factor_db()._a_G_GetFeeGhablTala(_a_P_Date, _a_P_codeKala);
                    if ((new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "سنگ" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزنی" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزني" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادی" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                        && FrParameters._isKarmozdShoshtar)
                    {
                        double _L_karmozd = 0;
                        // With A = foroshFee * Vazn + Vazn750 * Fee, karmozd = (A + A *
                        // DarsadMazad / 100 - Vazn750 * Fee) / Vazn. For example, foroshFee 10,
                        // Vazn 2, Vazn750 1, Fee 100 and DarsadMazad 10 give A = 120, then (120 +
                        // 12 - 100) / 2 = 16.
                        _L_karmozd = (new _a_C_Tala_db()._a_G_GetFeeForoshKala(_a_P_codeKala) * _a_P_Vazn + _a_P_Vazn750 * _a_P_Fee + (new _a_C_Tala_db()._a_G_GetFeeForoshKala(_a_P_codeKala) * _a_P_Vazn + _a_P_Vazn750 * _a_P_Fee) * _a_P_DarsadMazad / 100 - _a_P_Vazn750 * _a_P_Fee) / _a_P_Vazn;
                        // If _a_gToleReshteAdadi of the result's text is 0, karmozd is set to 0
                        // instead of the computed value.
                        if (new AriaFormat()._a_gToleReshteAdadi(_L_karmozd.ToString()) != 0)
                            _a_P_Karmozd = _L_karmozd;
                        else _a_P_Karmozd = 0;
                    }


                }

            }
        }
        #endregion Methods
    }
}
