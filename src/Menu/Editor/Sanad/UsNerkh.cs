using System.Windows.Forms;
using Telbelio.Classes.Db.Utils.Ghimat;
using Telbelio.Classes.PUB.CTRL;

namespace Telbelio.Menu.Editor.Sanad
{
    /// <summary>
    /// Shows the last recorded rate of 18 carat gold; the invoice line takes it as its fee
    /// (Ctrl+Down on the fee box of FrRizFactor).
    /// </summary>
    public class UsNerkh : UserControl
    {
        private _a_C_Lbl _o_lblTitleFee18;
        private _a_C_Lbl _o_lblFee18;

        public UsNerkh()
        {
            _o_lblTitleFee18 = new _a_C_Lbl();
            _o_lblFee18 = new _a_C_Lbl();
            SuspendLayout();
            _o_lblTitleFee18.Location = new System.Drawing.Point(110, 4);
            _o_lblTitleFee18.Size = new System.Drawing.Size(90, 22);
            _o_lblTitleFee18.Text = "نرخ طلای 18";
            _o_lblFee18.Location = new System.Drawing.Point(4, 4);
            _o_lblFee18.Size = new System.Drawing.Size(100, 22);
            Controls.Add(_o_lblTitleFee18);
            Controls.Add(_o_lblFee18);
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(204, 30);
            ResumeLayout(false);
        }

        /// <summary>
        /// The last rate of 18 carat gold recorded in the rate table, read on every get.
        /// </summary>
        public double _a_P_Nerkh18
        {
            get
            {
                double _nerkh = new _a_C_Ghimat_db()._a_G_getLastGhimat18();
                _o_lblFee18.Text = _nerkh.ToString("#,0");
                return _nerkh;
            }
        }
    }
}
