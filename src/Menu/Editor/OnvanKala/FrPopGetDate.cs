/*
 * A borderless pop-up that asks for one date. On construction it scales itself and its controls,
 * then fills the masked date box with the current date from WelriBex.AriaDate().DateMbeSh. Load
 * puts focus in that box. The button raises _a_e_enterKeyDate with the trimmed date text and then
 * closes the form. Escape on the box or the button closes the form without raising the event.
 */
namespace Telbelio.Menu.Editor.OnvanKala
{
    #region "like imports on VB"
    using System;
    using System.Windows.Forms;
    #endregion

    public partial class FrPopGetDate : Form
    {
        #region "Delegat"
        public delegate void _a_E_Key(string Date1);
        public event _a_E_Key _a_e_enterKeyDate;
        #endregion

        #region "Peroperty"

        #region"Get"
        /// <summary>
        /// Starts as "-1", and the setter trims what it stores.
        /// </summary>
        string _CodeCtrl1 = "-1";
        public string _a_P_CodeCtrl1
        {
            get { return _CodeCtrl1; }
            set { _CodeCtrl1 = value.Trim(); }
        }

        public string _a_P_Date1
        {
            get { return _o_TxTDate1.Text.Trim(); }
            set { _o_TxTDate1.Text = value.Trim(); }
        }

        #endregion

        string _CodeCtrl2 = "-1";

        #endregion

        #region "Event"

        private void _o_TxTName_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void FrFilterPop_Load(object sender, EventArgs e)
        {
           
            _o_TxTDate1.Focus();
        }
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // The event is invoked without a null check, so a handler must be attached before the
            // button is clicked.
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

        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        #endregion

        #region "Function"
        void _f_init()
        {
            // Each new form opens with today's date filled in, converted by DateMbeSh with
            // argument 5.
            _a_P_Date1 = new WelriBex.AriaDate().DateMbeSh((DateTime.Now), 5);
        }
        #endregion

        private void _o_TxTCode_Leave(object sender, EventArgs e)
        {
        }

        public FrPopGetDate()
        {
            // This must run before the scaling calls, because it creates the controls they use.
            InitializeComponent();

            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
           
            _o_lblDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnGet._a_G_SetCtrl(Program.arz, Program.tool);

            _f_init();
        }

        void _f_setLocation(double ZaribX, double ZaribY)
        {
            double x = System.Convert.ToDouble(this.Location.X) * ZaribX;
            double y = System.Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point(System.Convert.ToInt32(x), System.Convert.ToInt32(y));
        }
        void _f_setSize(double ZaribX, double ZaribY)
        {
            // The base 365 by 65 equals the designer ClientSize, and the form has no border. With
            // factors of 2, it becomes 730 by 130.
            double h = 65;
            double w = 365;
            double neww = System.Convert.ToDouble(w) * ZaribX;
            double newh = System.Convert.ToDouble(h) * ZaribY;
            this.Size = new System.Drawing.Size(System.Convert.ToInt32(neww), System.Convert.ToInt32(newh));
        }
    }
}
