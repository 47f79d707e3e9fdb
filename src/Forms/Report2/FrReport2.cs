using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Menu.Utils;

namespace Telbelio.Forms.Report2
{
    /// <summary>
    /// The screen the management reports share: a date range, an account code and a type list
    /// above one grid (and a side list for the day books), the display and print buttons, and the
    /// row count below. Each report gives the DB call behind the grid in _f_getData.
    /// </summary>
    public partial class FrReport2 : Form
    {
        private string _us_id = "1";
        private string _typeUsID = "";
        private bool _typeForm = true;
        protected Telbelio.Classes.Public.Db.DataSet _o_ds = new Telbelio.Classes.Public.Db.DataSet();

        public FrReport2()
        {
            InitializeComponent();
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_txtDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_txtDate2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_txtKolNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnPrn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_P_TableName = "moein";
            foreach (DataGridView g in new DataGridView[] { _o_grid, _o_grid2 })
                g.DataBindingComplete += (s, e) => _f_setCaptions((DataGridView)s);
            // The range opens on the year's first and last dates, as the sibling reports do.
            try
            {
                _a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
                _a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
            }
            catch { }
        }

        public string _a_P_id
        {
            get { return _us_id; }
            set { _us_id = value; }
        }
        public string _a_P_TypeUsID
        {
            get { return _typeUsID; }
            set { _typeUsID = value; }
        }
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set
            {
                _typeForm = value;
                _o_grid._a_P_typeGrid = _typeForm;
                _o_grid._a_P_ColumnSrch = 1;
            }
        }
        public string _a_P_Date1
        {
            get { return _o_txtDate1.Text.Trim(); }
            set { _o_txtDate1.Text = value; }
        }
        public string _a_P_Date2
        {
            get { return _o_txtDate2.Text.Trim(); }
            set { _o_txtDate2.Text = value; }
        }
        public string _a_P_KolNo
        {
            get { return _o_txtKolNo.Text.Trim(); }
            set { _o_txtKolNo.Text = value; }
        }

        public void _a_G_SetData()
        {
            _f_setData();
        }

        protected virtual DataTable _f_getData() { return null; }
        /// <summary>
        /// The captions of the grids' columns, as pairs of the data's column name and its caption
        /// (name, caption, name, caption ...); a column the list doesn't name stays hidden. null: the
        /// columns as the data names them.
        /// </summary>
        protected virtual string[] _f_Captions() { return null; }
        protected virtual void _f_openRow() { }
        /// <summary>
        /// Prints what the grid shows, for a report that names no layout of its own: the shown
        /// columns in their order and each row's shown text, into the list table of the rial
        /// list layout.
        /// </summary>
        protected virtual void _f_print()
        {
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            DataTable t = _o_ds._a_C_Dirkard;
            var cols = new System.Collections.Generic.List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in _o_grid.Columns)
                if (c.Visible) cols.Add(c);
            cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            while (t.Columns.Count < cols.Count)
                t.Columns.Add("c" + t.Columns.Count);
            foreach (DataGridViewRow r in _o_grid.Rows)
                if (!r.IsNewRow)
                    t.Rows.Add(cols.ConvertAll(c => (object)Convert.ToString(r.Cells[c.Index].FormattedValue).Trim()).ToArray());
            _f_prn(new Telbelio.Classes.Db.Print._a_C_rptDirkardRial(), Text + " " + _a_P_Date1 + " - " + _a_P_Date2);
        }
        protected virtual void _f_listRowEnter() { }

        private void _f_setCaptions(DataGridView Grid)
        {
            string[] cap = _f_Captions();
            if (cap == null)
                return;
            foreach (DataGridViewColumn c in Grid.Columns)
            {
                int i = Array.IndexOf(cap, c.DataPropertyName);
                c.Visible = i >= 0 && i % 2 == 0;
                if (c.Visible)
                    c.HeaderText = cap[i + 1];
            }
        }

        protected void _f_setData()
        {
            _o_grid._a_P_isBinding = true;
            _o_grid.DataSource = _f_getData();
            _o_lblSum.Text = _o_grid.RowCount.ToString();
            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Text of a column of the current row, "" when there is no current row.
        /// </summary>
        protected string _f_cell(int Column)
        {
            try { return _o_grid[Column, _o_grid._a_P_CurrentRow].Value.ToString().Trim(); }
            catch { return ""; }
        }
        protected string _f_cell2(int Column)
        {
            try { return _o_grid2[Column, _o_grid2._a_P_CurrentRow].Value.ToString().Trim(); }
            catch { return ""; }
        }

        /// <summary>
        /// Adds the footer row the Crystal layouts read (mark, address, phones, title in 19) and
        /// sends _o_ds to the printer through the report.
        /// </summary>
        protected void _f_prn(CrystalDecisions.CrystalReports.Engine.ReportClass Rpt, string Title)
        {
            DataRow dtrow = _o_ds._a_C_Moasese.New_a_C_MoaseseRow();
            dtrow[0] = FrParameters._mark;
            dtrow[1] = FrParameters._Address;
            dtrow[2] = FrParameters._Tel1;
            dtrow[3] = FrParameters._Tel2;
            dtrow[4] = FrParameters._Tel3;
            dtrow[19] = Title;
            _o_ds._a_C_Moasese.Rows.Add(dtrow);
            Rpt.SetDataSource(_o_ds);
            CrystalDecisions.Windows.Forms.CrystalReportViewer rv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            rv.ReportSource = Rpt;
            rv.PrintReport();
            Rpt.Close();
            Rpt.Dispose();
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            Location = new Point(Convert.ToInt32(Location.X * ZaribX), Convert.ToInt32(Location.Y * ZaribY));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            Size = new Size(Convert.ToInt32(1366 * ZaribX), Convert.ToInt32(768 * ZaribY));
        }

        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            _f_setData();
        }
        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            _f_print();
        }
        private void _o_grid_DoubleClick(object sender, EventArgs e)
        {
            _f_openRow();
        }
        private void _o_grid2_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!_o_grid2._a_P_isBinding)
                BeginInvoke(new MethodInvoker(_f_listRowEnter));
        }
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.F2 && _o_BtnPrn.Visible)
                _f_print();
            else if (e.KeyCode == Keys.F5)
                _f_setData();
            else if (e.KeyCode == Keys.Enter && sender == _o_grid && !_a_P_TypeForm)
            {
                e.Handled = true;
                _f_openRow();
            }
        }
    }
}
