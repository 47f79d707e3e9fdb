/*
 * A borderless pop-up asks for one date and returns it through the _a_e_enterKeyDate event when
 * the tick button is clicked, then closes; Escape closes it without raising the event. The
 * constructor runs InitializeComponent first, scales the form's location, the form's size and each
 * control by Program.arz and Program.tool, then prefills the date from WelriBex.AriaDate for the
 * current time.
 */
using Telbelio.Classes.PUB.CTRL;
using System;
using System.Windows.Forms;

namespace Telbelio.Menu.Report.Cheks
{
    public partial class FrPopGetDate : Form
    {
        public FrPopGetDate()
        {
            InitializeComponent();
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_lblDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnGet._a_G_SetCtrl(Program.arz, Program.tool);
            _f_init();
        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double X = Convert.ToDouble(Location.X) * ZaribX;
            double Y = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new System.Drawing.Point(Convert.ToInt32(X), Convert.ToInt32(Y));
        }
        
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // H (405) becomes the width and W (58) the height, so with arz 1.5 and tool 2 the size
            // is 405*1.5=607.5, which Convert.ToInt32 rounds to 608, by 58*2=116.
            double W = 58;
            double H = 405;
            double WWW = (Convert.ToDouble(H)) * ZaribX;
            double HHH = (Convert.ToDouble(W)) * ZaribY;
            Size = new System.Drawing.Size(Convert.ToInt32(WWW), Convert.ToInt32(HHH));
        }

        private string _CodeCtrl1 = "-1";
        public string _a_P_CodeCtrl1
        {
            get { return _CodeCtrl1; }
            // Calling Trim on a null value throws, so null can't be stored.
            set { _CodeCtrl1 = value.Trim(); }
        }

        private string _CodeCtrl2 = "-1";
        public string _a_P_CodeCtrl2
        {
            get { return _CodeCtrl2; }
            set { _CodeCtrl2 = value.Trim(); }
        }

        public string _a_P_Date1
        {
            get { return _o_TxTDate1.Text.Trim(); }
            set { _o_TxTDate1.Text = value.Trim(); }
        }

        private void FrFilterPop_Load(object sender, EventArgs e)
        {
            _o_TxTDate1.Focus();
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // A handler must be attached to _a_e_enterKeyDate before the click, since invoking the
            // event with none throws before Close runs.
            _a_e_enterKeyDate(_a_P_Date1);
            Close();
        }

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _o_lblCode_Click(object sender, EventArgs e)
        {

        }
        
        public event _a_E_Key _a_e_enterKeyDate;
        public delegate void _a_E_Key(string Date);
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            // Escape in the date box or on the button closes the form without passing a date back.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void _f_init()
        {
            _a_P_Date1 = new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5);
        }

        private void _o_TxTCode_Leave(object sender, EventArgs e)
        {

        }
    }
}
