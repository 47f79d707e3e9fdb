/*
 * Makes a RichTextBox that scales like the other controls (location and size by X and Y, font by
 * X, compounding across calls) and turns the Return key into focus movement instead of a new line.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Telbelio.Classes.PUB.CTRL
{
    public class _a_C_TxTRich : RichTextBox
    {
        int _defaultSize;
        double _ZaribX = 1;
        double _ZaribY = 1;
        bool _isFullSelect = false;
        public _a_C_TxTRich()
        {
            // The KeyDown handler is attached once, in the constructor.
            this.KeyDown += _a_C_TxT_KeyDown;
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
            // Only the horizontal factor changes the font size.
            this.Font = new Font(this.Font.FontFamily.Name, (float)ZaribX * this.Font.Size, this.Font.Style);
        }
        private void _a_C_TxT_KeyDown(object sender, KeyEventArgs e)
        {
            // SuppressKeyPress keeps the line break out of the text, and SendKeys sends Tab so
            // focus moves to the next control in the tab order.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{tab}");
            }
        }
    }
}
