using System;
using System.Data;
using System.Windows.Forms;
using Telbelio.Classes.Db.Onvan.Hesab;

namespace Telbelio.Menu.Editor.Sanad
{
    /// <summary>
    /// Account search pop-up: the detail accounts whose title or code holds the text typed, with
    /// their phone, in title order. Escape closes it.
    /// </summary>
    public partial class FrPopSrchOnvan : Form
    {
        public FrPopSrchOnvan()
        {
            InitializeComponent();
        }

        private void _f_setData()
        {
            _o_grid.DataSource = new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, _o_TxTSrch.Text.Trim());
            string[] captions = { "کد", "نام حساب", "تلفن" };
            for (int i = 0; i < _o_grid.Columns.Count && i < captions.Length; i++)
                _o_grid.Columns[i].HeaderText = captions[i];
        }

        private void FrPopSrchOnvan_Load(object sender, EventArgs e)
        {
            _f_setData();
            _o_TxTSrch.Focus();
        }

        private void _o_TxTSrch_TextChanged(object sender, EventArgs e)
        {
            _f_setData();
        }

        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.Down && sender == _o_TxTSrch && _o_grid.Rows.Count > 0)
                _o_grid.Focus();
        }
    }
}
