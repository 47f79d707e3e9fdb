using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Telbelio.Classes.Db.Sanad.Vam;

namespace Telbelio.Menu.Editor.Sanad
{
    /// <summary>
    /// Instalment sale (loan) of an invoice: the amount _a_P_Jam is spread over a number of
    /// monthly instalments with a monthly fee percent. The fee is amount × percent / 100 × number
    /// of instalments, the loan total is amount + fee, each instalment is the total divided by
    /// their number (the last one takes the rounding rest), or the fixed instalment amount typed,
    /// and the dates run monthly from the first instalment's date. Saving writes one VAM row per
    /// instalment under _a_P_VamNo (an edited loan first loses its old rows) and raises
    /// _a_e_exitFrm(loan no, amount, fee, loan total, description), with which the invoice books
    /// the fee and the loan.
    /// </summary>
    public partial class FrVam : Form
    {
        public delegate void _a_E_VamEvents(double VamNo, double Jam, double Karmozd, double JamVam, string Sharh);
        public event _a_E_VamEvents _a_e_exitFrm;

        private string _id = "";
        private string _kolNo = "";
        private string _kolOnv = "";
        private string _myDate = "";
        private string _dateFactor2 = "";
        private string _vamType = "";
        private int _sanadNo = 0;
        private double _vamNo = 0;
        private double _vamMablagh = 0;
        private double _ghestMablaghJam = 0;
        private double _mande2 = 0;
        private bool _typeForm = false;
        private bool _isEdit = false;
        private double _karmozd = 0;
        private double _jamVam = 0;
        private DataTable _o_dtGhest;

        public FrVam()
        {
            InitializeComponent();
            _o_dtGhest = new DataTable();
            _o_dtGhest.Columns.Add("ghest_no", typeof(string));
            _o_dtGhest.Columns.Add("ghest_date", typeof(string));
            _o_dtGhest.Columns.Add("ghest_jam", typeof(string));
            _o_grid.DataSource = _o_dtGhest;
        }

        #region Property
        public string _a_P_id { get { return _id; } set { _id = value; } }
        public string _a_P_KolNo { get { return _kolNo; } set { _kolNo = (value ?? "").Trim(); } }
        public string _a_P_KolOnv { get { return _kolOnv; } set { _kolOnv = (value ?? "").Trim(); } }
        /// <summary>The loan's date (vam_date).</summary>
        public string _a_P_myDate { get { return _myDate; } set { _myDate = (value ?? "").Trim(); } }
        public string _a_P_DateFactor2 { get { return _dateFactor2; } set { _dateFactor2 = (value ?? "").Trim(); } }
        public int _a_P_SanadNo { get { return _sanadNo; } set { _sanadNo = value; } }
        public double _a_P_VamNo { get { return _vamNo; } set { _vamNo = value; } }
        public string _a_P_VamType { get { return _vamType; } set { _vamType = (value ?? "").Trim(); } }
        public double _a_P_Jam { get { return _f_Num(_o_TxTJam); } set { _f_SetNum(_o_TxTJam, value); } }
        public double _a_P_CurrentDarsad { get { return _f_Num(_o_TxTDarsad); } set { _f_SetNum(_o_TxTDarsad, value); } }
        public int _a_P_CurrentTedadGhest { get { return (int)_f_Num(_o_TxTTedad); } set { _f_SetNum(_o_TxTTedad, value); } }
        /// <summary>The loan total (amount + fee) of a loan already saved.</summary>
        public double _a_P_CurrentJamVam { get { return _jamVam; } set { _jamVam = value; } }
        public double _a_P_VamMablagh { get { return _vamMablagh; } set { _vamMablagh = value; } }
        /// <summary>Date of the first instalment.</summary>
        public string _a_P_DateGhest2 { get { return _o_TxTDateGhest.Text.Trim(); } set { _o_TxTDateGhest.Text = (value ?? "").Trim(); } }
        /// <summary>Fixed amount of each instalment; 0 divides the loan total equally.</summary>
        public int _a_P_GhestMablagh { get { return (int)_f_Num(_o_TxTGhestMablagh); } set { _f_SetNum(_o_TxTGhestMablagh, value); } }
        /// <summary>What is paid of the loan so far.</summary>
        public double _a_P_GhestMablaghJam { get { return _ghestMablaghJam; } set { _ghestMablaghJam = value; } }
        /// <summary>What remains of the loan.</summary>
        public double _a_P_Mande2 { get { return _mande2; } set { _mande2 = value; } }
        public bool _a_P_TypeForm { get { return _typeForm; } set { _typeForm = value; } }
        public bool _a_P_IsEdit { get { return _isEdit; } set { _isEdit = value; } }
        #endregion

