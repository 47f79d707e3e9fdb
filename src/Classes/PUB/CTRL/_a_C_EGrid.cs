/*
 * Extends a Windows Forms grid editor so one control serves both as an editable table tied to a
 * database key list and as a read-only list with type-ahead search, switched by _a_P_typeGrid or
 * the F8 key. In editor mode, finishing a cell edit reloads the table's primary-key list through
 * _f_setDataKey, decides whether the current row is new, and raises _a_e_trans with "INS", "UP" or
 * "DEL" so the host form does the actual write. Row and cell events keep _CurrentRow,
 * _CurrentColumn and _CurrentName up to date, and most other members read that shared state, so
 * they act on whichever row last got focus. Further helpers rescale the control by screen factors,
 * validate cells against per-column type labels, total numeric columns with signs chosen by
 * transaction labels, and find rows by text.
 */
using WelriBex;
using WelriBex.NormeLix.List;
using Telbelio.Classes.Public.Db;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Telbelio.Classes.PUB.CTRL
{
    /// <summary>
    /// The flags _isSanad and _isFactor pick one of three key sources: with neither set the grid is
    /// a plain table keyed by _tblName, _isFactor loads keys through _a_G_ListPkTable2 with _SndNo,
    /// and _isSanad alone loads them through _a_G_ListPkTable with _SndNo. The same flags decide
    /// how CellEndEdit tells a new row from an existing one.
    /// </summary>
    public class _a_C_EGrid : _a_C_AriaGridEditor
    {

        /// <summary>
        /// Handlers receive one string: _a_e_trans carries the commands "INS", "UP" or "DEL", and
        /// _a_e_State carries status text. Each place that raises them does so inside a try block,
        /// so raising with no subscriber throws a NullReferenceException that is swallowed, and
        /// nothing happens.
        /// </summary>
        public delegate void _a_E_Transaction(string Trans);
        public event _a_E_Transaction _a_e_trans;
        public event _a_E_Transaction _a_e_State;

        /// <summary>
        /// Holds the primary-key list last loaded by _f_setDataKey. It stays null until the first
        /// load, and each reload replaces it with a new DataSet instead of refreshing the old one.
        /// </summary>
        Telbelio.Classes.Public.Db.DataSet _o_myData;
        /// <summary>
        /// Last scale factors passed to _a_G_SetCtrl or _a_G_SetCtrlUserControl; 1.0 means no
        /// scaling.
        /// </summary>
        private double _ZaribX = 1.000;
        private double _ZaribY = 1.000;
        /// <summary>
        /// Table name passed to the key-list load and to the key checks. Until a caller sets it,
        /// those calls receive the literal text "NULL".
        /// </summary>
        private string _tblName = "NULL";
        /// <summary>
        /// Set in KeyDown and read in KeyPress. KeyDown fires first for a keystroke, so this tells
        /// KeyPress whether that same key may extend the search text.
        /// </summary>
        private bool _flagSrch = false;
        private bool _isEditorFactorList = false;
        private bool _isSanad = false;
        private bool _isFactor = false;
        /// <summary>
        /// Document number used by the factor and sanad key-list loads; it is -1 until a caller
        /// sets it.
        /// </summary>
        private int _SndNo = -1;
        /// <summary>
        /// Column index that list-mode type-ahead search compares against; it defaults to the first
        /// column.
        /// </summary>
        private int _colSrch = 0;
        /// <summary>
        /// One type label per column, indexed by column in CellValidating. It stays null until
        /// _a_G_setCellsFormat stores it, and that method stores it only while formatting is on.
        /// </summary>
        private string[] _GridCellType;
        /// <summary>
        /// Each key check creates a new instance here, runs one query, then calls _a_G_Close; the
        /// field only carries the object between those steps.
        /// </summary>
        private Telbelio.Classes.PUB.DB._a_C_mydb _o_cmd;
        private bool _mode = false;     // تشخیص سطر خالی یا پر
        private int _LastRow = 0;       // آخرین سطر وقثت که خالی بود و یا فرمان ذخیره انتخاب شده
        private int _CurrentRow = 0;    // سطر جاری
        private int _CurrentColumn = 0; // سطون جاری
        private string _CurrentName = "";    // ردیف جاری
        private string _LastName = "";    // آخرین ردیف که تایپ شده و فرمان ذخیره داده شده
        private bool _isTrans = false;
        private bool _isReadLastRow = false;
        private bool _FirstEnterGrid = true;
        private bool _bindNow = false;
        private bool _EditorGrid = true;
        private bool _isPkCharchter = false;
        private string _tmpSrch = "";  // برای نگهداری مقدار تصمیم گیری جهت جستجو متن
        private bool _isCtrlFormating = false;

        /// <summary>
        /// When true, CellEndEdit passes column 0 to the key check as text instead of parsing it as
        /// an int.
        /// </summary>
        public bool _a_P_isPkFieldChar
        {
            get { return _isPkCharchter; }
            set { _isPkCharchter = value; }
        }

        public bool _a_P_isSanad
        {
            get { return _isSanad; }
            set { _isSanad = value; }
        }

        public bool _a_P_isFactor
        {
            get { return _isFactor; }
            set { _isFactor = value; }
        }

        public int _a_P_SndNo
        {
            get { return _SndNo; }
            set { _SndNo = value; }
        }

        public int _a_P_ColumnSrch
        {
            get { return _colSrch; }
            set { _colSrch = value; }
        }

        /// <summary>
        /// Only the _a_P_typeGrid setter reads this, so a change takes effect the next time that
        /// property is set.
        /// </summary>
        public bool _a_P_isFactorList
        {
            get { return _isEditorFactorList; }
            set { _isEditorFactorList = value; }
        }

        /// <summary>
        /// True selects editor mode and false selects list mode. Each set reapplies the grid
        /// permissions, so the F8 toggle re-runs all of this. List mode makes the grid read-only
        /// with full-row selection, and MultiSelect becomes true because it is assigned !false.
        /// Editor mode allows adding, deleting and editing unless _a_P_isFactorList is true, in
        /// which case the grid stays read-only. The setter reads that flag, so set
        /// _a_P_isFactorList first.
        /// </summary>
        public bool _a_P_typeGrid
        {
            get { return _EditorGrid; }
            set
            {
                _EditorGrid = value;
                if (!_EditorGrid)
                {
                    AllowUserToAddRows = _EditorGrid;
                    AllowUserToDeleteRows = _EditorGrid;
                    ReadOnly = !_EditorGrid;
                    MultiSelect = !_EditorGrid;
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                }
                else
                {
                    if (!_a_P_isFactorList)
                    {
                        AllowUserToAddRows = _EditorGrid;
                        AllowUserToDeleteRows = _EditorGrid;
                        ReadOnly = !_EditorGrid;
                        MultiSelect = !_EditorGrid;
                        SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                    }
                    else
                    {
                        AllowUserToAddRows = false;
                        AllowUserToDeleteRows = false;
                        ReadOnly = true;
                        MultiSelect = false;
                        SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                    }
                }
            }
        }

        public string _a_P_LastID
        {
            get { return _LastName; }
        }

        /// <summary>
        /// Reads column 0 of the key-list row at _CurrentRow, so it relies on key-list row order
        /// matching grid row order. It returns null when no list is loaded, when the list is empty,
        /// or when _CurrentRow is past its end, because the index error is caught. Example: with
        /// keys 10, 11 and 12 loaded, _CurrentRow 1 returns "11" and _CurrentRow 3 returns null.
        /// </summary>
        public string _a_P_ID
        {
            get 
            {
                try
                {
                    if (_o_myData != null)
                        if (_o_myData._a_C_myData.Rows.Count != 0)
                            return _o_myData._a_C_myData.Rows[_a_P_CurrentRow][0].ToString();
                }
                catch { }
                return null;
            }
        }

        public string _a_P_CurrentID
        {
            get { return _CurrentName; }
        }

        public int _a_P_LastRow
        {
            get { return _LastRow; }
        }

        public int _a_P_CurrentRow
        {
            get { return _CurrentRow; }
        }

        public int _a_P_CurrentColumn
        {
            get { return _CurrentColumn; }
        }

        public bool _a_P_isTransaction
        {
            get { return _isTrans; }
            set { _isTrans = value;}
        }

        /// <summary>
        /// While true, CellEndEdit raises nothing for plain tables. Factor and sanad grids ignore
        /// this flag.
        /// </summary>
        public bool _a_P_isBinding
        {
            get { return _bindNow; }
            set { _bindNow = value; }
        }

        public string _a_P_TableName
        {
            get { return _tblName; }
            set { _tblName = value; }
        }

        /// <summary>
        /// Controls both _a_G_setCellsFormat and CellValidating. If it is turned on before the
        /// labels are stored, CellValidating reads a null array for non-blank input.
        /// </summary>
        public bool _a_P_isCtrlFormatingData
        {
            get { return _isCtrlFormating; }
            set { _isCtrlFormating = value; }
        }

        /// <summary>
        /// Returns the loaded key table. Before any load, _o_myData is null, the resulting
        /// exception is caught, and a new empty table is returned instead.
        /// </summary>
        public DataTable _a_P_DataKey
        {
            get {
                try
                {
                    return _o_myData._a_C_myData;
                }
                catch
                {
                    return new Telbelio.Classes.Public.Db.DataSet._a_C_myDataDataTable();
                }
            }
        }

        /// <summary>
        /// Calls AriaControls().farsi() first, then attaches this class's handlers to the base grid
        /// events. No key list is loaded here, so _a_P_DataKey returns an empty table until an
        /// edit, a confirmed Delete or _a_G_setDataKey runs _f_setDataKey.
        /// </summary>
        public _a_C_EGrid()
		{
            new AriaControls().farsi();
            base.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(_a_C_EGrid_CellEndEdit);
            base.RowEnter += new DataGridViewCellEventHandler(_a_C_EGrid_RowEnter);
            base.RowLeave += new DataGridViewCellEventHandler(_a_C_EGrid_RowLeave);

            base.KeyDown += new KeyEventHandler(_a_C_EGrid_KeyDown);
            base.KeyPress += new KeyPressEventHandler(_a_C_EGrid_KeyPress);
            base.Leave += new EventHandler(_a_C_EGrid_Leave);
            base.Enter += new EventHandler(_a_C_EGrid_Enter);

            base.CellEnter += new DataGridViewCellEventHandler(_a_C_EGrid_CellEnter);
            base.CellValidating += new DataGridViewCellValidatingEventHandler(_a_C_EGrid_CellValidating);
		}

        /// <summary>
        /// Runs after every cell edit in either mode and always reloads the key list first. In
        /// editor mode it then decides whether to raise "INS" or "UP" for the current row.
        /// </summary>
        private void _a_C_EGrid_CellEndEdit(Object sender, DataGridViewCellEventArgs e)
        {
            _f_setDataKey();
            if (_a_P_typeGrid)
            {
                // The row is handled when _isFactor or _isSanad is set, or when column 0 is
                // non-null and _bindNow is false. Example: for a plain table with _bindNow true,
                // the test is !((x || true) && true), which is false, so edits made while binding
                // raise nothing.
                if( !( (Rows[_a_P_CurrentRow].Cells[0].Value == null || _bindNow) && !_isSanad) 
                    || _isFactor)
                {
                    if (Rows[_a_P_CurrentRow].Cells[0].Value != null)
                    {
                        // For sanad grids an empty key in column 0 is still handled; other grids
                        // need non-empty text there.
                        if (Rows[_a_P_CurrentRow].Cells[0].Value.ToString() != "" || _isSanad)
                        {
                            bool isNew;
                            // For plain tables the database decides whether the key is new. Column
                            // 0 is parsed as an int unless _a_P_isPkFieldChar is set, and any
                            // parse or query failure counts as an existing row, which leads to
                            // "UP".
                            if (!_isSanad && !_isFactor)
                            {
                                _o_cmd = new DB._a_C_mydb();
                                try
                                {
                                    if (!_a_P_isPkFieldChar)
                                        isNew = _o_cmd._a_G_isNotIdentify(_a_P_TableName, int.Parse(Rows[_a_P_CurrentRow].Cells[0].Value.ToString().Trim()));
                                    else
                                        isNew = _o_cmd._a_G_isNotIdentify(_a_P_TableName, Rows[_a_P_CurrentRow].Cells[0].Value.ToString());
                                }
                                catch
                                {
                                    isNew = false;
                                }
                                // _a_G_Close sits outside the try, so it runs whether or not the
                                // check threw.
                                _o_cmd._a_G_Close();
                            }
                            else if (_isFactor)
                            {
                                // Factor and sanad rows use helpers that reload the key list again
                                // and check the key stored at _CurrentRow in that list, not the
                                // value typed into the grid.
                                isNew = _a_G_isIdentifyFact();
                            }
                            else
                            {
                                isNew = _a_G_isIdentifySnd();
                            }
                            bool isValues = false;
                            // isValues is true when any cell of the current row has non-empty
                            // text, so an entirely blank row raises no event.
                            isValues = _a_G_isValues();
                            
                            // The duplicate check runs only for new keys on plain tables. The
                            // typed key is compared, trimmed, with every loaded key except the one
                            // at index _CurrentRow, which is taken to be this row's own. Example:
                            // with keys 5, 7 and 9 loaded and grid row 2 typed as "7", it matches
                            // list row 1, so the entry is rejected.
                            if (!_isSanad && isNew && !_isFactor)
                            {
                                for (int i = 0; i < _o_myData._a_C_myData.Rows.Count; i++)
                                {
                                    if ((Rows[_a_P_CurrentRow].Cells[0].Value.ToString().Trim()
                                                == _o_myData._a_C_myData.Rows[i][0].ToString().Trim()) && !(_CurrentRow == i))
                                    {
                                        // On a duplicate, the message is shown, Escape cancels the
                                        // edit, Home moves to the row's first cell, and the method
                                        // returns without raising any event.
                                        MessageBox.Show("شناسه تکراری است ");
                                        ProcessEscapeKey(Keys.Escape);
                                        ProcessHomeKey(Keys.Home);
                                        return;
                                    }
                                }
                            }

                            // A row with no values raises nothing even if the key check said it is
                            // new.
                            if (isValues)
                            {
                                try
                                {
                                    if (isNew)
                                    {
                                        _a_e_trans.Invoke("INS");
                                    }
                                    else
                                    {
                                        _a_e_trans.Invoke("UP");
                                    }
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records the entered cell as current. The column and row are assigned before column 0 is
        /// read, so when that cell is null the ToString throws, the catch keeps the previous
        /// _CurrentName, and the row and column still update.
        /// </summary>
        private void _a_C_EGrid_CellEnter(Object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                _CurrentColumn = e.ColumnIndex;
                _CurrentRow = e.RowIndex;
                _CurrentName = this[0, e.RowIndex].Value.ToString().Trim();
            }
            catch { }
        }

        /// <summary>
        /// Tracks the entered row the same way as CellEnter.
        /// </summary>
        private void _a_C_EGrid_RowEnter(Object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                _CurrentRow = e.RowIndex;
                _CurrentName = this[0, e.RowIndex].Value.ToString().Trim();
            }
            catch { }
            try
            {
                // Raises _a_e_State with a fixed status message when the entered row is the last
                // one, which is the new-row line when adding is allowed, or when the grid has a
                // single row in editor mode.
                if (e.RowIndex == Rows.Count - 1 || (Rows.Count-1==0 && _a_P_typeGrid))
                    _a_e_State.Invoke("مقدار ورودی الکی است فقط جنبه اطلاع دارد");
            }
            catch{}
        }

        /// <summary>
        /// Points the current-row state at the row being left, so code that runs during the leave
        /// sees that row. The RowEnter and CellEnter raised for the next row then overwrite it.
        /// </summary>
        private void _a_C_EGrid_RowLeave(Object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                _CurrentRow = e.RowIndex;
                _CurrentName = this[0, e.RowIndex].Value.ToString().Trim();
            }
            catch { }
        }

        /// <summary>
        /// In list mode, every key first updates the type-ahead state, before the Delete and F8
        /// handling below.
        /// </summary>
        private void _a_C_EGrid_KeyDown(Object sender, KeyEventArgs e)
        {
            if (!_a_P_typeGrid)
                _f_preSearching(e);
            // Shift+Delete matches this empty branch, so it never reaches the delete prompt.
            if (e.Shift && e.KeyCode == Keys.Delete)
            { }
            else if (e.KeyCode == Keys.Delete)
            {
                try
                {
                    // Delete asks for confirmation only in editor mode and only when column 0
                    // holds non-empty text. A null key or list mode does nothing.
                    if (Rows[_CurrentRow].Cells[0].Value != null && _a_P_typeGrid)
                    {
                        if (Rows[_CurrentRow].Cells[0].Value.ToString().Trim() != "")
                        {
                            // The prompt text is Persian when Program.MyLanguge is "PERSIAN" and
                            // English otherwise. On Yes, "DEL" is raised and the key list is
                            // reloaded, so _a_P_DataKey reflects whatever the handler deleted.
                            if (Telbelio.Program.MyLanguge == "PERSIAN")
                            {
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), "حذف شود؟", "! حذف ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                {
                                    _a_e_trans.Invoke("DEL");
                                    _f_setDataKey();
                                }
                            }
                            else
                            {
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), "Deleting Current Item?", "Delete", "Yes", "No", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                {
                                    _a_e_trans.Invoke("DEL");
                                    _f_setDataKey();
                                }
                            }
                        }
                    }
                }
                catch { }               
            }
            else if (e.KeyCode == Keys.F8)
            {
                // Goes through the _a_P_typeGrid setter, so permissions and selection mode are
                // reapplied. The type-ahead text is not cleared.
                _a_P_typeGrid = !_a_P_typeGrid;
            }
        }

        /// <summary>
        /// KeyPress follows KeyDown, so _flagSrch already reflects this key when _f_setSerchResult
        /// reads it.
        /// </summary>
        private void _a_C_EGrid_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (!_a_P_typeGrid)
                _f_setSerchResult(e, _colSrch);
        }

        /// <summary>
        /// Leaving the grid in editor mode clears the last-row tracking through _f_Init; list mode
        /// keeps it.
        /// </summary>
        private void _a_C_EGrid_Leave(Object sender, EventArgs e)
        {
            if(_a_P_typeGrid)
                _f_Init ();
        }

        /// <summary>
        /// On entry, records in _mode whether the current row is blank, then clears
        /// _FirstEnterGrid.
        /// </summary>
        private void _a_C_EGrid_Enter(Object sender, EventArgs e)
        {
            _f_setMode(_CurrentRow);
            _FirstEnterGrid = false;
        }

        /// <summary>
        /// Active only when _a_P_isCtrlFormatingData is true, and then _GridCellType must hold a
        /// label for every column index or the lookup throws. Blank or whitespace-only input
        /// passes. Otherwise the column label picks one check, and a failed check sets e.Cancel,
        /// which keeps focus in the cell. Columns whose label matches none of the four pass
        /// unchecked.
        /// </summary>
        private void _a_C_EGrid_CellValidating(Object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (_isCtrlFormating)
            {
                if (e.FormattedValue != null)
                {
                    string value = e.FormattedValue.ToString().Trim() as string;
                    if (value != "")
                    {
                        if (_GridCellType[e.ColumnIndex] == "تاریخ")
                        {
                            if (!_f_chkDate(value))
                                e.Cancel = true;
                        }
                        if (_GridCellType[e.ColumnIndex] == "عدد")
                        {
                            if (!_f_chkNumber(value))
                                e.Cancel = true;
                        }
                        if (_GridCellType[e.ColumnIndex] == "اعشاری")
                        {
                            // Decimal columns pass the limits 5 and 3 to _a_g_CtrlAshari.
                            if (!_f_chkFloat(value, 5, 3))
                                e.Cancel = true;
                        }
                        if (_GridCellType[e.ColumnIndex] == "مبلغ")
                        {
                            if (!_f_chkCurrency(value))
                                e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True when every cell of the row has a null Value. The copy runs inside try, so an
        /// invalid row index throws on the first read, leaves every slot null, and the row counts
        /// as empty. An empty string is not null and makes the row non-empty.
        /// </summary>
        private bool _f_isNull(int row)
        {
            object[] _MyString = new object[this.ColumnCount];
            for (int i = 0; i < this.ColumnCount; i++)
                _MyString[i] = null;
            try
            {
                for (int c = 0; c < this.ColumnCount; c++)
                    _MyString[c] = this[c, row].Value;
            }
            catch{}
            for (int c = 0; c < this.ColumnCount; c++)
                if (_MyString[c] != null)
                    return false;
            return true;
        }

        private void _f_setMode(int row)
        {
            //تغییر یک سطر خالی به سطر عوض شده
            if (_f_isNull(row))
                _mode = true;
            else
                _mode = false;
        }

        /// <summary>
        /// Resets last-row tracking to its starting values. The current row, column and name are
        /// left alone, so they still point at the last focused cell.
        /// </summary>
        private void _f_Init()
        {
            _mode = false;      // تشخیص سطر خالی یا پر
            _LastRow = 0;       // آخرین سطر وقثت که خالی بود و یا فرمان ذخیره انتخاب شده
            _LastName = "";    // آخرین ردیف که تایپ شده و فرمان ذخیره داده شده
            _isReadLastRow = false;
            _FirstEnterGrid = true;
        }

        /// <summary>
        /// Replaces _o_myData with a fresh DataSet and fills its _a_C_myData table from the
        /// database, using the source chosen by the flags. If both flags are set, _isFactor wins.
        /// Anything that reads _o_myData right after a call, such as _a_G_isIdentifySnd, sees the
        /// newest keys.
        /// </summary>
        private void _f_setDataKey()
        {
            _o_myData = new Telbelio.Classes.Public.Db.DataSet();
            if(!_isSanad && !_isFactor)
                new DB._a_C_mydb()._a_G_ListPkTable(_tblName, _o_myData._a_C_myData);
            else if (_isFactor)
                new DB._a_C_mydb()._a_G_ListPkTable2(_tblName, _SndNo, _o_myData._a_C_myData);
            else
                new DB._a_C_mydb()._a_G_ListPkTable(_tblName, _SndNo, _o_myData._a_C_myData);
        }

        /// <summary>
        /// Scales the control's current Location, so repeated calls compound: factor 1.5 applied
        /// twice to X 100 gives 150, then 225. Convert.ToInt32 rounds halves to the nearest even
        /// number, so 62.5 becomes 62.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double x = Convert.ToDouble(Location.X) * ZaribX;
            double y = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        /// <summary>
        /// Scales the given base coordinates instead of the current Location, so repeating a call
        /// with the same base gives the same position. Example: base (200, 80) with factors 1.25
        /// and 1.5 gives (250, 120).
        /// </summary>
        private void _f_setLocation(double CurrentLocationX, double CurrentLocationY, double ZaribX, double ZaribY)
        {
            double x = Convert.ToDouble(CurrentLocationX) * ZaribX;
            double y = Convert.ToDouble(CurrentLocationY) * ZaribY;
            Location = new Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        /// <summary>
        /// Scales the control's width and height, then the four default cell-style fonts, then each
        /// column width. Fonts and columns use ZaribX only, so ZaribY affects only the height. Like
        /// _f_setLocation, it multiplies current values, so calling it again compounds.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
		    double x = Convert.ToDouble(Size.Width ) * ZaribX;
		    double y = Convert.ToDouble(Size.Height) * ZaribY;
		    Size=new Size(Convert.ToInt32(x), Convert.ToInt32(y));

            // On OS major version 5 and above, all four fonts scale by ZaribX. Below that, the row
            // and default cell fonts scale by half of it. A failure on one font is swallowed and
            // leaves the fonts after it unscaled.
            if (Environment.OSVersion.Version.Major >= 5)
            {
                try
                {
                    RowHeadersDefaultCellStyle.Font = new Font(RowHeadersDefaultCellStyle.Font.FontFamily.Name, Convert.ToSingle(ZaribX) * RowHeadersDefaultCellStyle.Font.Size, RowHeadersDefaultCellStyle.Font.Style);
                    RowsDefaultCellStyle.Font = new Font(RowsDefaultCellStyle.Font.FontFamily.Name, Convert.ToSingle(ZaribX) * RowsDefaultCellStyle.Font.Size, RowsDefaultCellStyle.Font.Style);
                    DefaultCellStyle.Font = new Font(DefaultCellStyle.Font.FontFamily.Name, Convert.ToSingle(ZaribX) * DefaultCellStyle.Font.Size, DefaultCellStyle.Font.Style);
                    ColumnHeadersDefaultCellStyle.Font = new Font(ColumnHeadersDefaultCellStyle.Font.FontFamily.Name, Convert.ToSingle(ZaribX) * ColumnHeadersDefaultCellStyle.Font.Size, ColumnHeadersDefaultCellStyle.Font.Style);
                }
                catch { }
            }
            else
            {
                try
                {
                    RowHeadersDefaultCellStyle.Font = new Font(RowHeadersDefaultCellStyle.Font.FontFamily.Name, Convert.ToSingle(ZaribX) * RowHeadersDefaultCellStyle.Font.Size, RowHeadersDefaultCellStyle.Font.Style);
                    RowsDefaultCellStyle.Font = new Font(RowsDefaultCellStyle.Font.FontFamily.Name, Convert.ToSingle(ZaribX / 2) * RowsDefaultCellStyle.Font.Size, RowsDefaultCellStyle.Font.Style);
                    DefaultCellStyle.Font = new Font(DefaultCellStyle.Font.FontFamily.Name, Convert.ToSingle(ZaribX / 2) * DefaultCellStyle.Font.Size, DefaultCellStyle.Font.Style);
                    ColumnHeadersDefaultCellStyle.Font = new Font(ColumnHeadersDefaultCellStyle.Font.FontFamily.Name, Convert.ToSingle(ZaribX) * ColumnHeadersDefaultCellStyle.Font.Size, ColumnHeadersDefaultCellStyle.Font.Style);
                }
                catch { }
            }
            // Columns' Size    
            for (int i = 0; i < Columns.Count; i++)
            {
                    // Example: a column 80 pixels wide with ZaribX 1.25 becomes 100.
                    Columns[i].Width = Convert.ToInt32(Convert.ToDouble(Columns[i].Width) * ZaribX);
            }
		}

        /// <summary>
        /// Decides whether a key may extend the search text. Letters A to Z, top-row and keypad
        /// digits, and the OEM punctuation keys 186, 188, 192 and 219 to 222 set _flagSrch. Any
        /// other key clears it. Backspace also drops the last search character, and a one-character
        /// text becomes empty. Enter or an arrow key restarts the search from empty.
        /// </summary>
        private void _f_preSearching(KeyEventArgs keys)
        {
            if (((keys.KeyValue > 64 && keys.KeyValue < 91) 
            || (keys.KeyValue > 47 && keys.KeyValue < 58) 
            || (keys.KeyValue > 95 && keys.KeyValue < 106)
            || (keys.KeyValue > 218 && keys.KeyValue < 223)
            || keys.KeyValue == 186 || keys.KeyValue == 192) || keys.KeyValue == 188)
                _flagSrch = true;
            else
            {
                _flagSrch = false;
                if (keys.KeyCode == Keys.Back && _tmpSrch.Length > 1)
                    _tmpSrch = _tmpSrch.Substring(0, _tmpSrch.Length - 1);
                else if (keys.KeyCode == Keys.Back && _tmpSrch.Length < 2)
                    _tmpSrch = "";
                else if (keys.KeyCode == Keys.Return
                    || keys.KeyCode == Keys.Right
                    || keys.KeyCode == Keys.Left
                    || keys.KeyCode == Keys.Up
                    || keys.KeyCode == Keys.Down)
                    _tmpSrch = "";
            }
        }

        /// <summary>
        /// Returns the first row whose text in ColumnSrch, cut to the query's length, compares
        /// greater than or equal to the query, ignoring case under the fa-IR culture; it returns -1
        /// if there is none. Because it stops at the first row that does not sort below the query,
        /// it finds the intended row only when rows are sorted on that column. Example: rows "Ali",
        /// "Bahar" and "Dara" with query "b" return row 1.
        /// </summary>
        private int _f_SearchingTxt(string _MyString, int ColumnSrch)
        {
            string OrgString = _MyString;
            string _SearchingString = "";
            for (int r = 0; r < Rows.Count; ++r)
            {
                // This read is outside the try, so a null cell in the search column throws out of
                // the search.
                _SearchingString = Rows[r].Cells[ColumnSrch].Value.ToString();
                try
                {
                    // Rows that start with alef with madda are skipped when the query starts with
                    // plain alef. The try absorbs the index error from an empty row text or query.
                    if (_SearchingString[0].ToString() == "آ" && _MyString[0].ToString() == "ا")
                        continue;
                }
                catch{}
                if (_SearchingString.Length != 0)
                {
                    // A query longer than the row text is cut to one character less than the row
                    // text. Example: query "abcd" against row "ab" becomes "a", which compares
                    // equal and matches. A one-character row text therefore matches any longer
                    // query. The full query is restored for the next row.
                    if (_MyString.Length > _SearchingString.Length)
                        _MyString = _MyString.Substring(0, _SearchingString.Length-1);
                    if (String.Compare(_SearchingString.Substring(0, _MyString.Length), _MyString, true,new CultureInfo("Fa-IR")) > -1)
                        return r;
                    _MyString = OrgString;
                }
            }
            return -1;
        }

        /// <summary>
        /// Appends the typed character only when _flagSrch is set, so the text grows across
        /// keystrokes until _f_preSearching clears it. Each append reruns the search from row 0 and
        /// passes a found row to _a_g_FindRows; with no match, nothing is called.
        /// </summary>
        private void _f_setSerchResult(KeyPressEventArgs key, int column)
        {
            if (_flagSrch)
            {
                _tmpSrch = _tmpSrch + key.KeyChar;

                int Check_Search_Result = _f_SearchingTxt(_tmpSrch, column);
                if (Check_Search_Result!= -1) 
                    _a_g_FindRows(Check_Search_Result);                    
            }
        }

        /// <summary>
        /// Wraps AriaFormat.CtrlDate as the check for date-labelled columns.
        /// </summary>
        private bool _f_chkDate(string Value)
        {
            bool _isOk = false;
            if (new AriaFormat().CtrlDate(Value))
                _isOk = true;
            return _isOk;
        }

        /// <summary>
        /// Wraps AriaFormat._a_g_isNumber as the check for number-labelled columns.
        /// </summary>
        private bool _f_chkNumber(string Value)
        {
            bool _isOk = false;
            if (new AriaFormat()._a_g_isNumber(Value))
                _isOk = true;
            return _isOk;
        }

        /// <summary>
        /// Runs the number check on the result of _a_g_DeleteKama instead of on the raw text.
        /// </summary>
        private bool _f_chkCurrency(string Value)
        {
            bool _isOk = false;
            string j=new AriaFormat()._a_g_DeleteKama(Value);
            if (new AriaFormat()._a_g_isNumber(j))
                _isOk = true;
            return _isOk;
        }

        /// <summary>
        /// Wraps _a_g_CtrlAshari and passes both limits through unchanged.
        /// </summary>
        private bool _f_chkFloat(string Value, int sahih, int ashar)
        {
            bool _isOk = false;
            if (new AriaFormat()._a_g_CtrlAshari(Value, sahih, ashar))
                _isOk = true;
            return _isOk;
        }

        /// <summary>
        /// Stores the factors, places the control at the supplied base position times the factors,
        /// and scales its size. The position does not compound here, but the size still does,
        /// because _f_setSize multiplies the current size.
        /// </summary>
        public void _a_G_SetCtrlUserControl(double CurrentX, double CurrentY, double ZaribX, double ZaribY)
		{
			_ZaribX = ZaribX;
			_ZaribY = ZaribY;
            _f_setLocation(CurrentX, CurrentY, ZaribX, ZaribY);
			_f_setSize(_ZaribX, _ZaribY);
		}

        /// <summary>
        /// Works like _a_G_SetCtrlUserControl but scales the current Location, so both position and
        /// size compound on repeated calls.
        /// </summary>
        public void _a_G_SetCtrl(double ZaribX, double ZaribY)
        {
            _ZaribX = ZaribX;
            _ZaribY = ZaribY;
            _f_setLocation(_ZaribX, _ZaribY);
		    _f_setSize(_ZaribX, _ZaribY);
        }

        /// <summary>
        /// Lets callers reload the key list, so _a_P_DataKey, _a_P_ID and _a_G_isIDValuesGrid
        /// reflect the database.
        /// </summary>
        public void _a_G_setDataKey()
        {
            _f_setDataKey();
        }

        /// <summary>
        /// Reloads the key list, then asks the database whether the key stored at _CurrentRow in
        /// that list is unknown, parsing the key as an int. int.Parse is not guarded here, so a
        /// non-numeric key throws to the caller. When the list is empty or has no row at
        /// _CurrentRow, the row counts as new. Example: with keys 3 and 4 loaded and _CurrentRow 2,
        /// Count 2 is not greater than 2, so it returns true.
        /// </summary>
        public bool _a_G_isIdentifySnd()
        {
            _f_setDataKey();
            if (_o_myData._a_C_myData != null)
                if (_o_myData._a_C_myData.Rows.Count > 0 && _o_myData._a_C_myData.Rows.Count > _a_P_CurrentRow)
                {
                    _o_cmd = new DB._a_C_mydb();
                    bool ret = _o_cmd._a_G_isNotIdentify(_a_P_TableName, int.Parse(_o_myData._a_C_myData.Rows[_a_P_CurrentRow][0].ToString()));
                    _o_cmd._a_G_Close();
                    return ret;
                }
                else
                    return true;
            else
                return true;
        }

        /// <summary>
        /// Follows the same steps and returns the same results as _a_G_isIdentifySnd. Which key
        /// list gets loaded depends only on the _isFactor and _isSanad flags that _f_setDataKey
        /// reads.
        /// </summary>
        public bool _a_G_isIdentifyFact()
        {
            _f_setDataKey();
            if (_o_myData._a_C_myData != null)
                if (_o_myData._a_C_myData.Rows.Count > 0 && _o_myData._a_C_myData.Rows.Count > _a_P_CurrentRow)
                {
                    _o_cmd = new DB._a_C_mydb();
                    bool _o_rep = _o_cmd._a_G_isNotIdentify(_a_P_TableName, int.Parse(_o_myData._a_C_myData.Rows[_a_P_CurrentRow][0].ToString()));
                    _o_cmd._a_G_Close();
                    return _o_rep;
                }
                else
                {
                    return true;
                }
            else
                return true;
        }

        /// <summary>
        /// Returns true as soon as any cell of _CurrentRow has non-empty text, so whitespace counts
        /// as a value. An out-of-range row throws inside the try and yields false.
        /// </summary>
        public bool _a_G_isValues()
        {
            bool _isOk = false;
            try
            {
                for (int i = 0; i < ColumnCount; i++)
                {
                    if (Rows[_a_P_CurrentRow].Cells[i].Value != null)
                    {
                        if (Rows[_a_P_CurrentRow].Cells[i].Value.ToString() != "")
                        {
                            _isOk = true;
                            break;
                        }
                    }
                }
            }
            catch { }
            return _isOk;
        }

        /// <summary>
        /// Returns true when any cell in the grid has non-empty text. The break leaves only the
        /// inner column loop, so the remaining rows are still scanned, but the result cannot go
        /// back to false. Null values are skipped before ToString, so no try is needed for them.
        /// </summary>
        public bool _a_G_isValuesGrid()
        {
            bool _isOk = false;
            for (int j = 0; j < RowCount; ++j)
                for (int i = 0; i < ColumnCount; ++i)
                {
                    if (Rows[j].Cells[i].Value != null)
                    {
                        if (Rows[j].Cells[i].Value.ToString() != "")
                        {
                            _isOk = true;
                            break;
                        }
                    }
                }
            return _isOk;
        }

        /// <summary>
        /// True when the last loaded key list has rows. Before any load, _a_P_DataKey returns an
        /// empty table, so this gives false.
        /// </summary>
        public bool _a_G_isIDValuesGrid()
        {
            if (_a_P_DataKey.Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Stores the labels only while _a_P_isCtrlFormatingData is true, so that flag must be set
        /// first. Otherwise the labels are dropped, and CellValidating reads a null array once
        /// formatting is turned on.
        /// </summary>
        public void _a_G_setCellsFormat(string[] CellsType)
        {
            if (_isCtrlFormating)
                _GridCellType = CellsType;
        }

        /// <summary>
        /// Sums the numeric column myCellValue over rows chosen by item code and transaction label,
        /// and never subtracts. With EnterOrExit true, only rows labelled "خرید" or "دریافت" add;
        /// with it false, only "فروش" or "پرداخت" add. Where the code lists both, each label is
        /// accepted with either the Persian or the Arabic form of the letter ye.
        /// </summary>
        public double _a_g_SumGridTalaEnterExit(int myCellCodeKala, int myCellTypeFact, int myCellValue, bool EnterOrExit,bool IsKore)
        {
            double SumGrid = 0;
            string myKalaName = "";
            string myTypeFact = "";
            for (int i = 0; i < Rows.Count; i++)
            {
                try
                {
                    myKalaName = Rows[i].Cells[myCellCodeKala].Value.ToString().Trim();
                    // Because & binds tighter than ||, this reads as (code not in the fixed list)
                    // or (code is "120" and IsKore). IsKore is always evaluated, since & on bools
                    // does not short-circuit.
                    if (myKalaName != "106" && myKalaName != "107" && myKalaName != "117" && myKalaName != "115" && myKalaName != "119" && myKalaName != "120" && myKalaName != "121" && myKalaName != "122" && myKalaName != "123" && myKalaName != "124" && myKalaName != "140" && myKalaName != "145" && myKalaName != "141" && myKalaName != "146"||myKalaName=="120"&IsKore)
                    {
                        try
                        {
                            myTypeFact = Rows[i].Cells[myCellTypeFact].Value.ToString().Trim();
                            if ((myTypeFact == "خرید" || myTypeFact == "خريد" || myTypeFact == "دریافت" || myTypeFact == "دريافت") && EnterOrExit)
                                SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCellValue].Value.ToString().Trim()));
                            else if ((myTypeFact == "فروش" || myTypeFact == "پرداخت") && !EnterOrExit)
                                SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCellValue].Value.ToString().Trim()));
                        }
                        catch
                        {
                            SumGrid = SumGrid + 0;
                        }
                    }
                    else
                        SumGrid = SumGrid + 0;
                }
                catch
                {
                    SumGrid = SumGrid + 0;
                }
            }
            return SumGrid;
        }

        /// <summary>
        /// Nets column myCell against the document type TypeSanad. A row label in the document's
        /// own direction adds its value, an opposing label subtracts it, and label pairs not listed
        /// leave the total unchanged. TalaOrNag and NotSum choose among three rule sets: true/true
        /// filters rows by item code and converts English labels first, true/false applies the same
        /// sign table to every row without conversion, and false uses a wider table with special
        /// codes.
        /// </summary>
        public double _a_g_SumGridTala(int myCell, int myCellTypeFact, int myCellCodeKala,string TypeSanad, bool TalaOrNag, bool NotSum, bool isKore,bool isAllSum)
        {
            double SumGrid = 0;
            string myKalaName = "";
            string myTypeFact="";
            if (TalaOrNag)
            {
                if (NotSum)
                {
                    for (int i = 0; i < Rows.Count; i++)
                    {
                        try
                        {
                            myKalaName = Rows[i].Cells[myCellCodeKala].Value.ToString().Trim();
                            // By precedence this reads as (code not in the fixed list) or (code
                            // "120" and isKore) or (code "115", "117" or "119" and isAllSum). A
                            // row whose value gives 0 from _a_gToleReshteAdadi is skipped before
                            // its label is read.
                            if (myKalaName != "106" && myKalaName != "107" && myKalaName != "117" && myKalaName != "115" && myKalaName != "119" && myKalaName != "120" && myKalaName != "121" && myKalaName != "122" && myKalaName != "123" && myKalaName != "124" && myKalaName != "140" && myKalaName != "145" && myKalaName != "141" && myKalaName != "146" || myKalaName == "120" & isKore|| (myKalaName == "115" || myKalaName == "117" || myKalaName == "119")&&isAllSum)
                            {
                                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(Rows[i].Cells[myCell].Value.ToString()) != 0)
                                {
                                    // With Program.MyLanguge set to "ENGLISH", the label is
                                    // converted through BelvaTro before matching, because the sign
                                    // table compares Persian labels only.
                                    if(Telbelio.Program.MyLanguge=="ENGLISH")
                                        myTypeFact =new BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor( Rows[i].Cells[myCellTypeFact].Value.ToString().Trim());
                                    else 
                                        myTypeFact=Rows[i].Cells[myCellTypeFact].Value.ToString().Trim();
                                    // Example: TypeSanad "دریافت" with rows ("دریافت", 500) and
                                    // ("پرداخت", 200) gives 500 − 200 = 300. The same rows under
                                    // TypeSanad "پرداخت" give 200 − 500 = −300.
                                    if ((TypeSanad == "دریافت" || TypeSanad == "دريافت") && (myTypeFact == "دریافت" || myTypeFact == "دريافت" || myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش"))
                                        SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                    else if ((TypeSanad == "دریافت" || TypeSanad == "دريافت") && (myTypeFact == "پرداخت" || myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد"))
                                        SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                    else if ((TypeSanad == "پرداخت") && (myTypeFact == "پرداخت" || myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد"))
                                        SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                    else if ((TypeSanad == "پرداخت") && (myTypeFact == "دریافت" || myTypeFact == "دريافت" || myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش"))
                                        SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                    else if ((TypeSanad == "خرید" || TypeSanad == "خريد") && (myTypeFact == "خرید" || myTypeFact == "خريد" || myTypeFact == "دریافت" || myTypeFact == "دريافت"))
                                        SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                    else if ((TypeSanad == "خرید" || TypeSanad == "خريد") && (myTypeFact == "فروش" || myTypeFact == "پرداخت"))
                                        SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                    else if ((TypeSanad == "فروش") && (myTypeFact == "فروش" || myTypeFact == "پرداخت"))
                                        SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                    else if ((TypeSanad == "فروش") && (myTypeFact == "خرید" || myTypeFact == "خريد" || myTypeFact == "دریافت" || myTypeFact == "دريافت"))
                                        SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                    else if ((TypeSanad == "پولی خرید" || TypeSanad == "پولي خريد") && (myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد" || myTypeFact == "دریافت" || myTypeFact == "دريافت"))
                                        SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                    else if ((TypeSanad == "پولی خرید" || TypeSanad == "پولي خريد") && (myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش" || myTypeFact == "پرداخت"))
                                        SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                    else if ((TypeSanad == "پولی فروش" || TypeSanad == "پولي فروش") && (myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش" || myTypeFact == "پرداخت"))
                                        SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                    else if ((TypeSanad == "پولی فروش" || TypeSanad == "پولي فروش") && (myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد" || myTypeFact == "دریافت" || myTypeFact == "دريافت"))
                                        SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                }
                            }
                            else
                                SumGrid = SumGrid + 0;
                        }
                        catch
                        {
                            SumGrid = SumGrid + 0;
                        }
                    }
                }
                else
                {
                    // Rows are not filtered by item code here, and labels are matched as stored,
                    // without the English conversion used in the branch above.
                    for (int i = 0; i < Rows.Count; i++)
                    {
                        try
                        {
                            if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(Rows[i].Cells[myCell].Value.ToString()) != 0)
                            {
                                myTypeFact = Rows[i].Cells[myCellTypeFact].Value.ToString().Trim();
                                if ((TypeSanad == "دریافت" || TypeSanad == "دريافت") && (myTypeFact == "دریافت" || myTypeFact == "دريافت" || myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش"))
                                    SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                else if ((TypeSanad == "دریافت" || TypeSanad == "دريافت") && (myTypeFact == "پرداخت" || myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد"))
                                    SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                else if ((TypeSanad == "پرداخت") && (myTypeFact == "پرداخت" || myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد"))
                                    SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                else if ((TypeSanad == "پرداخت") && (myTypeFact == "دریافت" || myTypeFact == "دريافت" || myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش"))
                                    SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                else if ((TypeSanad == "خرید" || TypeSanad == "خريد") && (myTypeFact == "خرید" || myTypeFact == "خريد" || myTypeFact == "دریافت" || myTypeFact == "دريافت"))
                                    SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                else if ((TypeSanad == "خرید" || TypeSanad == "خريد") && (myTypeFact == "فروش" || myTypeFact == "پرداخت"))
                                    SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                else if ((TypeSanad == "فروش") && (myTypeFact == "فروش" || myTypeFact == "پرداخت"))
                                    SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                else if ((TypeSanad == "فروش") && (myTypeFact == "خرید" || myTypeFact == "خريد" || myTypeFact == "دریافت" || myTypeFact == "دريافت"))
                                    SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                else if ((TypeSanad == "پولی خرید" || TypeSanad == "پولي خريد") && (myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد" || myTypeFact == "دریافت" || myTypeFact == "دريافت"))
                                    SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                else if ((TypeSanad == "پولی خرید" || TypeSanad == "پولي خريد") && (myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش" || myTypeFact == "پرداخت"))
                                    SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                else if ((TypeSanad == "پولی فروش" || TypeSanad == "پولي فروش") && (myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش" || myTypeFact == "پرداخت"))
                                    SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                                else if ((TypeSanad == "پولی فروش" || TypeSanad == "پولي فروش") && (myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد" || myTypeFact == "دریافت" || myTypeFact == "دريافت"))
                                    SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                            }
                        }
                        catch
                        {
                            SumGrid = SumGrid + 0;
                        }
                    }
                }
            }
            else
            {
                // In this branch, codes "115" and "119" reverse the sign for "دریافت" and "پرداخت"
                // documents, and those two document types also count "خرید" and "فروش" rows. The
                // remaining document types ignore item codes.
                for (int i = 0; i < Rows.Count; i++)
                {
                    try
                    {
                        if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(Rows[i].Cells[myCell].Value.ToString()) != 0)
                        {
                            myKalaName = Rows[i].Cells[myCellCodeKala].Value.ToString().Trim();
                            myTypeFact = Rows[i].Cells[myCellTypeFact].Value.ToString().Trim();
                            // The continue skips the row before any sign rule, so code "105" never
                            // affects the total.
                            if (myKalaName == "105")
                            {
                                continue;
                            }
                            // Example: TypeSanad "دریافت" and a "دریافت" row of 300 adds 300 with
                            // code "101" and subtracts 300 with code "115".
                            if (myKalaName != "119" && myKalaName != "115" && (TypeSanad == "دریافت" || TypeSanad == "دريافت") && (myTypeFact == "دریافت" || myTypeFact == "دريافت" || myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد" || myTypeFact == "خرید" || myTypeFact == "خريد"))
                                SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                            else if ((myKalaName == "119" || myKalaName == "115") && (TypeSanad == "دریافت" || TypeSanad == "دريافت") && (myTypeFact == "دریافت" || myTypeFact == "دريافت" || myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد" || myTypeFact == "خرید" || myTypeFact == "خريد"))
                                SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                            else if (myKalaName != "119" && myKalaName != "115" && (TypeSanad == "دریافت" || TypeSanad == "دريافت") && (myTypeFact == "پرداخت" || myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش" || myTypeFact == "فروش"))
                                SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                            else if ((myKalaName == "119" || myKalaName == "115") && (TypeSanad == "دریافت" || TypeSanad == "دريافت") && (myTypeFact == "پرداخت" || myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش" || myTypeFact == "فروش"))
                                SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                            else if ((myKalaName != "119" && myKalaName != "115") && (TypeSanad == "پرداخت") && (myTypeFact == "پرداخت" || myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش" || myTypeFact == "خرید" || myTypeFact == "خريد"))
                                SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                            else if ((myKalaName == "119" || myKalaName == "115") && (TypeSanad == "پرداخت") && (myTypeFact == "پرداخت" || myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش" || myTypeFact == "خرید" || myTypeFact == "خريد"))
                                SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                            else if ((myKalaName != "119" && myKalaName != "115") && (TypeSanad == "پرداخت") && (myTypeFact == "دریافت" || myTypeFact == "دريافت" || myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد" || myTypeFact == "فروش"))
                                SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                            else if ((myKalaName == "119" || myKalaName == "115") && (TypeSanad == "پرداخت") && (myTypeFact == "دریافت" || myTypeFact == "دريافت" || myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد" || myTypeFact == "فروش"))
                                SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                            else if ((TypeSanad == "خرید" || TypeSanad == "خريد") && (myTypeFact == "خرید" || myTypeFact == "خريد" || myTypeFact == "دریافت" || myTypeFact == "دريافت" || myTypeFact == "پولی خرید" || myTypeFact == "پولی خريد" || myTypeFact == "پولي خريد"))
                                SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                            else if ((TypeSanad == "خرید" || TypeSanad == "خريد") && (myTypeFact == "فروش" || myTypeFact == "پرداخت" || myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش"))
                                SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                            else if ((TypeSanad == "فروش") && (myTypeFact == "فروش" || myTypeFact == "پرداخت" || myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش"))
                                SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                            else if ((TypeSanad == "فروش") && (myTypeFact == "خرید" || myTypeFact == "خريد" || myTypeFact == "دریافت" || myTypeFact == "دريافت" || myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد"))
                                SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                            else if ((TypeSanad == "پولی خرید" || TypeSanad == "پولي خريد") && (myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد" || myTypeFact == "دریافت" || myTypeFact == "دريافت"))
                                SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                            else if ((TypeSanad == "پولی خرید" || TypeSanad == "پولي خريد") && (myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش" || myTypeFact == "پرداخت"))
                                SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                            else if ((TypeSanad == "پولی فروش" || TypeSanad == "پولي فروش") && (myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش" || myTypeFact == "پرداخت"))
                                SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                            else if ((TypeSanad == "پولی فروش" || TypeSanad == "پولي فروش") && (myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد" || myTypeFact == "دریافت" || myTypeFact == "دريافت"))
                                SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                        }
                    }
                    catch
                    {
                        SumGrid = SumGrid + 0;
                    }
                }
            }
            return SumGrid;
        }
        
        /// <summary>
        /// Applies the same sign rules as the TalaOrNag false branch of _a_g_SumGridTala but
        /// without item-code handling, so codes "115" and "119" are not reversed here. Example:
        /// TypeSanad "خرید" with rows ("خرید", 1000) and ("فروش", 400) gives 1000 − 400 = 600.
        /// </summary>
        public double _a_g_SumGridRial(int myCell, int myCellTypeFact, string TypeSanad)
        {
            double SumGrid = 0;
            string myTypeFact;
            for (int i = 0; i < Rows.Count; i++)
            {
                try
                {
                    // A row whose value gives 0 from _a_gToleReshteAdadi, or where any read or
                    // parse throws, contributes nothing.
                    if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(Rows[i].Cells[myCell].Value.ToString()) != 0)
                    {
                        myTypeFact = Rows[i].Cells[myCellTypeFact].Value.ToString().Trim();
                        if ((TypeSanad == "دریافت" || TypeSanad == "دريافت") && (myTypeFact == "دریافت" || myTypeFact == "دريافت" || myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد" || myTypeFact == "خرید" || myTypeFact == "خريد"))
                            SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                        else if ((TypeSanad == "دریافت" || TypeSanad == "دريافت") && (myTypeFact == "پرداخت" || myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش" || myTypeFact == "فروش"))
                            SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                        else if ((TypeSanad == "پرداخت") && (myTypeFact == "پرداخت" || myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش" || myTypeFact == "خرید" || myTypeFact == "خريد"))
                            SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                        else if ((TypeSanad == "پرداخت") && (myTypeFact == "دریافت" || myTypeFact == "دريافت" || myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد" || myTypeFact == "فروش"))
                            SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                        else if ((TypeSanad == "خرید" || TypeSanad == "خريد") && (myTypeFact == "خرید" || myTypeFact == "خريد" || myTypeFact == "دریافت" || myTypeFact == "دريافت" || myTypeFact == "پولی خرید" || myTypeFact == "پولی خريد" || myTypeFact == "پولي خريد"))
                            SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                        else if ((TypeSanad == "خرید" || TypeSanad == "خريد") && (myTypeFact == "فروش" || myTypeFact == "پرداخت" || myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش"))
                            SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                        else if ((TypeSanad == "فروش") && (myTypeFact == "فروش" || myTypeFact == "پرداخت" || myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش"))
                            SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                        else if ((TypeSanad == "فروش") && (myTypeFact == "خرید" || myTypeFact == "خريد" || myTypeFact == "دریافت" || myTypeFact == "دريافت" || myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد"))
                            SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                        else if ((TypeSanad == "پولی خرید" || TypeSanad == "پولي خريد") && (myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد" || myTypeFact == "دریافت" || myTypeFact == "دريافت"))
                            SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                        else if ((TypeSanad == "پولی خرید" || TypeSanad == "پولي خريد") && (myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش" || myTypeFact == "پرداخت"))
                            SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                        else if ((TypeSanad == "پولی فروش" || TypeSanad == "پولي فروش") && (myTypeFact == "پولی فروش" || myTypeFact == "پولي فروش" || myTypeFact == "پرداخت"))
                            SumGrid = SumGrid + Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                        else if ((TypeSanad == "پولی فروش" || TypeSanad == "پولي فروش") && (myTypeFact == "پولی خرید" || myTypeFact == "پولي خريد" || myTypeFact == "دریافت" || myTypeFact == "دريافت"))
                            SumGrid = SumGrid - Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(Rows[i].Cells[myCell].Value.ToString().Trim()));
                    }
                }
                catch
                {
                    SumGrid = SumGrid + 0;
                }

            }
            return SumGrid;
        }

        /// <summary>
        /// Sends one Tab per step from CurrentColumn up to myColumn, so going from 3 to 14 sends 11
        /// Tabs. Nothing is sent when myColumn is not greater than CurrentColumn.
        /// </summary>
        public void _a_G_GoColumn(int CurrentColumn, int myColumn)
        {
            for (int i = CurrentColumn; myColumn > i; i++)
                ProcessTabKey(Keys.Tab);
        }

        /// <summary>
        /// Starts from _a_P_CurrentColumn, so it sends 14 minus that column in Tabs, and none from
        /// column 14 or later.
        /// </summary>
        public void _a_G_GoNextRow()
        {
            _a_G_GoColumn(_a_P_CurrentColumn, 14);
        }

        /// <summary>
        /// Returns the first row from CurrentRow onward whose trimmed text in MyColumn equals
        /// MyString exactly. It returns -1 when there is no match, and also when a null cell or a
        /// bad index throws before a match.
        /// </summary>
        public int _a_G_Searching2(string MyString, int MyColumn,int CurrentRow)
        {
            try
            {
                for (int i = CurrentRow; i < Rows.Count; i++)
                {
                    if (Rows[i].Cells[MyColumn].Value.ToString().Trim() == MyString)
                    {
                        return i;
                    }
                }
                return -1;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Same exact match starting at row 0, but without a try, so a null cell before the match
        /// throws to the caller.
        /// </summary>
        public int _a_G_Searching2(string MyString, int MyColumn)
        {
            for (int i = 0; i < Rows.Count; i++)
            {
                if (Rows[i].Cells[MyColumn].Value.ToString().Trim() == MyString)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the first row whose untrimmed text in MyColumn, cut to MyString's length,
        /// compares greater than or equal to MyString using a case-sensitive culture comparison.
        /// The result is meaningful only on rows sorted by that column. A row text shorter than
        /// MyString makes Substring throw, and nothing here catches it. Example: rows "apple" and
        /// "berry" with query "b" return 1.
        /// </summary>
        public int _a_G_Searching(string MyString, int MyColumn)
        {
            for (int i = 0; i < Rows.Count; ++i)
            {
                if (String.Compare(Rows[i].Cells[MyColumn].Value.ToString().Substring(0, MyString.Length), MyString) > -1)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Exact trimmed match like _a_G_Searching2, but it returns 0 when nothing matches, so a
        /// miss looks the same as a match on row 0.
        /// </summary>
        public int _a_G_SearchingIS(string MyString, int MyColumn)
        {
            for (int i = 0; i < Rows.Count; ++i)
            {
                if (Rows[i].Cells[MyColumn].Value.ToString().Trim() == MyString)
                {
                    return i;
                }
            }
            return 0;
        }
    }
}
