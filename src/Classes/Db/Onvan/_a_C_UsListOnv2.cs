using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Onvan
{
    /// <summary>
    /// A drop-down list of code and title; Enter hands the current row to _a_e_EnterValue, Escape
    /// to _a_e_EscapeCtrl. The current row stays readable in _a_P_CurrentID/_a_P_CurrentOnv.
    /// </summary>
    public class _a_C_UsListOnv2 : UserControl
    {
        public delegate void _a_E_myEvents(string Code, string Onvan);
        public event _a_E_myEvents _a_e_EnterValue;
        public event _a_E_myEvents _a_e_EscapeCtrl;

        public string _a_P_CurrentID { get { return _f_Cell(0); } }
        public string _a_P_CurrentOnv { get { return _f_Cell(1); } }

        protected DataGridView _o_grid;
        private DataTable _o_dt = new DataTable();

        public _a_C_UsListOnv2()
        {
            _o_grid = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)_o_grid).BeginInit();
            SuspendLayout();
            _o_grid.Name = "_o_grid";
            _o_grid.Dock = DockStyle.Fill;
            _o_grid.ReadOnly = true;
            _o_grid.AllowUserToAddRows = false;
            _o_grid.AllowUserToDeleteRows = false;
            _o_grid.MultiSelect = false;
            _o_grid.RowHeadersVisible = false;
            _o_grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _o_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            _o_grid.BackgroundColor = Color.White;
            _o_grid.RightToLeft = RightToLeft.Yes;
            _o_grid.KeyDown += new KeyEventHandler(_o_grid_KeyDown);
            _o_grid.CellDoubleClick += new DataGridViewCellEventHandler(_o_grid_CellDoubleClick);
            Controls.Add(_o_grid);
            Name = "_a_C_UsListOnv2";
            Size = new Size(430, 146);
            Enter += delegate { _o_grid.Focus(); };
            ((System.ComponentModel.ISupportInitialize)_o_grid).EndInit();
            ResumeLayout(false);
        }

        /// <summary>Scales the designer location and size by the screen factors.</summary>
        public void _a_G_SetCtrl(double ZaribX, double ZaribY)
        {
            Location = new Point(Convert.ToInt32(Location.X * ZaribX), Convert.ToInt32(Location.Y * ZaribY));
            Size = new Size(Convert.ToInt32(Size.Width * ZaribX), Convert.ToInt32(Size.Height * ZaribY));
        }

        /// <summary>Shows the rows; widths, when given, are the column widths in order.</summary>
        public void _a_G_SetData(DataTable myTable, params int[] Widths)
        {
            _o_dt = myTable ?? new DataTable();
            _o_grid.DataSource = _o_dt;
            if (Widths != null && Widths.Length > 0)
            {
                _o_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                for (int i = 0; i < _o_grid.Columns.Count && i < Widths.Length; i++)
                    _o_grid.Columns[i].Width = Widths[i];
            }
            else
                _o_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            if (_o_grid.Rows.Count > 0 && _o_grid.Columns.Count > 0)
                _o_grid.CurrentCell = _o_grid.Rows[0].Cells[0];
        }

        public DataTable _a_P_Data { get { return _o_dt; } }
        public int _a_P_RowCountResult { get { return _o_dt.Rows.Count; } }

        /// <summary>Column i of the current row ("" when there is none).</summary>
        protected string _f_Cell(int Column)
        {
            if (_o_grid.CurrentRow == null || Column >= _o_grid.Columns.Count)
                return "";
            return Convert.ToString(_o_grid.CurrentRow.Cells[Column].Value).Trim();
        }

        private void _o_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                _f_Enter();
        }

        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (_o_grid.CurrentRow != null)
                    _f_Enter();
            }
            else
            {
                if (e.KeyCode == Keys.Escape && _a_e_EscapeCtrl != null)
                    _a_e_EscapeCtrl(_f_Cell(0), _f_Cell(1));
                OnKeyDown(e);
            }
        }

        private void _f_Enter()
        {
            if (_a_e_EnterValue != null)
                _a_e_EnterValue(_f_Cell(0), _f_Cell(1));
        }
    }
}
