/*
 * Progress bar with a preset bold 10 pt font that can be rescaled for screen size. _a_G_SetCtrl
 * multiplies its current location and size by the X and Y factors and its font size by X; the
 * results compound over repeated calls.
 */
using System;
using System.Windows.Forms;

namespace Telbelio.Classes.PUB.CTRL
{
    public class _a_C_PrgBar:ProgressBar
    {

        int _defaultSize;
        private double _ZaribX = 1;
        private double _ZaribY = 1;
        public _a_C_PrgBar()
        {
            this.Font = new System.Drawing.Font("B Titr", 10, System.Drawing.FontStyle.Bold);
        }

        #region متد ها
        public void _a_G_SetCtrl(double ZaribX, double ZaribY)
        {
            _ZaribX = ZaribX;
            _ZaribY = ZaribY;
            this._f_setLocation(_ZaribX, _ZaribY);
            this._f_setSize(_ZaribX, _ZaribY);
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double X = System.Convert.ToDouble(this.Location.X) * ZaribX;
            double Y = System.Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point(System.Convert.ToInt32(X), System.Convert.ToInt32(Y));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double X = System.Convert.ToDouble(this.Size.Width) * ZaribX;
            double Y = System.Convert.ToDouble(this.Size.Height) * ZaribY;
            this.Size = new System.Drawing.Size(System.Convert.ToInt32(X), System.Convert.ToInt32(Y));
            // Example with both factors at 1.2: a 10 pt font becomes 12 pt, and a height of 23
            // gives 27.6, which is rounded to 28.
            this.Font = new System.Drawing.Font(this.Font.FontFamily.Name, (float)ZaribX * this.Font.Size, this.Font.Style);
        }
        #endregion
    }
}
