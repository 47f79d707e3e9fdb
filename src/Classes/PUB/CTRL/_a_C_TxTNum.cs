/*
 * Numeric text box: KeyPress lets through only control characters and digits, capped by
 * _a_p_MaxLength. Entering the box turns it gold and puts the caret at the start. _a_G_SetCtrl
 * rescales location, size and font like the other controls in this namespace.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace Telbelio.Classes.PUB.CTRL
{
    public class _a_C_TxTNum : TextBox
    {
        int _defaultSize;
        int _MaxLength;
        private double _ZaribX = 1;
        private double _ZaribY = 1;
        #region سازنده
        /// <summary>
        /// 89 by 30 is only the starting size. Properties the designer sets later replace it, and
        /// _a_G_SetCtrl scales whatever size is current at the time of the call.
        /// </summary>
        public _a_C_TxTNum()
        {
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Font = new System.Drawing.Font("B Mitra", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(178));
            this.Size = new System.Drawing.Size(89, 30);
            this.Enter += new System.EventHandler(this.AriaMTxtBox_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AriaMTxtBox_KeyPress);
        
        }
        #endregion
        #region خصوصیات
        /// <summary>
        /// Separate from TextBox.MaxLength and enforced only by the KeyPress filter. Example: with
        /// a value of 4 and "1234" already typed, a fifth digit is refused unless some of the text
        /// is selected, so that it would be replaced.
        /// </summary>
        public int _a_p_MaxLength 
        { 
            get 
            { 
                return _MaxLength; 
            } 
            set 
            { 
                _MaxLength = value; 
            } 
        }
        #endregion
        #region متد ها
        /// <summary>
        /// Multiplies the current location and size, so factors compound if it is called more than
        /// once.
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
            // Font size follows ZaribX only: 11 pt at 1.1 becomes 12.1 pt.
            this.Font = new System.Drawing.Font(this.Font.FontFamily.Name, (float)ZaribX * this.Font.Size, this.Font.Style);
        }
        private void AriaMTxtBox_Enter(object sender, System.EventArgs e)
        {
            this.BackColor = Color.Gold;//set color in GotFocus      
            if (this.Text != "")
            {
                this.Select(0, 0);                             // if text has value, change cursor position to the first
            }
        }       
        private void AriaMTxtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key is allowed if it is a control key such as backspace or Ctrl+C, or a digit
            // while the trimmed text, less any selection it replaces, is shorter than
            // _a_p_MaxLength. With the default of 0, digits are not limited.
            if (char.IsControl(e.KeyChar) || (char.IsDigit(e.KeyChar) && (_a_p_MaxLength<=0 || this.Text.Trim().Length-this.SelectionLength<_a_p_MaxLength)))
            {

                // Handled false lets the character reach the text; true discards it.
                e.Handled = false;

            }
            else
                e.Handled = true;
        }
        #endregion
    }
}
