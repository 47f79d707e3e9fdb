using System;
using System.Data;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.OnvanKala
{
    /// <summary>
    /// Currency rates: the currencies with their balances (code_kala, name_kala, mande, nerkh);
    /// the user types each rate in the last column. Enter hands the edited table back through
    /// _a_P_Data and _a_e_enterKey, Escape raises _a_e_escKey; both close the window.
    /// </summary>
    public partial class FrArzNerkh : Form
    {
        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;
        public event _a_E_OnvEvents _a_e_escKey;
        private DataTable _o_dt = new DataTable();

        public FrArzNerkh()
        {
            InitializeComponent();
        }

        public DataTable _a_P_Data
        {
            get { _o_grid.EndEdit(); return _o_dt; }
            set
            {
                _o_dt = value ?? new DataTable();
                _o_grid.DataSource = _o_dt;
                string[] cap = { "کد", "ارز", "مانده", "نرخ" };
                for (int i = 0; i < _o_grid.Columns.Count; i++)
                {
                    _o_grid.Columns[i].ReadOnly = i != _o_grid.Columns.Count - 1;
                    if (i < cap.Length) _o_grid.Columns[i].HeaderText = cap[i];
                }
            }
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            _o_grid.EndEdit();
            if (_a_e_enterKey != null)
                _a_e_enterKey();
            Close();
        }

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            if (_a_e_escKey != null)
                _a_e_escKey();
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
