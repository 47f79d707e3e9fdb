/*
 * Shows a per-item report grid for an account number and a date range, with column totals in the
 * labels under the grid. The constructor scales the form's location and size by Program.arz and
 * Program.tool, passes the same factors to every control's _a_G_SetCtrl, then sets the grid's
 * table name. A caller sets properties such as the title, then calls _a_G_SetData. That call picks
 * the Bed or Bes query, binds the result, refills the total labels and moves back to the row that
 * was current. A UDP counter exchange on port 9876 runs only when _isNetwork is true, and the
 * field starts false.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using Telbelio.Menu.Utils;
using WelriBex;
using Telbelio.Classes.Db.Report.Kardex;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.PUB.CTRL;
namespace Telbelio.Forms.Report2.AmarForosh
{
    public partial class FrAmarForoshJoz : Form
    {
        #region Variables goloabal

        private string _us_id = ("1");
        private string _code = "-1";
        private string _kolNo = ("0");
        private string _date1;
        private string date2;
        private int _isEnterKey = 0;
        /// <summary>
        /// Read once in the constructor and again on close. FormClosed expects _o_Th and _o_udp2 to
        /// exist whenever this is true.
        /// </summary>
        private bool _isNetwork = false;
        private string[] _ipNet;
        private UdpClient _o_udp1;
        private UdpClient _o_udp2;
        private Thread _o_Th;
        /// <summary>
        /// Shared by _f_sendMsg, which increments it, and the receive thread, which overwrites it.
        /// </summary>
        private int _counter = 0;
        private bool _isTrans = true;
        private decimal _zaribX = Decimal.One;
        private decimal _zaribY = Decimal.One;
        private _a_C_Kardex_db _o_KardexDb;
        private DataSet _o_ds;
        private bool _typeForm = (true);


        public event _a_E_OnvEvents _a_e_enterKey;

        public delegate void _a_E_OnvEvents();
        #endregion .....
        public FrAmarForoshJoz()
        {
            InitializeComponent();

            // Receive blocks, so the loop must run on its own thread. It starts before the form is
            // shown.
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            // With arz 1.5 and tool 1.25, _f_setSize yields 2049 x 960.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            
          
            
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTedadDaryaft._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTedadBDaryaft._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTedadPardakht._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTedadBPardakht._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTalaDaryaft._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTalaBDaryaft._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTalaPardakht._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTalaBPardakht._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumVazn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumJam._a_G_SetCtrl(Program.arz, Program.tool);
          
           

            // Runs after InitializeComponent, replacing the "NULL" value the designer code
            // assigned.
            _o_grid._a_P_TableName = "factor";
            _f_init();
        }



        /// <summary>
        /// Setting this also sets the grid's _a_P_typeGrid and its search column to 1.
        /// _o_grid_KeyDown reads the getter to decide how Return is handled.
        /// </summary>
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set { _typeForm = value;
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

        public string _a_P_KolNo
        {
            get { return _kolNo; }
            set { _kolNo = value; }
        }

        
        /// <summary>
        /// Both directions trim. Assigning null throws on Trim.
        /// </summary>
        public string _a_P_Title
        {
            get { return _o_lblTitle.Text.Trim(); }
            set { _o_lblTitle.Text = value.Trim(); }
        }




        public void _a_G_SetData(string  KolNo,string Date1, string Date2, bool BedOrBes)
        {
            _f_setData(KolNo ,Date1, Date2, BedOrBes);
        }

        /// <summary>
        /// Escape closes the form. Return returns early when _a_P_TypeForm is false. F2 has an
        /// empty branch.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Return && !_a_P_TypeForm)
            {
                return;
            }
            else if (e.KeyCode == Keys.F2)
            {
            }
        }

        private void _o_grid__a_e_trans(string Trans)
        {
           

        }

        private void _o_grid__a_e_State(string Trans)
        {
           
        }

        /// <summary>
        /// The thread is aborted before the socket it reads from is closed.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                 _o_Th.Abort();
                _o_udp2.Close();
            }
        }


        /// <summary>
        /// Opens a new client for each address and bumps the counter before each send. With
        /// _counter at 5 and three addresses, they receive "6", "7" and "8". _ipNet must be
        /// assigned first.
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (string ip in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect((ip), 9876);
                _counter++;
                Byte[] sendBytes = System.Text.Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(sendBytes, sendBytes.Length);
                _o_udp1.Close();
            }
        }
        private void _f_checkReciveMsg()
        {
            // Listens on port 9876 on any local address. The endpoint passed by ref is overwritten
            // with the sender's address on each receive.
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint _ipEnd = new IPEndPoint(IPAddress.Any, 9876);
                Byte[] receiveBytes = _o_udp2.Receive(ref _ipEnd);
                string returnData = System.Text.Encoding.ASCII.GetString(receiveBytes);
                // A received number replaces the local counter, so the next send continues from
                // the peer's value.
                short _received;
                // Only text that parses as a short is taken. "40000" or non-numeric data leaves
                // the counter unchanged, and an equal value skips the assignment.
                if (short.TryParse(returnData, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }
        private void _f_Get4RefreshGrid()
        {
            if (this._o_grid.InvokeRequired)
            {
            }
            else
            {
                // On the UI thread this leaves _isTrans true. When InvokeRequired is true, nothing
                // happens.
                _isTrans = false;
                _isTrans = true;
            }
        }



        private void _f_setData(string KolNo, string Date1, string Date2,  bool BedOrBes)
        {
            // Flagged true for the whole reload and reset at the end. An exception escaping from
            // the query or the totals skips the reset, so the flag stays true.
            _o_grid._a_P_isBinding = true;

            int RowIndex = 0;
            // An empty grid has no CurrentCell. The exception is caught and row 0 is remembered
            // instead.
            try
            {
                RowIndex = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                RowIndex = 0;
            }


            // A fresh db object and DataSet are built each call, so earlier results are replaced,
            // not merged.
            _o_KardexDb = new _a_C_Kardex_db();
            _o_ds = new DataSet();
            // True selects the Bed query and false the Bes query. Both fill the same table, so the
            // grid binding is identical either way.
            if (BedOrBes)
                new BelvaTro()._a_G_setTables(_o_ds._a_C_KardexKalaHesab
                 , _o_KardexDb._a_G_GetKardexKalaHesabBed(KolNo, Date1, Date2)
                );
            else
                new BelvaTro()._a_G_setTables(_o_ds._a_C_KardexKalaHesab, _o_KardexDb._a_G_GetKardexKalaHesabBes(KolNo, Date1, Date2));

            _o_grid.DataSource = _o_ds._a_C_KardexKalaHesab;
            // Totals are summed from the grid, so they must follow the DataSource assignment.
            _f_setSumBedBes();
            _f_setData4Prn();
            try
            {
                // Moving back to the old row can fail, for example when the new result has fewer
                // rows. The failure is ignored and the grid stays where binding left it.
                _o_grid._a_g_FindRows(RowIndex);
            }
            catch 
            {
            }

            _o_grid._a_P_isBinding = false;
        }

       
      
        /// <summary>
        /// تنظیتم مکان فرم برای رزولوشن های مختلف
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // A location of (100, 50) with factors 1.5 and 1.25 becomes (150, 63), since
            // Convert.ToInt32 rounds 62.5 to the even 62?
            double _oX = Convert.ToDouble(Location.X) * ZaribX;
            double _oY = Convert.ToDouble(Location.Y) * ZaribY;

            Location = new System.Drawing.Point(Convert.ToInt32(_oX), Convert.ToInt32(_oY));
        }
        /// <summary>
        /// تنظیم طول و عرض فرم برای رزولوشن های مختلف
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // The base is fixed at 1366 x 768, whatever the form's designed size.
            double _o_Y = Convert.ToDouble(768);
            double _o_x = Convert.ToDouble(1366);
            double _o_X = Convert.ToDouble(_o_x) * ZaribX;
            double _o_Y2 = Convert.ToDouble(_o_Y) * ZaribY;

            Size = new System.Drawing.Size(Convert.ToInt32(_o_X), Convert.ToInt32(_o_Y2));
        }
        /// <summary>
        /// The indexes follow the designer's column order: 3, 5, 7, 9 and 11 are counts, 4, 6, 8,
        /// 10 and 12 are weights, and 15 is jam. Counts are shown as plain doubles. Weights pass
        /// through _a_G_Rounding and jam through _a_G_RoundMablagh, all with
        /// FrParameters._isNotRounding. Columns 13 and 14 get no total.
        /// </summary>
        private void _f_setSumBedBes()
        {

            _o_lblTedadDaryaft.Text = Convert.ToDouble(_o_grid._a_g_SumClm(3).ToString()).ToString();
            _o_lblTedadBDaryaft.Text = Convert.ToDouble(_o_grid._a_g_SumClm(5).ToString()).ToString();
            _o_lblTedadPardakht.Text = Convert.ToDouble(_o_grid._a_g_SumClm(7).ToString()).ToString();
            _o_lblTedadBPardakht.Text = Convert.ToDouble(_o_grid._a_g_SumClm(9).ToString()).ToString();
            _o_lblSumTedad.Text = Convert.ToDouble(_o_grid._a_g_SumClm(11).ToString()).ToString();
        
            _o_lblTalaDaryaft.Text        = new AriaFormat()._a_G_Rounding(Convert.ToDouble(_o_grid._a_g_SumClm(4).ToString()),FrParameters._isNotRounding).ToString();
            _o_lblTalaBDaryaft.Text       = new AriaFormat()._a_G_Rounding(Convert.ToDouble(_o_grid._a_g_SumClm(6).ToString()),FrParameters._isNotRounding).ToString();
            _o_lblTalaPardakht.Text       = new AriaFormat()._a_G_Rounding(Convert.ToDouble(_o_grid._a_g_SumClm(8).ToString()),FrParameters._isNotRounding).ToString();
            _o_lblTalaBPardakht.Text      = new AriaFormat()._a_G_Rounding(Convert.ToDouble(_o_grid._a_g_SumClm(10).ToString()),FrParameters._isNotRounding).ToString();
            _o_lblSumVazn.Text            = new AriaFormat()._a_G_Rounding(Convert.ToDouble(_o_grid._a_g_SumClm(12).ToString()),FrParameters._isNotRounding).ToString();
            _o_lblSumJam.Text             = new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(_o_grid._a_g_SumClm(15).ToString()),FrParameters._isNotRounding,false).ToString();
        }
        /// <summary>
        /// Writes two running totals into each row. Column 9 accumulates column 4 minus column 5,
        /// and column 10 accumulates column 8. For rows (10, 3) and (5, 0) in columns 4 and 5,
        /// column 9 becomes 7, then 12. A cell is only added when _a_gToleReshteAdadi returns
        /// nonzero, and a value that will not convert adds zero.
        /// </summary>
        private void _f_setMandeTable(System.Data.DataTable _o_dt)
        {
            double _Bedkar = 0;
            double _Bedbed = 0;
            for (int i = 0; i < _o_dt.Rows.Count; i++)
            {
                if ( new AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][4].ToString()) != 0 )
                {
                    try
                    {
                        _Bedbed = _Bedbed + Convert.ToDouble(_o_dt.Rows[i][4].ToString());
                    }
                    catch
                    {
                        _Bedbed = _Bedbed + 0;
                    }
                }
                if (new AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][5].ToString()) != 0)
                {
                    try
                    {
                        _Bedbed = _Bedbed - Convert.ToDouble(_o_dt.Rows[i][5].ToString());
                    }
                    catch
                    {
                        _Bedbed = _Bedbed - 0;
                    }
                }
               
               
              
                if (new AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][8].ToString()) != 0)
                {
                    try
                    { _Bedkar = _Bedkar + Convert.ToDouble(_o_dt.Rows[i][8].ToString());
                      
                    }
                    catch { _Bedkar = _Bedkar + 0; }
                }
                _o_dt.Rows[i][9] = _Bedbed;
                _o_dt.Rows[i][10] = _Bedkar;
            }
        }
        private void _f_setData4Prn()
        {
        }
        private void _f_init()
        {
        }

        private void _f_getVar()
        {

        }


        private void FrAmarForoshJoz_Load(object sender, EventArgs e)
        {

        }
    }
}
