using System;
using System.Data;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.OnvanKala
{
    /// <summary>
    /// Coin rates: the coins with their piece balances (code_kala, name_kala, mande, nerkh); the
    /// user types each coin's rate in the last column, which _a_G_setViewFeeColumnShow can hide
    /// for a balance-only view. Enter hands the value of the coins (pieces × rate, summed) to
    /// _a_e_enterKey, Escape hands it to _a_e_escKey; both close the window.
    /// </summary>
    public partial class FrSekeNerkh : Form
    {
        public delegate void _a_E_OnvEvents(double ValueTafavot);
        public event _a_E_OnvEvents _a_e_enterKey;
        public event _a_E_OnvEvents _a_e_escKey;
        private DataTable _o_dt = new DataTable();
        private double _mazane = 0;
        private bool _isFeeShow = true;

        public FrSekeNerkh()
        {
            InitializeComponent();
        }

        /// <summary>The gold rate the coins are valued beside, shown in the caption.</summary>
        public double _a_P_Mazane
        {
            get { return _mazane; }
            set { _mazane = value; _o_lblMazane.Text = "مظنه : " + value.ToString("#,0.##"); }
        }

        public DataTable _a_P_Data
        {
            get { _o_grid.EndEdit(); return _o_dt; }
            set
            {
                _o_dt = value ?? new DataTable();
                _o_grid.DataSource = _o_dt;
                string[] cap = { "کد", "سکه", "تعداد", "نرخ" };
                for (int i = 0; i < _o_grid.Columns.Count; i++)
                {
                    _o_grid.Columns[i].ReadOnly = i != _o_grid.Columns.Count - 1;
                    if (i < cap.Length) _o_grid.Columns[i].HeaderText = cap[i];
                }
                _a_G_setViewFeeColumnShow(_isFeeShow);
            }
        }

        public void _a_G_setViewFeeColumnShow(bool isShow)
        {
            _isFeeShow = isShow;
            if (_o_grid.Columns.Count > 3)
                _o_grid.Columns[_o_grid.Columns.Count - 1].Visible = isShow;
            _o_lblMazane.Visible = isShow;
        }

        /// <summary>Σ pieces × rate over the rows (unreadable cells count 0).</summary>
        public double _a_G_GetValue()
        {
            _o_grid.EndEdit();
            double sum = 0, tedad, nerkh;
            foreach (DataRow row in _o_dt.Rows)
            {
                if (row.RowState == DataRowState.Deleted || _o_dt.Columns.Count < 4) continue;
                if (double.TryParse(Convert.ToString(row[2]), out tedad) && double.TryParse(Convert.ToString(row[_o_dt.Columns.Count - 1]), out nerkh))
                    sum += tedad * nerkh;
            }
            return sum;
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            if (_a_e_enterKey != null)
                _a_e_enterKey(_isFeeShow ? _a_G_GetValue() : 0);
            Close();
        }

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            if (_a_e_escKey != null)
                _a_e_escKey(0);
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape) { _o_btnCancel_Click(null, null); return true; }
            if (keyData == Keys.F10) { _o_btnSabt_Click(null, null); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
