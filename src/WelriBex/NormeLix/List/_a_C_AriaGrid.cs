/*
 * A right-to-left DataGridView with helpers for dragging itself, restyling cells, binding and
 * finding rows, formatting numeric columns and summing columns. Whether Alt was held on the last
 * key press gates the restyle gestures: Alt with a double-click opens a font dialog, and Alt with
 * a right mouse press opens a colour dialog. Mouse down arms a drag flag and records the press
 * point, mouse move hands both points plus bounds to AriaControls, and mouse up disarms the flag.
 * Tables bound through _a_g_SetDbToGrd go through bindingSource1, the source that _a_g_FindRow
 * repositions.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;
using System.Data;

namespace WelriBex.NormeLix.List
{
    public class _a_C_AriaGrid:DataGridView
    {
        private AriaControls _o_control;
        private int _DefaultWidth;
        private int _DefaultHeight;
        private int _Width;
        private int _Height;
        private AriaFormat _o_format;
        private bool _isSumCellValue = false;
        private BindingSource bindingSource1;
        /// <summary>
        /// Font names that the cell-font check accepts; any other chosen font is replaced.
        /// </summary>
        private string[] AriaFont = new string[] {"B Nazanin", "B Mitra", "Tahoma"};
        private int _RowCount;
        /// <summary>
        /// Point of the last mouse press in grid coordinates, used as the drag origin.
        /// </summary>
        private int _xPosition = 0;
        private int _yPosition = 0;
        /// <summary>
        /// Recomputed on every KeyDown from whether Alt was held.
        /// </summary>
        private bool _PressAlt = false;
        /// <summary>
        /// Column indices passed to the Ctrl+F1 total as the columns to add and to subtract.
        /// </summary>
        private int _columnPlus = 0;
        private int _columnMinus = 0;
        private bool _move = false;
        private bool _EnableMove = false;

        #region Public Method
        public _a_C_AriaGrid()
        {
            _o_control = new AriaControls();
            this.MouseMove += new MouseEventHandler(AriaGrid_MouseMove);
            this.MouseUp += new MouseEventHandler(AriaGrid_MouseUp);
            this.MouseDown += new MouseEventHandler(AriaGrid_MouseDown);
            this.DoubleClick += new EventHandler(AriaGrid_DoubleClick);
            this.KeyDown += new KeyEventHandler(grid_KeyDown);
            this.RightToLeft = RightToLeft.Yes;
            this.DefaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _o_format = new AriaFormat();
            // Fallback bounds that MouseMove uses when the host form's size can't be read.
            _DefaultHeight = 300;
            _DefaultWidth = 300;
            bindingSource1 = new BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Mouse event
        private void AriaGrid_DoubleClick(Object sender, EventArgs e)
        {
            if (this._PressAlt)
            {
                FontDialog dlgfnt = new FontDialog();
                if (dlgfnt.ShowDialog() == DialogResult.OK)
                {
                    this.DefaultCellStyle.Font = dlgfnt.Font;
                    _a_g_TestFont();
                }
            }
        }

        private void AriaGrid_MouseDown(Object sender, MouseEventArgs e)
        {
            // Arms the drag for MouseMove. MouseUp clears it, so dragging only happens while a
            // button is held.
            _a_p_CheckMove = true;
            if (_PressAlt)
            {
                if (e.Button == MouseButtons.Right)
                {
                    ColorDialog c1 = new ColorDialog();
                    if (c1.ShowDialog() == DialogResult.OK)
                    {
                        this.DefaultCellStyle.BackColor = c1.Color;
                        _a_g_TestClrFnt();
                    }
                }
            }
            _xPosition = e.X;
            _yPosition = e.Y;
            this.Cursor = Cursors.Arrow;
        }

        private void AriaGrid_MouseMove(Object sender, MouseEventArgs e)
        {
            try
            {
                // FindForm returns null when the grid isn't on a form. The resulting exception
                // lands in the catch, which uses the 300 by 300 defaults instead.
                _Height = this.FindForm().Size.Height;
                _Width = this.FindForm().Size.Width;
                if (_a_p_CheckMove && _EnableMove)
                {
                    // A move needs both the drag flag and _EnableMove. The upper bounds are the
                    // form size minus the grid size: an 800 by 600 form and a 300 by 200 grid give
                    // 500 and 400.
                    _o_control._a_g_MoveControl(_xPosition, _yPosition, e.X, e.Y, 0, 0, _Width - this.Width, _Height - this.Height, this);
                }
            }
            catch
            {
                if (_a_p_CheckMove && _EnableMove)
                    _o_control._a_g_MoveControl(_xPosition, _yPosition, e.X, e.Y, 0, 0, _DefaultWidth - this.Width, _DefaultHeight - this.Height, this);
            }
        }

        private void AriaGrid_MouseUp(Object sender, MouseEventArgs e)
        {
            _a_p_CheckMove = false;
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region Key Event
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Because this is reset on each key down, the Alt-gated gestures only work while the
            // last key pressed carried Alt.
            if (e.Alt) this._PressAlt = true;
            else this._PressAlt = false;
            if (_a_P_isSumCell)
            {
                // Ctrl+F1 shows the total worked out from _a_P_CellAddIndex and _a_P_CellMinIndex,
                // and only while _a_P_isSumCell is on.
                if (e.Control && e.KeyCode == Keys.F1)
                {
                    MsgBox msg = new MsgBox();
                    msg.ShowMessage(this.Handle.ToInt32(), new BelvaTro()._a_g_sumGrid2CellSelected(_a_P_CellAddIndex, _a_P_CellMinIndex, this,false).ToString(), "جمع", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }

        }
        #endregion

        #region Public Property

        public bool _a_P_isSumCell
        {
            get { return this._isSumCellValue; }
            set { this._isSumCellValue = value; }
        }

        #endregion

        #region delete KAMA
        /// <summary>
        /// Strips commas in place from the listed columns of every row. A cell whose value is null,
        /// or whose column index is out of range, throws inside the try and is skipped, so the
        /// remaining cells are still processed.
        /// </summary>
        public DataGridView _a_g_DeleteKama(DataGridView myGrid, params int[] myColumn)
        {
            for (int i = 0; i < myGrid.Rows.Count; i++)
            {
                int j = 0;
                while (j < myColumn.Length)
                {
                    try
                    {
                        myGrid[myColumn[j], i].Value = _a_g_DeleteKama(myGrid[myColumn[j], i].Value.ToString().Trim());
                    }
                    catch
                    {
                    }
                    j++;
                }
            }
            return myGrid;
        }

        /// <summary>
        /// Rejoins the pieces left after splitting on commas: "1,234,567" gives "1234567", and an
        /// empty string gives an empty string. control must not be null.
        /// </summary>
        public string _a_g_DeleteKama(string control)
        {
            int len = control.Length;
            string RetValue = null;
            string[] myArray = new string[len];
            myArray = control.Split(',');
            for (int i = 0; i < myArray.Length; i++) RetValue += myArray[i];
            return RetValue;
        }
        #endregion

        #region Font and Color
        public void _a_g_TestClrFnt()
        {
            this.DefaultCellStyle.ForeColor = Color.FromArgb(255 - this.DefaultCellStyle.BackColor.R, 255 - this.DefaultCellStyle.BackColor.G, 255 - this.DefaultCellStyle.BackColor.B);
        }

        protected void _a_g_TestFont()
        {
            // Checks the cell font name. When that name is not in
            // AriaFont, the cell font falls back to Tahoma 8.25 pt.
            for (int i = 0; i < 3; i++) if (this.DefaultCellStyle.Font.Name == this.AriaFont[i]) return;
            this.DefaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        }

        #endregion

        #region BindTable
        public void _a_g_SetDataToGrd(DataTable mytb)
        {
            this._o_control.GetDataSource(this, mytb);
        }
        #endregion

        #region Seprate
        /// <summary>
        /// For each listed column, drops everything from the first '.' onwards and passes the rest
        /// to AriaFormat's separator formatter, so "1234.56" passes "1234". The table is changed in
        /// place and returned.
        /// </summary>
        public DataTable _a_g_SeprateColmn(DataTable _mytb, params int[] mycoulmn)
        {
            string myvalue;
            for (int i = 0; i < _mytb.Rows.Count; i++)
            {
                for (int j = 0; j < mycoulmn.Length; j++)
                {
                    myvalue = _mytb.Rows[i][mycoulmn[j]].ToString();
                    if (myvalue.Contains(".")) _mytb.Rows[i][mycoulmn[j]] = _o_format._a_g_SetSeprator(myvalue.Substring(0, myvalue.IndexOf(".")).Trim());
                    else _mytb.Rows[i][mycoulmn[j]] = _o_format._a_g_SetSeprator(myvalue.Trim());
                }
            }
            return _mytb;
        }

        public DataGridView _a_g_SeprateColmn(DataGridView _myGrid, params int[] mycoulmn)
        {
            string myvalue;
            for (int i = 0; i < _myGrid.Rows.Count; i++)
            {
                for (int j = 0; j < mycoulmn.Length; j++)
                {
                    // Unlike the table version, the value is trimmed before the '.' check. A null
                    // cell Value throws here, and nothing catches it.
                    myvalue = _myGrid[mycoulmn[j], i].Value.ToString().Trim();
                    if (myvalue.Contains(".")) _myGrid[mycoulmn[j], i].Value = _o_format._a_g_SetSeprator(myvalue.Substring(0, myvalue.IndexOf(".")).Trim());
                    else _myGrid[mycoulmn[j], i].Value = _o_format._a_g_SetSeprator(myvalue.Trim());
                }
            }
            return _myGrid;
        }
        #endregion

        #region Resize
        /// <summary>
        /// Grows the height only when the press lies strictly inside the control's horizontal span
        /// and exactly on its top edge. A control at (10, 20) that is 100 wide and 50 high, pressed
        /// at (50, 20) and dragged to y 35, becomes 65 high.
        /// </summary>
        public Control _a_g_resizeControl(int xPosition, int yPosition, int x, int y, Control Ctrl)
        {
            if (Ctrl.Location.X < xPosition && xPosition < (Ctrl.Width + Ctrl.Location.X) && yPosition == Ctrl.Location.Y) Ctrl.Height = Ctrl.Height + y - yPosition;
            return Ctrl;
        }
        #endregion

        #region Sum Cell
        /// <summary>
        /// جمع ستون
        /// </summary>
        /// <param name="myclm"></param>
        /// <returns></returns>
        public double _a_g_SumClm(int myclm)
        {
            // Each sum overload creates a new BelvaTro and passes it this grid along with the
            // given column arguments.
            BelvaTro m = new BelvaTro();
            return m._a_g_sumTable(myclm, this);
        }

        public double _a_g_SumClm(int myclm, int CellNumIsValue, string CellValueIsValue)
        {
            BelvaTro m = new BelvaTro();
            return m._a_g_sumTable(myclm, this, CellNumIsValue, CellValueIsValue);
        }

        /// <summary>
        ///  جمع با
        ///  فرمت ستون افزوده
        /// </summary>
        /// <param name="myclm"></param>
        /// <returns></returns>
        public double _a_g_SumClm(int myclm, int myClmFT)
        {
            BelvaTro m = new BelvaTro();
            return m._a_g_sumTable(myclm, myClmFT, this);
        }

        public double _a_g_SumClmNotMarjoei(int myclm, int myClmFT)
        {
            BelvaTro m = new BelvaTro();
            return m._a_g_sumTableNotMarjoei(myclm, myClmFT, this);
        }

        public double _a_g_SumClm(int myclm, bool isMosbat)
        {
            BelvaTro m = new BelvaTro();
            return m._a_g_sumTable(myclm, this, isMosbat);
        }

        public double _a_g_SumClm2(int myclm, int myClmCode)
        {
            BelvaTro m = new BelvaTro();
            return m._a_g_sumTable2(myclm, myClmCode, this);
        }
        #endregion

        #region BindTable2
        public void _a_g_SetDbToGrd(DataTable mydt)
        {
            // Binding through bindingSource1 is what lets _a_g_FindRow move the current row.
            // Tables bound with _a_g_SetDataToGrd go through AriaControls instead and are not
            // tracked by it.
            this.bindingSource1.DataSource = mydt;
            this.DataSource = bindingSource1;
        }
        #endregion

        #region RowFinder
        public void _a_g_FindRow(int myrow)
        {
            this.bindingSource1.Position = myrow;
        }
        #endregion

        #region Color
        /// <summary>
        /// Entry i of araye controls row i: 1 paints every cell with _color, 0 paints with
        /// _DefaultColor, and any other value leaves the row unchanged. araye must not be longer
        /// than Rows.
        /// </summary>
        public void _a_g_SetColorRow(int[] araye, Color _color, Color _DefaultColor)
        {
            for (int i = 0; i < araye.Length; i++)
                if (araye[i] == 1)
                {
                    foreach (DataGridViewCell c in this.Rows[i].Cells)
                    {
                        c.Style.BackColor = _color;
                    }
                }
                else if (araye[i] == 0)
                {
                    foreach (DataGridViewCell c in this.Rows[i].Cells)
                    {
                        c.Style.BackColor = _DefaultColor;
                    }

                }

        }

        /// <summary>
        /// The values 1, 2 and 3 pick the three colours. Unlike in _a_g_SetColorRow, any other
        /// value resets the row to _DefaultColor.
        /// </summary>
        public void _a_g_Set3ColorsRow(int[] araye, Color _color1, Color _color2, Color _color3, Color _DefaultColor)
        {
            for (int i = 0; i < araye.Length; i++)
                if (araye[i] == 1)
                {
                    foreach (DataGridViewCell c in this.Rows[i].Cells)
                    {
                        c.Style.BackColor = _color1;
                    }
                }
                else if (araye[i] == 2)
                {
                    foreach (DataGridViewCell c in this.Rows[i].Cells)
                    {
                        c.Style.BackColor = _color2;
                    }
                }
                else if (araye[i] == 3)
                {
                    foreach (DataGridViewCell c in this.Rows[i].Cells)
                    {
                        c.Style.BackColor = _color3;
                    }
                }
                else
                {
                    foreach (DataGridViewCell c in this.Rows[i].Cells)
                    {
                        c.Style.BackColor = _DefaultColor;
                    }
                }

        }

        /// <summary>
        /// Only entries equal to 2 are painted; all other rows keep their colours.
        /// </summary>
        public void _a_g_SetColorRow2(int[] araye, Color _color2)
        {
            for (int i = 0; i < araye.Length; i++)
                if (araye[i] == 2)
                {
                    foreach (DataGridViewCell c in this.Rows[i].Cells)
                    {
                        c.Style.BackColor = _color2;
                    }
                }
        }
        #endregion

        #region Finder
        public void _a_g_FindRows(int myrow)
        {
            try
            {
                // Errors such as a row index out of range are swallowed, and the current cell
                // stays as it was.
                CurrentCell = Rows[myrow].Cells[0];
            }
            catch { }
        }

        public void _a_g_FindCell(int myrow, int myCol)
        {
            try
            {
                CurrentCell = Rows[myrow].Cells[myCol];
            }
            catch { }
        }

        public void _a_g_FindRows2(int myrow)
        {
            // Targets column 1 and, unlike the two methods above, lets an invalid row index throw.
            this.CurrentCell = this.Rows[myrow].Cells[1];
        }
        #endregion

        #region Property
        /// <summary>
        /// Drag flag set by MouseDown and cleared by MouseUp.
        /// </summary>
        public bool _a_p_CheckMove
        {
            get { return _move; }
            set { _move = value; }
        }

        public int _a_P_CellAddIndex
        {
            get { return _columnPlus; }
            set { _columnPlus = value; }
        }

        public int _a_P_CellMinIndex
        {
            get { return _columnMinus; }
            set { _columnMinus = value; }
        }

#pragma warning disable 108
        public int _a_p_RowCount
        {
            // Counts every row, including the new-row placeholder when adding rows is allowed.
            get { return Rows.Count; }
        }
#pragma warning restore 108

        #endregion

    }
}
