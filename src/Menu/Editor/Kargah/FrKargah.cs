using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.PUB.DB;
using WelriBex;

namespace Telbelio.Menu.Editor.Kargah
{
    /// <summary>
    /// The workshop book (table KAR): gold sent to a workshop (خروج) and received back (ورود) on a
    /// day, for one workshop account or for all. A line is entered in FrKargahPop and stored here;
    /// Delete removes the current line. Escape raises _a_e_escForm2 and closes.
    /// </summary>
    public partial class FrKargah : Form
    {
        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_escForm2;

        private string _id = "";
        private string _typeUsId = "";
        private bool _typeForm = false;
        private string _kargahCode = "";
        private FrKargahPop _o_frmPop;
        private string _noe = "";

        public FrKargah()
        {
            InitializeComponent();
            _a_P_Date = new AriaDate().DateMbeSh(DateTime.Now, 5);
        }

        public string _a_P_id { get { return _id; } set { _id = value; } }
        public string _a_P_TypeUsID { get { return _typeUsId; } set { _typeUsId = (value ?? "").Trim(); } }
        /// <summary>True when opened from a report only to look at the lines.</summary>
        public bool _a_P_TypeForm { get { return _typeForm; } set { _typeForm = value; } }
        public string _a_P_Date { get { return _o_TxTDate.Text.Trim(); } set { _o_TxTDate.Text = (value ?? "").Trim(); } }
        public string _a_P_KargahCode
        {
            get { return _kargahCode; }
            set
            {
                _kargahCode = (value ?? "").Trim();
                _o_TxTKargahCode.Text = _kargahCode;
                _o_lblKargahOnv.Text = _kargahCode == "" ? "" : new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_kargahCode);
            }
        }

        /// <summary>Loads the lines of the day (and of the workshop, when one is set).</summary>
        public void _a_G_SetData()
        {
            SqlCommand cmd = new SqlCommand("SELECT kargah_serial,kargah_date,kargah_noe,kargah_taraf_no,kargah_taraf_onv,kargah_code_kala,kargah_name_kala,kargah_ayar,kargah_tedad,kargah_vazn,kargah_vazn750,kargah_sharh FROM KAR WHERE kargah_date=@date AND (@kol='' OR kargah_kol_no=@kol OR kargah_taraf_no=@kol) ORDER BY kargah_serial");
            cmd.Parameters.AddWithValue("@date", _a_P_Date);
            cmd.Parameters.AddWithValue("@kol", _kargahCode);
            DataTable dt = new DataTable();
            new _a_C_mydbKar()._a_G_selectReader(cmd, dt);
            _o_grid.DataSource = dt;
            string[] cap = { "سریال", "تاریخ", "نوع", "کد طرف", "طرف حساب", "کد کالا", "کالا", "عیار", "تعداد", "وزن", "وزن 750", "شرح" };
            for (int i = 0; i < _o_grid.Columns.Count && i < cap.Length; i++)
                _o_grid.Columns[i].HeaderText = cap[i];
            if (_o_grid.Columns.Count > 0)
                _o_grid.Columns[0].Visible = false;
        }

        private void FrKargah_Load(object sender, EventArgs e)
        {
            _o_btnIn.Enabled = _o_btnOut.Enabled = _o_btnDelete.Enabled = !_typeForm;
            _a_G_SetData();
        }

        private void _f_Pop(string Noe)
        {
            _noe = Noe;
            _o_frmPop = new FrKargahPop();
            _o_frmPop._a_P_id = _id;
            _o_frmPop._a_P_TypeUsID = _typeUsId;
            _o_frmPop._a_P_IN_OUT = Noe;
            _o_frmPop._a_P_Date = _a_P_Date;
            _o_frmPop._a_P_TypeTrans = true;
            if (_kargahCode != "")
                _o_frmPop._a_P_TarafNo = _kargahCode;
            _o_frmPop._a_e_enterKey += new FrKargahPop._a_E_Key(_o_frmPop__a_e_enterKey);
            _o_frmPop.ShowDialog();
            _a_G_SetData();
        }

