/*
 * Shows a small borderless popup where the user types an ayar value and hands it back as a double.
 * The constructor scales the form and every control by Program.arz and Program.tool. Save or
 * Return reads _a_P_Ayar, raises _a_e_enterKey with it and closes; Escape or cancel close without
 * raising it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.OnvanKala
{
    public partial class FrPopAyar : Form
    {
        #region Delegate
        /// <summary>
        /// انتقال داده در متن ای نوشته 
        /// </summary>
        public delegate void _a_E_Key(double Ayar);
        /// <summary>
        /// Handlers get the value from _a_P_Ayar, so an entry that can't be parsed reaches them as
        /// 0.
        /// </summary>
        public event _a_E_Key _a_e_enterKey;
        #endregion
        public FrPopAyar()
        {
            InitializeComponent();
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_lblAyar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTAyar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnCancel._a_G_SetCtrl(Program.arz, Program.tool);
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Each coordinate is multiplied by its factor and rounded by Convert.ToInt32, which
            // rounds halves to even. For example, (100, 50) with factors 1.5 and 2 becomes (150,
            // 100).
            double ZL = Convert.ToDouble(this.Location.X) * ZaribX;
            double ZT = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point(Convert.ToInt32(ZL), Convert.ToInt32(ZT));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // The size is built from a fixed 288 by 144 base, so repeated calls don't compound.
            // With factors 1.5 and 2 the form becomes 432 by 288.
            double Height = 144;
            double Width = 288;
            double ZW = Convert.ToDouble(Width) * ZaribX;
            double ZH = Convert.ToDouble(Height) * ZaribY;
            this.Size = new System.Drawing.Size(Convert.ToInt32(ZW), Convert.ToInt32(ZH));
        }

        /// <summary>
        /// مقدار عیار وارد شده در فرم
        /// </summary>
        public double _a_P_Ayar
        {
            get
            {
                // Empty or non-numeric text throws here, and the catch returns 0. A typed 0 and
                // bad input therefore look the same.
                try
                {
                    return Convert.ToDouble(_o_TxTAyar.Text.Trim());
                }
                catch
                {
                    return 0;
                }
            }
            set { _o_TxTAyar.Text = value.ToString(); }
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            this._a_e_enterKey(this._a_P_Ayar);
            this.Close();
        }

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            // Return runs the save path and passes nulls, because that handler ignores its
            // arguments.
            if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.Return)
                _o_btnSabt_Click(null, null);
        }
    }
}
