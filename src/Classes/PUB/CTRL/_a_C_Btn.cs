/*
 * Button that can be rescaled for a different screen size and, by default, moves focus on when
 * clicked. _a_G_SetCtrl multiplies the current location and size by the two factors, and the font
 * size by the horizontal factor only. The Click handler sends a Tab keystroke while _a_P_isNextTab
 * is true.
 */
using System;
using System.Windows.Forms;

namespace Telbelio.Classes.PUB.CTRL
{
    public class _a_C_Btn : Button
    {
        int _defaultSize;
        private double _ZaribX = 1;
        private double _ZaribY = 1;
        private bool _isNextTab = true;
       
        public _a_C_Btn()
        {
            
            this.Font = new System.Drawing.Font("B Titr", 12, System.Drawing.FontStyle.Bold);
            this.Click += new EventHandler(_a_C_Btn_Click);
         
        }

        #region متد ها
        /// <summary>
        /// Scales from the current values, so repeated calls compound: two calls with 1.5 give 2.25
        /// times the design size. Location is scaled before size.
        /// </summary>
        public void _a_G_SetCtrl(double ZaribX, double ZaribY)
        {
            _ZaribX = ZaribX;
            _ZaribY = ZaribY;
            this._f_setLocation(_ZaribX, _ZaribY);
            this._f_setSize(_ZaribX, _ZaribY);
        }
        #endregion
        #region خاصیت ها
        public bool _a_P_isNextTab
        {

            get { return _isNextTab; }
            set { _isNextTab = value; }

        }
        #endregion
        #region متد های داخلی کلاس
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double X = System.Convert.ToDouble(this.Location.X) * ZaribX;
            double Y = System.Convert.ToDouble(this.Location.Y) * ZaribY;
            // Convert.ToInt32 rounds to the nearest integer, with ties going to the even value: X
            // 101 times 1.5 is 151.5, which becomes 152.
            this.Location = new System.Drawing.Point(System.Convert.ToInt32(X), System.Convert.ToInt32(Y));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double X = System.Convert.ToDouble(this.Size.Width) * ZaribX;
            double Y = System.Convert.ToDouble(this.Size.Height) * ZaribY;
            this.Size = new System.Drawing.Size(System.Convert.ToInt32(X), System.Convert.ToInt32(Y));
            // The font follows only the horizontal factor, so 12 pt at 1.25 becomes 15 pt.
            this.Font = new System.Drawing.Font(this.Font.FontFamily.Name, (float)ZaribX * this.Font.Size, this.Font.Style);
        }

        private void _a_C_Btn_Click(object sender, EventArgs e)
        {
            // Tab is sent after the click, so clicking steps focus to the next control; set
            // _a_P_isNextTab false to keep focus on the button.
            if (this._a_P_isNextTab)
                System.Windows.Forms.SendKeys.Send("{tab}");
        }
        #endregion
    }
}
