/*
 * Exposes the invoice editor form's state as properties of three kinds: values read live from
 * cells of the grid's current row, values looked up through database classes, and values kept in
 * plain fields or in the form's text boxes and labels. Most grid getters named with Current copy
 * the cell into a private field, and a sibling property without Current returns that same field.
 * Reading the Current form first therefore fills what the plain form reports later, and callers
 * can also set that field directly. _a_P_CurrentID, built from column 23 through _a_P_ID_Grid,
 * keys the Kardex, invoice and cheque lookups, and falls back to -1 when no usable id is present.
 * Most getters swallow exceptions and return a sentinel: -1 or "-1" for ids and codes, "-" for the
 * Kardex lookups, "" for text and 0 for numbers. Sum and balance properties that wrap a label keep
 * no field, so the label text is their storage.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Menu.Utils;
using Telbelio.Classes.Db.Cheks.Cheques;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : System.Windows.Forms.Form
    {

        #region Property

        /// <summary>
        /// Queries the report layer's Kardex class on every read, keyed by _a_P_CurrentID, and
        /// keeps no copy. With no usable row the key is -1, and that -1 is still passed to the
        /// lookup. Any exception from the conversion or the query becomes the placeholder "-"
        /// instead of reaching the caller.
        /// </summary>
        public string _a_P_CurrentReygiriTala
        {
            get
            {
                try
                {
                    double recordId = Convert.ToDouble(this._a_P_CurrentID);
                    return new Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_GetReygiriTala(recordId);
                }
                catch
                {
                    return "-";
                }

            }
        }        

        /// <summary>
        /// Holds a serial code assigned by callers in _serialCode. It is independent of
        /// _a_P_CurrentSerialCode, which reads grid column 24 and never writes this field.
        /// </summary>
        public double _a_P_SerialCode
        {
            set { _serialCode = value; }
            get { return _serialCode; }
        }

        /// <summary>
        /// Same pattern as _a_P_CurrentReygiriTala, using the Kardex serial lookup: -1 is passed
        /// when no row is selected, and "-" is returned on any exception.
        /// </summary>
        public string _a_P_CurrentSerialTala
        {
            get
            {
                try
                {
                    double recordId = Convert.ToDouble(this._a_P_CurrentID);
                    return new Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_GetSerialTala(recordId);
                }
                catch
                {
                    return "-";
                }

            }
        }

        /// <summary>
        /// Same pattern as _a_P_CurrentReygiriTala, using the Kardex title lookup. It is
        /// independent of _a_P_OnvTala, which only stores what callers assign.
        /// </summary>
        public string _a_P_CurrentOnvanTala
        {
            get
            {
                try
                {
                    double recordId = Convert.ToDouble(this._a_P_CurrentID);
                    return new Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_GetOnvanTala(recordId);
                }
                catch
                {
                    return "-";
                }

            }

        }
        /// <summary>
        /// Stored number in _VamNo with no grid or database link in this file.
        /// </summary>
        public double _a_P_VamNo
        {
            set { _VamNo = value; }
            get { return _VamNo; }
        }
        /// <summary>
        /// Backed by _onvTala. Reading _a_P_CurrentOnvanTala does not change it, because that
        /// getter keeps no copy.
        /// </summary>
        public string _a_P_OnvTala
        {
            set { _onvTala = value; }
            get { return _onvTala; }
        }
        #region Tala

        /// <summary>
        /// These Tala properties only store what callers assign and do no lookup. The
        /// _a_P_Current...Tala getters above query Kardex instead and never write these fields.
        /// </summary>
        public string _a_P_ReygiriTala
        {
            set { _talaReygiri = value; }
            get { return _talaReygiri; }
        }

        /// <summary>
        /// Backed by _talaRey, which is a different field from _currentTalaRey, so reading
        /// _a_P_CurrentTalaRey leaves this value unchanged.
        /// </summary>
        public string _a_P_ReyTala
        {
            set { _talaRey = value; }
            get { return _talaRey; }
        }

        public string _a_P_SerialTala
        {
            set { _serialTala = value; }
            get { return _serialTala; }
        }

        #endregion

        /// <summary>
        /// Stored row number in _radifNo. It is separate from _a_P_CurrentRadif, which asks the
        /// database each time.
        /// </summary>
        public double _a_P_RecordNo
        {
            set { _radifNo = value; }
            get { return _radifNo; }
        }

        /// <summary>
        /// Integer mode value kept in _noeReadWriteBarcode. Nothing in this file interprets it.
        /// </summary>
        public int _a_P_NoeReadWriteBarcode
        {
            set { _noeReadWriteBarcode = value; }
            get { return _noeReadWriteBarcode; }
        }

        /// <summary>
        /// Stored value in _serialFactor, set and read by other code.
        /// </summary>
        public double _a_P_SerialFactor
        {
            set { _serialFactor = value; }
            get { return _serialFactor; }
        }

        /// <summary>
        /// Asks the invoice database class for the current record's row number on every read, with
        /// no cache and no try/catch. With no row selected, the -1 from _a_P_CurrentID is what gets
        /// passed, and any exception from the lookup reaches the caller.
        /// </summary>
        public double _a_P_CurrentRadif
        {
            get { return new _a_C_Factor_db()._a_G_getRadifFactor(this._a_P_CurrentID); }
        }

        /// <summary>
        /// Returns the raw text of column 23 in the current row, which _a_P_CurrentID turns into
        /// the record id. "" means no usable id.
        /// </summary>
        public string _a_P_ID_Grid
        {
            get
            {
                try
                {
                    // The data source and row count checks return "" without indexing a cell when
                    // the grid is unbound or has no rows.
                    if (this._o_grid.DataSource != null)
                    {
                        if (this._o_grid._a_p_RowCount != 0)
                        {
                            // A null cell value makes ToString throw; the catch turns that into
                            // "". Callers therefore get the same "" for an empty grid, a blank
                            // cell or a bad index.
                            return this._o_grid[23, this._o_grid._a_P_CurrentRow].Value.ToString();
                        }
                    }
                }
                catch
                {

                }
                return "";
            }
        }
        /// <summary>
        /// Reads column 24 of the current row as a number, or -1 when there is no row id or the
        /// cell text is rejected.
        /// </summary>
        public double _a_P_CurrentSerialCode
        {
            get
            {
                // This checks the id column, not column 24: a row without an id gives -1 even if
                // its serial cell is filled.
                if (_a_P_ID_Grid != "")
                {
                    // Column 24 is converted only when the AriaFormat check on its text returns
                    // nonzero; zero gives -1. There is no try/catch here, so a null cell or a
                    // failed conversion throws to the caller, unlike most grid getters in this
                    // file.
                    if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(this._o_grid[24, this._o_grid._a_P_CurrentRow].Value.ToString()) != 0)
                    {
                        return Convert.ToDouble(this._o_grid[24, this._o_grid._a_P_CurrentRow].Value.ToString());
                    }
                    return -1d;
                }
                return -1d;
            }
        }

        /// <summary>
        /// Text of column 25 in the current row, or "" on a null cell or bad index. It keeps no
        /// copy and is unrelated to the database-backed _a_P_JewCode.
        /// </summary>
        public string _a_P_CurrentJewCode
        {
            get
            {
                try
                {
                   return this._o_grid[25, this._o_grid._a_P_CurrentRow].Value.ToString();
                }
                catch
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Text of column 26 in the current row, or "" on any exception. No field is written.
        /// </summary>
        public string _a_P_CurrentRFID
        {
            get
            {
                try
                {
                    return this._o_grid[26, this._o_grid._a_P_CurrentRow].Value.ToString();
                }
                catch
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Current record id used as the key for the Kardex, invoice and cheque lookups; -1 when
        /// absent.
        /// </summary>
        public double _a_P_CurrentID
        {
            get
            {
                try
                {
                    // _a_P_ID_Grid returns "" rather than null, so this check passes even for an
                    // empty grid. The empty text is then turned into -1 either by the AriaFormat
                    // check or by the caught conversion error. For example, a cell of "1520" gives
                    // 1520, while an empty grid gives -1. _a_P_ID_Grid is re-evaluated at each
                    // use, re-reading the cell up to three times per read.
                    if (_a_P_ID_Grid != null)
                    {
                        if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_a_P_ID_Grid) != 0)
                        {
                            return Convert.ToDouble(_a_P_ID_Grid);
                        }
                        return -1;
                    }
                    return -1;
                }
                catch
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Document number shown in _o_TxTSndNo. Setting it can trigger _f_setData, and reading it
        /// re-parses the text box and syncs the grid.
        /// </summary>
        public int _a_P_CurrentSanad
        {
            set
            {
                // The text box is written before _SanadNo, so a read right after a set parses the
                // same number back.
                this._o_TxTSndNo.Text = value.ToString();
                _SanadNo = value;

                // _f_setData runs only when _typeForm is false. Otherwise an assignment updates
                // just the text box and _SanadNo.
                if (!this._typeForm)
                {
                    this._f_setData();
                }


            }
            get
            {
                try
                {
                    // The text box is treated as the source of truth on every read, and the parsed
                    // number is pushed into the grid's _a_P_SndNo as a side effect of reading.
                    this._SanadNo = int.Parse(this._o_TxTSndNo.Text);
                    this._o_grid._a_P_SndNo = this._SanadNo;
                }
                catch
                {
                    // When parsing fails, _SanadNo becomes -1, but the grid keeps its previous
                    // _a_P_SndNo, because the grid assignment follows the parse that threw.
                    this._SanadNo = -1;
                }

                return this._SanadNo;

            }
        }

        /// <summary>
        /// Raw text of _o_TxTDate, untrimmed and unvalidated in both directions.
        /// </summary>
        public string _a_P_Date
        {
            set { this._o_TxTDate.Text = value; }
            get { return this._o_TxTDate.Text; }
        }

        /// <summary>
        /// Raw text of the second date box, _o_TxTDateSabt, with no trimming or checks.
        /// </summary>
        public string _a_P_Date2
        {
            set { this._o_TxTDateSabt.Text = value; }
            get { return this._o_TxTDateSabt.Text; }
        }

        /// <summary>
        /// Looks up the code in the invoice database by _a_P_CurrentID on each read, returning ""
        /// on any exception. It differs from _a_P_CurrentJewCode (grid column 25) and from
        /// _a_P_JewCode2 (a stored field).
        /// </summary>
        public string _a_P_JewCode
        {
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

        public string _a_P_JewCode2
        {
            // Trims on assignment, so the getter returns the trimmed form; assigning null throws
            // NullReferenceException from Trim.
            set { this._jewCode = value.Trim(); }
            get
            {
                return _jewCode;
            }
        }

        /// <summary>
        /// Trims in both directions, so leading and trailing spaces typed in _o_TxTMadrak never
        /// reach callers; a null assignment throws.
        /// </summary>
        public string _a_P_Madrak
        {
            set { this._o_TxTMadrak.Text = value.Trim(); }
            get { return this._o_TxTMadrak.Text.Trim(); }
        }

        /// <summary>
        /// Same trimming rules as _a_P_Madrak, applied to _o_TxTSharh.
        /// </summary>
        public string _a_P_Sharh
        {
            set { this._o_TxTSharh.Text = value.Trim(); }
            get { return this._o_TxTSharh.Text.Trim(); }
        }

        /// <summary>
        /// Selected index of the document type combo; the getter returns -1 when nothing is
        /// selected or on error.
        /// </summary>
        public int _a_P_NoeSanadIndex
        {
            // WinForms throws ArgumentOutOfRangeException for an index below -1 or past the last
            // item, and only the getter is guarded.
            set { this._o_cmbTypeSnd.SelectedIndex = value; }
            get
            {
                try
                {
                    return this._o_cmbTypeSnd.SelectedIndex;
                }
                catch
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// String form of the document type combo's selected index. For example, "2" selects the
        /// third item, and no selection reads back as "-1".
        /// </summary>
        public string _a_P_NoeSanad
        {
            // int.Parse has no catch here, so a non-numeric value such as "" throws
            // FormatException to the caller.
            set { this._o_cmbTypeSnd.SelectedIndex = int.Parse(value); }
            get
            {
                try
                {
                    return this._o_cmbTypeSnd.SelectedIndex.ToString();
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Works on the combo's displayed text rather than its index; the getter trims it.
        /// </summary>
        public string _a_P_NoeSanadTitle
        {
            set { this._o_cmbTypeSnd.Text = value; }
            get
            {
                try
                {
                    return this._o_cmbTypeSnd.Text.Trim();
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Account number from _o_TxTTafNo, with "-1" as the sentinel for text the AriaFormat check
        /// rejects.
        /// </summary>
        public string _a_P_KolNo
        {
            set { this._o_TxTTafNo.Text = value.Trim(); }
            get
            {
                // The trimmed text is returned only when the AriaFormat check returns nonzero. For
                // example, "1203" comes back as "1203", and anything the check scores 0 becomes
                // "-1".
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(this._o_TxTTafNo.Text.Trim()) != 0)
                {
                    return this._o_TxTTafNo.Text.Trim();
                }
                return "-1";
            }

        }


        /// <summary>
        /// Account title text from _o_TxTOnvTaf, trimmed both on set and on get.
        /// </summary>
        public string _a_P_OnvanHesab
        {
            set { this._o_TxTOnvTaf.Text = value.Trim(); }
            get { return this._o_TxTOnvTaf.Text.Trim(); }
        }

        #region Property of Kala

        /// <summary>
        /// Code from column 0 of the current row, copied into _codeKala so that _a_P_CodeKala
        /// reports it afterwards. A null cell or any exception returns "-1" and leaves _codeKala as
        /// it was.
        /// </summary>
        public string _a_P_CurrentCodeKala
        {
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
            get
            {
                try
                {
                    if (this._o_grid[0, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        _codeKala = this._o_grid[0, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        return _codeKala;
                    }
                    return "-1";
                }
                catch
                {
                    return "-1";
                }
            }

        }

        /// <summary>
        /// Returns whatever was last stored in _codeKala, either by a setter here or by the last
        /// successful read of _a_P_CurrentCodeKala. It never looks at the grid.
        /// </summary>
        public string _a_P_CodeKala
        {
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
        }

        /// <summary>
        /// Text of column 1 of the current row, trimmed and cached in _sharhFactor, which
        /// _a_P_SharhKala shares. A null cell or error gives "" without touching the field.
        /// </summary>
        public string _a_P_CurrentSharhKala
        {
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
            get
            {
                try
                {
                    if (this._o_grid[1, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        _sharhFactor = this._o_grid[1, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        return _sharhFactor;
                    }
                    return "";
                }
                catch
                {
                    return "";
                }
            }

        }

        /// <summary>
        /// Returns _sharhFactor as last set here or filled by _a_P_CurrentSharhKala.
        /// </summary>
        public string _a_P_SharhKala
        {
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
        }

        /// <summary>
        /// Column 2 of the current row, trimmed and cached in _taraf. Both the outer and inner
        /// catch, and a null cell, return "-1". This value is also the key that
        /// _a_P_CurrentTarafOnv looks up.
        /// </summary>
        public string _a_P_CurrentTaraf
        {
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
                    return "-1";
                }
                catch
                {
                    return "-1";
                }
            }

        }

        /// <summary>
        /// Returns _taraf as last assigned or as filled by _a_P_CurrentTaraf; it does not read the
        /// grid.
        /// </summary>
        public string _a_P_Taraf
        {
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
        }

        /// <summary>
        /// Returns _tarafOnv, which _a_P_CurrentTarafOnv also writes, so its value depends on which
        /// of the two ran last.
        /// </summary>
        public string _a_P_TarafOnv
        {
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
        }

        /// <summary>
        /// Title looked up through _a_C_OnvJoz_db for the code in grid column 2, cached in
        /// _tarafOnv.
        /// </summary>
        public string _a_P_CurrentTarafOnv
        {
            set
            {
                try
                {
                    // The lookup result is immediately replaced by the assigned value, so the
                    // field ends up holding the assignment. If the lookup throws, the assignment
                    // is skipped and _tarafOnv keeps its old value.
                    _tarafOnv = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(this._a_P_CurrentTaraf);
                    _tarafOnv = value;
                }
                catch
                {

                }
            }
            get
            {
                try
                {
                    // When column 2 is null or unreadable, _a_P_CurrentTaraf yields "-1", and that
                    // "-1" is what gets passed as the lookup key. A failing lookup returns "" and
                    // leaves _tarafOnv unchanged.
                    _tarafOnv = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(this._a_P_CurrentTaraf);
                    return _tarafOnv;
                }
                catch
                {
                    return "";
                }
            }

        }

        /// <summary>
        /// Fetches a value from the invoice database by _a_P_CurrentID and stores it in _ayar2.
        /// _a_P_CurrentAyar2Vazn750_2 and _a_P_Ayar2 share that field. On an exception it returns 0
        /// without changing _ayar2.
        /// </summary>
        public double _a_P_CurrentAyar2
        {
            get
            {
                try
                {
                    _ayar2 = new _a_C_Factor_db()._a_G_getAyar2Kala(_a_P_CurrentID);
                    return _ayar2;
                }
                catch
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Column 3 of the current row, trimmed and cached in _noeFactor for _a_P_NoeFactor. Its
        /// text drives _a_P_CurrentTypeFactorIndex.
        /// </summary>
        public string _a_P_CurrentNoeFactor
        {
            set
            {
                try
                {
                    _noeFactor = value;
                }
                catch
                {

                }
            }
            get
            {
                try
                {
                    if (this._o_grid[3, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        _noeFactor = this._o_grid[3, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        return _noeFactor;
                    }
                    return "";
                }
                catch
                {
                    return "";
                }
            }

        }

        /// <summary>
        /// Maps the current row's type text from column 3 to an index from 0 to 5, as listed below,
        /// with -1 for anything unrecognised.
        /// </summary>
        public int _a_P_CurrentTypeFactorIndex
        {
            get
            {
                //0:دریافت
                //1:پرداخت
                //2:خرید
                //3:فروش
                //4:پولی خرید
                //5:پولی فروش

                switch (this._a_P_CurrentNoeFactor)
                {
                    // Each name containing the letter yeh appears twice: once with the Persian yeh
                    // and once with the Arabic yeh marked Arabi. Text stored with either form
                    // therefore maps to the same index.
                    case "دریافت":
                        {
                            return 0;
                        }
                    case "دريافت"://Arabi
                        {
                            return 0;
                        }
                    //پرداخت
                    case "پرداخت":
                        {
                            // پرداخت and فروش contain no yeh, so a single case covers each of
                            // them.
                            return 1;
                        }
                    case "خرید":
                        {
                            return 2;
                        }
                    //خرید
                    case "خريد"://Arabi
                        {
                            return 2;
                        }
                    //فروش
                    case "فروش":
                        {
                            return 3;
                        }
                    //پولی خرید
                    case "پولی خرید":
                        {
                            return 4;
                        }
                    // A value that mixes the two forms, for example Persian yeh in one word and
                    // Arabic yeh in the other, matches no case and falls through to -1.
                    case "پولي خريد":
                        {
                            return 4;
                        }
                    //پولی فروش
                    case "پولی فروش":
                        {
                            return 5;
                        }
                    case "پولي فروش":
                        {
                            return 5;
                        }
                    // The match is exact, so any other text gives -1. This includes the "" that
                    // _a_P_CurrentNoeFactor returns for a null cell or an error.
                    default:
                        return -1;

                }
            }

        }

        /// <summary>
        /// Returns _noeFactor as last assigned or as cached by _a_P_CurrentNoeFactor; no grid read.
        /// </summary>
        public string _a_P_NoeFactor
        {
            set
            {
                try
                {
                    _noeFactor = value;
                }
                catch
                {

                }
            }
            get
            {
                try
                {
                    return _noeFactor;
                }
                catch
                {
                    return "";
                }
            }
        }

        public double _a_P_CurrentTedad
        {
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
            get
            {
                try
                {
                    if (this._o_grid[4, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        _tedad = Convert.ToDouble(this._o_grid[4, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _tedad;
                    }
                    return 0;
                }
                catch
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Returns _tedad as last assigned or filled by _a_P_CurrentTedad.
        /// </summary>
        public double _a_P_Tedad
        {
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
        }

        /// <summary>
        /// Column 5 passed through _a_g_DeleteKama before conversion, then cached in _vazn. This
        /// cached value is also what _a_P_VaznKol adds to. A null cell or a failed parse returns 0
        /// and keeps the old _vazn.
        /// </summary>
        public double _a_P_CurrentVazn
        {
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
            get
            {
                try
                {
                    if (this._o_grid[5, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        _vazn = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[5, this._o_grid._a_P_CurrentRow].Value.ToString().Trim()));
                        return _vazn;
                    }
                    return 0;
                }
                catch
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Returns _vazn as last assigned or read through _a_P_CurrentVazn; _a_P_VaznKol builds on
        /// this cached value.
        /// </summary>
        public double _a_P_Vazn
        {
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
        }

        /// <summary>
        /// Column 6 converted without _a_g_DeleteKama and cached in _ayar; failure returns 0 and
        /// keeps the old field value.
        /// </summary>
        public double _a_P_CurrentAyar
        {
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
            get
            {
                try
                {
                    if (this._o_grid[6, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        _ayar = Convert.ToDouble(this._o_grid[6, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _ayar;
                    }
                    return 0;
                }
                catch
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Returns _ayar as last assigned or filled by _a_P_CurrentAyar.
        /// </summary>
        public double _a_P_Ayar
        {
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
        }

        /// <summary>
        /// Reads column 21 into _ayar2, the same field that _a_P_CurrentAyar2 fills from the
        /// database. The two sources overwrite each other.
        /// </summary>
        public double _a_P_CurrentAyar2Vazn750_2
        {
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
            get
            {
                try
                {
                    if (this._o_grid[21, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        _ayar2 = Convert.ToDouble(this._o_grid[21, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _ayar2;
                    }
                    return 0;
                }
                catch
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Returns whichever value was last written to _ayar2: by this setter, by
        /// _a_P_CurrentAyar2, or by _a_P_CurrentAyar2Vazn750_2.
        /// </summary>
        public double _a_P_Ayar2
        {
            set
            {
                _ayar2 = value;
            }
            get
            {
                return _ayar2;
            }
        }

        /// <summary>
        /// Read-only in effect, since the setter discards its value. The getter parses
        /// _o_lblSumAvgAyar directly, without _a_g_DeleteKama, and returns 0 when the label text
        /// does not convert.
        /// </summary>
        public double _a_P_AyarAvg
        {
            set
            {

            }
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

        }

        /// <summary>
        /// Column 7 passed through _a_g_DeleteKama, converted and cached in _vazn750; a null cell
        /// or error gives 0 without changing the field.
        /// </summary>
        public double _a_P_CurrentVazn750
        {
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
            get
            {
                try
                {
                    if (this._o_grid[7, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        _vazn750 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[7, this._o_grid._a_P_CurrentRow].Value.ToString().Trim()));
                        return _vazn750;
                    }
                    return 0;
                }
                catch
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Returns _vazn750 as last assigned or read through _a_P_CurrentVazn750.
        /// </summary>
        public double _a_P_Vazn750
        {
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
        }
        /// <summary>
        /// Column 22 handled like column 7, cached in _vazn750_2. It is unrelated to
        /// _a_P_SumVazn750_2, which is a separate stored field.
        /// </summary>
        public double _a_P_CurrentVazn750_2
        {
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
            get
            {
                try
                {
                    if (this._o_grid[22, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        _vazn750_2 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_grid[22, this._o_grid._a_P_CurrentRow].Value.ToString().Trim()));
                        return _vazn750_2;
                    }
                    return 0;
                }
                catch
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Returns _vazn750_2 as last assigned or read through _a_P_CurrentVazn750_2.
        /// </summary>
        public double _a_P_Vazn750_2
        {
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
        }

        /// <summary>
        /// Fetches the amount from the invoice database by _a_P_CurrentID on every read. Unlike the
        /// grid getters, a failure writes 0 into _arz, so _a_P_Arz also reports 0 afterwards.
        /// </summary>
        public double _a_P_CurrentArz
        {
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

        }

        /// <summary>
        /// Returns _arz as last assigned or as left by the last read of _a_P_CurrentArz, including
        /// its 0 on failure.
        /// </summary>
        public double _a_P_Arz
        {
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
        }

        /// <summary>
        /// Column 8 converted without _a_g_DeleteKama and cached in _karmozd; a null cell or failed
        /// parse gives 0 without updating it.
        /// </summary>
        public double _a_P_CurrentKarmozd
        {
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
            get
            {
                try
                {
                    if (this._o_grid[8, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        _karmozd = Convert.ToDouble(this._o_grid[8, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _karmozd;
                    }
                    return 0;
                }
                catch
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Returns _karmozd as last assigned or filled by _a_P_CurrentKarmozd.
        /// </summary>
        public double _a_P_Karmozd
        {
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
        }

        /// <summary>
        /// Column 9 converted and cached in _fee; a null cell or failure returns 0 and keeps the
        /// old value.
        /// </summary>
        public double _a_P_CurrentFee
        {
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
            get
            {
                try
                {
                    if (this._o_grid[9, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        _fee = Convert.ToDouble(this._o_grid[9, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _fee;
                    }
                    return 0;
                }
                catch
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Returns _fee as last assigned or filled by _a_P_CurrentFee.
        /// </summary>
        public double _a_P_Fee
        {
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
        }

        /// <summary>
        /// Column 10 converted and cached in _jam. It is separate from _a_P_SumJam, which reads a
        /// label instead.
        /// </summary>
        public double _a_P_CurrentJam
        {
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
            get
            {
                try
                {
                    if (this._o_grid[10, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        _jam = Convert.ToDouble(this._o_grid[10, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _jam;
                    }
                    return 0;
                }
                catch
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Returns _jam as last assigned or filled by _a_P_CurrentJam.
        /// </summary>
        public double _a_P_Jam
        {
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
        }

        /// <summary>
        /// Column 11 converted and cached in _darsad; failure returns 0.
        /// </summary>
        public double _a_P_CurrentDarsad
        {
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
            get
            {
                try
                {
                    if (this._o_grid[11, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        _darsad = Convert.ToDouble(this._o_grid[11, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _darsad;
                    }
                    return 0;
                }
                catch
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Returns _darsad as last assigned or filled by _a_P_CurrentDarsad.
        /// </summary>
        public double _a_P_Darsad
        {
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
        }

        /// <summary>
        /// Stored value only. _a_P_CurrentKarmozdBarcode reads grid column 12 but never writes this
        /// field.
        /// </summary>
        public double _a_P_KarmozdBarcode
        {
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
            get
            {
                return _karmozdBarcode;
            }

        }

        /// <summary>
        /// Column 12 of the current row as a number, with 0 for a null cell or failed parse;
        /// nothing is cached.
        /// </summary>
        public double _a_P_CurrentKarmozdBarcode
        {
            get
            {
                try
                {
                    if (this._o_grid[12, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        return Convert.ToDouble(this._o_grid[12, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    return 0;
                }
                catch
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Stored value only; the grid-backed _a_P_CurrentFeeBarcode does not update it.
        /// </summary>
        public double _a_P_FeeBarcode
        {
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
            get
            {
                return _feeBarcode;
            }

        }

        /// <summary>
        /// Column 13 as a number, with 0 for a null cell or any exception; nothing is cached.
        /// </summary>
        public double _a_P_CurrentFeeBarcode
        {
            get
            {
                try
                {
                    if (this._o_grid[13, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        return Convert.ToDouble(this._o_grid[13, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    return 0;
                }
                catch
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Integer kept in _marjoei. It is separate from the boolean _marjoeiFactor used by
        /// _a_P_CurrentMarjoei.
        /// </summary>
        public int _a_P_Marjoei
        {
            set
            {
                this._marjoei = value;
            }
            get
            {
                try
                {
                    return this._marjoei;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Boolean from column 14, read only when _isSpaceMarjoei is set, and cached in
        /// _marjoeiFactor.
        /// </summary>
        public bool _a_P_CurrentMarjoei
        {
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
            get
            {
                // When _isSpaceMarjoei is false, the getter returns false without touching the
                // grid or _marjoeiFactor.
                if (_isSpaceMarjoei)
                {
                    try
                    {
                        if (this._o_grid[14, this._o_grid._a_P_CurrentRow].Value != null)
                        {
                            // A cell value that Convert.ToBoolean cannot handle lands in the catch
                            // and reads as false, leaving the cached value unchanged.
                            _marjoeiFactor = Convert.ToBoolean(this._o_grid[14, this._o_grid._a_P_CurrentRow].Value);
                            return _marjoeiFactor;
                        }
                        return false;
                    }
                    catch
                    {
                        return false;
                    }
                }
                return false;
            }
            
        }

        /// <summary>
        /// Same column 14 read as _a_P_CurrentMarjoei, but without the _isSpaceMarjoei gate and
        /// without caching. Use it when the real cell value is needed regardless of that flag.
        /// </summary>
        public bool _a_P_CurrentGetMarjoei
        {
            get
            {
                try
                {
                    if (this._o_grid[14, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        return Convert.ToBoolean(this._o_grid[14, this._o_grid._a_P_CurrentRow].Value);
                    }
                    return false;
                }
                catch
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// Despite having no Current prefix, the getter reads column 15 of the current row into
        /// _vaznSang. A value assigned through the setter is therefore overwritten by the next
        /// successful read.
        /// </summary>
        public double _a_P_VaznSang
        {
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

        }

        /// <summary>
        /// Sum of the cached _vazn and a fresh read of column 15. For example, if _vazn holds 10.5
        /// from the last _a_P_CurrentVazn read and column 15 holds 0.3, the result is 10.8. If
        /// _a_P_CurrentVazn was not read for this row, the weight part may belong to another row.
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
        /// Column 17 trimmed and cached in _currentTalaRey; "" on a null cell or error. It is
        /// distinct from the stored _a_P_ReyTala.
        /// </summary>
        public string _a_P_CurrentTalaRey
        {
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
            get
            {
                try
                {
                    if (this._o_grid[17, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        _currentTalaRey = this._o_grid[17, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        return _currentTalaRey;
                    }
                    return "";
                }
                catch
                {
                    return "";
                }
            }

        }

        /// <summary>
        /// Column 20 trimmed and cached in _date_havale, which _a_P_DateHavale shares; "" on a null
        /// cell or error, with the field left unchanged.
        /// </summary>
        public string _a_P_CurrentDateHavale
        {
            get
            {
                try
                {
                    if (this._o_grid[20, this._o_grid._a_P_CurrentRow].Value != null)
                    {
                        this._date_havale = this._o_grid[20, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        return _date_havale;
                    }
                    return "";
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Returns _date_havale as last assigned or as filled by _a_P_CurrentDateHavale.
        /// </summary>
        public string _a_P_DateHavale
        {
            set { this._date_havale = value; }
            get { return this._date_havale; }
        }

        #endregion


        #region Property Tasviye

        /// <summary>
        /// Cheque number kept in _shoChek. _a_P_CurrentShoChek also writes this field.
        /// </summary>
        public string _a_P_ShoChek
        {
            set { this._shoChek = value; }
            get { return this._shoChek; }
        }

        /// <summary>
        /// Asks the cheque database for the cheque number of the current record by _a_P_CurrentID
        /// and caches it in _shoChek. There is no try/catch, so lookup errors reach the caller.
        /// </summary>
        public string _a_P_CurrentShoChek
        {
            get
            {
                this._shoChek = new _a_C_Cheques_db()._a_G_getChekFactor(this._a_P_CurrentID);
                return this._shoChek;
            }
        }

        /// <summary>
        /// Costs two lookups per read: _a_P_CurrentShoChek fetches the cheque number, and then the
        /// bank is fetched for that number. It is not cached, and _a_P_BankTitle is unaffected.
        /// </summary>
        public string _a_P_CurrentBank
        {
            get
            {
                return new _a_C_Cheques_db()._a_G_getBankChek(_a_P_CurrentShoChek);
            }
        }

        /// <summary>
        /// Two lookups per read as in _a_P_CurrentBank. The status is cached in _typeChekStatus, so
        /// _a_P_StatusChek reports it afterwards.
        /// </summary>
        public string _a_P_CurrentStatusChek
        {
            get
            {
                this._typeChekStatus = new _a_C_Cheques_db()._a_G_getStatusChek(_a_P_CurrentShoChek);
                return this._typeChekStatus;
            }
        }

        public string _a_P_StatusChek
        {
            set { this._typeChekStatus = value; }
            get { return this._typeChekStatus; }
        }

        /// <summary>
        /// Stored bank title in _bank, set by callers and independent of _a_P_CurrentBank.
        /// </summary>
        public string _a_P_BankTitle
        {
            set { this._bank = value; }
            get { return this._bank; }
        }

        public string _a_P_BankCode
        {
            set { this._bankCode = value; }
            get { return this._bankCode; }
        }

        public string _a_P_Shobe
        {
            set { this._shobe = value; }
            get { return this._shobe; }
        }

        public string _a_P_Jari
        {
            set { this._jari = value; }
            get { return this._jari; }
        }

        public string _a_P_Sarresid
        {
            set { this._sarresid = value; }
            get { return this._sarresid; }
        }

        #endregion

        /// <summary>
        /// Weight held as text in _o_TxTPlastic; the getter returns 0 when the trimmed text does
        /// not convert.
        /// </summary>
        public double _a_P_VaznPlastic
        {
            set
            {
                try
                {
                    this._o_TxTPlastic.Text = value.ToString();
                }
                catch
                {
                    this._o_TxTPlastic.Text = "0";
                }

            }
            get
            {
                try
                {
                    return System.Convert.ToDouble(this._o_TxTPlastic.Text.Trim());
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Invoice total stored only as _o_lblSumJam text, formatted according to _a_P_isRial.
        /// </summary>
        public double _a_P_SumJam
        {
            set
            {
                try
                {
                    // _a_P_isRial chooses the text form: rial totals go through _a_g_SetSeprator,
                    // other totals are written with plain ToString.
                    if (this._a_P_isRial)
                        this._o_lblSumJam.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                    else
                        this._o_lblSumJam.Text = value.ToString();
                }
                catch
                {

                }
            }
            get
            {
                try
                {
                    // The label is passed through _a_g_DeleteKama, converted and handed to
                    // _a_G_RoundMablagh. The third argument is false for rial and true otherwise,
                    // so the two modes round differently on read.
                    if (this._a_P_isRial)

                        return new WelriBex.AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblSumJam.Text)), true, false);
                    else
                        return new WelriBex.AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblSumJam.Text)), true, true);
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Count total kept as _o_lblSumTedad text, parsed back without _a_g_DeleteKama; 0 when it
        /// does not convert.
        /// </summary>
        public double _a_P_SumTedad
        {
            set
            {
                try
                {
                    this._o_lblSumTedad.Text = value.ToString();
                }
                catch
                {

                }
            }
            get
            {
                try
                {
                    return Convert.ToDouble(this._o_lblSumTedad.Text);
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Weight total written through _a_G_ChangeDotToFloatPoint into _o_lblSumVaznAll.
        /// </summary>
        public double _a_P_SumVaznAll
        {
            set
            {
                try
                {
                    this._o_lblSumVaznAll.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {

                }
            }
            get
            {
                try
                {
                    // The read path reverses the write: _a_g_DeleteKama, conversion, then
                    // _a_G_Rounding controlled by FrParameters._isNotRounding. The value read back
                    // can therefore differ from the one assigned.
                    return new WelriBex.AriaFormat()._a_G_Rounding(Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblSumVaznAll.Text)), FrParameters._isNotRounding);
                }
                catch
                {
                    return 0;
                }
            }
        }



        /// <summary>
        /// Same write and rounded read as _a_P_SumVaznAll, applied to _o_lblSumVazn.
        /// </summary>
        public double _a_P_SumVazn
        {
            set
            {
                try
                {
                    this._o_lblSumVazn.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {

                }
            }
            get
            {
                try
                {
                    return new WelriBex.AriaFormat()._a_G_Rounding(Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblSumVazn.Text)), FrParameters._isNotRounding);
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Plain field with no label behind it, unlike the neighbouring sums.
        /// </summary>
        public double _a_P_SumVaznNot120
        {
            set { _sumVaznNot120 = value; }
            get { return _sumVaznNot120; }
        }

        /// <summary>
        /// Plain field, separate from the grid-backed _a_P_CurrentVazn750_2 and from any label.
        /// </summary>
        public double _a_P_SumVazn750_2
        {
            set { _sumVazn750_2 = value; }
            get { return _sumVazn750_2; }
        }

        /// <summary>
        /// Label-backed like _a_P_SumVazn, with the rounded read, using _o_lblSumVazn750.
        /// </summary>
        public double _a_P_SumVazn750
        {
            set
            {
                try
                {
                    this._o_lblSumVazn750.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {

                }
            }
            get
            {
                try
                {
                    return new WelriBex.AriaFormat()._a_G_Rounding(Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblSumVazn750.Text)), FrParameters._isNotRounding);
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Written like the other weight sums, but read without _a_G_Rounding. The label value
        /// comes back unrounded after _a_g_DeleteKama and trimming.
        /// </summary>
        public double _a_P_SumEnter750
        {
            set
            {
                try
                {
                    this._o_lblSumVaznEnter750.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {

                }
            }
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblSumVaznEnter750.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Same unrounded read as _a_P_SumEnter750, applied to _o_lblSumVaznEnter.
        /// </summary>
        public double _a_P_SumEnter
        {
            set
            {
                try
                {
                    this._o_lblSumVaznEnter.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {

                }
            }
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblSumVaznEnter.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Same unrounded pattern, applied to _o_lblSumVaznExit750.
        /// </summary>
        public double _a_P_SumExit750
        {
            set
            {
                try
                {
                    this._o_lblSumVaznExit750.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {

                }
            }
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblSumVaznExit750.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Same unrounded pattern, applied to _o_lblSumVaznExit.
        /// </summary>
        public double _a_P_SumExit
        {
            set
            {
                try
                {
                    this._o_lblSumVaznExit.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {

                }
            }
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblSumVaznExit.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Balance kept as _o_lblMande text. It is written through _a_G_ChangeDotToFloatPoint and
        /// read back through _a_g_DeleteKama with no rounding.
        /// </summary>
        public double _a_P_MandeKala
        {
            set
            {
                try
                {
                    this._o_lblMande.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {

                }
            }
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblMande.Text));
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Count balance kept as _o_lblMandeTedad text; plain ToString on write and direct
        /// conversion on read, 0 on failure.
        /// </summary>
        public double _a_P_MandeKalaTedad
        {
            set
            {
                try
                {
                    this._o_lblMandeTedad.Text = value.ToString();
                }
                catch
                {

                }
            }
            get
            {
                try
                {
                    return Convert.ToDouble(this._o_lblMandeTedad.Text);
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Plain field _mandeKharid with no label behind it.
        /// </summary>
        public double _a_P_MandeKharid
        {
            set
            {
                try
                {
                    _mandeKharid = value;
                }
                catch
                {

                }
            }
            get
            {
                try
                {
                    return _mandeKharid;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Backed by _mandeSeke rather than a field named after the property; a plain stored
        /// number.
        /// </summary>
        public double _a_P_MandeKharid150
        {
            set
            {
                try
                {
                    _mandeSeke = value;
                }
                catch
                {

                }
            }
            get
            {
                try
                {
                    return _mandeSeke;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Backed by _mandeTalaKar; a plain stored number.
        /// </summary>
        public double _a_P_MandeKharidKar
        {
            set
            {
                try
                {
                    _mandeTalaKar = value;
                }
                catch
                {

                }
            }
            get
            {
                try
                {
                    return _mandeTalaKar;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Raw text of _o_lblTashkhisGhablTala, with no parsing in either direction.
        /// </summary>
        public string _a_P_MandeTalaGhablTashkhis
        {
            set
            {
                this._o_lblTashkhisGhablTala.Text = value;
            }
            get
            {
                return this._o_lblTashkhisGhablTala.Text;

            }
        }
        /// <summary>
        /// Previous balance kept as _o_lblGhablTala text, rounded with FrParameters._isNotRounding
        /// both when written and when read.
        /// </summary>
        public double _a_P_MandeTalaGhabl
        {
            set
            {
                // The setter has no try/catch: the double is turned into text, converted back and
                // rounded before being shown. A conversion failure here throws to the caller.
                this._o_lblGhablTala.Text = new WelriBex.AriaFormat()._a_G_Rounding(Convert.ToDouble(value.ToString()), FrParameters._isNotRounding).ToString();
            }
            get
            {
                try
                {

                    return new WelriBex.AriaFormat()._a_G_Rounding(Convert.ToDouble(this._o_lblGhablTala.Text), FrParameters._isNotRounding);
                }
                catch
                {
                    return 0;
                }

            }
        }

        /// <summary>
        /// Raw text of _o_lblTashkhisGhablRial, stored and returned unchanged.
        /// </summary>
        public string _a_P_MandeRialGhablTashkhis
        {
            set
            {
                this._o_lblTashkhisGhablRial.Text = value;
            }
            get
            {
                return this._o_lblTashkhisGhablRial.Text;

            }
        }

        #endregion
    }
}
