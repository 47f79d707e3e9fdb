/*
 * Makes a Label that scales itself: _a_G_SetCtrl stores the factors, then multiplies the current
 * location and size by X and Y and the font size by X. Repeated calls compound, because each call
 * starts from the current values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Telbelio.Classes.PUB.CTRL
{
    class _a_C_Lbl : Label
    {
        private double _ZaribX = 1;
        private double _ZaribY = 1;
        public void _a_G_SetCtrl(double ZaribX, double ZaribY)
        {
            _ZaribX = ZaribX; _ZaribY = ZaribY;
            _f_setLocation(_ZaribX, _ZaribY);
            _f_setSize(_ZaribX, _ZaribY);
        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            var X = Convert.ToDouble(this.Location.X) * ZaribX;
            var Y = Convert.ToDouble(this.Location.Y) * ZaribY;
            // Convert.ToInt32 rounds halves to even; for example, X 25 times 0.5 is 12.5, which
            // becomes 12.
            this.Location = new Point(Convert.ToInt32(X), Convert.ToInt32(Y));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            var x = Convert.ToDouble(this.Size.Width) * ZaribX;
            var y = Convert.ToDouble(this.Size.Height) * ZaribY;
            this.Size = new Size(Convert.ToInt32(x), Convert.ToInt32(y));
            // The font size follows the horizontal factor only; 9 points with ZaribX 2 becomes 18.
            this.Font = new Font(this.Font.FontFamily.Name, (float)ZaribX * this.Font.Size, this.Font.Style);
        }
    }
}
