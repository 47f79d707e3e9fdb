/*
 * Exposes the form's editable values as typed properties. Numeric properties parse their text
 * boxes to double on every get, falling back to 0 when parsing fails. Setters write the value back
 * into the text box, and for commission, fee and total the display depends on whether the document
 * currency is rial. The "Old" properties and the barcode fee and commission only store values in
 * fields, with no control behind them. Two helper methods fill the bank and cheque-type combos for
 * kala codes 101 and 102 and look up a kala's weight.
 */
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Cheks.Cheques;
using WelriBex;
using System.Net.Http;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using System.Net.Http.Headers;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrRizFactor : Form
    {
        #region get/set control
        /// <summary>
        /// Percentage bound to _o_TxTDarsad; the getter re-reads the text box each time rather than
        /// trusting the cached _darsad.
        /// </summary>
        public double _a_P_Darsad
        {
            get
            {
                try
                {
                    // Unlike the other numeric getters, the text is not passed through
                    // _a_g_DeleteKama first, so any separator left in the box makes the conversion
                    // fail.
                    _darsad = Convert.ToDouble(_o_TxTDarsad.Text.Trim());
                    return _darsad;
                }
                catch
                {
                    // On a parse failure, such as an empty box, 0 is returned and _darsad keeps
                    // its last successfully parsed value.
                    return 0;
                }
            }
            set
            {
                try
                {
                    _darsad = value;
                    _o_TxTDarsad.Text = _darsad.ToString();
                }
                catch
                {
                    // Fallback if writing the text fails: the field and the box are both forced to
                    // 0 so they stay in step.
                    _darsad = 0;
                    _o_TxTDarsad.Text = _darsad.ToString();
                }

            }
        }

        public double _a_P_Arz
        {
            get
            {
                try
                {
                    _Arz = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTArz.Text.Trim()));
                    return _Arz;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _Arz = value;
                    _o_TxTArz.Text = _Arz.ToString();
                }
                catch
                {
                    _Arz = 0;
                    _o_TxTArz.Text = _Arz.ToString();
                }

            }
        }

        public double _a_P_Karmozd
        {
            get
            {
                try
                {
                    _karmozd = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTKarmozd.Text.Trim()));
                    return _karmozd;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    // Both rial spellings are tested, one with Persian and one with Arabic yeh, so
                    // either form counts as rial. The first two branches write the same plain
                    // text, so formatting depends only on _a_P_TypeSanadArz. For example, with
                    // _a_P_TypeArz rial and _a_P_TypeSanadArz not rial, the second branch writes
                    // plain text.
                    if (_a_P_TypeArz != "ریال" && _a_P_TypeArz != "ريال" && _a_P_TypeSanadArz != "ریال" && _a_P_TypeSanadArz != "ريال")
                    {
                        _karmozd = value;
                        _o_TxTKarmozd.Text = _karmozd.ToString();
                    }
                    else if (_a_P_TypeSanadArz != "ریال" && _a_P_TypeSanadArz != "ريال")
                    {
                        _karmozd = value;
                        _o_TxTKarmozd.Text = _karmozd.ToString();
                    }
                    else
                    {
                        _karmozd = value;
                        // Reached only when _a_P_TypeSanadArz is a rial spelling; the text is
                        // shown through _a_g_SetSeprator, and the getter strips that formatting
                        // again with _a_g_DeleteKama.
                        _o_TxTKarmozd.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(_karmozd.ToString());

                    }
                }
                catch
                {
                    // If the lookup or formatting throws, commission falls back to 0 in both the
                    // field and the text box.
                    _karmozd = 0;
                    _o_TxTKarmozd.Text = _karmozd.ToString();
                }

            }
        }

        public double _a_P_Fee
        {
            get
            {
                try
                {
                    _fee = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTFee.Text.Trim()));
                    return _fee;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    // Uses the same currency rule as _a_P_Karmozd: the fee text is formatted with
                    // _a_g_SetSeprator only when _a_P_TypeSanadArz is rial.
                    if (_a_P_TypeArz != "ریال" && _a_P_TypeArz != "ريال" && _a_P_TypeSanadArz != "ریال" && _a_P_TypeSanadArz != "ريال")
                    {
                        _fee = value;
                        _o_TxTFee.Text = _fee.ToString();
                    }
                    else if (_a_P_TypeSanadArz != "ریال" && _a_P_TypeSanadArz != "ريال")
                    {
                        _fee = value;
                        _o_TxTFee.Text = _fee.ToString();
                    }
                    else
                    {
                        _fee = value;
                        _o_TxTFee.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(_fee.ToString());
                    }
                }
                catch
                {
                    _fee = 0;
                    _o_TxTFee.Text = _fee.ToString();
                }

            }
        }

        public double _a_P_Jam
        {
            get
            {
                try
                {
                    _jam = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTJam.Text.Trim()));
                    return _jam;
                }
                catch
                {
                    return 0;
                }
            }

            set
            {
                try
                {
                    if (_a_P_TypeArz != "ریال" && _a_P_TypeArz != "ريال" && _a_P_TypeSanadArz != "ریال" && _a_P_TypeSanadArz != "ريال")
                    {
                        _jam = value;
                        // The total is trimmed after conversion in every branch, but in the catch
                        // path the 0 is written without trimming.
                        _o_TxTJam.Text = _jam.ToString().Trim();
                    }
                    else if (_a_P_TypeSanadArz != "ریال" && _a_P_TypeSanadArz != "ريال")
                    {
                        _jam = value;
                        _o_TxTJam.Text = _jam.ToString().Trim();
                    }
                    else
                    {
                        _jam = value;
                        _o_TxTJam.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(_jam.ToString()).Trim();
                    }
                }
                catch
                {
                    _jam = 0;
                    _o_TxTJam.Text = _jam.ToString();
                }

            }
        }

        public bool _a_P_Marjoei
        {
            get
            {
                // The field is refreshed from the checkbox on every read, so the checkbox state
                // always wins over an earlier assignment to _marjoei.
                if (_o_ChkMarjoei.Checked)
                {
                    _marjoei = true;
                }
                else
                    _marjoei = false;
                return _marjoei;
            }
            set
            {
                _o_ChkMarjoei.Checked = value;
                _marjoei = value;
            }
        }

        /// <summary>
        /// Rate lives only in _nerkh, so it has no text box and nothing is parsed or formatted
        /// here.
        /// </summary>
        public double _a_P_Nerkh
        {
            get
            {
                return _nerkh;
            }
            set
            {
                _nerkh = value;
            }
        }

        /// <summary>
        /// Getter and setter both use _typeKalaOld, kept apart from the field behind
        /// _a_P_OldCodeKala.
        /// </summary>
        public string _a_P_OldTypeKala
        {
            get
            {
                return _typeKalaOld;
            }
            set
            {
                _typeKalaOld = value;
            }
        }

        /// <summary>
        /// The getter returns only the stored code; the kala type is looked up once, when the code
        /// is set.
        /// </summary>
        public string _a_P_OldCodeKala
        {
            get
            {
                return _oldCodeKala;
            }
            set
            {
                // Setting the code also looks up its kala type and stores it through
                // _a_P_OldTypeKala, which has its own field; the next line then stores the code.
                // Value must not be null, since Trim is called on it.
                _a_P_OldTypeKala = new _a_C_Tala_db()._a_G_GetTypeKala(value.Trim());
                _oldCodeKala = value;
            }
        }
        public string _a_P_OldSharhKala
        {
            get
            {
                return _oldSharhKala;
            }
            set
            {
                _oldSharhKala = value;
            }
        }

        /// <summary>
        /// Backed by _oldStatusFactor, even though the property is named for the factor type.
        /// </summary>
        public int _a_P_OldTypeFactor
        {
            get
            {
                return _oldStatusFactor;
            }
            set
            {
                _oldStatusFactor = value;
            }
        }

        public string _a_P_OldCodeBank
        {
            get
            {
                return _oldCodeBank;
            }
            set
            {
                _oldCodeBank = value;
            }
        }

        public string _a_P_OldChekNo
        {
            get
            {
                return _oldChekNo;
            }
            set
            {
                _oldChekNo = value;
            }
        }

        public double _a_P_OldVazn
        {
            get
            {
                return _oldVazn;
            }
            set
            {
                _oldVazn = value;
            }
        }
        public double _a_P_OldTedad
        {
            get
            {
                return _oldTedad;
            }
            set
            {
                _oldTedad = value;
            }
        }
        public double _a_P_OldMablagh
        {
            get
            {
                return _oldMablagh;
            }
            set
            {
                _oldMablagh = value;
            }
        }
        public double _a_P_OldAyar
        {
            get
            {
                return _oldAyar;
            }
            set
            {
                _oldAyar = value;
            }
        }
        /// <summary>
        /// Barcode fee and commission are stored apart from _a_P_Fee and _a_P_Karmozd, which read
        /// their text boxes instead.
        /// </summary>
        public double _a_P_FeeBarcode
        {
            get
            {
                return _feeBarcode;
            }
            set
            {
                _feeBarcode = value;
            }
        }
        public double _a_P_KarmozdBarcode
        {
            get
            {
                return _karmozdBarcode;
            }
            set
            {
                _karmozdBarcode = value;
            }
        }
        #endregion get/set control

        #region declare global varibale
        /// <summary>
        /// Backing field names are kept as they stand, including _cuurentColumnIndex.
        /// </summary>
        public int _a_P_CurrentColumnIndex { get => _cuurentColumnIndex; set => _cuurentColumnIndex = value; }
        /// <summary>
        /// Running total held only in memory, separate from the _o_TxTJam text read by _a_P_Jam.
        /// </summary>
        public double _a_P_SumJam { get => _sumJam; set => _sumJam = value; }
        #endregion declare global varibale

        #region methods
        /// <summary>
        /// Acts only for kala codes "101" and "102"; any other code leaves both combos unchanged.
        /// </summary>
        public void _a_G_SetBank(string CodeKala)
        {

            if (CodeKala == "101" || CodeKala == "102")
            {
                if (CodeKala == "101")
                {
                    // For 101 the bank combo is editable, so a bank not in the loaded list can be
                    // typed in.
                    _o_CmbBank.DropDownStyle = ComboBoxStyle.DropDown;
                    _o_CmbBank._a_G_SetData(new _a_C_Cheques_db()._a_G_getBank101DB(), 1, 0);
                    // Cheque types are loaded from the form's _a_P_codeKala and
                    // _a_P_typeFactorTitle, not from the CodeKala argument.
                    _o_cmbTypeChk._a_G_SetData(new _a_C_Cheques_db()._a_G_getTypeChk(_a_P_codeKala, _a_P_typeFactorTitle), 1, 0);
                    // The first loaded bank is selected so the combo never starts blank after a
                    // reload.
                    _o_CmbBank.SelectedIndex = 0;
                }
                else
                {
                    // For 102 the combo is list-only, so the user must pick one of the banks from
                    // _a_G_getBank102DB.
                    _o_CmbBank.DropDownStyle = ComboBoxStyle.DropDownList;
                    _o_CmbBank._a_G_SetData(new _a_C_Cheques_db()._a_G_getBank102DB(), 1, 0);
                    _o_cmbTypeChk._a_G_SetData(new _a_C_Cheques_db()._a_G_getTypeChk(_a_P_codeKala, _a_P_typeFactorTitle), 1, 0);
                    _o_CmbBank.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Delegates to _a_C_Tala_db._a_G_GetVaznKala and returns that weight unchanged; the
        /// initial 0 is always overwritten.
        /// </summary>
        public double _a_G_getVazn(string Code)
        {
            double Vazn = 0;
            Vazn = new _a_C_Tala_db()._a_G_GetVaznKala(Code);
            return Vazn;
        }
        #endregion methods
    }
}
