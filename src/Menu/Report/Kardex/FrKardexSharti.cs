using System;
using System.Data;
using System.Windows.Forms;
using Telbelio.Classes.Db.Admin;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Report.Kardex;
using Telbelio.Classes.PUB.List;
using WelriBex;

namespace Telbelio.Menu.Report.Kardex
{
    /// <summary>
    /// گزارش شرطی طلا: the gold receipts and payments of one item, with a second condition on the
    /// assay number (ری), the account or the assayer (ری گیری). Received rows carry a positive
    /// weight and paid rows a negative one, so the weight sum is what is left.
    /// </summary>
    public partial class FrKardexSharti : Form
    {
        private string _us_id = "1";
        private string _typeUsId = "";
        private bool _typeForm = true;
        private bool _isAcessThisHesab = true;
        private _a_C_Kardex_db _o_KardexDb;
        private DataTable _o_dt;
        private Classes.Public.Db.DataSet._a_C_UserPermisionDataTable _o_dtUserPermisions = null;

        public FrKardexSharti()
        {
            InitializeComponent();
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeReport._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblCodeKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCodeKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTOnvanKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnAddCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblValue._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTValue._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSVazn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumVazn._a_G_SetCtrl(Program.arz, Program.tool);
            Size = new System.Drawing.Size(Convert.ToInt32(1366 * Program.arz), Convert.ToInt32(768 * Program.tool));
            _o_grid._a_P_TableName = "FACTOR";
            _o_cmbTypeReport.SelectedIndex = 0;
        }

        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set { _typeForm = value; _o_grid._a_P_typeGrid = _typeForm; _o_grid._a_P_ColumnSrch = 1; }
        }
        public string _a_P_id
        {
            get { return _us_id; }
            set { _us_id = value; }
        }
        public string _a_P_TypeUsID
        {
            get { return _typeUsId; }
            set { _typeUsId = value.Trim(); }
        }
        public string _a_P_CodeKala
        {
            get { return _o_TxTCodeKala.Text.Trim(); }
            set { _o_TxTCodeKala.Text = value.Trim(); }
        }
        public string _a_P_Value
        {
            get { return _o_TxTValue.Text.Trim(); }
            set { _o_TxTValue.Text = value.Trim(); }
        }

        /// <summary>
        /// 0 only the item, 1 one ری (all items when no item is given), 2 one account, 3 one
        /// assayer.
        /// </summary>
        private void _f_setData()
        {
            _o_KardexDb = new _a_C_Kardex_db();
            switch (_o_cmbTypeReport.SelectedIndex)
            {
                case 1:
                    _o_dt = _a_P_CodeKala == "" ? _o_KardexDb._a_G_ListTalaRey(_a_P_Value) : _o_KardexDb._a_G_ListTalaShartiRey(_a_P_CodeKala, _a_P_Value);
                    break;
                case 2:
                    _o_dt = _o_KardexDb._a_G_ListTalaShartiHesab(_a_P_CodeKala, _a_P_Value);
                    break;
                case 3:
                    _o_dt = _o_KardexDb._a_G_ListTalaShartiReygiri(_a_P_CodeKala, _a_P_Value);
                    break;
                default:
                    _o_dt = _o_KardexDb._a_G_ListTalaSharti(_a_P_CodeKala);
                    break;
            }
            double _vazn = 0;
            foreach (DataRow _r in _o_dt.Rows)
            {
                try { _vazn += Convert.ToDouble(_r["vazn"].ToString()); } catch { }
            }
            _o_grid.DataSource = _o_dt;
            _o_lblSumTedad.Text = _o_dt.Rows.Count.ToString();
            _o_lblSumVazn.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(Math.Round(_vazn, 3).ToString());
        }
        private void _f_getKala()
        {
            string[] _Kala = new _a_C_showList()._f_ListKala(_a_C_showList._a_TypeKala.کالا1, _a_C_showList._a_TypeKala.کالا3, _a_P_CodeKala, false, 2);
            if (_Kala[0].Trim() != "")
            {
                _a_P_CodeKala = _Kala[0];
                _o_TxTOnvanKala.Text = _Kala[1];
            }
        }
        private void _f_getTafzil()
        {
            string[] _Tafzil = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_Value, false, 2);
            if (_Tafzil[0].Trim() != "")
            {
                _isAcessThisHesab = new _a_C_Authentication()._a_G_isAccessHesab(_Tafzil[0], "H2", _o_dtUserPermisions);
                if (_isAcessThisHesab)
                    _a_P_Value = _Tafzil[0];
            }
        }

        private void _o_cmbTypeReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] _title = { "", ": شماره ری", ": کد حساب", ": ری گیری" };
            int _i = Math.Max(0, _o_cmbTypeReport.SelectedIndex);
            _a_P_Value = "";
            _o_lblValue.Text = _title[_i];
            _o_lblValue.Visible = _i != 0;
            _o_TxTValue.Visible = _i != 0;
        }
        private void _o_btnAddCode_Click(object sender, EventArgs e)
        {
            _f_getKala();
        }
        private void _o_TxTValue_Leave(object sender, EventArgs e)
        {
            if (_o_cmbTypeReport.SelectedIndex == 2)
                _f_getTafzil();
        }
        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            if (_isAcessThisHesab)
                _f_setData();
        }
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        private void FrKardexSharti_Shown(object sender, EventArgs e)
        {
            _o_dtUserPermisions = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_id, new Classes.Public.Db.DataSet._a_C_UserPermisionDataTable(), "H");
            _o_TxTCodeKala.Focus();
        }
        private void _o_grid__a_e_trans(string Trans)
        {
        }
        private void _o_grid__a_e_State(string Trans)
        {
        }
    }
}