        private static double _f_Num(string Text)
        {
            double d;
            string s = (Text ?? "").Replace(",", "").Trim();
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return d;
            return double.TryParse(s, out d) ? d : 0;
        }

        private static double _f_Num(TextBox Txt)
        {
            return _f_Num(Txt.Text);
        }

        private static void _f_SetNum(TextBox Txt, double Value)
        {
            Txt.Text = Value.ToString(CultureInfo.InvariantCulture);
        }

        private static string _f_Sep(double Value)
        {
            return Value.ToString("#,0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>Rial amounts are whole; other currencies keep two decimals.</summary>
        private int _f_Digits()
        {
            return (_vamType == "" || _vamType.Contains("ریال") || _vamType.Contains("ريال")) ? 0 : 2;
        }

        private void _f_Msg(string Text)
        {
            new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), Text, "! فروش اقساطی", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        /// <summary>Fee and loan total from amount, percent and number of instalments.</summary>
        private void _f_setSum()
        {
            int tedad = _a_P_CurrentTedadGhest;
            _karmozd = Math.Round(_a_P_Jam * _a_P_CurrentDarsad / 100 * (tedad < 1 ? 1 : tedad), _f_Digits());
            _jamVam = _a_P_Jam + _karmozd;
            _o_lblKarmozdValue.Text = _f_Sep(_karmozd);
            _o_lblJamVamValue.Text = _f_Sep(_jamVam);
        }

        /// <summary>Builds the instalment rows: monthly dates from the first instalment's date.</summary>
        private void _f_setGhest()
        {
            _f_setSum();
            _o_dtGhest.Rows.Clear();
            int tedad = _a_P_CurrentTedadGhest;
            if (tedad < 1)
                return;
            double ghest = _a_P_GhestMablagh > 0 ? _a_P_GhestMablagh : Math.Round(_jamVam / tedad, _f_Digits());
            DateTime first = new WelriBex.AriaDate()._a_G_GetMiladiDate(_a_P_DateGhest2);
            PersianCalendar pc = new PersianCalendar();
            double rest = _jamVam;
            for (int i = 0; i < tedad; i++)
            {
                double amount = i == tedad - 1 ? rest : Math.Min(ghest, rest);
                rest -= amount;
                _o_dtGhest.Rows.Add((i + 1).ToString(), new WelriBex.AriaDate().DateMbeSh(pc.AddMonths(first, i), 5), _f_Sep(Math.Round(amount, _f_Digits())));
            }
        }

        private void FrVam_Load(object sender, EventArgs e)
        {
            _o_grid.Columns[0].HeaderText = "ردیف";
            _o_grid.Columns[0].ReadOnly = true;
            _o_grid.Columns[1].HeaderText = "تاریخ قسط";
            _o_grid.Columns[2].HeaderText = "مبلغ قسط";
            _o_lblHesabValue.Text = _kolNo + "  " + _kolOnv;
            _o_lblSanadValue.Text = _sanadNo.ToString();
            _o_lblDateValue.Text = _dateFactor2 != "" ? _dateFactor2 : _myDate;
            _o_lblVamNoValue.Text = _vamNo.ToString();
            _o_lblVamMablaghValue.Text = _f_Sep(_vamMablagh);
            _o_lblPaidValue.Text = _f_Sep(_ghestMablaghJam);
            _o_lblMandeValue.Text = _f_Sep(_mande2);
            if (_a_P_DateGhest2 == "")
                _a_P_DateGhest2 = _myDate;
            if (_isEdit)
            {
                double jamVam = _jamVam;
                DataTable dt = new DataTable();
                new _a_C_Vam_db()._a_G_ListVam(_vamNo, dt);
                foreach (DataRow row in dt.Rows)
                    _o_dtGhest.Rows.Add((_o_dtGhest.Rows.Count + 1).ToString(), row[1].ToString().Trim(), row[2].ToString().Trim());
                _f_setSum();
                if (_o_dtGhest.Rows.Count > 0)
                    _a_P_DateGhest2 = _o_dtGhest.Rows[0][1].ToString();
                if (jamVam != 0)
                {
                    _jamVam = jamVam;
                    _karmozd = jamVam - _a_P_Jam;
                    _o_lblKarmozdValue.Text = _f_Sep(_karmozd);
                    _o_lblJamVamValue.Text = _f_Sep(_jamVam);
                }
            }
            else
            {
                if (_a_P_CurrentTedadGhest < 1)
                    _a_P_CurrentTedadGhest = 1;
                _o_TxTSharh.Text = "فروش اقساطی فاکتور " + _sanadNo;
                _f_setGhest();
            }
            _o_TxTDarsad.Focus();
        }

        private void _o_btnCalc_Click(object sender, EventArgs e)
        {
            _f_setGhest();
        }

        /// <summary>
        /// The instalments must add up to the loan total; the fee percent must fit VAM's
        /// vam_darsad (under 1000).
        /// </summary>
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            _o_grid.EndEdit();
            if (_a_P_Jam <= 0 || _o_dtGhest.Rows.Count == 0)
            {
                _f_Msg("مبلغ و تعداد اقساط را وارد نمایید");
                return;
            }
            if (_a_P_CurrentDarsad < 0 || _a_P_CurrentDarsad >= 1000)
            {
                _f_Msg("درصد کارمزد باید کمتر از 1000 باشد");
                _o_TxTDarsad.Focus();
                return;
            }
            double sum = 0;
            foreach (DataRow row in _o_dtGhest.Rows)
            {
                if (row[1].ToString().Trim().Length != 10)
                {
                    _f_Msg("تاریخ قسط " + row[0] + " صحیح نمی باشد");
                    return;
                }
                sum += _f_Num(row[2].ToString());
            }
            if (Math.Abs(sum - _jamVam) > 0.01)
            {
                _f_Msg("جمع اقساط " + _f_Sep(sum) + " با جمع وام " + _f_Sep(_jamVam) + " برابر نیست");
                return;
            }
            string sharh = _o_TxTSharh.Text.Trim();
            int tedad = _o_dtGhest.Rows.Count;
            _a_C_Vam_db _o_db = new _a_C_Vam_db();
            if (_isEdit)
                _o_db._a_G_Delete(_vamType, _vamNo, _kolNo, _kolOnv, _sanadNo, _a_P_Jam, _a_P_CurrentDarsad, _jamVam, sharh, _myDate, tedad, "", 0, _id);
            foreach (DataRow row in _o_dtGhest.Rows)
                _o_db._a_G_Insert(_vamType, _vamNo, _kolNo, _kolOnv, _sanadNo, _a_P_Jam, _a_P_CurrentDarsad, _jamVam, sharh, _myDate, tedad,
                    row[1].ToString().Trim(), _f_Num(row[2].ToString()), _id);
            if (_a_e_exitFrm != null)
                _a_e_exitFrm(_vamNo, _a_P_Jam, _karmozd, _jamVam, sharh);
            Close();
        }

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.Return)
                SelectNextControl((Control)sender, true, true, true, true);
        }

        /// <summary>Enter in a field the instalments depend on builds them again.</summary>
        private void KeyDownNum(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                _f_setGhest();
            KeyDownCtrls(sender, e);
        }
    }
}
