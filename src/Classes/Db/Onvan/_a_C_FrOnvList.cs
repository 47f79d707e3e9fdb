using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Onvan
{
    /// <summary>
    /// The list-and-editor window shared by the title forms (main and detail accounts, goods
    /// groups and items, Persian and English). Enter picks the current row, Escape leaves; in
    /// editor mode (_a_P_TypeForm) Insert adds a title, F2 renames it and Delete removes it, each
    /// through the code/name pop-up FrPopInsert; the other listed values (a group's type, an item's
    /// carat, account …) are typed into the row's cells. The forms give the list and the database calls.
    /// </summary>
    public abstract class _a_C_FrOnvList : Form
    {
        protected DataGridView _o_grid;
        protected Label _o_lblHelp;
        private DataTable _o_dt = new DataTable();
        private string _id = "";
        private bool _typeForm = false;
        private int _currentRow = 0;

        protected _a_C_FrOnvList()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            _o_grid = new DataGridView();
            _o_lblHelp = new Label();
            ((System.ComponentModel.ISupportInitialize)_o_grid).BeginInit();
            SuspendLayout();
            _o_grid.Name = "_o_grid";
            _o_grid.Dock = DockStyle.Fill;
            _o_grid.ReadOnly = true;
            _o_grid.AllowUserToAddRows = false;
            _o_grid.AllowUserToDeleteRows = false;
            _o_grid.MultiSelect = false;
            _o_grid.RowHeadersVisible = false;
            _o_grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _o_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            _o_grid.BackgroundColor = Color.White;
            _o_grid.KeyDown += new KeyEventHandler(_o_grid_KeyDown);
            _o_grid.CellDoubleClick += new DataGridViewCellEventHandler(_o_grid_CellDoubleClick);
            _o_grid.CellEndEdit += new DataGridViewCellEventHandler(_o_grid_CellEndEdit);
            _o_grid.EditMode = DataGridViewEditMode.EditOnKeystroke;
            _o_lblHelp.Name = "_o_lblHelp";
            _o_lblHelp.Dock = DockStyle.Bottom;
            _o_lblHelp.Height = 24;
            _o_lblHelp.TextAlign = ContentAlignment.MiddleCenter;
            _o_lblHelp.BackColor = Color.FromArgb(220, 230, 240);
            Controls.Add(_o_grid);
            Controls.Add(_o_lblHelp);
            ClientSize = new Size(460, 420);
            KeyPreview = false;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Load += new EventHandler(_a_C_FrOnvList_Load);
            ((System.ComponentModel.ISupportInitialize)_o_grid).EndInit();
            ResumeLayout(false);
        }

        #region what a form gives
        /// <summary>English texts and pop-ups instead of Persian.</summary>
        protected virtual bool _a_P_isEn { get { return false; } }
        /// <summary>The rows: column 0 the code, column 1 the title.</summary>
        protected abstract DataTable _f_List();
        /// <summary>The column captions; in editor mode every captioned column but the code takes typing.</summary>
        protected abstract string[] _f_Captions();
        protected abstract void _f_RaiseEnter();
        protected abstract void _f_RaiseEsc();
        /// <summary>Code length and allowed code range for a new title ("-1" = no range).</summary>
        protected abstract void _f_CodeRule(out int Length, out string Code1, out string Code2, out string Grp);
        protected abstract string _f_NewCode();
        protected abstract bool _f_Exists(string Code);
        /// <summary>An empty string when the title may go, else the reason.</summary>
        protected abstract string _f_CanDelete(string Code);
        protected abstract void _f_Insert(string Code, string Name);
        protected abstract void _f_Update(string Code, string Name);
        protected abstract void _f_Delete(string Code, string Name);
        #endregion

        #region properties
        public string _a_P_id { get { return _id; } set { _id = value; } }
        public bool _a_P_TypeForm { get { return _typeForm; } set { _typeForm = value; } }

        public int _a_P_CurrentRow
        {
            get
            {
                if (_o_grid.CurrentRow != null)
                    _currentRow = _o_grid.CurrentRow.Index;
                return _currentRow;
            }
            set
            {
                _currentRow = value;
                _f_GoRow(value);
            }
        }

        public string _a_P_CurrentID { get { return _f_Cell(0); } }
        public string _a_P_CurrentOnv { get { return _f_Cell(1); } }
        #endregion

        private string _f_Cell(int Column)
        {
            if (_o_grid.CurrentRow == null || _o_grid.Columns.Count <= Column)
                return "";
            return Convert.ToString(_o_grid.CurrentRow.Cells[Column].Value).Trim();
        }

        private void _f_GoRow(int Row)
        {
            if (Row >= 0 && Row < _o_grid.Rows.Count && _o_grid.Columns.Count > 0)
                _o_grid.CurrentCell = _o_grid.Rows[Row].Cells[0];
        }

        /// <summary>Reloads the list and goes back to the given row.</summary>
        public void _a_G_Refresh(int Row)
        {
            _o_dt = _f_List();
            _o_grid.DataSource = _o_dt;
            string[] cap = _f_Captions();
            _o_grid.AutoSizeColumnsMode = cap.Length > 3 ? DataGridViewAutoSizeColumnsMode.AllCells : DataGridViewAutoSizeColumnsMode.Fill;
            for (int i = 0; i < _o_grid.Columns.Count; i++)
            {
                _o_grid.Columns[i].Visible = i < cap.Length;
                if (i < cap.Length)
                    _o_grid.Columns[i].HeaderText = cap[i];
            }
            if (_o_grid.Columns.Count > 0)
            {
                _o_grid.Columns[0].FillWeight = 30;
                _o_grid.Columns[0].ReadOnly = true;
            }
            _f_GoRow(Row);
        }

        private void _a_C_FrOnvList_Load(object sender, EventArgs e)
        {
            if (!_a_P_isEn)
            {
                RightToLeft = RightToLeft.Yes;
                _o_lblHelp.Text = _a_P_TypeForm ? "Enter انتخاب   Insert جدید   F2 اصلاح   Delete حذف   Esc خروج" : "Enter انتخاب   Esc خروج";
            }
            else
                _o_lblHelp.Text = _a_P_TypeForm ? "Enter Select   Insert New   F2 Edit   Delete Remove   Esc Exit" : "Enter Select   Esc Exit";
            _o_grid.ReadOnly = !_a_P_TypeForm;
            _a_G_Refresh(_currentRow);
            _o_grid.Focus();
        }

        /// <summary>The value of a listed title's column as the list shows it ("" when it is not listed).</summary>
        protected string _f_Value(string Code, int Column)
        {
            foreach (DataGridViewRow r in _o_grid.Rows)
                if (Convert.ToString(r.Cells[0].Value).Trim() == Code)
                    return Convert.ToString(r.Cells[Column].Value).Trim();
            return "";
        }

        /// <summary>A value typed into a title's row is stored with the row's other values.</summary>
        private void _o_grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string name = Convert.ToString(_o_grid.Rows[e.RowIndex].Cells[1].Value).Trim();
            if (name != "")
                _f_Update(Convert.ToString(_o_grid.Rows[e.RowIndex].Cells[0].Value).Trim(), name);
        }

        private void _o_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                _f_RaiseEnter();
        }

        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (_a_P_CurrentID != "")
                {
                    _currentRow = _a_P_CurrentRow;
                    _f_RaiseEnter();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                _f_RaiseEsc();
            }
            else if (_a_P_TypeForm && e.KeyCode == Keys.Insert)
                _f_PopInsert(false);
            else if (_a_P_TypeForm && e.KeyCode == Keys.F2 && _a_P_CurrentID != "")
                _f_PopInsert(true);
            else if (_a_P_TypeForm && e.KeyCode == Keys.Delete && _a_P_CurrentID != "")
            {
                e.Handled = true;
                _f_DeleteCurrent();
            }
        }

        private void _f_Message(string Text, string Caption)
        {
            new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), Text, Caption, _a_P_isEn ? "OK" : "تایید", "", "",
                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                _a_P_isEn ? (MessageBoxOptions)0 : MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Saves what the code/name pop-up returns: a new title, or the new name of the current one.
        /// </summary>
        public void _a_G_Save(bool isEdit, string Code, string Name)
        {
            if (Name.Trim() == "")
                return;
            if (isEdit)
                _f_Update(Code, Name.Trim());
            else
            {
                if (_f_Exists(Code))
                {
                    _f_Message(_a_P_isEn ? "This code already exists" : "این کد قبلا ثبت شده است", _a_P_isEn ? "Code" : "کد تکراری");
                    return;
                }
                _f_Insert(Code, Name.Trim());
            }
            _a_G_Refresh(_a_P_CurrentRow);
            for (int i = 0; i < _o_grid.Rows.Count; i++)
                if (Convert.ToString(_o_grid.Rows[i].Cells[0].Value).Trim() == Code)
                    _f_GoRow(i);
        }

        private void _f_PopInsert(bool isEdit)
        {
            int len; string c1, c2, grp;
            _f_CodeRule(out len, out c1, out c2, out grp);
            string code = isEdit ? _a_P_CurrentID : _f_NewCode();
            string name = isEdit ? _a_P_CurrentOnv : "";
            if (_a_P_isEn)
            {
                Telbelio.Menu.Editor.OnvanKala.En.FrPopInsert pop = new Telbelio.Menu.Editor.OnvanKala.En.FrPopInsert();
                pop._a_P_Length = len; pop._a_G_setSizeCode(len); pop._a_P_Grp = grp; pop._a_P_CodeCtrl1 = c1; pop._a_P_CodeCtrl2 = c2;
                pop._a_P_Code = code; pop._a_P_Name = name;
                pop._a_e_enterKey += delegate { _a_G_Save(isEdit, isEdit ? code : pop._a_P_Code, pop._a_P_Name); };
                pop.ShowDialog();
            }
            else
            {
                Telbelio.Menu.Editor.OnvanKala.FrPopInsert pop = new Telbelio.Menu.Editor.OnvanKala.FrPopInsert();
                pop._a_P_Length = len; pop._a_G_setSizeCode(len); pop._a_P_Grp = grp; pop._a_P_CodeCtrl1 = c1; pop._a_P_CodeCtrl2 = c2;
                pop._a_P_Code = code; pop._a_P_Name = name;
                pop._a_e_enterKey += delegate { _a_G_Save(isEdit, isEdit ? code : pop._a_P_Code, pop._a_P_Name); };
                pop.ShowDialog();
            }
            _o_grid.Focus();
        }

        private void _f_DeleteCurrent()
        {
            string code = _a_P_CurrentID, name = _a_P_CurrentOnv;
            string why = _f_CanDelete(code);
            if (why != "")
            {
                _f_Message(why, _a_P_isEn ? "Delete" : "حذف");
                return;
            }
            if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), (_a_P_isEn ? "Delete " : "حذف ") + code + " " + name + " ?",
                    _a_P_isEn ? "Delete" : "حذف", _a_P_isEn ? "Yes" : "بلی", _a_P_isEn ? "No" : "خیر", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                    _a_P_isEn ? (MessageBoxOptions)0 : MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            _a_G_DeleteCode(code, name);
        }

        /// <summary>Removes a title that _f_CanDelete allows, and reloads the list.</summary>
        public bool _a_G_DeleteCode(string Code, string Name)
        {
            if (_f_CanDelete(Code) != "")
                return false;
            int row = _a_P_CurrentRow;
            _f_Delete(Code, Name);
            _a_G_Refresh(Math.Max(0, row - 1));
            return true;
        }
    }
}
