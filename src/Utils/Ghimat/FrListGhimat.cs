using System;
using System.Data;
using System.Windows.Forms;
using Telbelio.Classes.Db.Utils.Ghimat;

namespace Telbelio.Utils.Ghimat
{
    /// <summary>
    /// Two lists in one window. With _a_P_TypeForm true it is the price list (GHIMAT): the day's
    /// prices, newest first, with new entries through FrPopInsertGhimat and deletion. With
    /// _a_P_TypeForm false it is the customer's made-work price list: the invoice rows of the
    /// account _a_P_KolNo between _a_P_Date1 and _a_P_Date2, from this year's database
    /// (_a_G_SetData) or the previous year's (_a_G_SetDataOld).
    /// </summary>
    public partial class FrListGhimat : Form
    {
        #region Fields

        private string _us_id = "1";
        private bool _typeForm = true;
        private bool _isFactShow = false;
        private bool _isOldSal = false;

        #endregion

        public FrListGhimat()
        {
            InitializeComponent();
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_lblKolNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTKolNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblOnvan._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnNew._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDelete._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_P_typeGrid = false;
            _a_P_TypeForm = true;
        }

        #region _a_P_Public

        public string _a_P_id
        {
            set { _us_id = value; }
            get { return _us_id; }
        }

        /// <summary>true: the price list; false: the customer's made-work price list.</summary>
        public bool _a_P_TypeForm
        {
            set
            {
                _typeForm = value;
                _o_btnNew.Visible = value;
                _o_btnDelete.Visible = value;
                _o_lblKolNo.Visible = !value;
                _o_TxTKolNo.Visible = !value;
                _o_lblOnvan.Visible = !value;
                _o_lblDate1.Visible = !value;
                _o_TxTDate1.Visible = !value;
                _o_lblDate2.Visible = !value;
                _o_TxTDate2.Visible = !value;
                _o_btnDisplay.Visible = !value;
                Text = value ? "لیست نرخ طلا ، سکه و ارز" : "لیست قیمت کار ساخته مشتری";
            }
            get { return _typeForm; }
        }

        /// <summary>Opened from an invoice: the account is the invoice's and can't be changed.</summary>
        public bool _a_P_IsFactShow
        {
            set { _isFactShow = value; _o_TxTKolNo.ReadOnly = value; }
            get { return _isFactShow; }
        }

        /// <summary>The list is read from the previous year's database.</summary>
        public bool _a_P_IsOldSal
        {
            set { _isOldSal = value; }
            get { return _isOldSal; }
        }

        public string _a_P_Date1
        {
            set { _o_TxTDate1.Text = value; }
            get { return _o_TxTDate1.Text.Trim(); }
        }

        public string _a_P_Date2
        {
            set { _o_TxTDate2.Text = value; }
            get { return _o_TxTDate2.Text.Trim(); }
        }

        public string _a_P_KolNo
        {
            set { _o_TxTKolNo.Text = value; }
            get { return _o_TxTKolNo.Text.Trim(); }
        }

        public string _a_P_OnvanHesab
        {
            set { _o_lblOnvan.Text = value; }
            get { return _o_lblOnvan.Text; }
        }

        /// <summary>The account's made-work rows from this year's database.</summary>
        public void _a_G_SetData()
        {
            _f_bind(new _a_C_Ghimat_db()._a_G_ListKarSakhte(_a_P_KolNo, _a_P_Date1, _a_P_Date2, null));
        }

        /// <summary>The account's made-work rows from the database DbName (the previous year).</summary>
        public void _a_G_SetDataOld(string DbName)
        {
            _f_bind(new _a_C_Ghimat_db()._a_G_ListKarSakhte(_a_P_KolNo, _a_P_Date1, _a_P_Date2, DbName));
        }

        #endregion

        #region _a_P_Private

        private void _f_bind(DataTable dt)
        {
            _o_grid._a_P_isBinding = true;
            _o_grid.DataSource = dt;
            string[] heads = _typeForm
                ? new[] { "ردیف", "تاریخ", "ساعت", "مثقال17", "گرم18", "گرم20", "گرم18متفرقه", "مثقال نقره", "امامی", "آزادی", "نیم", "ربع", "گرمی", "دلار", "درهم" }
                : new[] { "تاریخ", "شماره فاکتور", "کد کالا", "شرح", "تعداد", "وزن", "عیار", "فی", "اجرت", "درصد", "جمع" };
            for (int i = 0; i < heads.Length && i < _o_grid.Columns.Count; i++)
                _o_grid.Columns[i].HeaderText = heads[i];
            _o_grid._a_P_isBinding = false;
        }

        private void _f_setPriceList()
        {
            _f_bind(new _a_C_Ghimat_db()._a_G_ListAll());
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            Location = new System.Drawing.Point(Convert.ToInt32(Location.X * ZaribX), Convert.ToInt32(Location.Y * ZaribY));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            Size = new System.Drawing.Size(Convert.ToInt32(1000 * ZaribX), Convert.ToInt32(600 * ZaribY));
        }

        #endregion

        #region Event

        private void FrListGhimat_Load(object sender, EventArgs e)
        {
            if (_typeForm)
                _f_setPriceList();
            else if (_a_P_Date1 == "" || _a_P_Date2 == "")
            {
                try
                {
                    string[] minMax = new Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_MIN_MAX();
                    if (_a_P_Date1 == "") _a_P_Date1 = minMax[0];
                    if (_a_P_Date2 == "") _a_P_Date2 = minMax[1];
                }
                catch { }
            }
        }

        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            if (_isOldSal)
                _a_G_SetDataOld(Program.MyLanguge == "PERSIAN" ? Frm1.dbNameOld : En.Frm1.dbNameOld);
            else
                _a_G_SetData();
        }

        private void _o_btnNew_Click(object sender, EventArgs e)
        {
            FrPopInsertGhimat _o_frm = new FrPopInsertGhimat();
            _o_frm._a_P_Date = new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5);
            _o_frm._a_e_enterKey += _o_frm__a_e_enterKey;
            _o_frm.ShowDialog();
        }

        private void _o_frm__a_e_enterKey(string DateGhimat, string TimeGhimat, double Dolar, double Tala17, double Tala18, double Tavizi,
            double Nogh, double Emami, double Azadi, double Nim, double Rob, double Gerami, double Derham, double Tala20)
        {
            new _a_C_Ghimat_db()._a_G_Insert(DateGhimat, TimeGhimat, Dolar, Tala17, Tala18, Tavizi, Nogh, Emami, Azadi, Nim, Rob, Gerami, Derham, Tala20);
            _f_setPriceList();
        }

        private void _o_btnDelete_Click(object sender, EventArgs e)
        {
            if (_o_grid.CurrentRow == null || _o_grid.CurrentRow.Cells[0].Value == null) return;
            if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "نرخ انتخاب شده حذف شود؟", "حذف نرخ", "بله", "خیر", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            new _a_C_Ghimat_db()._a_G_Delete(Convert.ToDouble(_o_grid.CurrentRow.Cells[0].Value));
            _f_setPriceList();
        }

        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        #endregion
    }
}
