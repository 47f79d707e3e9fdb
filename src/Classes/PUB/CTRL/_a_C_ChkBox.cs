/*
 * Check box laid out right-to-left whose Return key moves focus to the next control by sending
 * Tab. It can be rescaled with _a_G_SetCtrl, which multiplies the current location and size by the
 * X and Y factors and the font size by the X factor only.
 */
using System;
using System.Windows.Forms;

namespace Telbelio.Classes.PUB.CTRL
{
    public class _a_C_ChkBox : CheckBox
    {
        private double _ZaribX = 1;
        private double _ZaribY = 1;
        public _a_C_ChkBox()
        {
           
            
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
          
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(_a_C_Chk_KeyDown);
            this.Enter += new System.EventHandler(_a_C_Chk_Enter);
            this.Leave += new System.EventHandler(_a_C_Chk_Leave);
        }

        void _a_C_Chk_Leave(object sender, EventArgs e)
        {
        }

        void _a_C_Chk_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only Return is handled; other keys, including Space for toggling the box, keep their
        /// default behaviour.
        /// </summary>
        void _a_C_Chk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
            
        }
        #region متد ها
        /// <summary>
        /// The factors apply to whatever location and size are current, so repeated calls compound:
        /// 2 and then 2 again gives four times the design position.
        /// </summary>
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
            // An X factor of 0.8 turns a 10 pt font into 8 pt; the Y factor never affects the
            // font.
            this.Font = new System.Drawing.Font(this.Font.FontFamily.Name, (float)ZaribX * this.Font.Size, this.Font.Style);
        }
        #endregion
    }
}
