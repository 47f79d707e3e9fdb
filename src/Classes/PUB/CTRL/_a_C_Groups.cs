/*
 * Makes a GroupBox that scales itself: _a_G_SetCtrl stores the X and Y factors, then multiplies
 * the current position and size by them and the font size by the X factor. Each call multiplies
 * the values the control already has, so calling it twice with 1.5 gives 2.25 times the original.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Telbelio.Classes.PUB.CTRL
{
    public class _a_C_Groups : GroupBox
    {
        int _defaultSize;
        double _ZaribX = 1;
        double _ZaribY = 1;

        public _a_C_Groups()
        {
            // The starting font is "B Titr" at 11 points, bold; scaling later multiplies this
            // size.
            this.Font = new System.Drawing.Font("B Titr", 11, System.Drawing.FontStyle.Bold);
        }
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
            // Convert.ToInt32 rounds halves to even, so 12.5 becomes 12 and 13.5 becomes 14.
            this.Location = new Point(Convert.ToInt32(X), Convert.ToInt32(Y));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            var x = Convert.ToDouble(this.Size.Width) * ZaribX;
            var y = Convert.ToDouble(this.Size.Height) * ZaribY;
            this.Size = new Size(Convert.ToInt32(x), Convert.ToInt32(y));
            // The font scales with ZaribX only; for example, 11 points with ZaribX 1.2 becomes
            // 13.2 points.
            this.Font = new Font(this.Font.FontFamily.Name, (float)ZaribX * this.Font.Size, this.Font.Style);
        }

    }
}
