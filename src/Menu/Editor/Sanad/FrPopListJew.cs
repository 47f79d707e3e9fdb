using System;
using System.Data;
using System.Windows.Forms;
using Telbelio.Classes.Db.Sanad.Factor;

namespace Telbelio.Menu.Editor.Sanad
{
    /// <summary>
    /// The pieces (JFACTOR rows) the jewel invoice and the barcode view pick from: serial, item
    /// code, name, count, weight and piece code. Enter (or a double click) hands the current row
    /// to the caller through _a_e_enterKey and closes; Esc raises _a_e_escKey and closes.
    /// </summary>
    public partial class FrPopListJew : Form
    {
        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;
        public event _a_E_OnvEvents _a_e_escKey;

        string _us_id = "1";
        string _jewCode = "";

        public FrPopListJew()
        {
            InitializeComponent();
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_lblJewCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
        }

        public string _a_P_id
        {
            get { return _us_id; }
            set { _us_id = value; }
        }

        public string _a_P_JewCode
        {
            get { return _jewCode; }
            set
            {
                _jewCode = value == null ? "" : value.Trim();
                _o_lblJewCode.Text = _jewCode;
            }
        }

        /// <summary>
        /// Serial of the current row (column 0), 0 when the list is empty.
        /// </summary>
        public double _a_P_CurrentID
        {
            get
            {
                try
                {
                    return Convert.ToDouble(_o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Piece code of the current row (column 5), "" when the list is empty.
        /// </summary>
        public string _a_P_CurrentJew
        {
            get
            {
                try
                {
                    return _o_grid[5, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// The in-stock rows of one piece code.
        /// </summary>
        public void _a_G_SetData(string JewCode)
        {
            _a_P_JewCode = JewCode;
            _f_bind(new _a_C_JFactor_db()._a_G_ListJewleryMojod(_a_P_JewCode));
        }

        /// <summary>
        /// Every row of one piece code and item code, sold or not.
        /// </summary>
        public void _a_G_SetDataAllCode(string JewCode, string CodeKala)
        {
            _a_P_JewCode = JewCode;
            _f_bind(new _a_C_JFactor_db()._a_G_ListJewleryAllCode(_a_P_JewCode, CodeKala));
        }

        /// <summary>
        /// Every piece in stock, whatever its code.
        /// </summary>
        public void _a_G_SetDataCodeMojod()
        {
            _f_bind(new _a_C_JFactor_db()._a_G_ListKalaMojod());
        }

        private void _f_bind(DataTable myTable)
        {
            _o_grid._a_P_isBinding = true;
            _o_grid.DataSource = myTable;
            _o_grid._a_P_isBinding = false;
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double x = Convert.ToDouble(Location.X) * ZaribX;
            double y = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new System.Drawing.Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double W = 560 * ZaribX;
            double H = 420 * ZaribY;
            Size = new System.Drawing.Size(Convert.ToInt32(W), Convert.ToInt32(H));
        }

        private void _f_enter()
        {
            if (_o_grid.RowCount == 0) return;
            if (_a_e_enterKey != null) _a_e_enterKey();
            Close();
        }

        private void _f_esc()
        {
            if (_a_e_escKey != null) _a_e_escKey();
            Close();
        }

        /// <summary>
        /// Enter and Esc are taken here, before the grid moves its cell on Enter.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                _f_enter();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                _f_esc();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void _o_grid_DoubleClick(object sender, EventArgs e)
        {
            _f_enter();
        }

        private void FrPopListJew_Shown(object sender, EventArgs e)
        {
            _o_grid.Focus();
        }
    }
}
