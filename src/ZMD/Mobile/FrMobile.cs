using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using Telbelio.Classes.Db.ZMD.Mobile;

namespace Telbelio.ZMD.Mobile
{
    /// <summary>
    /// Builds the account statement the mobile app reads: for the account and dates given, the
    /// detail rows of ConvertToJSon with a master row of gold (gns) and rial (nag) totals, written
    /// as JSON to ZMD_&lt;account&gt;.json in the desktop folder (db\CurrentDesktopURL.txt).
    /// </summary>
    public partial class FrMobile : Form
    {
        #region Fields

        private string _us_id = "1";
        private bool _typeForm = true;

        #endregion

        public FrMobile()
        {
            InitializeComponent();
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_lblKolNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTKolNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblAlert._a_G_SetCtrl(Program.arz, Program.tool);
        }

        #region _a_P_Public

        public string _a_P_id
        {
            set { _us_id = value; }
            get { return _us_id; }
        }

        public bool _a_P_TypeForm
        {
            set { _typeForm = value; }
            get { return _typeForm; }
        }

        #endregion

        #region _a_P_Private

        /// <summary>
        /// The master row ConvertToJSon._a_G_GetJSon reads: account, title, statement title,
        /// dates, then debit, credit, side and balance of gold (detail columns 15 and 16) and of
        /// rial (detail columns 23 and 24).
        /// </summary>
        private DataTable _f_Master(string KolNo, string Onvan, string Date1, string Date2, DataTable Slave)
        {
            WelriBex.AriaFormat _fmt = new WelriBex.AriaFormat();
            double bedG = 0, besG = 0, bedN = 0, besN = 0;
            foreach (DataRow r in Slave.Rows)
            {
                bedG += _f_num(_fmt, r[15]);
                besG += _f_num(_fmt, r[16]);
                bedN += _f_num(_fmt, r[23]);
                besN += _f_num(_fmt, r[24]);
            }
            DataTable dt = new DataTable();
            for (int i = 0; i < 13; i++) dt.Columns.Add("c" + i);
            dt.Rows.Add(KolNo, Onvan, "ریزحساب", Date1, Date2,
                bedG.ToString(), besG.ToString(), _f_side(bedG - besG), Math.Abs(bedG - besG).ToString(),
                bedN.ToString(), besN.ToString(), _f_side(bedN - besN), Math.Abs(bedN - besN).ToString());
            return dt;
        }

        private static double _f_num(WelriBex.AriaFormat Fmt, object Value)
        {
            try { return Convert.ToDouble(Fmt._a_g_DeleteKama(Value.ToString())); }
            catch { return 0; }
        }

        private static string _f_side(double Mande)
        {
            return Mande > 0 ? "بد" : Mande < 0 ? "بس" : "-";
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            Location = new System.Drawing.Point(Convert.ToInt32(Location.X * ZaribX), Convert.ToInt32(Location.Y * ZaribY));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            Size = new System.Drawing.Size(Convert.ToInt32(300 * ZaribX), Convert.ToInt32(260 * ZaribY));
        }

        #endregion

        #region Event

        private void FrMobile_Load(object sender, EventArgs e)
        {
            try
            {
                string[] minMax = new Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_MIN_MAX();
                _o_TxTDate1.Text = minMax[0];
                _o_TxTDate2.Text = minMax[1];
            }
            catch { }
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            string kolNo = _o_TxTKolNo.Text.Trim();
            if (kolNo == "")
            {
                _o_lblAlert.Text = "کد حساب را وارد نمایید";
                _o_TxTKolNo.Focus();
                return;
            }
            string date1 = _o_TxTDate1.Text.Trim(), date2 = _o_TxTDate2.Text.Trim();
            try
            {
                ConvertToJSon conv = new ConvertToJSon();
                DataTable slave = conv._f_setData4PrnData(kolNo, date1, date2);
                string onvan = new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetOnvJoz(kolNo);
                string now = new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5) + " " + new WelriBex.AriaDate()._a_g_GetTimeNow();
                ListHeader json = conv._a_G_GetJSon(_f_Master(kolNo, onvan, date1, date2, slave), slave, now, date1, date2);
                string file = Path.Combine(Program.MyDesktopUrl ?? "", "ZMD_" + kolNo + ".json");
                File.WriteAllText(file, JsonConvert.SerializeObject(json, Formatting.Indented), System.Text.Encoding.UTF8);
                _o_lblAlert.Text = "فایل ساخته شد : " + file;
            }
            catch (Exception ex)
            {
                _o_lblAlert.Text = "فایل ساخته نشد : " + ex.Message;
            }
        }

        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        #endregion
    }
}
