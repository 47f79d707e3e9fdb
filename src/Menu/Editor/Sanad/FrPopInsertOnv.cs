using System;
using System.Globalization;
using System.Windows.Forms;
using Telbelio.Classes.Db.Onvan.Hesab;

namespace Telbelio.Menu.Editor.Sanad
{
    /// <summary>
    /// Pop-up editor of one detail (tafzili) account of ONVJOZ: its title, credit limits, phones,
    /// codes, partner and picture. _a_G_setStatus(true) opens it for a new account (the code is
    /// checked against _a_P_CodeCtrl1.._a_P_CodeCtrl2 and must be free), false for the account in
    /// _a_P_Code (the code is fixed). Saving raises _a_e_enterKey with the code and title.
    /// </summary>
    public partial class FrPopInsertOnv : Form
    {
        public delegate void _a_E_OnvEvents(string Code, string Onvan);
        public event _a_E_OnvEvents _a_e_enterKey;

        private bool _isNew = false;
        private string _id = "";
        private string _grp = "-1";
        private string _codeCtrl1 = "-1";
        private string _codeCtrl2 = "-1";
        private string _pic = "";

        public FrPopInsertOnv()
        {
            InitializeComponent();
        }

        #region Property
        public string _a_P_id { get { return _id; } set { _id = value; } }
        public string _a_P_Grp { get { return _grp; } set { _grp = (value ?? "").Trim(); } }
        public string _a_P_CodeCtrl1 { get { return _codeCtrl1; } set { _codeCtrl1 = (value ?? "").Trim(); } }
        public string _a_P_CodeCtrl2 { get { return _codeCtrl2; } set { _codeCtrl2 = (value ?? "").Trim(); } }
        public string _a_P_Code { get { return _o_TxTCode.Text.Trim(); } set { _o_TxTCode.Text = (value ?? "").Trim(); } }
        public string _a_P_Onvan { get { return _o_TxTOnvan.Text.Trim(); } set { _o_TxTOnvan.Text = value; } }
        public string _a_P_TelNoMobile { get { return _o_TxTTelMobile.Text.Trim(); } set { _o_TxTTelMobile.Text = value; } }
        public string _a_P_TelNoOffice { get { return _o_TxTTelOffice.Text.Trim(); } set { _o_TxTTelOffice.Text = value; } }
        public string _a_P_TelNoHome { get { return _o_TxTTelHome.Text.Trim(); } set { _o_TxTTelHome.Text = value; } }
        public string _a_P_ZipCode { get { return _o_TxTZipCode.Text.Trim(); } set { _o_TxTZipCode.Text = value; } }
        public string _a_P_MeliNo { get { return _o_TxTMeliNo.Text.Trim(); } set { _o_TxTMeliNo.Text = value; } }
        public string _a_P_Address { get { return _o_TxTAddress.Text.Trim(); } set { _o_TxTAddress.Text = value; } }
        public string _a_P_Comment { get { return _o_TxTComment.Text.Trim(); } set { _o_TxTComment.Text = value; } }
        public string _a_P_Email { get { return _o_TxTEmail.Text.Trim(); } set { _o_TxTEmail.Text = value; } }
        public string _a_P_TypeHesab { get { return _o_TxTTypeHesab.Text.Trim(); } set { _o_TxTTypeHesab.Text = value; } }
        public string _a_P_TypeHesabKar { get { return _o_TxTTypeHesabKar.Text.Trim(); } set { _o_TxTTypeHesabKar.Text = value; } }
        public string _a_P_SupportHesabCode { get { return _o_TxTSupport.Text.Trim(); } set { _o_TxTSupport.Text = value; } }
        public string _a_P_DarjaryanHesabCode { get { return _o_TxTJaryan.Text.Trim(); } set { _o_TxTJaryan.Text = value; } }
        public string _a_P_SerialHesab { get { return _o_TxTSerial.Text.Trim(); } set { _o_TxTSerial.Text = value; } }
        public string _a_P_DateBirth { get { return _o_TxTDateBirth.Text.Trim(); } set { _o_TxTDateBirth.Text = value; } }
        public string _a_P_DateMarrage { get { return _o_TxTDateMarrage.Text.Trim(); } set { _o_TxTDateMarrage.Text = value; } }
        public string _a_P_PartnerAcountNo { get { return _o_TxTPartnerNo.Text.Trim(); } set { _o_TxTPartnerNo.Text = value; } }
        public string _a_P_PartnerAcountName { get { return _o_lblPartnerName.Text.Trim(); } set { _o_lblPartnerName.Text = value; } }
        public double _a_P_SumVaznFactor { get { return _f_Num(_o_TxTSumVaznFactor); } set { _f_SetNum(_o_TxTSumVaznFactor, value); } }
        public double _a_P_SumRialFactor { get { return _f_Num(_o_TxTSumRialFactor); } set { _f_SetNum(_o_TxTSumRialFactor, value); } }
        public double _a_P_SumVaznCredit { get { return _f_Num(_o_TxTSumVaznCredit); } set { _f_SetNum(_o_TxTSumVaznCredit, value); } }
        public double _a_P_SumRialCredit { get { return _f_Num(_o_TxTSumRialCredit); } set { _f_SetNum(_o_TxTSumRialCredit, value); } }
        public double _a_P_KarmozdAdd { get { return _f_Num(_o_TxTKarmozdAdd); } set { _f_SetNum(_o_TxTKarmozdAdd, value); } }
        public double _a_P_DarsadAdd { get { return _f_Num(_o_TxTDarsadAdd); } set { _f_SetNum(_o_TxTDarsadAdd, value); } }
        public int _a_P_Rooz { get { return (int)_f_Num(_o_TxTRooz); } set { _f_SetNum(_o_TxTRooz, value); } }
        public double _a_P_PartnerPercent { get { return _f_Num(_o_TxTPartnerPercent); } set { _f_SetNum(_o_TxTPartnerPercent, value); } }
        public double _a_P_PartnerKarmozd { get { return _f_Num(_o_TxTPartnerKarmozd); } set { _f_SetNum(_o_TxTPartnerKarmozd, value); } }
        public bool _a_P_IsMandePrn { get { return _o_chkMandePrn.Checked; } set { _o_chkMandePrn.Checked = value; } }
        /// <summary>status_hesab: 1 an active account, 0 an inactive one.</summary>
        public int _a_P_IsActive { get { return _o_chkActive.Checked ? 1 : 0; } set { _o_chkActive.Checked = value != 0; } }
        /// <summary>Path of the account's picture file (pic_hesab).</summary>
        public string _a_P_Pic
        {
            get { return _pic; }
            set { _pic = (value ?? "").Trim(); _f_ShowPic(); }
        }
        #endregion

