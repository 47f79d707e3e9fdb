using System;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.PUB.List;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Editor.Sanad
{
    /// <summary>
    /// Quick invoice from the debtors and creditors lists: one receipt or payment line for the
    /// chosen account, saved as a new invoice (FACTOR) with its ledger line (MOEIN).
    /// _a_P_TypeSanad: 0 rial receipt (cash, item 100), 1 rial payment, 2 gold receipt, 3 gold
    /// payment (gold takes an item code and a weight). _a_e_enterKey is raised after the save.
    /// </summary>
    public partial class FrPopQuickFact : Form
    {
        public delegate void _a_E_Key();
        public event _a_E_Key _a_e_enterKey;

        const string _codeNaghd = "10"; // وجه نقد of the first data

        string _us_id = "1";
        string _kolNo = "";
        string _onvan = "";
        int _typeSanad = 0;

        public FrPopQuickFact()
        {
            InitializeComponent();
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_lblOnvan._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblCodeKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblNameKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblValue._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSharh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCodeKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTValue._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTSharh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnCancel._a_G_SetCtrl(Program.arz, Program.tool);
            _a_P_Date = new AriaDate().DateMbeSh(DateTime.Now, 5);
            _a_P_TypeSanad = 0;
        }

        public string _a_P_id
        {
            get { return _us_id; }
            set { _us_id = value; }
        }
        public string _a_P_KolNo
        {
            get { return _kolNo; }
            set { _kolNo = value == null ? "" : value.Trim(); _f_setTitle(); }
        }
        public string _a_P_Onvan
        {
            get { return _onvan; }
            set { _onvan = value == null ? "" : value.Trim(); _f_setTitle(); }
        }

        /// <summary>
        /// Even types are receipts, odd ones payments; 0 and 1 are rial, 2 and 3 gold.
        /// </summary>
        public int _a_P_TypeSanad
        {
            get { return _typeSanad; }
            set
            {
                _typeSanad = value;
                bool isTala = _a_P_isTala;
                _o_lblCodeKala.Visible = isTala;
                _o_TxTCodeKala.Visible = isTala;
                _o_lblNameKala.Visible = isTala;
                if (isTala)
                {
                    _o_lblValue.Text = "وزن :";
                    _o_TxTValue._a_p_MaxLength = 11;
                    _o_TxTValue._a_p_int = 7;
                    _o_TxTValue._a_p_float = 3;
                    _o_TxTValue._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عدداعشاری);
                }
                else
                {
                    _o_lblValue.Text = "مبلغ :";
                    _o_TxTValue._a_p_MaxLength = 18;
                    _o_TxTValue._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                }
                _f_setTitle();
            }
        }
        public bool _a_P_isTala { get { return _typeSanad == 2 || _typeSanad == 3; } }
        public bool _a_P_isDaryaft { get { return _typeSanad % 2 == 0; } }
        public string _a_P_NoeSanadTitle { get { return _a_P_isDaryaft ? "دريافت" : "پرداخت"; } }

        /// <summary>
        /// The amount (rial) or the weight (gold); the balance handed in is shown without its sign.
        /// </summary>
        public double _a_P_Value
        {
            get
            {
                try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTValue.Text.Trim())); }
                catch { return 0; }
            }
            set
            {
                double v = Math.Abs(value);
                _o_TxTValue.Text = _a_P_isTala ? v.ToString() : new AriaFormat()._a_g_SetSeprator(v.ToString());
            }
        }
        public string _a_P_Date
        {
            get { return _o_TxTDate.Text.Trim(); }
            set { _o_TxTDate.Text = value; }
        }
        public string _a_P_CodeKala
        {
            get { return _a_P_isTala ? _o_TxTCodeKala.Text.Trim() : _codeNaghd; }
            set { _o_TxTCodeKala.Text = value; }
        }
        public string _a_P_Sharh
        {
            get { return _o_TxTSharh.Text.Trim(); }
            set { _o_TxTSharh.Text = value; }
        }

        private void _f_setTitle()
        {
            Text = _a_P_NoeSanadTitle + (_a_P_isTala ? " طلا" : " ريالي");
            _o_lblOnvan.Text = Text + " : " + _kolNo + "  " + _onvan;
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double x = Convert.ToDouble(Location.X) * ZaribX;
            double y = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new System.Drawing.Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            Size = new System.Drawing.Size(Convert.ToInt32(480 * ZaribX), Convert.ToInt32(400 * ZaribY));
        }

        private void _f_msg(string Msg)
        {
            new MsgBox().ShowMessage(Handle.ToInt32(), Msg, "! خطای ثبت ", "تایید", "", "",
                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Writes the line under the next invoice number and posts it to the account: a receipt on
        /// the credit side (flag 1), a payment on the debit side (flag 0), rial in bedbesnag and
        /// gold (at the base purity) in bedbesgns, as the invoice form posts them. The other side
        /// of the line is the item's own account (taraf).
        /// </summary>
        public bool _a_G_Sabt()
        {
            string codeKala = _a_P_CodeKala;
            if (!new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_KolNo))
            {
                _f_msg("حساب انتخاب شده معتبر نیست");
                return false;
            }
            if (_a_P_Value <= 0)
            {
                _f_msg("مقدار وارد نشده است");
                _o_TxTValue.Focus();
                return false;
            }
            if (!new _a_C_Tala_db()._a_G_isKala(codeKala))
            {
                _f_msg("کد کالا تعریف نشده است");
                _o_TxTCodeKala.Focus();
                return false;
            }
            _a_C_Tala_db talaDb = new _a_C_Tala_db();
            string nameKala = talaDb._a_G_GetNameKala(codeKala);
            string taraf = talaDb._a_G_GetKolNoKala(codeKala);
            double vazn = 0, ayar = 0, vazn750 = 0, jam = 0;
            if (_a_P_isTala)
            {
                vazn = _a_P_Value;
                ayar = talaDb._a_G_GetAyarKala(codeKala);
                if (ayar == 0) ayar = FrParameters._ayarMabna;
                vazn750 = Math.Round(vazn * ayar / FrParameters._ayarMabna, 3);
            }
            else
                jam = _a_P_Value;

            string sharh = _a_P_Sharh != "" ? _a_P_Sharh : _a_P_NoeSanadTitle + " " + nameKala;
            int shoSanad = new _a_C_Factor_db()._a_G_getIDSnd();
            _a_C_Factor_db factorDb = new _a_C_Factor_db();
            factorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            factorDb._a_G_Insert(shoSanad, "", _a_P_KolNo, _a_P_id, taraf, _a_P_Date, sharh, codeKala, nameKala,
                1, vazn, ayar, vazn750, 0, jam, _a_P_isDaryaft ? "0" : "1", 0, 0, 0, 0, 0, "0", 0, "", "",
                new AriaDate()._a_g_GetTimeNow(), 0, 0, "", null, 0, 0, _a_P_NoeSanadTitle, 0, 0, "", "", 0, 0,
                new _a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim(), "", "ريال", 0, "", _a_P_Date, "ريال",
                0, 0, false.ToString(), 0, 0, -1, "", _a_P_id);
            new _a_C_Moein_db()._a_G_Insert(shoSanad, _a_P_Date, _a_P_KolNo, sharh, _a_P_isDaryaft ? 1 : 0,
                jam, vazn750, 0, 0, 0, 0, _a_P_NoeSanadTitle, 0, _a_P_Date, 0, _a_P_id);
            return true;
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            if (_a_G_Sabt())
            {
                if (_a_e_enterKey != null) _a_e_enterKey();
                Close();
            }
        }

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _o_TxTCodeKala_Leave(object sender, EventArgs e)
        {
            if (_o_TxTCodeKala.Text.Trim() == "") return;
            string[] Data = new _a_C_showList()._f_ListKala(_a_C_showList._a_TypeKala.کالا3, _o_TxTCodeKala.Text.Trim());
            if (Data[0].Trim() != "")
            {
                _a_P_CodeKala = Data[0];
                _o_lblNameKala.Text = Data[1];
            }
        }

        private void FrPopQuickFact_Shown(object sender, EventArgs e)
        {
            if (_a_P_isTala) _o_TxTCodeKala.Focus();
            else _o_TxTValue.Focus();
        }

        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
