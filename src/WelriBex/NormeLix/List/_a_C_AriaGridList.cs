/*
 * A read-only, full-row-select grid with type-ahead search. KeyDown decides whether a key counts
 * as search input or, for Backspace, trims the typed text. KeyPress then appends the character and
 * moves to the first matching row. Matches are looked up in the column set by _a_p_Column and
 * applied through the base bindingSource1, so the table must be bound with _a_g_SetDbToGrd.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;


namespace WelriBex.NormeLix.List
{
    public class _a_C_AriaGridList : _a_C_AriaGrid
    {
        private bool _check;
        private int _column = 0;
        private bool _flag;
        /// <summary>
        /// Accumulated search text. Only Backspace shortens it.
        /// </summary>
        private string _temp = "";
        private bool _mode = true;
        public _a_C_AriaGridList()
        {
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.ReadOnly = true;
            this.KeyDown += new KeyEventHandler(AriaGrid_KeyDown);
            this.KeyPress += new KeyPressEventHandler(AriaGrid_KeyPress);
            this.MultiSelect = true;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this._a_p_Search = true;

        }

        #region Search
        public bool _a_p_Search
        {
            get { return _check; }
            set { _check = value; }
        }

        public int _a_p_Column
        {
            get { return _column; }
            set
            {
                _column = value;
            }
        }

        public bool _a_p_Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }


        public int _a_g_Search(string _MyString)
        {
            if (_a_p_Search)
            {
                for (int i = 0; i < this.Rows.Count; i++)
                {
                    // The first row whose leading characters sort at or after the typed text wins.
                    // Every cell in the column must be non-null and at least as long as _MyString.
                    if (String.Compare(this.Rows[i].Cells[_a_p_Column].Value.ToString().Substring(0, _MyString.Length), _MyString) > -1)
                        return i;
                }
            }
            // Returns -1 when search is off or no row qualifies.
            return -1;
        }

        #endregion

        #region Private Method
        private void AriaGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Treats letters, top-row and keypad digits, the OEM keys valued 219 to 222,
            // semicolon, tilde and comma as search input. Any other key clears the flag.
            if (!((e.KeyValue <= 64 || e.KeyValue >= 91) && (e.KeyValue <= 47 || e.KeyValue >= 58) && (e.KeyValue <= 95 || e.KeyValue >= 106) && (e.KeyValue <= 218 || e.KeyValue >= 223) && !(e.KeyValue == (int)Keys.OemSemicolon || e.KeyValue == (int)Keys.Oemtilde)) || e.KeyValue == (int)Keys.Oemcomma)
                _flag = true;
            else
            {
                _flag = false;
                // Backspace removes the last character, or empties text that has one character or
                // none.
                if (e.KeyCode == Keys.Back && _temp.Length > 1)
                    _temp = _temp.Substring(0, _temp.Length - 1);
                else if (e.KeyCode == Keys.Back && _temp.Length < 2)
                    _temp = "";

            }
        }

        private void AriaGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyDown runs before KeyPress for the same key, so its flag decides whether this
            // character joins the search text. After typing "ab", the search looks for the first
            // row whose first two characters compare at or after "ab".
            if (_flag)
            {
                _temp += e.KeyChar.ToString();
                _a_g_FindRow(_a_g_Search(_temp));
            }
        }
        #endregion

    }
}
