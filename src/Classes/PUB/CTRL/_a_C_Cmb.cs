/*
 * A right-to-left ComboBox that shows one DataTable column as item text and keeps another column
 * in a parallel string array of IDs, matched by index to Items. Callers fill it with _a_G_SetData,
 * then read the selected row's ID or look up positions by text or by ID. _a_G_SetCtrl rescales
 * position, size and font by two factors. Pressing Return can move focus onward.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelio.Classes.PUB.CTRL
{
    public class _a_C_Cmb : ComboBox
    {
        string[] _myID;
        bool _isEnterNextTab = true;

        double _ZaribX = 1;
        double _ZaribY = 1;

        public _a_C_Cmb()
        {
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            KeyDown += _a_C_Cmb_KeyDown;
            Enter += _a_C_Cmb_Enter;
            Leave += _a_C_Cmb_Leave;

        }

        private void _a_C_Cmb_Leave(object sender, EventArgs e)
        {

        }

        private void _a_C_Cmb_Enter(object sender, EventArgs e)
        {

        }
        private void _a_C_Cmb_KeyDown(object sender, KeyEventArgs e)
        {
            // With non-empty text, Return sends Tab so focus moves to the next control; with blank
            // text it sends F4 instead.
            if (_a_P_isEnterNextTab)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Text.Trim() != "")
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        System.Windows.Forms.SendKeys.Send("{F4}");
                    }
                }
            }
        }

        public bool _a_P_isEnterNextTab
        {
            get { return _isEnterNextTab; }
            set { _isEnterNextTab = value; }
        }

        public string _a_P_CurrentID
        {
            get
            {
                try
                {
                    // A SelectedIndex of -1 or an unfilled ID array throws, and the catch turns
                    // that into an empty string.
                    return _myID[SelectedIndex].Trim();
                }
                catch
                {
                    return "";
                }
            }
        }

        public string _a_P_TopCurrentID
        {
            get
            {
                try
                {
                    // Returns the ID of the row just above the selection; with the first row
                    // selected the index becomes -1 and the result is an empty string.
                    return _myID[SelectedIndex - 1].Trim();
                }
                catch
                {
                    return "";
                }
            }
        }

        public void _a_G_SetCtrl(double ZaribX, double ZaribY)
        {
            _ZaribX = ZaribX;
            _ZaribY = ZaribY;

            // Each call multiplies the current bounds again, so two calls with 1.5 give a factor
            // of 2.25.
            _f_setLocation(_ZaribX, _ZaribY);
            _f_setSize(_ZaribX, _ZaribY);
        }

        public void _a_G_SetData(DataTable data, int numCellItem, int numCellIdent)
        {
            Items.Clear();
            // The array is sized to the row count, so Items[i] and _myID[i] come from the same row
            // as long as Items is not changed elsewhere.
            _myID = new string[data.Rows.Count];

            for (int i = 0; i < data.Rows.Count; i++)
                Items.Add(data.Rows[i][numCellItem].ToString().Trim());

            for (int i = 0; i < data.Rows.Count; i++)
                _myID[i] = data.Rows[i][numCellIdent].ToString().Trim();

            try
            {
                // Selects the first row; on an empty table the exception is swallowed and nothing
                // is selected.
                SelectedIndex = 0;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Compares trimmed text and returns the first matching index, or -1.
        /// </summary>
        public int _a_G_FindValue(string Value)
        {
            for (int i = 0; i < Items.Count; i++)
                if (Items[i].ToString().Trim() == Value.Trim())
                    return i;

            return -1;
        }

        /// <summary>
        /// Only the ID array shrinks; the caller must remove the matching item from Items to keep
        /// indexes aligned.
        /// </summary>
        public void _a_G_removeData(int Index)
        {
            List<string> l = new List<string>(_myID);
            l.RemoveAt(Index);
            _myID = l.ToArray();
        }

        public string _a_G_getIdData(int Index)
        {
            return _myID[Index];
        }

        public int _a_G_getIndexID(string _Identify)
        {
            try
            {
                int c = 0;
                // The loop is bounded by Items.Count but reads _myID, so an index past the array
                // is caught and skipped.
                while (c < Items.Count)
                {
                    try
                    {
                        if (_Identify.Trim() == _myID[c].ToString().Trim())
                        {
                            return c;
                        }
                    }
                    catch
                    {

                    }
                    c += 1;
                }
                return -1;

            }
            catch
            {
                return -1;
            }
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // For example, X=100 with factor 1.5 gives 150; Convert.ToInt32 rounds a .5 result to
            // the nearest even integer.
            double x = Convert.ToDouble(this.Location.X) * ZaribX;
            double y = Convert.ToDouble(this.Location.Y) * ZaribY;

            this.Location = new System.Drawing.Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double width = Convert.ToDouble(this.Size.Width) * ZaribX;
            double height = Convert.ToDouble(this.Size.Height) * ZaribY;

            this.Size = new System.Drawing.Size(Convert.ToInt32(width), Convert.ToInt32(height));

            // The font size follows the horizontal factor only.
            this.Font = new Font(this.Font.FontFamily.Name, (float)ZaribX * this.Font.Size, this.Font.Style);
        }
    }
}
