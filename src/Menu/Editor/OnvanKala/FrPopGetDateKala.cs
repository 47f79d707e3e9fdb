/*
 * A borderless popup that asks for a from-date and a to-date. The constructor scales its position,
 * size and each control by the factors in Program.arz and Program.tool. When the form is shown,
 * both boxes are pre-filled with a min/max pair from one of two data classes, chosen by
 * _a_P_TypeDate. The tick button raises _a_e_enterKeyDate with both trimmed dates and then closes.
 * Escape or the cancel button closes the form without raising the event.
 */
using System;
using System.Windows.Forms;

using System.Drawing;
using System.Data.SqlClient;

using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.Db.Daftar.Taraz;


namespace Telbelio.Menu.Editor.OnvanKala
{
    public partial class FrPopGetDateKala : Form
    {
        /// <summary>
        /// Subscribers receive the from-date first and the to-date second, as the trimmed text of
        /// the two boxes.
        /// </summary>
        public delegate void _a_E_Key(string Date1, string Date2);
        public event _a_E_Key _a_e_enterKeyDate;
        public FrPopGetDateKala()
        {
            InitializeComponent();

            // Both calls multiply by the same factors; for example, a factor of 1.2 turns the
            // 365-wide layout into 438.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            _o_lblDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnGet._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnCancel._a_G_SetCtrl(Program.arz, Program.tool);
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double x = Convert.ToDouble(Location.X) * ZaribX;
            double y = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new System.Drawing.Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // These match the designer's 365x125 client size, so scaling always starts from the
            // designed size rather than the current one.
            double Height = 125;
            double Width = 365;
            double x = Convert.ToDouble(Width) * ZaribX; ;
            double y = Convert.ToDouble(Height) * ZaribY;
            Size = new Size(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        /// <summary>
        /// A value of 0 selects the Daftar min/max, and 1 selects the Users min/max.
        /// </summary>
        public int _a_P_TypeDate { get { return _typeGetDate; } set { _typeGetDate = value; } }
        public string _a_P_CodeCtrl1 { get { return _CodeCtrl1; } set { _CodeCtrl1 = value.Trim(); } }
        public string _a_P_CodeCtrl2 { get { return _CodeCtrl2; } set { _CodeCtrl2 = value.Trim(); } }
        public string _a_P_Date2 { get { return _o_TxTDate2.Text.Trim(); } set { _o_TxTDate2.Text = value.Trim(); } }
        public string _a_P_Date1 { get { return _o_TxTDate1.Text.Trim(); } set { _o_TxTDate1.Text = value.Trim(); } }
        private void _o_TxTName_KeyDown(object sender, KeyEventArgs e)
        {


        }


        string _CodeCtrl1 = "-1";
        int _typeGetDate = 0;
        string _CodeCtrl2 = "-1";
        private void FrFilterPop_Load(object sender, EventArgs e)
        {

            _o_TxTDate1.Focus();
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // The event is raised before Close, so the handler reads the dates while the boxes
            // still exist.
            _a_e_enterKeyDate(_a_P_Date1, _a_P_Date2);
            Close();
        }

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _o_lblCode_Click(object sender, EventArgs e)
        {

        }
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void _f_init()
        {
            string[] Date = new string[2];
            // Any other type value skips both queries.
            if (_a_P_TypeDate == 0)
                Date = new _a_C_Daftar_db()._a_G_MIN_MAX();
            else if (_a_P_TypeDate == 1)
                Date = new _a_C_Users_db()._a_G_MIN_MAX();

            // Index 0 fills the from-date box and index 1 fills the to-date box.
            _a_P_Date1 = Date[0];
            _a_P_Date2 = Date[1];
        }

        private void _o_TxTCode_Leave(object sender, EventArgs e)
        {

        }

        private void FrPopGetDateKala_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so the dates load after focus has been placed in the first
            // box.
            _f_init();
        }

        private void _o_btnCancel_Click_1(object sender, EventArgs e)
        {
            Close();
        }
    }
}
