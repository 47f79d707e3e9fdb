/*
 * An editable variant of the grid in which Enter moves across the row instead of down the column.
 * Enter moves to the next column, and from the last column it drops to the next row and returns to
 * the first column. Alt+C toggles _flag, which turns this Enter handling off and on again so that
 * the base grid behaviour applies. A set of KeyPress filters limits typed characters to digits
 * plus backspace and, for most of them, one separator character.
 */
using System.Windows.Forms;
using System.Drawing.Design;

namespace WelriBex.NormeLix.List
{
    public class _a_C_AriaGridEditor : _a_C_AriaGrid
    {
        /// <summary>
        /// A separate instance from the base class's private formatter.
        /// </summary>
        private AriaFormat _o_format;
        private bool _flag = false;

        public _a_C_AriaGridEditor()
        {
            this.AllowUserToAddRows = true;
            this.AllowUserToDeleteRows = true;
            this.AllowUserToOrderColumns = true;
            this.AllowUserToResizeColumns = true;
            this.AllowUserToResizeRows = true;
            this.KeyDown += new KeyEventHandler(AriaGrid_KeyDown);
            this._o_format = new AriaFormat();
        }

        #region Key Event

        protected override bool ProcessDialogKey(Keys keyData)
        {
            try
            {
                // Strips modifier bits, so Enter is recognised even with Shift or Ctrl held.
                Keys key = (keyData & Keys.KeyCode);
                int col = this.ColumnCount - 1;
                if (!this._flag)
                {
                    // Because the base constructor sets RightToLeft, ProcessLeftKey advances to
                    // the next column index.
                    if (key == Keys.Return && this.CurrentCell.ColumnIndex < col)
                    {
                        return this.ProcessLeftKey(keyData);
                    }
                    else if (key == Keys.Return && this.CurrentCell.ColumnIndex == col)
                    {
                        // Enter moves down one row, then Home goes to that row's first column.
                        this.ProcessEnterKey(keyData);
                        return this.ProcessHomeKey(keyData);
                    }
                }
                return base.ProcessDialogKey(keyData);
            }
            catch
            {
                // Any exception, such as there being no current cell, reports the key as
                // unhandled.
                return false;
            }
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            try
            {
                if (!this._flag)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        int count = this.ColumnCount - 1;
                        if (this.CurrentCell.ColumnIndex <= count)
                        {
                            // In this path, Enter starts editing the current cell just as F2
                            // would.
                            return this.ProcessF2Key(e.KeyData);
                        }
                        else
                        {
                            this.ProcessHomeKey(e.KeyData);
                        }
                    }

                }
                return base.ProcessDataGridViewKey(e);
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region Moveing cursor
        public void _a_g_MoveCursor(int _myrow, int _mycolomn)
        {
            // The DataGridView indexer takes the column first, so _mycolomn is passed as the
            // column index and _myrow as the row index.
            CurrentCell = this[_mycolomn, _myrow];
        }
        #endregion

        #region validation
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only column 0 gets the decimal filter, which is attached to the editing control each
            // time it is shown.
            if (((DataGridView)sender).CurrentCell.ColumnIndex == 0)  //Desired Column
            {
                e.Control.KeyPress += new KeyPressEventHandler(this._a_g_Ashar_KeyPress);
            }
        }

        private void _a_g_Numeric_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Allows '0' to '9' (48 to 57) and backspace (8). Setting Handled to true drops any
            // other character.
            if (((e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar == 8)))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }

        }

        private void _a_g_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Also allows the comma (44) alongside digits and backspace.
            if (((e.KeyChar == 44) || (e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar == 8)))
            {
                e.Handled = false;
            }
            else e.Handled = true;
        }


        private void _a_g_Ashar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Also allows the decimal point (46).
            if (((e.KeyChar == 46) || (e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar == 8))) e.Handled = false;
            else e.Handled = true;
        }

        private void _a_g_Date_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Also allows the slash (47).
            if ((e.KeyChar == 47) || (e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar == 8))
            {
                e.Handled = false;
            }
            else e.Handled = true;
        }
        #endregion

        private void AriaGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Each Alt+C flips the flag. It starts as false, so the first press turns the Enter
            // navigation off.
            if (e.Alt && e.KeyCode == Keys.C)
                if (_flag == true) _flag = false;
                else _flag = true;
        }
    }
}