        /// <summary>true: a new account (code editable); false: the account in _a_P_Code.</summary>
        public void _a_G_setStatus(bool IsNew)
        {
            _isNew = IsNew;
            _o_TxTCode.ReadOnly = !IsNew;
        }

        private static double _f_Num(TextBox Txt)
        {
            double d;
            string s = Txt.Text.Replace(",", "").Trim();
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return d;
            return double.TryParse(s, out d) ? d : 0;
        }

        private static void _f_SetNum(TextBox Txt, double Value)
        {
            Txt.Text = Value.ToString(CultureInfo.InvariantCulture);
        }

        private void _f_ShowPic()
        {
            _o_Pic.Image = null;
            if (_pic != "" && System.IO.File.Exists(_pic))
            {
                try
                {
                    using (System.Drawing.Image img = System.Drawing.Image.FromFile(_pic))
                        _o_Pic.Image = new System.Drawing.Bitmap(img);
                }
                catch
                {
                }
            }
        }

        private void _f_Msg(string Text, string Title)
        {
            new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), Text, Title, "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        /// <summary>A new code must be six digits, inside the allowed range and not yet taken.</summary>
        private bool _f_isCodeOk()
        {
            long code;
            if (_a_P_Code.Length != 6 || !long.TryParse(_a_P_Code, out code))
                return false;
            if (_a_P_CodeCtrl1 != "-1" && _a_P_CodeCtrl2 != "-1")
            {
                long c1, c2;
                if (long.TryParse(_a_P_CodeCtrl1, out c1) && long.TryParse(_a_P_CodeCtrl2, out c2) && (code < c1 || code > c2))
                    return false;
            }
            return true;
        }

        private void FrPopInsertOnv_Load(object sender, EventArgs e)
        {
            if (_isNew && _a_P_Code == "" && _a_P_Grp.Length == 2)
                _a_P_Code = new _a_C_OnvJoz_db()._a_G_getID(_a_P_Grp);
            if (_isNew)
                _o_TxTCode.Focus();
            else
                _o_TxTOnvan.Focus();
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            _a_C_OnvJoz_db _o_db = new _a_C_OnvJoz_db();
            if (_a_P_Onvan == "")
            {
                _f_Msg("نام حساب را وارد نمایید", "! نام حساب");
                _o_TxTOnvan.Focus();
                return;
            }
            if (_isNew)
            {
                if (!_f_isCodeOk())
                {
                    _f_Msg("کد وارده صحیح نمی باشد ، لطفا اصلاح نمایید", "! کدینگ نادرست ");
                    _o_TxTCode.Focus();
                    return;
                }
                if (_o_db._a_G_isOnvJoz(_a_P_Code))
                {
                    _f_Msg("این کد قبلا ثبت شده است", "! کد تکراری");
                    _o_TxTCode.Focus();
                    return;
                }
                _o_db._a_G_Insert(_a_P_Code, _a_P_Onvan, _a_P_id);
            }
            string _typeHesab = _a_P_TypeHesab == "" ? "118" : _a_P_TypeHesab;
            _o_db._a_G_UpdateHesab(_a_P_Code, _a_P_Onvan, _a_P_SumVaznFactor, _a_P_SumRialFactor, _a_P_Rooz, _a_P_DarsadAdd,
                _a_P_Comment, _a_P_TelNoMobile, _a_P_TelNoOffice, _a_P_TelNoHome, _a_P_IsMandePrn, _a_P_KarmozdAdd,
                _a_P_SumVaznCredit, _a_P_SumRialCredit, _a_P_DarjaryanHesabCode, _typeHesab, _a_P_Email, _a_P_TypeHesabKar,
                _a_P_SupportHesabCode, _a_P_MeliNo, _a_P_ZipCode, _a_P_Address, _a_P_IsActive, _a_P_Pic, _a_P_SerialHesab,
                _a_P_DateBirth, _a_P_DateMarrage, _a_P_PartnerAcountNo, _a_P_PartnerPercent, _a_P_PartnerKarmozd, _a_P_id);
            if (_a_e_enterKey != null)
                _a_e_enterKey(_a_P_Code, _a_P_Onvan);
            Close();
        }

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _o_btnPic_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Image|*.jpg;*.jpeg;*.png;*.bmp";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    _a_P_Pic = dlg.FileName;
            }
        }

        /// <summary>The partner's name is shown as its code is typed.</summary>
        private void _o_TxTPartnerNo_Leave(object sender, EventArgs e)
        {
            _a_P_PartnerAcountName = _a_P_PartnerAcountNo == "" ? "" : new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_PartnerAcountNo);
        }

        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.Return)
                SelectNextControl((Control)sender, true, true, true, true);
        }
    }
}
