/*
 * Gives a TabControl and a TabPage the same self-scaling behavior. Each class starts with a bold
 * 10-point "B Titr" font, and _a_G_SetCtrl stores the X and Y factors, multiplies the current
 * location and size by them and multiplies the font size by X. The two classes keep separate
 * factors, so each control has to be scaled on its own, and repeated calls compound.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Telbelio.Classes.PUB.CTRL
{
    public class _a_C_Tab : TabControl
    {
        int _defaultSize;
        double _ZaribX = 1;
        double _ZaribY = 1;
        public _a_C_Tab()
        {
            // 10 points, one point smaller than the group box and panel controls.
            this.Font = new Font("B Titr", 10, System.Drawing.FontStyle.Bold);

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
            // Halves round to even through Convert.ToInt32.
            this.Location = new Point(Convert.ToInt32(X), Convert.ToInt32(Y));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            var x = Convert.ToDouble(this.Size.Width) * ZaribX;
            var y = Convert.ToDouble(this.Size.Height) * ZaribY;
            this.Size = new Size(Convert.ToInt32(x), Convert.ToInt32(y));
            // Font size follows ZaribX only; 10 points with ZaribX 1.25 becomes 12.5.
            this.Font = new Font(this.Font.FontFamily.Name, (float)ZaribX * this.Font.Size, this.Font.Style);
        }
    }

    /// <summary>
    /// Tab page version of the same scaling, with its own stored factors.
    /// </summary>
    public class _a_C_TabPage : TabPage
    {
        int _defaultSize;
        double _ZaribX = 1;
        double _ZaribY = 1;
        public _a_C_TabPage()
        {
            this.Font = new Font("B Titr", 10, System.Drawing.FontStyle.Bold);

        }
        public void _a_G_SetCtrl(double ZaribX, double ZaribY)
        {
            _ZaribX = ZaribX; _ZaribY = ZaribY;
            _f_setLocation(_ZaribX, _ZaribY);
            _f_setSize(_ZaribX, _ZaribY);
        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // The position is read and written through base.Location; it is scaled from the
            // current value in the same way as the tab control.
            var X = Convert.ToDouble(base.Location.X) * ZaribX;
            var Y = Convert.ToDouble(base.Location.Y) * ZaribY;
            base.Location = new Point(Convert.ToInt32(X), Convert.ToInt32(Y));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            var x = Convert.ToDouble(this.Size.Width) * ZaribX;
            var y = Convert.ToDouble(this.Size.Height) * ZaribY;
            this.Size = new Size(Convert.ToInt32(x), Convert.ToInt32(y));
            // The horizontal factor drives the font here as well.
            this.Font = new Font(this.Font.FontFamily.Name, (float)ZaribX * this.Font.Size, this.Font.Style);
        }
    }
}
