/*
 * Shows a grid of cheques loaded through _a_C_Cheques_db, with an upper date bound three days
 * after today, and footer labels for the row count, the total of column 4 and a computed due date.
 * _f_setData is the only loading path. The constructor only scales and places the controls, so
 * rows appear when a caller invokes _a_G_SetData or assigns _a_P_TypeList. Each load replaces
 * _o_ds and rebinds the grid, and then _f_setSumBedBes recomputes the footers from both the grid
 * and _o_ds. The current-row properties read cells by column index, so they depend on the column
 * order set in InitializeComponent.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Classes.PUB.CTRL;

using Telbelio.Classes.Public;

namespace Telbelio.Menu.Report.Cheks
{
    public partial class FrListCheksVosol101 : Form
    {
        private string _date1, date2;
        /// <summary>
        /// Stores the flag, copies it into the grid's _a_P_typeGrid and fixes the grid's search
        /// column at 1. The constructor sets the grid flag to false directly without touching
        /// _typeForm, so this getter returns true until the setter runs.
        /// </summary>
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set
            {
                _typeForm = value;
                _o_grid._a_P_typeGrid = _typeForm;
                _o_grid._a_P_ColumnSrch = 1;
            }

        }

        public decimal _a_P_ZaribX
        {
            get { return _zaribX; }
            set { _zaribX = value; }
        }
        public decimal _a_P_ZaribY
        {
            get { return _zaribY; }
            set { _zaribY = value; }
        }
        public string _a_P_id
        {
            get { return _us_id; }
            set { _us_id = value; }
        }

        public string _a_P_Bank
        {
            get { return _bank; }
            set { _bank = value; }
        }

        public int _a_P_TypeList
        {
            get { return TypeList; }
            // Assigning any value reloads the grid at once through _f_setData. That load does not
            // read the stored TypeList.
            set { TypeList = value; _f_setData(); }
        }

        public int _a_P_SumTedadChek
        {
            // Reads the count back from the label text; text that does not parse as an integer
            // yields 0.
            get { try { return Convert.ToInt32(_o_lblSumTedadChek.Text.Trim()); } catch { return 0; } }
            set { _o_lblSumTedadChek.Text = value.ToString(); }
        }

        public string _a_P_SumSarresid
        {
            get { return _o_lblSumSarresid.Text.Trim(); }
            set { _o_lblSumSarresid.Text = value.Trim(); }
        }

        /// <summary>
        /// Round-trips through the label. The setter inserts separators with _a_g_SetSeprator, and
        /// the getter strips them with _a_g_DeleteKama before parsing, falling back to 0 on
        /// failure.
        /// </summary>
        public double _a_P_SumMablagh
        {
            get { try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumJam.Text)); } catch { return 0; } }
            set { _o_lblSumJam.Text = new AriaFormat()._a_g_SetSeprator(value.ToString().Trim()); }
        }

        /// <summary>
        /// Reads column 0, which is sho_chek in designer order, from the grid's current row. A null
        /// cell, or a failure while converting it, gives "-1".
        /// </summary>
        public string _a_P_CurrentShoChek
        {
            get
            {
                if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "-1";
                    }

                }
                else
                    return "-1";
            }
        }

        /// <summary>
        /// Column 6 is sho_sanad. It is hidden in the grid but still bound, so its value can be
        /// read here; null or a conversion failure gives "-1".
        /// </summary>
        public string _a_P_CurrentShoSanad
        {
            get
            {
                if (_o_grid[6, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return _o_grid[6, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "-1";
                    }

                }
                else
                    return "-1";
            }
        }



        #region Eventha
        private _a_C_Cheques_db _o_ChekDb;
        private string _us_id = "1";
        private string _code = "-1";
        private string _bank = "";
        private int TypeList = -1;
        private int _isEnterKey = 0;
        private bool _isNetwork = false;
        private string[] _ipNet;
        private UdpClient _o_udp1;
        private UdpClient _o_udp2;
        private int _counter = 0;
        private Thread _o_Th;
        private bool _isTrans = true;
        private Classes.Public.Db.DataSet _o_ds;
        /// <summary>
        /// These are set only through the properties above; the constructor's scaling uses
        /// Program.arz and Program.tool instead.
        /// </summary>
        private decimal _zaribX = 1, _zaribY = 1;
        private bool _typeForm = true;
        #endregion
        /// <summary>
        /// Program.arz and Program.tool are the horizontal and vertical scale factors for the form
        /// and for each control. The table name "cheks" replaces the designer's "NULL" after
        /// InitializeComponent.
        /// </summary>
        public FrListCheksVosol101()
        {
            InitializeComponent();

            if (_isNetwork)
            {
                _o_Th = new Thread(new ThreadStart(_f_checkReciveMsg));
                _o_Th.Start();
            }
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSTedadChek._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumTedadChek._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSSarresid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumSarresid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSJamKol._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_P_TableName = "cheks";
            
            _o_grid._a_P_typeGrid = false;
        }

        public void _a_G_SetData()
        {
            _f_setData();
        }

        /// <summary>
        /// Escape pressed while the grid has focus closes the form.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }


        }
        private void _o_grid__a_e_trans(string Trans)
        {

        }

        private void _o_grid__a_e_State(string Trans)
        {

        }


        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }

        private void _f_sendMsg()
        {
            foreach (string st in _ipNet)
            {
                _o_udp1 = new UdpClient();

                _o_udp1.Connect(st, 9876);
                _counter = _counter + 1;
                Byte[] senddata = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(senddata, senddata.Length);
                _o_udp1.Close();
            }

        }

        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint groupEP = new IPEndPoint(IPAddress.Any, 9876);
                Byte[] receiveBytes = _o_udp2.Receive(ref groupEP);
                string RByte = Encoding.ASCII.GetString(receiveBytes);
                short _received;
                if (short.TryParse(RByte, out _received) && _received != _counter)
                {
                    _counter = _received;

                }
            }

        }

        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg del_FuInvoke = new _e_DeleMsg(_f_Get4RefreshGrid);
            if (_o_grid.InvokeRequired)
            {
                _o_grid.Invoke(del_FuInvoke);
            }
            else
            {
                _isTrans = false;

                _f_setData();



                _isTrans = true;
            }
        }

        private void _f_setData()
        {
            // The binding flag stays true for the whole reload and is cleared only at its end.
            _o_grid._a_P_isBinding = true;
            int _curentr;
            try
            {
                // CurrentCell is null when the grid has no rows or no selection, so the catch
                // falls back to row 0.
                _curentr = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                _curentr = 0;
            }
            // A new dataset is created for each load, and it must be assigned before
            // _f_setSumBedBes runs, because that method reads _o_ds._a_C_CheksList.
            _o_ds = new Classes.Public.Db.DataSet();
            // The fourth date argument is today plus three days, converted with DateMbeSh using
            // format 5. Reloading on a later day therefore moves that bound.
            new _a_C_Cheques_db()._a_G_MojodAllKolNotMablaghDaryaftiMojodAllHesabAllChek("0000/00/00", "9999/99/99", "0000/00/00", new AriaDate().DateMbeSh(DateTime.Now.AddDays(3), 5), _o_ds._a_C_CheksList);
            // Column 4 is the mablagh column. It is rounded according to the global
            // FrParameters._isNotRounding setting and then passed to the separator routine before
            // binding.
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_CheksList, 4, Telbelio.Menu.Utils.FrParameters._isNotRounding, false);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_CheksList, new int[] { 4 });
            _o_grid.DataSource = _o_ds._a_C_CheksList;
            // Totals are computed after binding because _f_setSumBedBes takes the row count and
            // the column 4 sum from the grid itself.
            _f_setSumBedBes();
            try
            {
                // Reselects the previously remembered row index; any failure, such as the new list
                // being shorter, is ignored.
                _o_grid._a_g_FindRows(_curentr);
            }
            catch { }
            _o_grid._a_P_isBinding = false;
        }


        /// <summary>
        /// Scales the current position and rounds with Convert.ToInt32. For example, (100, 80) with
        /// factors 1.5 and 1.25 becomes (150, 100).
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            var nl1 = (Convert.ToDouble(this.Location.X) * ZaribX);
            var nl2 = (Convert.ToDouble(this.Location.Y) * ZaribY);

            this.Location = new System.Drawing.Point(Convert.ToInt32(nl1), Convert.ToInt32(nl2));
        }
        /// <summary>
        /// Replaces the designer ClientSize with a 1000 by 768 base; factors 1.5 and 1.25 give a
        /// 1500 by 960 form.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            var y = 768;
            var x = 1000;
            var nl1 = (Convert.ToDouble(x) * ZaribX);
            var nl2 = (Convert.ToDouble(y) * ZaribY);
            this.Size = new System.Drawing.Size(Convert.ToInt32(nl1), Convert.ToInt32(nl2));
        }
        private void _f_setSumBedBes()
        {

            _a_P_SumTedadChek = this._o_grid._a_p_RowCount;

            try
            {
                _a_P_SumMablagh = this._o_grid._a_g_SumClm(4);
            }
            catch
            {
                _a_P_SumMablagh = 0;
            }

            // "0" remains as the due date when the grid is empty or when any step below throws.
            _a_P_SumSarresid = "0";
            if (_o_grid._a_p_RowCount != 0)
            {
                try
                {
                    // The first grid row's column 3 date is the reference point that every row's
                    // date is measured against.
                    var _curSarresid = _o_grid[3, 0].Value.ToString();
                    // The weighted day offset is added to the reference date in the Gregorian
                    // calendar, and the result is converted back with DateMbeSh for display.
                    double _ra = _a_G_GetRaAsCheque(_o_ds._a_C_CheksList, _curSarresid, 3, 4);

                    DateTime _miladiCan = new AriaDate()._a_G_GetMiladiDate(_curSarresid);
                    // An offset that is not finite throws here. The catch leaves the label at 0.
                    _miladiCan = _miladiCan.AddDays(_ra);
                    _a_P_SumSarresid = new AriaDate().DateMbeSh(_miladiCan, 5);
                }
                catch { }


            }
        }


        /// <summary>
        /// Returns the amount-weighted average of minusDateNew(CurrentDate4Raas, row date): the sum
        /// of each difference times its value, divided by the sum of the values, then rounded with
        /// _a_G_Rounding3Float. For example, values 100 and 300 with differences 0 and 4 give 1200
        /// / 400 = 3, and values 100 and 100 with differences 0 and 3 give 1.5.
        /// </summary>
        public double _a_G_GetRaAsCheque(DataTable ChekTbl, string CurrentDate4Raas, int IndexDate, int IndexValue)
        {
            double ret_val = 0, _tot_gijri = 0, tot1 = 0, tot2 = 0;
            int _dif = 0;
            for (int i = 0; i < ChekTbl.Rows.Count; i++)
            {
                _dif = new AriaDate().minusDateNew(CurrentDate4Raas, ChekTbl.Rows[i][IndexDate].ToString());
                tot2 = tot2 + Convert.ToDouble(ChekTbl.Rows[i][IndexValue].ToString());
                _tot_gijri = _dif * Convert.ToDouble(ChekTbl.Rows[i][IndexValue].ToString());
                tot1 = tot1 + _tot_gijri;
            }
            ret_val = new AriaFormat()._a_G_Rounding3Float(tot1 / tot2);
            // When the value minus _a_G_GetInt4FloatValue(value) is above 0.5, the result becomes
            // that integer plus one. At 0.5 or below, the fractional result is returned as is, so
            // the 1.5 from the example stays 1.5.
            if ((ret_val - new AriaFormat()._a_G_GetInt4FloatValue(ret_val)) > 0.5)
                ret_val = new AriaFormat()._a_G_GetInt4FloatValue(ret_val) + 1;
            return ret_val;
        }
        private void _f_getVar()
        {

        }

        private void _o_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        
    }
}
