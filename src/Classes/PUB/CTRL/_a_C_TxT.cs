/*
 * Extends the WelriBex text box with the same self-scaling (location and size by X and Y, font by
 * X, compounding across calls). When the box gains focus, it selects all of its text, but only if
 * its _a_p_StateTxt is one of three numeric or price state strings and the global _isSelectAll
 * option is on.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Telbelio.Classes.PUB.CTRL
{
    public class _a_C_TxT : WelriBex.NormeLix.Editor._a_C_AriaTxt
    {
        int _defaultSize;
        double _ZaribX = 1;
        double _ZaribY = 1;
        /// <summary>
        /// Read and written only through _a_P_isFullSelectText.
        /// </summary>
        bool _isFullSelect = false;
        public _a_C_TxT()
        {
            this.Enter += _a_C_TxT_Enter;
        }
        public bool _a_P_isFullSelectText
        {
            get { return _isFullSelect; }
            set { _isFullSelect = value; }
        }
        public void _a_G_SetCtrl(double ZaribX, double ZaribY)
        {
            _ZaribX = ZaribX; _ZaribY = ZaribY;
            _f_setLocation(_ZaribX, _ZaribY);
            _f_setSize(_ZaribX, _ZaribY);
        }
        /// <summary>
        /// Both checks must pass to select the text: the state string must match one of the three
        /// literals exactly, and FrParameters._isSelectAll must be true.
        /// </summary>
        private void _a_C_TxT_Enter(object sender, EventArgs e)
        {
            if (
                _a_p_StateTxt == "عدداعشاری" ||
                _a_p_StateTxt == "عددصحیح" ||
                _a_p_StateTxt == "قیمت"
                )
                if(Menu.Utils.FrParameters._isSelectAll)
                this.SelectAll();
        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            var X = Convert.ToDouble(this.Location.X) * ZaribX;
            var Y = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new Point(Convert.ToInt32(X), Convert.ToInt32(Y));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            var x = Convert.ToDouble(this.Size.Width) * ZaribX;
            var y = Convert.ToDouble(this.Size.Height) * ZaribY;
            this.Size = new Size(Convert.ToInt32(x), Convert.ToInt32(y));
            // The font size follows ZaribX, so 10 points with ZaribX 1.5 becomes 15.
            this.Font = new Font(this.Font.FontFamily.Name, (float)ZaribX * this.Font.Size, this.Font.Style);
        }
    }
}
