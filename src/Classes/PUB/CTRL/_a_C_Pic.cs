/*
 * Makes a PictureBox that scales like the other controls and gives hover feedback. On hover it
 * saves its position and moves one pixel right and down; on mouse leave it moves back to the saved
 * point. For example, a box at (10, 20) moves to (11, 21) and returns to (10, 20).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelio.Classes.PUB.CTRL
{
    public class _a_C_Pic : PictureBox
    {
        int _defaultSize;
        double _ZaribX = 1;
        double _ZaribY = 1;
        /// <summary>
        /// These are static, so every _a_C_Pic shares one saved position, and each hover overwrites
        /// it.
        /// </summary>
        private static int _X;
        private static int _Y;
        /// <summary>
        /// Set by the hover handler so that a mouse leave restores the position only after a hover
        /// has moved the control.
        /// </summary>
        private bool _flag = false;
        public _a_C_Pic()
        {
            this.MouseHover+=_a_C_Pic_MouseHover;
            this.MouseLeave+=_a_C_Pic_MouseLeave;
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
            this.Location = new Point(Convert.ToInt32(X), Convert.ToInt32(Y));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            var x = Convert.ToDouble(this.Size.Width) * ZaribX;
            var y = Convert.ToDouble(this.Size.Height) * ZaribY;
            this.Size = new Size(Convert.ToInt32(x), Convert.ToInt32(y));
            // The font is scaled by ZaribX just as in the other controls.
            this.Font = new Font(this.Font.FontFamily.Name, (float)ZaribX * this.Font.Size, this.Font.Style);
        }
        private void _a_C_Pic_MouseHover(object sender, EventArgs e)
        {
            _X = this.Location.X;
            _Y = this.Location.Y;
            this.Location = new Point(_X + 1, _Y + 1);
            _flag = true;
        }
        private void _a_C_Pic_MouseLeave(object sender, EventArgs e)
        {
            if (_flag)
            {
                // Restores the point saved in the static fields, then clears the flag so a second
                // leave does nothing.
                this.Location = new Point(_X, _Y);
                _flag = false;
            }

        }

    }
}
