using System;
using System.Data;
using System.Windows.Forms;
using Telbelio.Classes.Db.Cheks.Cheques;
using WelriBex;

namespace Telbelio.Utils.RaasCheques
{
    /// <summary>
    /// راس گیری چک ها: the cheques still in hand, received or paid, due from the first date up to
    /// _a_P_myDate, with their count, sum and amount-weighted average due date.
    /// </summary>
    public partial class FrRaAsChek : Form
    {
        private string _us_id = "1";
        private string _myDate = "";
        private DataTable _o_dt;

        public FrRaAsChek()
        {
            InitializeComponent();
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeChek._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSRaas._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblRaas._a_G_SetCtrl(Program.arz, Program.tool);
            Size = new System.Drawing.Size(Convert.ToInt32(1000 * Program.arz), Convert.ToInt32(700 * Program.tool));
            _o_grid._a_P_TableName = "cheks";
            _o_cmbTypeChek.SelectedIndex = 0;
            _o_TxTDate1.Text = new _a_C_Cheques_db()._a_G_GetDate1();
        }

        public string _a_P_id
        {
            get { return _us_id; }
            set { _us_id = value; }
        }
        /// <summary>
        /// The last due date of the cheques taken into the average.
        /// </summary>
        public string _a_P_myDate
        {
            get { return _myDate; }
            set { _myDate = value.Trim(); _o_TxTDate2.Text = _myDate; }
        }
        public string _a_P_RaasDate
        {
            get { return _o_lblRaas.Text.Trim(); }
        }

        /// <summary>
        /// Received cheques in hand (status صدور, mojod) or paid cheques not yet collected, due
        /// between the two dates. The average is weighted by amount and counted from the first
        /// cheque's due date, as the cheque lists do.
        /// </summary>
        private void _f_setData()
        {
            _a_C_Cheques_db _o_ChekDb = new _a_C_Cheques_db();
            _o_dt = new DataTable();
            if (_o_cmbTypeChek.SelectedIndex == 1)
                _o_ChekDb._a_G_MojodAllKolNotMablaghPardakhtiMojodAllHesabAllChek("0000/00/00", "9999/99/99", _o_TxTDate1.Text.Trim(), _o_TxTDate2.Text.Trim(), _o_dt);
            else
                _o_ChekDb._a_G_MojodAllKolNotMablaghDaryaftiMojodAllHesabAllChek("0000/00/00", "9999/99/99", _o_TxTDate1.Text.Trim(), _o_TxTDate2.Text.Trim(), _o_dt);
            double _sum = 0;
            foreach (DataRow _r in _o_dt.Rows)
                _sum += Convert.ToDouble(_r[4].ToString());
            _o_lblSumTedad.Text = _o_dt.Rows.Count.ToString();
            _o_lblSumJam.Text = new AriaFormat()._a_g_SetSeprator(_sum.ToString());
            _o_lblRaas.Text = "-";
            if (_o_dt.Rows.Count != 0 && _sum != 0)
            {
                string _firstDate = _o_dt.Rows[0][3].ToString();
                double _rooz = _o_ChekDb._a_G_GetRaAsCheque(_o_dt, _firstDate, 3, 4);
                _o_lblRaas.Text = new AriaDate().DateMbeSh(new AriaDate()._a_G_GetMiladiDate(_firstDate).AddDays(_rooz), 5);
            }
            new AriaFormat()._a_g_SeprateColmn(_o_dt, new[] { 4 });
            _o_grid.DataSource = _o_dt;
        }

        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            _f_setData();
            _o_grid.Focus();
        }
        private void FrRaAsChek_Shown(object sender, EventArgs e)
        {
            _f_setData();
        }
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        private void _o_grid__a_e_trans(string Trans)
        {
        }
        private void _o_grid__a_e_State(string Trans)
        {
        }
    }
}
