/*
 * Exposes the invoice form's header text boxes, summary labels and the current grid row as typed
 * properties, and adds helpers for loading a sanad, converting weights to and from an
 * eight-character barcode form, and looking up kol numbers and ayar values. Most detail values
 * come in pairs. A Current property reads one column of _o_grid at _o_grid._a_P_CurrentRow, parses
 * it and caches it in a private field, and the plain property returns or replaces that same field.
 * The plain property therefore reflects only the last Current read or the last assignment, and no
 * setter here writes back to the grid. Most failed reads fall back to "", "-1", 0 or false, while
 * several database-backed and rounding members let exceptions reach the caller.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using WelriBex;
using Telbelio.Classes.Db.Sanad.Factor;

using Stimulsoft.Report;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Onvan.Hesab;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrFactor : Form
    {
        #region GetterFunction



        #region Set and Get Value In Header Class

        /// <summary>
        /// Set and Get Date
        /// </summary>
        public string _a_P_Date
        {

            // Returns the date text box content as is, without trimming, unlike most header
            // properties below; the setter writes the raw value straight back.
            get
            {

                return _o_TxTDate.Text;
            }
            set { _o_TxTDate.Text = value; }
        }

        /// <summary>
        /// Set and Get Date(Tarikh Sabt)
        /// </summary>
        public string _a_P_Date2
        {

            // Same untrimmed pass-through as _a_P_Date, over _o_TxTDateSabt.
            get
            {

                return _o_TxTDateSabt.Text;
            }
            set { _o_TxTDateSabt.Text = value; }
        }

        /// <summary>
        /// Get JewCode
        /// </summary>
        public string _a_P_JewCode
        {
            // Queries _a_C_Factor_db for the record at _a_P_CurrentID on every read and caches
            // nothing. Any exception from the lookup is swallowed and becomes an empty string.
            // There is no setter, and the value is independent of the _jewCode field behind
            // _a_P_JewCode2.
            get
            {
                try
                {
                    return new _a_C_Factor_db()._a_G_GetJewCode(_a_P_CurrentID);
                }
                catch
                {
                    return "";
                }
            }

        }

        /// <summary>
        /// Get JewCode 2
        /// </summary>
        public string _a_P_JewCode2
        {
            // Plain storage in _jewCode, separate from the database-backed _a_P_JewCode. The
            // setter trims, so assigning null throws a NullReferenceException from Trim.
            get
            {
                return _jewCode;
            }
            set { _jewCode = value.Trim(); }
        }

        /// <summary>
        /// Set and Get Madrak
        /// </summary>
        public string _a_P_Madrak
        {
            // Both directions trim, so leading or trailing spaces typed into the box never reach
            // callers. Assigning null throws because Trim is called on the value.
            get
            {

                return _o_TxTMadrak.Text.Trim();
            }
            set { _o_TxTMadrak.Text = value.Trim(); }
        }

        /// <summary>
        /// Set and Get Sharh
        /// </summary>
        public string _a_P_Sharh
        {

            // Trimmed on read and write like _a_P_Madrak, over _o_TxTSharh.
            get
            {

                return _o_TxTSharh.Text.Trim();
            }
            set { _o_TxTSharh.Text = value.Trim(); }
        }

        /// <summary>
        /// Set and Get NoeSanad
        /// </summary>
        public string _a_P_NoeSanad
        {

            // Reports the combo box's selected position as text. When nothing is selected,
            // WinForms gives SelectedIndex -1, so the result is "-1" rather than "".
            get
            {
                try
                {
                    int ind = _o_cmbTypeSnd.SelectedIndex;
                    return ind.ToString();
                }
                catch
                {

                    return "";
                }
            }
            // int.Parse runs outside any try, so a non-numeric string throws FormatException. An
            // index past the item count makes the combo box throw ArgumentOutOfRangeException, and
            // "-1" clears the selection.
            set { _o_cmbTypeSnd.SelectedIndex = int.Parse(value); }
        }

        /// <summary>
        /// Set and Get NoeSanadTitle
        /// </summary>
        public string _a_P_NoeSanadTitle
        {

            // Reads the combo text, not the index, and maps it through
            // BelvaTro._a_P_ConvertEnglish2PersianTypeFactor; any failure yields "". Reading and
            // writing go through opposite converters.
            get
            {
                try
                {
                    return new BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_cmbTypeSnd.Text.Trim());
                }
                catch
                {

                    return "";
                }
            }
            // Not guarded by a try: an exception from _a_P_ConvertPersianToEnglishTypeFactor or
            // from setting Text reaches the caller.
            set { _o_cmbTypeSnd.Text = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor(value); }
        }

        /// <summary>
        /// Set and Get KolNo
        /// </summary>
        public string _a_P_KolNo
        {

            get
            {

                // The trimmed text is returned only when AriaFormat._a_gToleReshteAdadi gives a
                // nonzero result for it. Otherwise the sentinel "-1" is returned, so callers must
                // test for "-1" rather than an empty string.
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTTafNo.Text.Trim()) != 0) return _o_TxTTafNo.Text.Trim();
                else return "-1";

            }
            set { _o_TxTTafNo.Text = value.Trim(); }
        }

        /// <summary>
        /// Set and Get OnvanHesab
        /// </summary>
        public string _a_P_OnvanHesab
        {

            // Trimmed read and write over _o_TxTOnvTaf; nothing here ties this title to the number
            // in _a_P_KolNo.
            get
            {

                return _o_TxTOnvTaf.Text.Trim();
            }
            set { _o_TxTOnvTaf.Text = value.Trim(); }
        }


        #endregion

        #region Set and Get Value In Detail Class

        /// <summary>
        /// Set and Get CurrentCodeKala Row
        /// </summary>
        public string _a_P_CurrentCodeKala
        {
            // Reads column 0 of the current row, trims it and caches it in _codeKala, which
            // _a_P_CodeKala returns. A null cell, or any exception such as a current row outside
            // the grid, yields "-1" and leaves _codeKala as it was.
            get
            {

                try
                {
                    if (this._o_grid[0, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        _codeKala = this._o_grid[0, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        return _codeKala;
                    }
                    else return "-1";
                }
                catch
                {
                    return "-1";
                }

            }
            // Only sets the shared _codeKala field. The grid cell is not written, so the next get
            // reads the cell again and replaces the assigned value.
            set
            {



                try
                {

                    _codeKala = value;

                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get CodeKala
        /// </summary>
        public string _a_P_CodeKala
        {
            // Returns the cached _codeKala without touching the grid. It holds the last value read
            // by _a_P_CurrentCodeKala or assigned through either setter.
            get
            {

                try
                {
                    return _codeKala;
                }
                catch
                {
                    return "-1";
                }
            }
            set
            {

                try
                {

                    _codeKala = value;

                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Set and Get CurrentSharhKala Row
        /// </summary>
        public string _a_P_CurrentSharhKala
        {
            // Column 1 of the current row, trimmed and cached in _sharhFactor. Unlike the code
            // column, a null cell or a failure gives "" instead of "-1".
            get
            {


                try
                {

                    if (this._o_grid[1, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        _sharhFactor = this._o_grid[1, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        return _sharhFactor;

                    }
                    else return "";
                }
                catch
                {
                    return "";
                }

            }
            // Stores into _sharhFactor only, the field also returned by _a_P_SharhKala.
            set
            {

                try
                {

                    _sharhFactor = value;
                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Set and Get SharhKala 
        /// </summary>
        public string _a_P_SharhKala
        {
            // Cached counterpart of _a_P_CurrentSharhKala; returns _sharhFactor as last stored.
            get
            {


                try
                {
                    return _sharhFactor;

                }
                catch
                {
                    return "";
                }

            }
            set
            {

                try
                {

                    _sharhFactor = value;
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get CurrentTaraf Row
        /// </summary>
        public string _a_P_CurrentTaraf
        {
            // Column 2 of the current row, cached in _taraf. The inner try covers ToString and
            // Trim, and the outer one covers the grid indexing. Both failures and a null cell give
            // "-1".
            get
            {

                try
                {

                    if (this._o_grid[2, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        try
                        {
                            _taraf = this._o_grid[2, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();
                            return _taraf;

                        }
                        catch
                        {
                            return "-1";
                        }
                    }
                    else return "-1";

                }
                catch
                {
                    return "-1";
                }

            }
            set
            {

                try
                {

                    _taraf = value;
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get Taraf 
        /// </summary>
        public string _a_P_Taraf
        {
            // Returns _taraf as last stored by _a_P_CurrentTaraf or either setter, without reading
            // the grid.
            get
            {

                try
                {
                    return _taraf;
                }
                catch
                {
                    return "-1";
                }

            }
            set
            {

                try
                {

                    _taraf = value;
                }
                catch
                {

                }

            }
        }





        /// <summary>
        /// Set and Get TarafOnv
        /// </summary>
        public string _a_P_TarafOnv
        {
            // Returns the cached _tarafOnv, filled by _a_P_CurrentTarafOnv or by either setter.
            get
            {

                try
                {
                    return _tarafOnv;

                }
                catch
                {
                    return "";
                }

            }
            set
            {

                try
                {

                    _tarafOnv = value;
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get CurrentTarafOnv Row
        /// </summary>
        public string _a_P_CurrentTarafOnv
        {
            // Reads _a_P_CurrentTaraf first, which also refreshes _taraf from column 2. It then
            // passes that code to _a_C_OnvJoz_db._a_G_GetOnvJoz and caches the result in
            // _tarafOnv. When column 2 is empty, the lookup receives "-1". If the lookup throws,
            // the getter returns "" and _tarafOnv is unchanged.
            get
            {

                try
                {

                    _tarafOnv = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_CurrentTaraf);
                    return _tarafOnv;
                }
                catch
                {
                    return "";
                }

            }
            set
            {

                try
                {
                    _tarafOnv = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_CurrentTaraf);
                    _tarafOnv = value;
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get CurrentNoeFactor Row
        /// </summary>
        public string _a_P_CurrentNoeFactor
        {
            // Column 3 of the current row, passed through
            // BelvaTro._a_P_ConvertEnglish2PersianTypeFactor before it is cached in _noeFactor. A
            // null cell or a failure returns "" and keeps the old cache.
            get
            {

                try
                {

                    if (this._o_grid[3, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        _noeFactor = new BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(this._o_grid[3, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _noeFactor;

                    }
                    else return "";
                }
                catch
                {
                    return "";
                }

            }
            // Stores the result of the opposite converter, _a_P_ConvertPersianToEnglishTypeFactor.
            // So _noeFactor holds English-to-Persian output after a read here and
            // Persian-to-English output after a write. _a_P_NoeFactor passes whichever is stored
            // through the English-to-Persian converter.
            set
            {

                try
                {

                    _noeFactor = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor(value);

                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Get CurrentTypeFactorIndex Row
        /// </summary>
        public int _a_P_CurrentTypeFactorIndex
        {
            get
            {

                // _a_P_CurrentNoeFactor already returns converter output, and that text goes
                // through _a_P_ConvertEnglish2PersianTypeFactor once more before matching. Reading
                // it also refreshes _noeFactor from column 3. No try wraps this outer conversion,
                // so a converter exception reaches the caller.
                string str = new BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(this._a_P_CurrentNoeFactor);

                // Six labels map to 0 through 5 in case order. Four of them appear twice, once
                // with the Persian ye and once with the Arabic yeh, so either spelling matches.
                // The two labels without that letter appear once.
                switch (str)
                {
                    case "دریافت": return 0;
                    case "دريافت": return 0;
                    case "پرداخت": return 1;
                    case "خرید": return 2;
                    case "خريد": return 2;
                    case "فروش": return 3;

                    case "پولی خرید": return 4;
                    case "پولي خريد": return 4;

                    case "پولی فروش": return 5;
                    case "پولي فروش": return 5;

                }
                // Text that matches none of the cases gives -1.
                return -1;

            }
        }



        /// <summary>
        /// Set and Get NoeFactor Row
        /// </summary>
        public string _a_P_NoeFactor
        {
            get
            {

                try
                {


                    // Converts the cached _noeFactor on every read instead of returning it as
                    // stored; a converter exception yields "".
                    return new BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_noeFactor);

                }
                catch
                {
                    return "";
                }

            }
            set
            {

                try
                {


                    // Stores the Persian-to-English result, the same form that
                    // _a_P_CurrentNoeFactor's setter stores.
                    _noeFactor = new BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor(value);
                }
                catch
                {

                }

            }
        }




        /// <summary>
        /// Set and Get CurrentTedad Row
        /// </summary>
        public double _a_P_CurrentTedad
        {
            get
            {

                try
                {

                    if (this._o_grid[4, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        _tedad = Convert.ToDouble(this._o_grid[4, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _tedad;

                    }
                    else return 0;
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

                    _tedad = value;
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get Tedad Row
        /// </summary>
        public double _a_P_Tedad
        {
            // Returns _tedad as last cached; no grid cell is read.
            get
            {

                try
                {
                    return _tedad;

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

                    _tedad = value;
                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Set and Get CurrentVazn Row
        /// </summary>
        public double _a_P_CurrentVazn
        {
            get
            {

                try
                {

                    if (this._o_grid[5, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        _vazn = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[5, this._o_grid._a_P_CurrentRow].Value.ToString().Trim()));
                        return _vazn;

                    }
                    return 0;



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

                    _vazn = value;

                }
                catch
                {

                }

            }
        }



        /// <summary>
        /// Set and Get Vazn Row
        /// </summary>
        public double _a_P_Vazn
        {
            // The cached weight in _vazn, which is also the first term of _a_P_VaznKol.
            get
            {

                try
                {
                    return _vazn;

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

                    _vazn = value;

                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get CurrentAyar Row
        /// </summary>
        public double _a_P_CurrentAyar
        {
            // Column 6, parsed without the _a_g_DeleteKama step and cached in _ayar for _a_P_Ayar.
            // Returns 0 on a null cell or a failure, keeping the cache.
            get
            {

                try
                {

                    if (this._o_grid[6, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        _ayar = Convert.ToDouble(this._o_grid[6, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _ayar;

                    }
                    else return 0;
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

                    _ayar = value;
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get CurrentAyar2 Row
        /// </summary>
        public double _a_P_CurrentAyar2Vazn750_2
        {
            // Reads column 21, not the column after 6, and caches it in _ayar2, the field behind
            // _a_P_Ayar2. Null and failure handling match the other numeric columns.
            get
            {

                try
                {

                    if (this._o_grid[21, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        _ayar2 = Convert.ToDouble(this._o_grid[21, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _ayar2;

                    }
                    else return 0;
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

                    _ayar2 = value;
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get Ayar Row
        /// </summary>
        public double _a_P_Ayar
        {
            // Returns _ayar, set by _a_P_CurrentAyar or either setter.
            get
            {

                try
                {
                    return _ayar;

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

                    _ayar = value;
                }
                catch
                {

                }

            }

        }


        /// <summary>
        /// Set and Get Ayar2 Row
        /// </summary>
        public double _a_P_Ayar2
        {
            // Plain field access with no try, over the field that _a_P_CurrentAyar2Vazn750_2
            // fills.
            get
            {

                return _ayar2;

            }
            set
            {

                _ayar2 = value;

            }
        }


        /// <summary>
        /// Get AyarAvg Row
        /// </summary>
        public double _a_P_AyarAvg
        {
            // Parses the _o_lblSumAvgAyar label text directly, so the value is whatever was last
            // written there. An empty or non-numeric label yields 0.
            get
            {

                try
                {
                    return Convert.ToDouble(this._o_lblSumAvgAyar.Text);

                }
                catch
                {
                    return 0;
                }

            }
            set
            {

            }

        }





        /// <summary>
        /// Set and Get CurrentVazn750 Row
        /// </summary>
        public double _a_P_CurrentVazn750
        {
            // Column 7, passed through _a_g_DeleteKama and cached in _vazn750 for _a_P_Vazn750.
            // Returns 0 on a null cell or a failure.
            get
            {

                try
                {

                    if (this._o_grid[7, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        _vazn750 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[7, this._o_grid._a_P_CurrentRow].Value.ToString().Trim()));
                        return _vazn750;

                    }
                    return 0;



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

                    _vazn750 = value;

                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get Vazn750 Row
        /// </summary>
        public double _a_P_Vazn750
        {
            // Returns _vazn750 without reading the grid.
            get
            {

                try
                {
                    return _vazn750;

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

                    _vazn750 = value;

                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get CurrentVazn750_2 Row
        /// </summary>
        public double _a_P_CurrentVazn750_2
        {
            // Column 22, passed through _a_g_DeleteKama and cached in _vazn750_2 for
            // _a_P_Vazn750_2. Returns 0 on a null cell or a failure.
            get
            {

                try
                {

                    if (this._o_grid[22, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        _vazn750_2 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[22, this._o_grid._a_P_CurrentRow].Value.ToString().Trim()));

                        return _vazn750_2;

                    }
                    return 0;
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

                    _vazn750_2 = value;

                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get Vazn750_2 Row
        /// </summary>
        public double _a_P_Vazn750_2
        {
            get
            {

                try
                {
                    return _vazn750_2;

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

                    _vazn750_2 = value;

                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Set and Get CurrentArz Row
        /// </summary>
        public double _a_P_CurrentArz
        {
            // Unlike the grid-backed pairs, this reads the database through
            // _a_C_Factor_db._a_G_getCurrentArz for _a_P_CurrentID on every get. On failure it
            // also resets _arz to 0, so _a_P_Arz reports 0 afterwards instead of an older value.
            get
            {
                try
                {
                    _arz = new _a_C_Factor_db()._a_G_getCurrentArz(this._a_P_CurrentID);

                }
                catch
                {
                    _arz = 0;
                }

                return _arz;

            }
            set
            {

                try
                {

                    _arz = value;
                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Set and Get Arz Row
        /// </summary>
        public double _a_P_Arz
        {
            // Cached _arz, last set by _a_P_CurrentArz or a setter.
            get
            {

                try
                {
                    return _arz;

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

                    _arz = value;
                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Set and Get CurrentKarmozd Row
        /// </summary>
        public double _a_P_CurrentKarmozd
        {
            // Column 8, cached in _karmozd for _a_P_Karmozd. Null or unparsable text returns 0 and
            // keeps the cache.
            get
            {

                try
                {

                    if (this._o_grid[8, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        _karmozd = Convert.ToDouble(this._o_grid[8, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _karmozd;

                    }
                    else return 0;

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

                    _karmozd = value;
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get Karmozd Row
        /// </summary>
        public double _a_P_Karmozd
        {
            get
            {

                try
                {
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

                    _karmozd = value;
                }
                catch
                {

                }

            }
        }



        /// <summary>
        /// Set and Get CurrentFee Row
        /// </summary>
        public double _a_P_CurrentFee
        {
            // Column 9, cached in _fee, with the same null and failure handling.
            get
            {

                try
                {

                    if (this._o_grid[9, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        _fee = Convert.ToDouble(this._o_grid[9, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _fee;

                    }
                    else return 0;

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

                    _fee = value;
                }
                catch
                {

                }

            }
        }



        /// <summary>
        /// Set and Get Fee Row
        /// </summary>
        public double _a_P_Fee
        {
            get
            {

                try
                {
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

                    _fee = value;
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get CurrentJam Row
        /// </summary>
        public double _a_P_CurrentJam
        {
            // Column 10 of the current row, cached in _jam. The total on _o_lblSumJam is read
            // separately by _a_P_SumJam.
            get
            {

                try
                {

                    if (this._o_grid[10, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        _jam = Convert.ToDouble(this._o_grid[10, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _jam;

                    }
                    else return 0;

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

                    _jam = value;
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get Jam Row
        /// </summary>
        public double _a_P_Jam
        {
            get
            {

                try
                {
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

                    _jam = value;
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get CurrentDarsad Row
        /// </summary>
        public double _a_P_CurrentDarsad
        {
            // Column 11, cached in _darsad for _a_P_Darsad.
            get
            {

                try
                {

                    if (this._o_grid[11, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        _darsad = Convert.ToDouble(this._o_grid[11, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _darsad;

                    }
                    else return 0;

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

                    _darsad = value;
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get Darsad Row
        /// </summary>
        public double _a_P_Darsad
        {
            get
            {

                try
                {
                    return _darsad;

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

                    _darsad = value;
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get KarmozdBarcode Row
        /// </summary>
        public double _a_P_KarmozdBarcode
        {
            // Plain field with no link to the grid. _a_P_CurrentKarmozdBarcode reads column 12 but
            // never writes _karmozdBarcode, so no read of the grid changes this value.
            get
            {


                return _karmozdBarcode;

            }
            set
            {

                try
                {

                    _karmozdBarcode = value;
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Get CurrentKarmozdBarcode Row
        /// </summary>
        public double _a_P_CurrentKarmozdBarcode
        {
            // Reads column 12 on each call and returns it without caching; 0 on a null cell or a
            // failure.
            get
            {

                try
                {

                    if (this._o_grid[12, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        return Convert.ToDouble(this._o_grid[12, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());

                    }
                    else return 0;

                }
                catch
                {
                    return 0;
                }

            }
        }


        /// <summary>
        /// Set and Get FeeBarcode Row
        /// </summary>
        public double _a_P_FeeBarcode
        {
            // Independent of column 13 in the same way; no grid read writes _feeBarcode.
            get
            {


                return _feeBarcode;

            }
            set
            {

                try
                {

                    _feeBarcode = value;
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Get CurrentFeeBarcode Row
        /// </summary>
        public double _a_P_CurrentFeeBarcode
        {
            // Column 13, not cached; 0 on a null cell or a failure.
            get
            {

                try
                {

                    if (this._o_grid[13, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        return Convert.ToDouble(this._o_grid[13, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());

                    }
                    else return 0;

                }
                catch
                {
                    return 0;
                }

            }
        }


        /// <summary>
        /// Set and Get Marjoei Row
        /// </summary>
        public int _a_P_Marjoei
        {
            // An int field, separate from the bool _marjoeiFactor behind _a_P_CurrentMarjoei;
            // nothing here converts between the two.
            get
            {

                try
                {

                    return _marjoei;
                }
                catch
                {

                    return 0;
                }

            }
            set
            {


                _marjoei = value;
            }
        }



        /// <summary>
        /// Set and Get CurrentMarjoei Row
        /// </summary>
        public bool _a_P_CurrentMarjoei
        {
            get
            {

                // Column 14 is read only while _isSpaceMarjoei is true. Otherwise the result is
                // false, and neither the grid nor _marjoeiFactor is touched.
                if (_isSpaceMarjoei)
                {
                    try
                    {

                        if (this._o_grid[14, this._o_grid._a_P_CurrentRow].Value != null)
                        {

                            // Convert.ToBoolean accepts a bool, a number (nonzero is true) or the
                            // text "True"/"False" in any case. Any other text throws and is caught
                            // as false, leaving _marjoeiFactor unchanged.
                            _marjoeiFactor = Convert.ToBoolean(this._o_grid[14, this._o_grid._a_P_CurrentRow].Value);
                            return _marjoeiFactor;

                        }
                        else return false;

                    }
                    catch
                    {
                        return false;
                    }


                }
                return false;

            }
            // Stores only into _marjoeiFactor. The getter returns the cell value or false, never
            // that field by itself, so a value assigned here is not read back through this
            // property.
            set
            {

                try
                {

                    _marjoeiFactor = value;
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Get CurrentGetMarjoei Row
        /// </summary>
        public bool _a_P_CurrentGetMarjoei
        {
            // Same column 14 conversion, but without the _isSpaceMarjoei check and without writing
            // _marjoeiFactor.
            get
            {

                try
                {
                    if (this._o_grid[14, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        return Convert.ToBoolean(this._o_grid[14, this._o_grid._a_P_CurrentRow].Value);

                    }
                    else return false;

                }
                catch
                {
                    return false;
                }

            }
        }


        /// <summary>
        /// Set and Get VaznSang Row
        /// </summary>
        public double _a_P_VaznSang
        {
            // Column 15, parsed without _a_g_DeleteKama. The getter returns the cell value or 0
            // and never the stored field alone, so _vaznSang is refreshed here but an assigned
            // value is not what a later get returns.
            get
            {

                try
                {

                    if (this._o_grid[15, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        _vaznSang = Convert.ToDouble(this._o_grid[15, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _vaznSang;

                    }
                    return 0;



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

                    _vaznSang = value;

                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Adds the cached _a_P_Vazn to a live read of column 15 through _a_P_VaznSang. Example: if
        /// _a_P_CurrentVazn last read 10.5 and the current row's column 15 holds 0.3, the total is
        /// 10.8. If the current row has changed since the weight was read, the two terms come from
        /// different rows.
        /// </summary>
        public double _a_P_VaznKol
        {
            get
            {

                try
                {

                    return _a_P_Vazn + _a_P_VaznSang;

                }
                catch
                {
                    return 0;
                }

            }

        }

        /// <summary>
        /// Set and Get Current Tala Code
        /// </summary>
        public string _a_P_CurrentTalaRey
        {
            // Column 17, trimmed and cached in _currentTalaRey; "" on a null cell or a failure.
            get
            {

                try
                {

                    if (this._o_grid[17, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        _currentTalaRey = this._o_grid[17, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        return _currentTalaRey;

                    }
                    else return "";
                }
                catch
                {
                    return "";
                }

            }
            set
            {

                try
                {

                    _currentTalaRey = value;
                }
                catch
                {

                }

            }
        }



        /// <summary>
        /// Get CurrentDateHavale 
        /// </summary>
        public string _a_P_CurrentDateHavale
        {
            // Get-only read of column 20 that caches into _date_havale, which _a_P_DateHavale
            // returns; "" on a null cell or a failure.
            get
            {
                try
                {
                    if (this._o_grid[20, this._o_grid._a_P_CurrentRow].Value != null)
                    {

                        _date_havale = this._o_grid[20, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        return _date_havale;

                    }
                    else return "";
                }
                catch
                {
                    return "";
                }

            }

        }

        /// <summary>
        /// Set and Get DateHavale 
        /// </summary>
        public string _a_P_DateHavale
        {
            // Plain access to _date_havale, with no try and no trimming on set.
            get
            {
                return _date_havale;

            }

            set
            {
                _date_havale = value;
            }

        }

        /// <summary>
        /// Get Shomare Chek
        /// </summary>
        public string _a_P_ShoChek
        {
            // Holds _shoChek, which _a_P_CurrentShoChek overwrites on every read.
            get
            {

                return _shoChek;
            }
            set { _shoChek = value; }
        }

        /// <summary>
        /// Get Current Shomare Chek
        /// </summary>
        public string _a_P_CurrentShoChek
        {
            // Asks _a_C_Cheques_db._a_G_getChekFactor for the cheque tied to _a_P_CurrentID and
            // caches the result in _shoChek. There is no try, so a database exception reaches the
            // caller.
            get
            {

                _shoChek = new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_getChekFactor(_a_P_CurrentID);
                return _shoChek;


            }
        }

        /// <summary>
        /// Get Current Bank
        /// </summary>
        public string _a_P_CurrentBank
        {
            // Evaluates _a_P_CurrentShoChek first, which queries again and refreshes _shoChek,
            // then looks up the bank for that number. The result is not stored in _bank, so
            // _a_P_BankTitle is unaffected.
            get
            {

                return new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_getBankChek(_a_P_CurrentShoChek);


            }
        }


        /// <summary>
        /// Get Current Status Chek
        /// </summary>
        public string _a_P_CurrentStatusChek
        {
            // Also reads _a_P_CurrentShoChek, then caches the status from _a_G_getStatusChek in
            // _typeChekStatus, the field behind _a_P_StatusChek. Reading both _a_P_CurrentBank and
            // this property runs the cheque-number query twice.
            get
            {

                _typeChekStatus = new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_getStatusChek(_a_P_CurrentShoChek);
                return _typeChekStatus;


            }
        }


        /// <summary>
        /// Set and Get Status Chek
        /// </summary>
        public string _a_P_StatusChek
        {
            get
            {

                return _typeChekStatus;
            }
            set { _typeChekStatus = value; }
        }


        /// <summary>
        /// Get Bank Name
        /// </summary>
        public string _a_P_BankTitle
        {
            // _bank, _bankCode, _shobe, _jari and _sarresid are plain fields; none of the cheque
            // lookups above writes them.
            get
            {

                return _bank;
            }
            set { _bank = value; }
        }


        /// <summary>
        /// Get Bank Code
        /// </summary>
        public string _a_P_BankCode
        {
            get
            {

                return _bankCode;
            }
            set { _bankCode = value; }
        }


        /// <summary>
        /// Get Shobe
        /// </summary>
        public string _a_P_Shobe
        {
            get
            {

                return _shobe;
            }
            set { _shobe = value; }
        }

        /// <summary>
        /// Get Jari
        /// </summary>
        public string _a_P_Jari
        {
            get
            {

                return _jari;
            }
            set { _jari = value; }
        }


        /// <summary>
        /// Get Sarresid
        /// </summary>
        public string _a_P_Sarresid
        {
            get
            {

                return _sarresid;
            }
            set { _sarresid = value; }
        }


        /// <summary>
        /// Set and Get VaznPlastic Row
        /// </summary>
        public double _a_P_VaznPlastic
        {
            get
            {

                try
                {



                    // Blank or non-numeric text in _o_TxTPlastic reads as 0. The setter writes
                    // double.ToString, so the text follows the current culture.
                    return Convert.ToDouble(_o_TxTPlastic.Text.Trim());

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

                    _o_TxTPlastic.Text = value.ToString();
                }
                catch
                {
                    _o_TxTPlastic.Text = "0";
                }

            }
        }


        /// <summary>
        /// Set and Get SumJam Row
        /// </summary>
        public double _a_P_SumJam
        {
            get
            {

                try
                {

                    // Runs _a_g_DeleteKama on the label text, parses the result and passes the
                    // number to _a_G_RoundMablagh with the fixed flags true and false. This
                    // differs from the Ghabl and Alan rial amounts, which take their flags from
                    // FrParameters._isNotRounding and _a_P_isRial.
                    return new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumJam.Text)),true,false);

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

                    // Formats the plain double.ToString text with _a_g_SetSeprator before showing
                    // it.
                    _o_lblSumJam.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {

                }

            }
        }




        /// <summary>
        /// Set and Get SumTedad Row
        /// </summary>
        public double _a_P_SumTedad
        {
            get
            {

                try
                {

                    // Parsed directly from _o_lblSumTedad, without _a_g_DeleteKama or rounding.
                    // The setter writes double.ToString, so both directions depend only on the
                    // current culture.
                    return Convert.ToDouble(_o_lblSumTedad.Text);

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

                    _o_lblSumTedad.Text = value.ToString();
                }
                catch
                {

                }

            }
        }



        /// <summary>
        /// Set and Get SumVazn Row
        /// </summary>
        public double _a_P_SumVazn
        {
            get
            {

                try
                {
                   // The label text is run through _a_g_DeleteKama, parsed, then passed to
                   // AriaFormat._a_G_Rounding with the shared flag FrParameters._isNotRounding.
                   // Callers cannot choose that flag per call.
                   return new AriaFormat()._a_G_Rounding(Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumVazn.Text)),Telbelio.Menu.Utils.FrParameters._isNotRounding);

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

                    // Writes through _a_G_ChangeDotToFloatPoint rather than _a_g_SetSeprator, the
                    // formatter this form uses for money labels.
                    _o_lblSumVazn.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Set and Get SumVaznNot120 Row
        /// </summary>
        public double _a_P_SumVaznNot120
        {
            get
            {

               
                    // Unlike the neighbouring totals, this and _a_P_SumVazn750_2 are plain fields
                    // with no label behind them, so they return only what was last assigned.
                    return _sumVaznNot120;

                

            }
            set
            {

                
                    _sumVaznNot120 = value;

               

            }
        }



        /// <summary>
        /// Set and Get SumVazn750_2 Row
        /// </summary>
        public double _a_P_SumVazn750_2
        {
            get
            {

              
                    return _sumVazn750_2;

               

            }
            set
            {

              
                    _sumVazn750_2 = value;

                

            }
        }





        /// <summary>
        /// Set and Get _a_P_SumVazn750 Row
        /// </summary>
        public double _a_P_SumVazn750
        {
            get
            {

                try
                {
                    // Same read and write path as _a_P_SumVazn, over _o_lblSumVazn750.
                    return new AriaFormat()._a_G_Rounding(Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumVazn750.Text)), Telbelio.Menu.Utils.FrParameters._isNotRounding);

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

                   _o_lblSumVazn750.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get SumEnter750 Row
        /// </summary>
        public double _a_P_SumEnter750
        {
            get
            {

                try
                {
                    // Reads the trimmed _o_lblSumVaznEnter750 text after _a_g_DeleteKama, without
                    // rounding; an empty label gives 0. The three totals below follow the same
                    // pattern over their own labels.
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumVaznEnter750.Text.Trim()));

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

                    _o_lblSumVaznEnter750.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Set and Get SumEnter Row
        /// </summary>
        public double _a_P_SumEnter
        {
            get
            {

                try
                {
                    // Counterpart of _a_P_SumEnter750, over _o_lblSumVaznEnter.
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumVaznEnter.Text.Trim()));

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

                    _o_lblSumVaznEnter.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get SumExit750 Row
        /// </summary>
        public double _a_P_SumExit750
        {
            get
            {

                try
                {
                    // Exit-side total over _o_lblSumVaznExit750, with the same unrounded parse.
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumVaznExit750.Text.Trim()));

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

                    _o_lblSumVaznExit750.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get SumExit Row
        /// </summary>
        public double _a_P_SumExit
        {
            get
            {

                try
                {
                    // Exit-side total over _o_lblSumVaznExit.
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumVaznExit.Text.Trim()));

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

                    _o_lblSumVaznExit.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get MandeKala Row
        /// </summary>
        public double _a_P_MandeKala
        {
            get
            {

                try
                {


                    // Parses _o_lblMande after _a_g_DeleteKama, without trimming or rounding; the
                    // setter writes through _a_G_ChangeDotToFloatPoint.
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblMande.Text));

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

                    _o_lblMande.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {

                }

            }
        }



        /// <summary>
        /// Set and Get MandeKalaTedad Row
        /// </summary>
        public double _a_P_MandeKalaTedad
        {
            get
            {

                try
                {

                    // Parsed raw from _o_lblMandeTedad, like _a_P_SumTedad.
                    return Convert.ToDouble(_o_lblMandeTedad.Text);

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

                    _o_lblMandeTedad.Text = value.ToString();
                }
                catch
                {

                }

            }
        }



        /// <summary>
        /// Set and Get MandeKharid Row
        /// </summary>
        public double _a_P_MandeKharid
        {
            get
            {

                try
                {


                    // Backed by the _o_lblForosh label, so assigning this property changes what
                    // that label shows.
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblForosh.Text));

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

                   _o_lblForosh.Text =  new AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());

                }
                catch
                {

                }

            }
        }


        /// <summary>
        /// Set and Get MandeKharid150 Row
        /// </summary>
        public double _a_P_MandeKharid150
        {
            get
            {

                try
                {


                    // Backed by _o_lblForoshSeke, with the same parse and format path as
                    // _a_P_MandeKharid.
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblForoshSeke.Text));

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

                   _o_lblForoshSeke.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {

                }

            }
        }







        /// <summary>
        /// Set and Get lblTashkhisGhablTala Row
        /// </summary>
        public string _a_P_MandeTalaGhablTashkhis
        {
            get
            {




                // Raw text of _o_lblTashkhisGhablTala in both directions, with no parsing. It is
                // kept apart from the numeric _a_P_MandeTalaGhabl.
                return _o_lblTashkhisGhablTala.Text;



            }


            set
            {





                _o_lblTashkhisGhablTala.Text = value;

            }
        }


        /// <summary>
        /// Set and Get MandeTalaGhabl
        /// </summary>
        public double _a_P_MandeTalaGhabl
        {
            get
            {

                try
                {


                    // Parses _o_lblGhablTala without _a_g_DeleteKama, then rounds with
                    // FrParameters._isNotRounding. Text that fails to parse gives 0.
                    return new AriaFormat()._a_G_Rounding(Convert.ToDouble(_o_lblGhablTala.Text), Telbelio.Menu.Utils.FrParameters._isNotRounding); 

                }
                catch
                {
                    return 0;
                }

            }

            set
            {


                _o_lblGhablTala.Text = new AriaFormat()._a_G_Rounding(Convert.ToDouble(value.ToString()), Telbelio.Menu.Utils.FrParameters._isNotRounding).ToString();

            }
        }



        /// <summary>
        /// Set and Get lblTashkhisGhablRial Row
        /// </summary>
        public string _a_P_MandeRialGhablTashkhis
        {
            get
            {



                // Raw text pass-through for _o_lblTashkhisGhablRial.
                return _o_lblTashkhisGhablRial.Text;



            }


            set
            {



                _o_lblTashkhisGhablRial.Text = value;

            }
        }


        /// <summary>
        /// Set and Get MandeRialGhabl
        /// </summary>
        public double _a_P_MandeRialGhabl
        {
            get
            {

                try
                {

                    // Parses the rial label after _a_g_DeleteKama and rounds it with
                    // _a_G_RoundMablagh, passing FrParameters._isNotRounding and the negation of
                    // _a_P_isRial. The result therefore depends on both flags at the moment of
                    // reading.
                    return new AriaFormat()._a_G_RoundMablagh( Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblGhablRial.Text)), Telbelio.Menu.Utils.FrParameters._isNotRounding, !_a_P_isRial);

                }
                catch
                {
                    return 0;
                }

            }
            set
            {

                

                    // Written through _a_g_SetSeprator with no try, so an exception from the
                    // formatter propagates.
                    _o_lblGhablRial.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                
            }
        }



        /// <summary>
        /// Set and Get lblTashkhisAlanTala Row
        /// </summary>
        public string _a_P_MandeTalaAlanTashkhis
        {
            get
            {




                // Raw text pass-through for _o_lblTashkhisAlanTala.
                return _o_lblTashkhisAlanTala.Text;



            }


            set
            {





                _o_lblTashkhisAlanTala.Text = value;

            }
        }



        /// <summary>
        /// Set and Get MandeTalaAlan
        /// </summary>
        public double _a_P_MandeTalaAlan
        {
            get
            {

                try
                {


                    // Same parse-then-round path as _a_P_MandeTalaGhabl, over _o_lblAlanTala.
                    return new AriaFormat()._a_G_Rounding(Convert.ToDouble(_o_lblAlanTala.Text), Telbelio.Menu.Utils.FrParameters._isNotRounding); 

                }
                catch
                {
                    return 0;
                }

            }

            set
            {


                // Same unguarded text round trip and rounding as the Ghabl tala setter.
                _o_lblAlanTala.Text = new AriaFormat()._a_G_Rounding(Convert.ToDouble(value.ToString()), Telbelio.Menu.Utils.FrParameters._isNotRounding).ToString();

            }
        }



        /// <summary>
        /// Set and Get lblTashkhisAlanRial Row
        /// </summary>
        public string _a_P_MandeRialAlanTashkhis
        {
            get
            {



                // Raw text pass-through for _o_lblTashkhisAlanRial.
                return _o_lblTashkhisAlanRial.Text;



            }


            set
            {



                _o_lblTashkhisAlanRial.Text = value;

            }
        }


        /// <summary>
        /// Set and Get MandeRialAlan
        /// </summary>
        public double _a_P_MandeRialAlan
        {
            get
            {

                try
                {

                    // Mirror of _a_P_MandeRialGhabl over _o_lblAlanRial, with the same two
                    // rounding flags.
                    return new AriaFormat()._a_G_RoundMablagh( Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblAlanRial.Text)), Telbelio.Menu.Utils.FrParameters._isNotRounding, !_a_P_isRial);

                }
                catch
                {
                    return 0;
                }

            }
            set
            {



                _o_lblAlanRial.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());

            }
        }






        /// <summary>
        /// Set and Get Nerkh Row
        /// </summary>
        public double _a_P_Nerkh
        {
            get
            {

                try
                {



                    // Parses the trimmed _o_TxTNerkh text after _a_g_DeleteKama; blank text reads
                    // as 0.
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTNerkh.Text.Trim()));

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

                    // Formats with _a_g_SetSeprator. If that throws, the box shows "0" rather than
                    // keeping stale text.
                    _o_TxTNerkh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_TxTNerkh.Text = "0";

                }

            }
        }


        /// <summary>
        /// Get Form State
        /// </summary>
        public byte _a_P_StateForm
        {



            get
            {

                // Plain byte field _stateFrm; nothing here restricts which values may be stored.
                return _stateFrm;
            }
            set { _stateFrm = value; }
        }


        /// <summary>
        /// Get Enter Or Exit Sanad
        /// </summary>
        public bool _a_P_EnterOrExitSanad
        {



            get
            {

                // Plain bool _isEnterEXitSanad, with no validation.
                return _isEnterEXitSanad;
            }
            set { _isEnterEXitSanad = value; }
        }














        #endregion

        /// <summary>
        /// Load and Display Data Invoice
        /// </summary>
        public void _a_G_setData4Daftar(int ShoSanad)
        {
            // The sanad number is stored before the two loaders run. Swapping these lines would
            // run _f_setTopSnd and _f_setData while _a_P_CurrentSanad still holds the previous
            // number.
            this._a_P_CurrentSanad = ShoSanad;

            this._f_setTopSnd();
            this._f_setData();
        }


        /// <summary>
        /// Convert Barcode8 TO Vazn
        /// </summary>
        public double _a_G_convertBarcode8_2Vazn(string Adad)
        {
            double result = 0;
            string pishUntilPoint = "", posUntilPoint = "";

            // Splits the text by position: characters 0 to 4 form the integer part, and everything
            // from index 5 on forms the fraction. Example: "01234567" becomes "01234" and "567",
            // joined as "01234.567", which parses to 1234.567.
            for (int i = 0; i < Adad.Length; i++)
            {
                if (i > 4)
                {
                    posUntilPoint = posUntilPoint + Adad[i].ToString();
                }
                else
                {
                    pishUntilPoint = pishUntilPoint + Adad[i].ToString();
                }
            }
            // The point is inserted even when the input has five characters or fewer and the
            // fraction is empty, as in "12345.".
            pishUntilPoint = pishUntilPoint + "." + posUntilPoint;

            result = Convert.ToDouble(pishUntilPoint);
            return result;
        }


        /// <summary>
        /// Convert Vazn To Bacrcode8
        /// </summary>
        public string _a_G_convertVazn2Barcode8(double Adad)
        {
            string result = "";
            string pish = "", pos = "";
            bool isPoint = false;

            //barcode kala
            for (int i = 0; i < Adad.ToString().Length; i++)
            {
                // Splits Adad.ToString() at its first "." into the integer digits pish and the
                // fraction digits pos. If the culture formats the number without a ".", every
                // character lands in pish.
                if (Adad.ToString()[i].ToString() == "." && isPoint == false)
                {
                    isPoint = true;
                }
                else if (isPoint == false)
                {
                    pish = pish + Adad.ToString()[i].ToString();
                }
                else
                {
                    pos = pos + Adad.ToString()[i].ToString();
                }
            }
            // The length is captured before padding because pos grows inside the loop. With
            // pos.Length in the bound, a one-digit fraction would get only one zero instead of
            // two. The fraction is padded on the right to three digits, so "5" becomes "500".
            int leghtPos = pos.Length;
            if (pos.Length < 3)
            {
                for (int i = 0; i < 3 - leghtPos; i++)
                {
                    pos = pos + "0";
                }
            }
            // The integer part is padded on the left to five digits, with leghtPos reloaded for
            // the same reason. So 1234.5 becomes "01234" + "500" = "01234500", and 12 becomes
            // "00012000". Longer parts are kept whole, not cut.
            if (pish.Length < 5)
            {
                leghtPos = pish.Length;
                for (int i = 0; i < 5 - leghtPos; i++)
                {
                    pish = "0" + pish;
                }
            }
            // _a_G_convertBarcode8_2Vazn("01234500") splits after five characters and gives 1234.5
            // back. That round trip holds only for at most five integer digits: 123456.7 gives
            // "123456700", which reads back as 12345.67.
            result = pish + pos;
            return result;
        }



        /// <summary>
        /// Get CodeKalaKolNo
        /// </summary>
        public string _a_G_getCodeKalaKolNo(string CodeKala)
        {
            // The lookup reads the CodeKala argument.
            string kolNo = "0";
            // The "0" start value is always replaced by what _a_C_Tala_db._a_G_GetKolNoKala
            // returns. Nothing catches an exception from that lookup.
            kolNo = new _a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
            return kolNo;
        }


        /// <summary>
        ///  Get Ayar By Code
        /// </summary>
        public double _a_G_getAyar(string Code)
        {
            double result = 0;
            // Code must parse as an Int32. Non-numeric text throws FormatException and null throws
            // ArgumentNullException, both reaching the caller. The string is parsed again for
            // every comparison.
            if (Int32.Parse(Code) >= 120 && Int32.Parse(Code) < 125)
            {
                result = Telbelio.Menu.Utils.FrParameters._ayarMabna;
            }
            else if (Int32.Parse(Code) >= 140 && Int32.Parse(Code) < 151)
            {
                // Codes 140 to 150 land here. Because this range is tested before the next one,
                // 150 gets _ayarMabna, not 900.
                result = Telbelio.Menu.Utils.FrParameters._ayarMabna;
            }
            else if (Int32.Parse(Code) >= 150 && Int32.Parse(Code) < 158)
            {
                // Only codes 151 to 157 reach this fixed 900.
                result = 900;
            }
            else if (Int32.Parse(Code) >= 190)
            {
                // Covers any code of 190 or more. Codes below 120, 125 to 139 and 158 to 189 match
                // no branch and return 0. Examples: 122 and 200 give _ayarMabna, 155 gives 900,
                // and 130 gives 0.
                result = Telbelio.Menu.Utils.FrParameters._ayarMabna;
            }
            return result;



        }

        #endregion
    }
}
