using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelio
{
    /// <summary>
    /// Main window of the mobile start (db\_a_zmd_type.txt = Mobile_App): the year's database is
    /// Program.AppSal (db\_a_zmd_db_sal.txt), as _a_C_mydb has it for this start. It opens the
    /// mobile statement (FrMobile) and the price list (FrListGhimat).
    /// </summary>
    public partial class Frm1_App : Form
    {
        private string _us_id = "1";

        public Frm1_App()
        {
            InitializeComponent();
            // The forms opened from here read the year's database name from Frm1.
            Frm1.dbName = Program.AppSal;
            Frm1.currentDbName = Program.AppSal;
            _f_setSize(Program.arz, Program.tool);
            _o_btnMobile._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnGhimat._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnExit._a_G_SetCtrl(Program.arz, Program.tool);
        }

        public string _a_P_id
        {
            set { _us_id = value; }
            get { return _us_id; }
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            Size = new Size(Convert.ToInt32(300 * ZaribX), Convert.ToInt32(500 * ZaribY));
        }

        private void _o_btnMobile_Click(object sender, EventArgs e)
        {
            ZMD.Mobile.FrMobile _o_frm = new ZMD.Mobile.FrMobile();
            _o_frm._a_P_id = _a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.ShowDialog();
        }

        private void _o_btnGhimat_Click(object sender, EventArgs e)
        {
            Utils.Ghimat.FrListGhimat _o_frm = new Utils.Ghimat.FrListGhimat();
            _o_frm._a_P_id = _a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = true;
            _o_frm.ShowDialog();
        }

        private void _o_btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