        /// <summary>Stores one line the pop-up hands back.</summary>
        private void _o_frmPop__a_e_enterKey(string OrderNo, string Model, string CodeKala, string NameKala, double Joft, double Tedad,
            double Ayar, double Ayar2, double Vazn, double Vazn750, double Vazn750_2, string TarafNo, string TarafOnv, string Sharh, string NameKala2)
        {
            string kol = _kargahCode != "" ? _kargahCode : TarafNo;
            SqlCommand cmd = new SqlCommand("INSERT INTO KAR (kargah_date,kargah_kol_no,kargah_kol_onv,kargah_taraf_no,kargah_taraf_onv,kargah_noe,kargah_order,kargah_model,kargah_code_kala,kargah_name_kala,kargah_sharh,kargah_ayar,kargah_joft,kargah_tedad,kargah_vazn,kargah_vazn750,kargah_ayar2,kargah_vazn750_2,kar_tik) " +
                "VALUES (@date,@kol,@kolOnv,@taraf,@tarafOnv,@noe,@order,@model,@code,@name,@sharh,@ayar,@joft,@tedad,@vazn,@vazn750,@ayar2,@vazn750_2,0)");
            cmd.Parameters.AddWithValue("@date", _a_P_Date);
            cmd.Parameters.AddWithValue("@kol", kol ?? "");
            cmd.Parameters.AddWithValue("@kolOnv", new _a_C_OnvJoz_db()._a_G_GetOnvJoz(kol));
            cmd.Parameters.AddWithValue("@taraf", TarafNo ?? "");
            cmd.Parameters.AddWithValue("@tarafOnv", TarafOnv ?? "");
            cmd.Parameters.AddWithValue("@noe", _noe);
            cmd.Parameters.AddWithValue("@order", OrderNo ?? "");
            cmd.Parameters.AddWithValue("@model", Model ?? "");
            cmd.Parameters.AddWithValue("@code", CodeKala ?? "");
            cmd.Parameters.AddWithValue("@name", NameKala ?? "");
            cmd.Parameters.AddWithValue("@sharh", Sharh ?? "");
            cmd.Parameters.AddWithValue("@ayar", Ayar);
            cmd.Parameters.AddWithValue("@joft", Joft);
            cmd.Parameters.AddWithValue("@tedad", Tedad);
            cmd.Parameters.AddWithValue("@vazn", Vazn);
            cmd.Parameters.AddWithValue("@vazn750", Vazn750);
            cmd.Parameters.AddWithValue("@ayar2", Ayar2);
            cmd.Parameters.AddWithValue("@vazn750_2", Vazn750_2);
            new _a_C_mydb()._a_G_Trans(cmd);
            new Classes.Db.Admin.Users._a_C_Users_db()._a_G_InsertSvbg(_id, "ثبت " + _noe + " کارگاه " + kol + " کالا " + CodeKala + " وزن " + Vazn);
        }

        private void _o_btnIn_Click(object sender, EventArgs e) { _f_Pop("ورود"); }
        private void _o_btnOut_Click(object sender, EventArgs e) { _f_Pop("خروج"); }

        private void _o_btnDelete_Click(object sender, EventArgs e)
        {
            if (_o_grid.CurrentRow == null)
                return;
            string serial = Convert.ToString(_o_grid.CurrentRow.Cells[0].Value);
            if (new MsgBox().ShowMessage(Handle.ToInt32(), "ردیف حذف شود؟", "حذف", "بلی", "خیر", "", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            SqlCommand cmd = new SqlCommand("DELETE FROM KAR WHERE kargah_serial=@serial");
            cmd.Parameters.AddWithValue("@serial", serial);
            new _a_C_mydb()._a_G_Trans(cmd);
            new Classes.Db.Admin.Users._a_C_Users_db()._a_G_InsertSvbg(_id, "حذف ردیف کارگاه " + serial);
            _a_G_SetData();
        }

        private void _o_TxT_Leave(object sender, EventArgs e)
        {
            if (sender == _o_TxTKargahCode)
                _a_P_KargahCode = _o_TxTKargahCode.Text;
            _a_G_SetData();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                if (_a_e_escForm2 != null)
                    _a_e_escForm2();
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>_a_C_mydb with a parameterised read.</summary>
        private class _a_C_mydbKar : _a_C_mydb
        {
            public void _a_G_selectReader(SqlCommand command, DataTable myTable)
            {
                try { _o_cnn.Open(); }
                catch { }
                command.Connection = _o_cnn;
                try
                {
                    using (SqlDataReader rd = command.ExecuteReader())
                        myTable.Load(rd);
                }
                catch
                {
                }
                _o_cnn.Close();
            }
        }
    }
}
